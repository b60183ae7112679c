/*
 * Holds a labelled value with its units; when no units are given, the value's runtime type name is
 * used instead. The constructors have default private access, so only code inside the class can
 * create one.
 */
using System;

namespace WELRATRA
{
    class MEASUREMENT
    {
        public string myID;
        public object myVal;
        public string myUnits;

        MEASUREMENT(Type t)
        {
            myID = "";
                try {
                    // Builds the value through the type's public parameterless constructor. If
                    // there is none, or it throws, the value falls back to null and the units to
                    // empty.
                    myVal = t.GetConstructor(new Type[0]).Invoke(new object[0]);
                    myUnits = t.ToString();
                } catch {
                    myVal = null;
                    myUnits = "";
                }
        }
        MEASUREMENT(object lVal)
        {
            myID = "";
            myVal = lVal;
            myUnits = lVal.GetType().ToString();
        }
        MEASUREMENT(string lID, object lVal)
        {
            myID = lID;
            myVal = lVal;
            myUnits = lVal.GetType().ToString();
        }
        MEASUREMENT(string lID, double lVal, string lUnits)
        {
            myID=lID;
            myVal=lVal;
            myUnits=lUnits;
        }
    }
}
