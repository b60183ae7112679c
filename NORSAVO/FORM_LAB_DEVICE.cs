/*
 * Hosts one lab device in a window with a tab control and a connection menu, as FORM_EMC_DEVICE
 * does for an EMC device. SetDevice clears every tab, puts the info tab first, appends the device's
 * own pages, shows the link status and sets the title to the device ID.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NORSAVO
{
    public class FORM_LAB_DEVICE : Form
    {
        /// <summary>
        /// Stays null until SetDevice is called; the menu handlers do nothing while it is null.
        /// </summary>
        public LAB_DEVICE myDevice;

        protected MenuStrip menuStrip1;
        protected ToolStripMenuItem connectionToolStripMenuItem;
        protected ToolStripMenuItem connectToolStripMenuItem;
        protected ToolStripMenuItem disconnectToolStripMenuItem;
        protected ToolStripMenuItem statusToolStripMenuItem;
        protected TabControl tabControl1;
        protected TabPage tabPageINFO;
        protected TextBox textBoxInfo;

        public FORM_LAB_DEVICE()
        {
            InitializeComponent();
            myDevice = null;
        }

        public virtual void SetDevice(LAB_DEVICE lDevice)
        {
            myDevice = lDevice;

            tabControl1.TabPages.Clear();
            tabControl1.TabPages.Add(tabPageINFO);

            if (myDevice != null)
            {
                tabPage_LAB[] tabPages = myDevice.GetTabPages();
                if (tabPages != null)
                {
                    foreach (tabPage_LAB page in tabPages)
                    {
                        if (page != null && !tabControl1.TabPages.Contains(page))
                            tabControl1.TabPages.Add(page);
                    }
                }

                ShowStatus();
                Text = myDevice.GetID();
            }
        }

        /// <summary>
        /// Both status methods show the device's own status text, in the menu and on the info tab.
        /// </summary>
        public void myDeviceOpened()
        {
            ShowStatus();
        }

        public void myDeviceClosed()
        {
            ShowStatus();
        }

        protected void ShowStatus()
        {
            statusToolStripMenuItem.Text = myDevice.GetConnectionStatus();
            textBoxInfo.Text = myDevice.GetID() + Environment.NewLine + statusToolStripMenuItem.Text;
        }

        protected void connectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (myDevice != null && !myDevice.IsOpen)
            {
                try { myDevice.Connect(); }
                catch (Exception ex) { MessageBox.Show(ex.Message, "Connect"); }
                ShowStatus();
            }
        }

        protected void disconnectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (myDevice != null)
            {
                try { myDevice.Disconnect(); }
                catch (Exception ex) { MessageBox.Show(ex.Message, "Disconnect"); }
                ShowStatus();
            }
        }

        private void InitializeComponent()
        {
            menuStrip1 = new MenuStrip();
            connectionToolStripMenuItem = new ToolStripMenuItem("Connection");
            connectToolStripMenuItem = new ToolStripMenuItem("Connect");
            disconnectToolStripMenuItem = new ToolStripMenuItem("Disconnect");
            statusToolStripMenuItem = new ToolStripMenuItem("Status");
            tabControl1 = new TabControl();
            tabPageINFO = new TabPage("Info");
            textBoxInfo = new TextBox();
            SuspendLayout();
            connectToolStripMenuItem.Click += new EventHandler(connectToolStripMenuItem_Click);
            disconnectToolStripMenuItem.Click += new EventHandler(disconnectToolStripMenuItem_Click);
            connectionToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { connectToolStripMenuItem, disconnectToolStripMenuItem });
            menuStrip1.Items.AddRange(new ToolStripItem[] { connectionToolStripMenuItem, statusToolStripMenuItem });
            textBoxInfo.Multiline = true;
            textBoxInfo.ReadOnly = true;
            textBoxInfo.Dock = DockStyle.Fill;
            tabPageINFO.Controls.Add(textBoxInfo);
            tabControl1.Name = "tabControl1";
            tabControl1.Dock = DockStyle.Fill;
            ClientSize = new Size(1047, 466);
            Controls.Add(tabControl1);
            Controls.Add(menuStrip1);
            MainMenuStrip = menuStrip1;
            Text = "NORSAVO DEVICE";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
