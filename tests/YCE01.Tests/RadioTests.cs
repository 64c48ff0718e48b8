/*
 * Tests that read from and write to the radio through the read and program dialogs, with the
 * serial port taken from the registry and the radio's memory checked against an image file. Each
 * test sets the COMPort value under Software\YCE01 in the current user's hive. The constructor
 * saves the old value, and Dispose writes it back or deletes it. xUnit builds a new instance for
 * every test, so each test starts from and leaves behind the user's own setting.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace YCE01.Tests
{
    /// <summary>
    /// Run through stubs/radio.sh, which starts the stand-in radio and names its port and image file.
    /// </summary>
    public class RadioTests : IDisposable
    {
        /// <summary>
        /// CreateSubKey opens the key if it is there and makes it otherwise, so the tests run on a
        /// machine that has never stored a setting.
        /// </summary>
        private readonly RegistryKey _Key = Registry.CurrentUser.CreateSubKey(@"Software\YCE01");
        // The user's own setting, put back after each test
        private readonly object _COMPort;

        public RadioTests()
        {
            _COMPort = _Key.GetValue("COMPort");
        }

        private static string Environment(string name)
        {
            string value = System.Environment.GetEnvironmentVariable(name);
            // Fails the test with a message naming the variable when it is missing or empty,
            // instead of letting a null path or port reach the dialogs.
            Assert.False(string.IsNullOrEmpty(value), name + " is not set: run the tests through stubs/radio.sh");
            return value;
        }

        public void Dispose()
        {
            if (_COMPort == null)
            {
                // A null saved value means the user had no setting, so the value is removed; false
                // keeps DeleteValue quiet if it is already gone.
                _Key.DeleteValue("COMPort", false);
            }
            else
            {
                _Key.SetValue("COMPort", _COMPort);
            }
            _Key.Dispose();
        }

        [Fact]
        public void ReadGivesTheRadiosImage()
        {
            _Key.SetValue("COMPort", Environment("YCE01_RADIO_PORT"));
            using (FormReadFromRadio dialog = new FormReadFromRadio())
            {
                // Init takes the port from the registry value set just above and must succeed
                // before the dialog is shown.
                Assert.True(dialog.Init(false));
                Assert.Equal(DialogResult.OK, dialog.ShowDialog());
                Assert.Equal(File.ReadAllBytes(Environment("YCE01_RADIO_IMAGE")), dialog.GetDataManager().BinaryData);
            }
        }

        [Fact]
        public void WriteWithVerifyLeavesTheDataInTheRadio()
        {
            _Key.SetValue("COMPort", Environment("YCE01_RADIO_PORT"));
            DataManager dataManager = TestData.Template(550);
            dataManager.SetData(DataManager.DataManagerID.Dimmer, 5);
            TestData.AddEntry(dataManager, "TOWER");
            // The program dialog writes the current DataManager, so the data is made current
            // before the dialog is created.
            YCE01Utility.SetDataManager(dataManager);
            using (FormProgramToRadio dialog = new FormProgramToRadio())
            {
                Assert.True(dialog.Init(false, true));
                Assert.Equal(DialogResult.OK, dialog.ShowDialog());
            }
            // After the dialog closes, the image file must hold exactly the bytes of the data,
            // including Dimmer 5 and the TOWER entry.
            Assert.Equal(dataManager.BinaryData, File.ReadAllBytes(Environment("YCE01_RADIO_IMAGE")));
        }

        [Fact]
        public void InitFailsForAPortThatDoesNotExist()
        {
            // A path with no device behind it makes Init return false rather than throw.
            _Key.SetValue("COMPort", "/dev/yce01-no-such-port");
            using (FormReadFromRadio dialog = new FormReadFromRadio())
            {
                Assert.False(dialog.Init(false));
            }
        }
    }
}
