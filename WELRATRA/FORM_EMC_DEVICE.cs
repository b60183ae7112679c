/*
 * Hosts one device in a window with a tab control and a connection menu. SetDevice clears every
 * tab, puts the info tab first, appends the device's own pages, shows the link status and sets the
 * title to the device ID. The Connect and Disconnect handlers act only when the open state allows
 * it, then refresh the status text from the device. tabPageINFO is created once and the same
 * instance is re-added on each SetDevice call.
 */
using System;
using System.Windows.Forms;
using MELLENEX;

namespace WELRATRA
{
    public partial class FORM_EMC_DEVICE : Form
    {
        /// <summary>
        /// Stays null until SetDevice is called; the menu handlers do nothing while it is null.
        /// </summary>
        public EMC_DEVICE myDevice;

        protected TabPage tabPageINFO;

        public FORM_EMC_DEVICE()
        {
            InitializeComponent();
            InitializeCommon();
        }

        private void InitializeCommon()
        {
            myDevice = null;
            tabPageINFO = null;
        }

        private void FORM_EMC_DEVICE_Load(object sender, EventArgs e)
        {
        }

        public virtual void SetDevice(EMC_DEVICE lDevice)
        {
            myDevice = lDevice;

            // Clearing first and then adding the info tab makes it the first tab, with device
            // pages after it. The info tab is added even when lDevice is null.
            RemoveAll();
            ProcessSupport_Info();

            if (myDevice != null)
            {
                tabPage_EMC[] tabPages = null;

                // A null array is skipped. AddPages skips null entries, and AddPage skips pages
                // that are already shown.
                if ((tabPages = myDevice.GetTabPages()) != null)
                {
                    AddPages(tabPages);
                }

                if (myDevice.IsOpen)
                {
                    myDeviceOpened();
                }
                else
                {
                    myDeviceClosed();
                }

                // When lDevice is null, the title keeps its previous value.
                Text = myDevice.GetID();
            }
        }

        protected void RemoveAll()
        {
            tabControl1.TabPages.Clear();
        }

        protected void RemovePage(TabPage ltabPage)
        {
            // Does nothing when the page is null or not currently shown.
            if (ltabPage != null && ((tabControl1.TabPages.Contains(ltabPage))))
            {
                tabControl1.TabPages.Remove(ltabPage);
            }
        }

        protected void AddPages(TabPage[] ltabPages)
        {
            if (ltabPages != null)
            {
                for (int i = 0; i < ltabPages.Length; i++)
                {
                    if (ltabPages[i] != null)
                    {
                        AddPage(ltabPages[i]);
                    }
                }
            }
        }

        protected void AddPage(TabPage ltabPage)
        {
            if (ltabPage != null && !(tabControl1.TabPages.Contains(ltabPage)))
            {
                tabControl1.TabPages.Add(ltabPage);
            }
        }

        protected void RemoveInfo()
        {
            if (tabPageINFO != null && ((tabControl1.TabPages.Contains(tabPageINFO))))
            {
                tabControl1.TabPages.Remove(tabPageINFO);
            }
        }

        protected void AddInfo()
        {
            // Created only on first use, so later calls reuse this page.
            if (tabPageINFO == null)
            {
                tabPageINFO = new tabPage_Info();
            }

            if (tabPageINFO != null && !(tabControl1.TabPages.Contains(tabPageINFO)))
            {
                tabControl1.TabPages.Add(tabPageINFO);
            }
        }

        protected void ProcessSupport_Info()
        {
            // Removing and then re-adding moves the info tab to the end of the current list; right
            // after RemoveAll that places it first.
            RemoveInfo();
            AddInfo();
        }

        /// <summary>
        /// Both status methods copy the device's own status text, so the result depends only on
        /// what the device reports.
        /// </summary>
        public void myDeviceOpened()
        {
            statusToolStripMenuItem.Text = myDevice.GetConnectionStatus();
        }

        public void myDeviceClosed()
        {
            statusToolStripMenuItem.Text = myDevice.GetConnectionStatus();
        }

        protected void connectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (myDevice != null)
            {
                // Connect is called only while closed; the status is refreshed afterwards, so it
                // shows the outcome whether or not the connection opened.
                if (!myDevice.IsOpen)
                {
                    myDevice.Connect();

                    statusToolStripMenuItem.Text = myDevice.GetConnectionStatus();
                }
            }
        }

        protected void disconnectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (myDevice != null)
            {
                // Disconnect is called only while open, so a second click on a closed device does
                // nothing.
                if (myDevice.IsOpen)
                {
                    myDevice.Disconnect();

                    statusToolStripMenuItem.Text = myDevice.GetConnectionStatus();
                }
            }
        }
    }
}
