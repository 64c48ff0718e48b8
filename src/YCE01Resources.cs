/*
 * Holds the program's fixed texts as constants, with format strings for the template file name and
 * for messages that name an image address. It also reads the five reset masks from resources
 * embedded in the assembly. Each mask property reads its resource anew on every get, giving a
 * fresh array each time, or null when the resource is absent.
 */
using System.IO;

namespace YCE01
{
    /// <summary>
    /// Texts shown by the program, and the reset masks embedded in the assembly.
    /// </summary>
    public static class YCE01Resources
    {
        // Status bar hints
        public const string Status03 = "Select an item from the list.";
        /// <summary>
        /// Tag names are held to InputChars in YCE01Utility, which CheckInputChar and
        /// CheckInputString test.
        /// </summary>
        public const string Status05 = "Enter a tag name: A-Z, 0-9, space and a few symbols, 15 characters at most.";
        public const string Status06 = "Enter the frequency in MHz (108.000 to 136.975).";
        public const string Status07 = "Enter the latitude and select N or S.";
        public const string Status08 = "Enter the longitude and select E or W.";
        public const string Status13 = "Resets the memory book to the factory values.";
        public const string Status14 = "Resets the function settings to the factory values.";
        public const string Status15 = "Resets all data to the factory values.";
        public const string Status20 = "Enter the runway true course in degrees (0 to 359).";
        public const string Status21 = "Stores this memory book entry.";
        public const string Status22 = "Resets the COMM and GPS settings to the factory values.";
        public const string Status23 = "Resets the group and weather channel names to the factory values.";

        // Dialogs
        public const string Dialog00_01 = "The data in this tool has been edited.";
        public const string Dialog00_03 = "The input is not valid. A tag name and a frequency or a complete position are needed.";
        /// <summary>
        /// Program shows this and ends when the template file can't be read.
        /// </summary>
        public const string Dialog00_05 = "The template file for this destination and model could not be opened.";
        public const string Dialog00_16 = "The reset data is missing or damaged.";
        public const string Dialog01_14 = "The COM port could not be opened. Check the COM port setting.";
        public const string Dialog02_08 = "Reset the memory book?";
        public const string Dialog02_09 = "Reset the function settings?";
        public const string Dialog02_10 = "Reset all data to the factory values?";
        public const string Dialog02_11 = "Reset the COMM & GPS settings?";
        public const string Dialog02_12 = "Reset the configuration?";
        /// <summary>
        /// {0:X4} prints the address as four hex digits, e.g. 4096 as 0x1000, which covers the
        /// whole MemoryMapSize of 0x1800.
        /// </summary>
        public const string Dialog02_13 = "The data is not valid at address 0x{0:X4}.";
        public const string Dialog02_14 = "No COM port is set. Reset only the data in this tool?";
        public const string Dialog03_01 = "The radio did not answer.";
        public const string Dialog03_02 = "The data from the radio is damaged (checksum error).";
        public const string Dialog03_03 = "The radio refused the data.";
        /// <summary>
        /// Same address format as Dialog02_13.
        /// </summary>
        public const string Dialog03_04 = "Verify failed: the radio holds other data at address 0x{0:X4}.";
        public const string Dialog03_05 = "The radio's log has been erased.";
        public const string Dialog03_06 = "The radio's log could not be erased.";

        // Menus and captions
        public const string Menu01_01 = "Reset";
        public const string Menu02 = "Memory Book";
        public const string CaptionReset = "Reset";
        public const string CaptionProgramToRadio = "Program to Radio";
        public const string CaptionReadFromRadio = "Read from Radio";
        /// <summary>
        /// Used as the window title, alone or before the file path, and as the caption of the
        /// start-up error.
        /// </summary>
        public const string CaptionStart = "YCE01";

        // Questions asked by MainFrame before it leaves a page
        public const string Message00_01 = "The changes to this entry are not saved. Leave it?";
        public const string Message00_02 = "The new entry is not saved. Leave it?";

        // Template file name from destination {0} and model {1}
        public const string IniFileFormat = "YCE01_{0}_{1}.ini";

        // Reset masks: a nonzero byte takes the template's byte.
        public static byte[] FunctionReset { get { return ReadResource("FunctionReset.bin"); } }
        /// <summary>
        /// Each getter reads the embedded file anew, so changing a returned array doesn't affect
        /// later gets; a missing resource gives null.
        /// </summary>
        public static byte[] MemoryReset { get { return ReadResource("MemoryReset.bin"); } }
        public static byte[] CommGpsReset { get { return ReadResource("CommGpsReset.bin"); } }
        public static byte[] ConfigurationReset { get { return ReadResource("ConfigurationReset.bin"); } }
        public static byte[] FactoryReset { get { return ReadResource("FactoryReset.bin"); } }

        /// <summary>
        /// Null when the resource is not in the assembly.
        /// </summary>
        private static byte[] ReadResource(string name)
        {
            // The name joins the namespace, the Resources folder and the file name, as embedded
            // resources are named.
            using (Stream stream = typeof(YCE01Resources).Assembly.GetManifestResourceStream("YCE01.Resources." + name))
            {
                // GetManifestResourceStream gives null for an unknown name, and that null is
                // passed on rather than thrown.
                if (stream == null)
                {
                    return null;
                }
                // The buffer takes the stream's whole length, so a mask is as long as its embedded
                // file.
                byte[] data = new byte[stream.Length];
                stream.Read(data, 0, data.Length);
                return data;
            }
        }
    }
}
