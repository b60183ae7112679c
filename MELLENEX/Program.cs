/*
 * The start of the bench program: one window listing every device class; Open shows the chosen
 * device's own window.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MELLENEX
{
    public class MainForm : Form
    {
        protected ListBox listBoxDevices;
        protected Button buttonOpen;

        public MainForm()
        {
            listBoxDevices = new ListBox();
            buttonOpen = new Button();
            listBoxDevices.Dock = DockStyle.Fill;
            listBoxDevices.DoubleClick += new EventHandler(buttonOpen_Click);
            buttonOpen.Dock = DockStyle.Bottom;
            buttonOpen.Text = "Open";
            buttonOpen.Click += new EventHandler(buttonOpen_Click);
            ClientSize = new Size(360, 480);
            Controls.Add(listBoxDevices);
            Controls.Add(buttonOpen);
            Text = "Devices";

            // Lists, by full name, each type in this assembly that derives from MELLENEX_CLASS, is
            // not abstract and has a public parameterless constructor, sorted by short name. The
            // constructor test is what lets Activator.CreateInstance build the chosen type with no
            // arguments.
            listBoxDevices.Items.AddRange(typeof(MainForm).Assembly.GetTypes()
                .Where(t => t.IsSubclassOf(typeof(MELLENEX_CLASS)) && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null)
                .OrderBy(t => t.Name).Select(t => t.FullName).ToArray());
        }

        /// <summary>
        /// Each click creates a new instance, so opening the same entry twice gives two independent
        /// devices, each with its own window. An exception from construction or from Show is shown
        /// in a message box titled "Devices".
        /// </summary>
        private void buttonOpen_Click(object sender, EventArgs e)
        {
            if (listBoxDevices.SelectedItem == null)
                return;
            try
            {
                MELLENEX_CLASS device = (MELLENEX_CLASS)Activator.CreateInstance(typeof(MainForm).Assembly.GetType((string)listBoxDevices.SelectedItem));
                device.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Text);
            }
        }
    }

    public static class Program
    {
        /// <summary>
        /// Windows Forms needs the UI thread to be single-threaded apartment, for example for the
        /// file dialogs the device windows open.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            // Exceptions left unhandled on the UI thread, such as those thrown in a device
            // window's event handler, are shown as a message and the program keeps running.
            Application.ThreadException += (sender, e) => MessageBox.Show(e.Exception.Message, "Devices");
            Application.Run(new MainForm());
        }
    }
}
