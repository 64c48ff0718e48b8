/*
 * Loads the template image for the default destination and model 550 from the exe's folder into a
 * new DataManager, publishes it through YCE01Utility and runs MainFrame with the file's path; when
 * the file can't be read it shows Dialog00_05 and ends.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace YCE01
{
    static class Program
    {
        /// <summary>
        /// Starts with the factory template of the default destination and model 550, found next to
        /// the exe.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            DataManager dataManager = new DataManager();
            dataManager.CurrentDestination = YCE01Utility.DefaultDestination;
            // With destination "US" this is YCE01_US_550.ini.
            string filePath = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location),
                                           string.Format(YCE01Resources.IniFileFormat, dataManager.CurrentDestination, 550));
            try
            {
                dataManager.SetMemory(0, File.ReadAllBytes(filePath));
            }
            catch (IOException)
            {
                MessageBox.Show(YCE01Resources.Dialog00_05, YCE01Resources.CaptionStart, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Set only after a good read, and before MainFrame, whose constructor reads it.
            YCE01Utility.SetDataManager(dataManager);

            Application.Run(new MainFrame(filePath));
        }
    }
}
