/*
 * File helpers of the device windows: a capture file to write to, and a script to run on a device.
 */
using System.IO;
using System.Windows.Forms;

namespace MELLENEX
{
    public class WELREVEX_UTIL
    {
        /// <summary>
        /// Asks for a file to write; null when the user cancels.
        /// </summary>
        public StreamWriter OpenOutputFile()
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Log files (*.txt)|*.txt|All files (*.*)|*.*";
            if (dlg.ShowDialog() != DialogResult.OK)
                return null;
            return new StreamWriter(dlg.FileName);
        }

        /// <summary>
        /// Asks for a C# script and runs its first public static method on lobj.
        /// </summary>
        public void RunScript(object lobj)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "C# scripts (*.cs)|*.cs|All files (*.*)|*.*";
            if (dlg.ShowDialog() == DialogResult.OK)
                new IXRATOR(dlg.FileName).Run(lobj);
        }
    }

    public class MAXIM_UTIL : WELREVEX_UTIL
    {
    }
}
