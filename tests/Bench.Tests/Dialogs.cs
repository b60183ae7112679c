using System;
using System.Linq;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Bench.Tests
{
    /// <summary>
    /// Answers the next modal dialog of type T as a user would, once it is up.
    /// </summary>
    public static class Dialogs
    {
        public static void Answer<T>(Action<T> fill, Func<T, bool> which = null) where T : Form
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form is T && form.Visible && (which == null || which((T)form)))
                    {
                        timer.Stop();
                        fill((T)form);
                        return;
                    }
                }
            };
            timer.Start();
        }

        public static void Pick(Form form, string box, string item)
        {
            ComboBox combo = (ComboBox)form.Controls[box];
            combo.SelectedIndex = combo.Items.IndexOf(item);
        }

        public static void Click(Control parent, string button)
        {
            ((Button)parent.Controls.Find(button, true)[0]).PerformClick();
        }
    
        /// <summary>
        /// Shows a device's window and connects it from its Connection menu, answering the port
        /// dialog with the stand-in's port, and the instrument link dialog also with a link type.
        /// </summary>
        public static Form OpenAndConnect(MELLENEX.MELLENEX_CLASS device, string port, string type = null)
        {
            device.Show();
            Form form = null;
            foreach (Form open in Application.OpenForms)
                if (open.Visible && open.Controls.OfType<MenuStrip>().Any())
                    form = open;
            if (type == null)
                Answer<MELLENEX.SerialConnectionWindow>(window => Connect(window, port));
            else
                Answer<MELLENEX.DeviceConnectionWindow>(window =>
                {
                    Pick(window, "comboBoxType", type);
                    Connect(window, port);
                });
            Connection(form, 0);
            return form;
        }

        private static void Connect(Form window, string port)
        {
            Pick(window, "comboBoxPort", port);
            Click(window, "buttonConnect");
        }

        /// <summary>
        /// Clicks item n of the window's Connection menu: 0 Connect, 1 Disconnect.
        /// </summary>
        public static void Connection(Form form, int item)
        {
            ((ToolStripMenuItem)form.Controls.OfType<MenuStrip>().First().Items[0]).DropDownItems[item].PerformClick();
        }

        /// <summary>
        /// Brings the tab titled so, or holding a widget of that type, to the front and returns it.
        /// </summary>
        public static Control Tab(Form form, string title)
        {
            TabControl tabs = (TabControl)form.Controls.Find("tabControl1", true)[0];
            foreach (TabPage page in tabs.TabPages)
            {
                if (page.Text == title || (page.Controls.Count > 0 && page.Controls[0].GetType().Name == title))
                {
                    tabs.SelectedTab = page;
                    Application.DoEvents();
                    return page;
                }
            }
            throw new ArgumentException(title);
        }

        /// <summary>
        /// Lets the windows' timers and events run for this long.
        /// </summary>
        public static void Pump(double seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (DateTime.Now < end)
                Application.DoEvents();
        }

        public static string Text(Control parent, string name)
        {
            return parent.Controls.Find(name, true)[0].Text;
        }

        public static void Type(Control parent, string name, string text)
        {
            parent.Controls.Find(name, true)[0].Text = text;
        }
    
        /// <summary>
        /// Answers the next file dialog (Save As or Open) with this path.
        /// </summary>
        public static void ChooseFile(string path)
        {
            Answer<Form>(dialog =>
            {
                dialog.Controls.OfType<ComboBox>().First(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                dialog.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            }, dialog => dialog.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm");
        }
    }
}
