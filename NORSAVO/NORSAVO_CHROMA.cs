/*
 * Groups several instrument classes under one device. NORSAVO_CHROMA only supplies four widgets,
 * so the inherited GetTabPages binds every page to that single object. ALL_CHROMAS owns one object
 * per instrument and opens a single link through the first one. It shares that link with the other
 * two under different addresses, and binds each tab page to the member that drives it.
 */
namespace NORSAVO
{
    public class NORSAVO_CHROMA : NORSAVO.LAB_DEVICE
    {
        /// <summary>
        /// Fixed order: the measurement page, then the 6430, 66202 and 63803 pages;
        /// ALL_CHROMAS.GetTabPages builds the same order.
        /// </summary>
        public override NORSAVO.Widget_LAB[] GetWidgets()
        {
            NORSAVO.Widget_LAB[] newWidgets = new NORSAVO.Widget_LAB[4];

            for (int i = 0; i < newWidgets.Length; i++)
            {
                newWidgets[i] = null;
            }

            newWidgets[0] = new NORSAVO.Widget_Chroma_Measure();
            newWidgets[1] = new NORSAVO.Widget_Chroma6430();
            newWidgets[2] = new NORSAVO.Widget_Chroma66202();
            newWidgets[3] = new NORSAVO.Widget_Chroma63803();

            return newWidgets;
        }
    }

    public class ALL_CHROMAS : LAB_DEVICE
    {
        public Chroma6430 myChroma6430;
        public Chroma63803 myChroma63803;
        public Chroma66202 myChroma66202;

        public ALL_CHROMAS()
        {
            myChroma6430 = new Chroma6430();
            myChroma63803 = new Chroma63803();
            myChroma66202 = new Chroma66202();
        }

        /// <summary>
        /// Order matters here. The 6430 must connect first, because the other two take its
        /// connection object. Each member then gets its own address, 10, 9 and 8, so commands reach
        /// the right unit on the shared link.
        /// </summary>
        public override void Connect()
        {
            myChroma6430.Connect();
            myChroma6430.SetAddress(10);

            myChroma63803.Connect(myChroma6430.GetConnection());
            myChroma63803.SetAddress(9);

            myChroma66202.Connect(myChroma6430.GetConnection());
            myChroma66202.SetAddress(8);
        }

        public override string GetConnectionStatus()
        {
            return "Chroma 6430: " + myChroma6430.GetConnectionStatus() + " // Chroma 63803: " + myChroma63803.GetConnectionStatus() + " // Chroma 66202: " + myChroma66202.GetConnectionStatus();
        }

        /// <summary>
        /// Disconnects the members in the same order they connected.
        /// </summary>
        public override void Disconnect()
        {
            myChroma6430.Disconnect();
            myChroma63803.Disconnect();
            myChroma66202.Disconnect();
        }

        /// <summary>
        /// Bypasses GetWidgets. The measurement and 6430 pages both bind to myChroma6430, while the
        /// 66202 and 63803 pages bind to their own members, not to this group object.
        /// </summary>
        public override NORSAVO.tabPage_LAB[] GetTabPages()
        {
            Widget_LAB[] newWidgets = new Widget_LAB[4];
            NORSAVO.tabPage_LAB[] newTabPages = new NORSAVO.tabPage_LAB[newWidgets.Length];

            for (int i = 0; i < newWidgets.Length; i++)
            {
                newWidgets[i] = null;
                newTabPages[i] = null;
            }

            newTabPages[0] = new NORSAVO.tabPage_LAB();
            newWidgets[0] = new NORSAVO.Widget_Chroma_Measure();
            newTabPages[0].AddWidget(newWidgets[0]);
            newTabPages[0].SetDevice(this.myChroma6430);

            newTabPages[1] = new NORSAVO.tabPage_LAB();
            newWidgets[1] = new NORSAVO.Widget_Chroma6430();
            newTabPages[1].AddWidget(newWidgets[1]);
            newTabPages[1].SetDevice(this.myChroma6430);

            newTabPages[2] = new NORSAVO.tabPage_LAB();
            newWidgets[2] = new NORSAVO.Widget_Chroma66202();
            newTabPages[2].AddWidget(newWidgets[2]);
            newTabPages[2].SetDevice(this.myChroma66202);

            newTabPages[3] = new NORSAVO.tabPage_LAB();
            newWidgets[3] = new NORSAVO.Widget_Chroma63803();
            newTabPages[3].AddWidget(newWidgets[3]);
            newTabPages[3].SetDevice(this.myChroma63803);

            return newTabPages;
        }
    }
}
