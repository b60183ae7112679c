using System;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Bench.Tests
{
    /// <summary>
    /// Answers the next modal dialog of type T as a user would, once it is up.
    /// </summary>
    public static class Dialogs
    {
        public static void Answer<T>(Action<T> fill) where T : Form
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form is T && form.Visible)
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
    }
}
