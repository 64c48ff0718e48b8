using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The tests share the one current DataManager.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace YCE01.Tests
{
    static class TestData
    {
        public static string TemplatePath(int model)
        {
            return Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location),
                                string.Format(YCE01Resources.IniFileFormat, YCE01Utility.DefaultDestination, model));
        }

        /// <summary>
        /// The data the start makes: the factory template of the default destination.
        /// </summary>
        public static DataManager Template(int model)
        {
            DataManager dataManager = new DataManager();
            dataManager.CurrentDestination = YCE01Utility.DefaultDestination;
            dataManager.SetMemory(0, File.ReadAllBytes(TemplatePath(model)));
            return dataManager;
        }

        /// <summary>
        /// Makes the data current and shows the main window, as Program.Main does.
        /// </summary>
        public static MainFrame Start(DataManager dataManager)
        {
            YCE01Utility.SetDataManager(dataManager);
            MainFrame mainFrame = new MainFrame(TemplatePath(dataManager.CurrentModel));
            mainFrame.Show();
            Application.DoEvents();
            return mainFrame;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Stores a used entry with a frequency, as SAVE does.
        /// </summary>
        public static MemoryBookData AddEntry(DataManager dataManager, string tagName)
        {
            MemoryBookData data = dataManager.GetNewMemoryBookData();
            data.Enable = true;
            data.TagName = tagName;
            data.FreqEnable = true;
            data.Frequency = "121.500";
            data.Group = 1;
            dataManager.SetMemoryBookData(data);
            return data;
        }
    }
}
