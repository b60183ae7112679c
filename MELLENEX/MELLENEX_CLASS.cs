/*
 * Base of every device class that opens a window of its own: it keeps the device's ID and its
 * form, builds the form on first Show and forgets it once the form is disposed.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace MELLENEX
{
    public class MELLENEX_CLASS
    {
        public string myID;
        protected Form myForm;

        public MELLENEX_CLASS()
        {
            myForm = null;
            myID = GetType().ToString();
            InitializeCommon();
        }

        public virtual string GetID()
        { return myID; }
        public virtual void SetID(string lID)
        { myID = lID; }

        protected virtual void InitializeCommon()
        {
        }

        protected virtual void CreateForm()
        {
            myForm = new Form();
            myForm.Text = GetID();
            myForm.Disposed += new EventHandler(myForm_Disposed);
        }

        protected virtual void myForm_Disposed(object sender, EventArgs e)
        {
            myForm = null;
        }

        public void Wait(int ms)
        { Thread.Sleep(ms); }

        public virtual void Show()
        {
            if (myForm == null)
                CreateForm();

            myForm.Show();
        }
    }
}
