using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using Microsoft.Win32;

namespace YCE01
{
    /// <summary>
    /// Shared lists, enums, constants and helpers of the pages, and the one current DataManager.
    /// </summary>
    public static class YCE01Utility
    {
        public enum NS : byte { N, S }
        public enum EW : byte { E, W }
        public enum SCANMemory : byte { Off, On }
        public enum Shift : byte { Off, Plus, Minus }
        public enum TimerAlarm { Off, Min5, Min10, Min15, Min30 }
        public enum LocationFormatType { DegMin, DegMinSec }
        public enum EnableBit833kHz { Disable, Enable }
        public enum AngleType { RWYTrueCourse }
        public enum RegistryDataType { COMPort }

        // Length of the memory image and of each reset mask.
        public const int MemoryMapSize = 0x1800;
        public const int MaxGroupNameCount = 8;
        public const int MaxWeatherChannelCount = 10;
        public const int MaxMemoryBookCount = 100;
        public const string DefaultDestination = "US";

        // Serial transfer, see README: 9600 baud 8N1, answers ACK or NAK.
        public const int BaudRate = 9600;
        public const int TransferTimeout = 3000;
        public const byte ACK = 0x06;
        public const byte NAK = 0x15;

        // General Setup lists. Key: the byte held in the image; value: the text shown.
        public static readonly Dictionary<int, string> Dimmer = new Dictionary<int, string>
        {
            { 0, "Off" }, { 1, "1" }, { 2, "2" }, { 3, "3" }, { 4, "4" }, { 5, "5" }
        };
        public static readonly Dictionary<int, string> Lamp = new Dictionary<int, string>
        {
            { 0, "Off" }, { 1, "5 sec" }, { 2, "10 sec" }, { 3, "30 sec" }, { 4, "On" }
        };
        public static readonly Dictionary<int, string> Contrast = new Dictionary<int, string>
        {
            { 1, "1" }, { 2, "2" }, { 3, "3" }, { 4, "4" }, { 5, "5" }, { 6, "6" }, { 7, "7" }, { 8, "8" }
        };
        public static readonly Dictionary<int, string> KeyBeep = new Dictionary<int, string>
        {
            { 0, "Off" }, { 1, "On" }
        };
        public static readonly Dictionary<int, string> BatterySaver = new Dictionary<int, string>
        {
            { 0, "Off" }, { 1, "1:1" }, { 2, "1:3" }, { 3, "1:5" }
        };
        public static readonly Dictionary<int, string> LockSelect = new Dictionary<int, string>
        {
            { 0, "All Keys" }, { 1, "Key Only" }, { 2, "Dial Only" }
        };

        // Characters the radio's display shows in a tag name.
        private const string InputChars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789 -+/.()&'";

        private static DataManager _DataManager;
        private static ToolStripStatusLabel _StatusBarLabel;

        public static DataManager GetDataManager()
        {
            return _DataManager;
        }

        public static void SetDataManager(DataManager dataManager)
        {
            _DataManager = dataManager;
        }

        /// <summary>
        /// The value named after the type under HKEY_CURRENT_USER\Software\YCE01, null when unset.
        /// </summary>
        public static object GetRegistryData(RegistryDataType type)
        {
            return Registry.GetValue(@"HKEY_CURRENT_USER\Software\YCE01", type.ToString(), null);
        }

        /// <summary>
        /// MainFrame hands in its status label, which SetStatusBarMessage writes.
        /// </summary>
        public static void SetStatusBarLabel(ToolStripStatusLabel label)
        {
            _StatusBarLabel = label;
        }

        public static void SetStatusBarMessage(string message)
        {
            if (_StatusBarLabel != null)
            {
                _StatusBarLabel.Text = message;
            }
        }

        public static bool CheckInputChar(char c)
        {
            return c == '\b' || InputChars.IndexOf(c) >= 0;
        }

        /// <summary>
        /// An empty string passes: SAVE asks for the tag name itself.
        /// </summary>
        public static bool CheckInputString(string s)
        {
            foreach (char c in s)
            {
                if (InputChars.IndexOf(c) < 0)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Opens the COM port set in the registry. Null when none is set or it can't be opened.
        /// </summary>
        public static SerialPort OpenCOMPort()
        {
            string portName = GetRegistryData(RegistryDataType.COMPort) as string;
            if (string.IsNullOrEmpty(portName))
            {
                return null;
            }

            SerialPort port = new SerialPort(portName, BaudRate, Parity.None, 8, StopBits.One);
            port.ReadTimeout = TransferTimeout;
            port.WriteTimeout = TransferTimeout;
            try
            {
                port.Open();
            }
            catch
            {
                port.Dispose();
                return null;
            }
            return port;
        }

        /// <summary>
        /// The sum of the bytes, mod 256, sent after each image.
        /// </summary>
        public static byte CheckSum(byte[] data)
        {
            int sum = 0;
            foreach (byte b in data)
            {
                sum += b;
            }
            return (byte)sum;
        }
    }
}
