/*
 * Holds the radio's memory image as one byte array and turns its fields into values and text and
 * back. Single settings are found by GetAddress from a DataManagerID, memory book entries by index
 * in fixed-size slots, and multi-byte numbers are read and written low byte first by ReadValue and
 * WriteValue. GetMemoryBookData and SetMemoryBookData both convert positions with the
 * LocationFormat byte held in the same image. CheckMemory walks the same fields to find the first
 * out-of-range byte, and SetData and SetMemoryBookData mark the image Edited.
 */
using System;
using System.Text;

namespace YCE01
{
    /// <summary>
    /// The radio's memory image, YCE01Utility.MemoryMapSize bytes, and its fields. The layout is
    /// the table in README.md.
    /// </summary>
    public class DataManager
    {
        public enum DataManagerID
        {
            Dimmer,
            Lamp,
            Contrast,
            KeyBeep,
            TimerAlarm,
            BatterySaver,
            LockSelect,
            EnableBit833kHz,
            LocationFormat
        }

        // Model number, 2 bytes, low byte first
        public const int AddressModel = 0x0000;
        // One byte each, in the order of DataManagerID
        public const int AddressGeneralSetup = 0x0010;
        public const int AddressCommGps = 0x0020;
        public const int AddressGroupName = 0x0040;
        public const int AddressWeatherChannelName = 0x00C0;
        public const int NameSize = 16;
        public const int AddressMemoryBook = 0x0200;
        public const int MemoryBookSize = 0x30;

        // Offsets within a memory book entry
        public const int OffsetEnable = 0x00;
        public const int OffsetFreqEnable = 0x01;
        public const int OffsetPosEnable = 0x02;
        public const int OffsetGroup = 0x03;
        // kHz, 4 bytes, low byte first
        public const int OffsetFrequency = 0x04;
        // 1/100 second, 4 bytes, low byte first
        public const int OffsetPositionLat = 0x08;
        public const int OffsetPositionLon = 0x0C;
        public const int OffsetPositionLatNS = 0x10;
        public const int OffsetPositionLonEW = 0x11;
        public const int OffsetSCANMemory = 0x12;
        public const int OffsetShift = 0x13;
        // Degrees, 2 bytes, low byte first; 0xFFFF: unset
        public const int OffsetTrueCourse = 0x14;
        public const int OffsetTagName = 0x20;
        public const int TagNameSize = 16;

        /// <summary>
        /// Created once and never replaced, so the array BinaryData gives stays the live image.
        /// </summary>
        private byte[] _BinaryData = new byte[YCE01Utility.MemoryMapSize];

        public string CurrentDestination;
        /// <summary>
        /// Set by SetData and SetMemoryBookData; SetMemory and writes through BinaryData leave it
        /// unchanged.
        /// </summary>
        public bool Edited;

        public byte[] BinaryData
        {
            // Gives the array itself, not a copy, so reads and writes through it act on the live
            // image.
            get { return _BinaryData; }
        }

        public int CurrentModel
        {
            // The model number from its two bytes, low byte first: bytes 0xC2 0x01 give 450.
            get { return ReadValue(AddressModel, 2); }
        }

        public void SetMemory(int address, byte[] data)
        {
            // Copies all of data starting at address; Array.Copy throws rather than truncating
            // when the data would run past the image's end, and Edited is not set.
            Array.Copy(data, 0, _BinaryData, address, data.Length);
        }

        public object GetData(DataManagerID id)
        {
            // One byte, returned boxed as an int, so callers cast it, as GetMemoryBookData does
            // for LocationFormat.
            return (int)_BinaryData[GetAddress(id)];
        }

        public void SetData(DataManagerID id, int data)
        {
            // Only the low 8 bits are kept: 300 is stored as 44.
            _BinaryData[GetAddress(id)] = (byte)data;
            Edited = true;
        }

        private static int GetAddress(DataManagerID id)
        {
            // IDs from EnableBit833kHz on live in the comm/GPS block and earlier ones in the
            // general setup block, so the enum's order is part of the layout: LockSelect (6) maps
            // to 0x16, EnableBit833kHz to 0x20, LocationFormat to 0x21.
            if (id >= DataManagerID.EnableBit833kHz)
            {
                return AddressCommGps + (id - DataManagerID.EnableBit833kHz);
            }
            return AddressGeneralSetup + (int)id;
        }

        /// <summary>
        /// Whether value is one that the setting's list or enum holds.
        /// </summary>
        private static bool IsDefinedData(DataManagerID id, int value)
        {
            // LocationFormat, and any ID added after it, takes the default branch.
            switch (id)
            {
                case DataManagerID.Dimmer: return YCE01Utility.Dimmer.ContainsKey(value);
                case DataManagerID.Lamp: return YCE01Utility.Lamp.ContainsKey(value);
                case DataManagerID.Contrast: return YCE01Utility.Contrast.ContainsKey(value);
                case DataManagerID.KeyBeep: return YCE01Utility.KeyBeep.ContainsKey(value);
                case DataManagerID.TimerAlarm: return Enum.IsDefined(typeof(YCE01Utility.TimerAlarm), value);
                case DataManagerID.BatterySaver: return YCE01Utility.BatterySaver.ContainsKey(value);
                case DataManagerID.LockSelect: return YCE01Utility.LockSelect.ContainsKey(value);
                case DataManagerID.EnableBit833kHz: return Enum.IsDefined(typeof(YCE01Utility.EnableBit833kHz), value);
                default: return Enum.IsDefined(typeof(YCE01Utility.LocationFormatType), value);
            }
        }

        /// <summary>
        /// False, with the address of the first byte whose value is outside what it may hold.
        /// </summary>
        public bool CheckMemory(out uint address)
        {
            // address always names the byte last checked, so a false return points at it; a model
            // other than 450 or 550 reports address 0.
            address = AddressModel;
            if (CurrentModel != 450 && CurrentModel != 550)
            {
                return false;
            }

            // Settings are checked in enum order, so the first bad one by ID is the one reported.
            foreach (DataManagerID id in Enum.GetValues(typeof(DataManagerID)))
            {
                address = (uint)GetAddress(id);
                if (!IsDefinedData(id, _BinaryData[address]))
                {
                    return false;
                }
            }

            for (int i = 0; i < YCE01Utility.MaxMemoryBookCount; i++)
            {
                int entry = GetMemoryBookAddress(i);
                // Entries with a zero enable byte are skipped whatever their other bytes hold.
                if (_BinaryData[entry + OffsetEnable] == 0)
                {
                    continue;
                }

                address = (uint)(entry + OffsetGroup);
                byte group = _BinaryData[address];
                // A group must be below MaxGroupNameCount, or 255 for none.
                if (group >= YCE01Utility.MaxGroupNameCount && group != 255)
                {
                    return false;
                }
                // The frequency address is reported, but the value is checked only when the
                // frequency flag is set, and against CommNavi25and833 so 8.33 kHz channels pass
                // whatever the 8.33 kHz setting holds.
                address = (uint)(entry + OffsetFrequency);
                if (_BinaryData[entry + OffsetFreqEnable] != 0
                    && !FrequencyTextBox.IsChannel(ReadValue(entry + OffsetFrequency, 4), FrequencyTextBox.BandSelectionValue.CommNavi25and833))
                {
                    return false;
                }
                address = (uint)(entry + OffsetPositionLatNS);
                if (!IsDefinedOrNone(typeof(YCE01Utility.NS), _BinaryData[address]))
                {
                    return false;
                }
                address = (uint)(entry + OffsetPositionLonEW);
                if (!IsDefinedOrNone(typeof(YCE01Utility.EW), _BinaryData[address]))
                {
                    return false;
                }
                address = (uint)(entry + OffsetSCANMemory);
                // Unlike the other one-byte entry fields, SCANMemory does not accept 255; its
                // value must be defined in the enum.
                if (!Enum.IsDefined(typeof(YCE01Utility.SCANMemory), _BinaryData[address]))
                {
                    return false;
                }
                address = (uint)(entry + OffsetShift);
                if (!IsDefinedOrNone(typeof(YCE01Utility.Shift), _BinaryData[address]))
                {
                    return false;
                }
            }

            // Success also resets address to 0.
            address = 0;
            return true;
        }

        private static bool IsDefinedOrNone(Type type, byte value)
        {
            // 255 is accepted as no value in these one-byte fields.
            return value == 255 || Enum.IsDefined(type, value);
        }

        public string GetGroupDataNameGroupName(int index)
        {
            // Name slots are NameSize bytes apart: index 3 starts at 0x40 + 3 * 16 = 0x70.
            return ReadString(AddressGroupName + index * NameSize, NameSize);
        }

        public string GetWeatherChannelName(int index)
        {
            return ReadString(AddressWeatherChannelName + index * NameSize, NameSize);
        }

        /// <summary>
        /// The first unused entry, or -1 when every entry is used.
        /// </summary>
        public int GetNewMemoryBookIndex()
        {
            // A slot is free when its enable byte is zero; the lowest free index is returned.
            for (int i = 0; i < YCE01Utility.MaxMemoryBookCount; i++)
            {
                if (_BinaryData[GetMemoryBookAddress(i) + OffsetEnable] == 0)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// A blank entry for the slot GetNewMemoryBookIndex gives.
        /// </summary>
        public MemoryBookData GetNewMemoryBookData()
        {
            MemoryBookData data = new MemoryBookData();
            // Only Index, Address and SCANMemory are set here; the other fields keep the defaults
            // of a new MemoryBookData.
            data.Index = GetNewMemoryBookIndex();
            data.Address = GetMemoryBookAddress(data.Index);
            data.SCANMemory = (byte)YCE01Utility.SCANMemory.Off;
            return data;
        }

        public MemoryBookData GetMemoryBookData(int index)
        {
            int address = GetMemoryBookAddress(index);
            // Positions become text in the format the LocationFormat setting holds now.
            YCE01Utility.LocationFormatType format = (YCE01Utility.LocationFormatType)GetData(DataManagerID.LocationFormat);

            MemoryBookData data = new MemoryBookData();
            data.Index = index;
            data.Address = address;
            data.Enable = _BinaryData[address + OffsetEnable] != 0;
            data.FreqEnable = _BinaryData[address + OffsetFreqEnable] != 0;
            data.PosEnable = _BinaryData[address + OffsetPosEnable] != 0;
            data.TagName = ReadString(address + OffsetTagName, TagNameSize);
            // Frequency and position text are filled only when their flags are set; otherwise
            // those fields keep their defaults.
            if (data.FreqEnable)
            {
                // The stored kHz becomes text through FrequencyTextBox.ToText: 118025 becomes
                // "118.025".
                data.Frequency = FrequencyTextBox.ToText(ReadValue(address + OffsetFrequency, 4));
            }
            data.Group = _BinaryData[address + OffsetGroup];
            if (data.PosEnable)
            {
                data.PositionLat = PositionTextBox.ToText(ReadValue(address + OffsetPositionLat, 4), format, true);
                data.PositionLon = PositionTextBox.ToText(ReadValue(address + OffsetPositionLon, 4), format, false);
            }
            data.PositionLatNS = _BinaryData[address + OffsetPositionLatNS];
            data.PositionLonEW = _BinaryData[address + OffsetPositionLonEW];
            data.SCANMemory = _BinaryData[address + OffsetSCANMemory];
            int trueCourse = ReadValue(address + OffsetTrueCourse, 2);
            // In that case TrueCourse is left at its default.
            if (trueCourse != 0xFFFF)
            {
                data.TrueCourse = trueCourse.ToString();
            }
            data.Shift = _BinaryData[address + OffsetShift];
            return data;
        }

        /// <summary>
        /// Encodes the entry at its Address.
        /// </summary>
        public void SetMemoryBookData(MemoryBookData data)
        {
            int address = data.Address;
            YCE01Utility.LocationFormatType format = (YCE01Utility.LocationFormatType)GetData(DataManagerID.LocationFormat);

            // Flags are stored as 1 or 0.
            _BinaryData[address + OffsetEnable] = (byte)(data.Enable ? 1 : 0);
            _BinaryData[address + OffsetFreqEnable] = (byte)(data.FreqEnable ? 1 : 0);
            _BinaryData[address + OffsetPosEnable] = (byte)(data.PosEnable ? 1 : 0);
            _BinaryData[address + OffsetGroup] = data.Group;
            // The frequency text loses its dot to give kHz: "118.025" becomes 118025. Fields whose
            // flag is off are written as 0.
            WriteValue(address + OffsetFrequency, 4, data.FreqEnable ? int.Parse(data.Frequency.Replace(".", "")) : 0);
            WriteValue(address + OffsetPositionLat, 4, data.PosEnable ? PositionTextBox.ToValue(data.PositionLat, format, true) : 0);
            WriteValue(address + OffsetPositionLon, 4, data.PosEnable ? PositionTextBox.ToValue(data.PositionLon, format, false) : 0);
            _BinaryData[address + OffsetPositionLatNS] = data.PositionLatNS;
            _BinaryData[address + OffsetPositionLonEW] = data.PositionLonEW;
            _BinaryData[address + OffsetSCANMemory] = data.SCANMemory;
            _BinaryData[address + OffsetShift] = data.Shift;
            int trueCourse;
            // Text that does not parse, such as an empty course, is stored as 0xFFFF so it reads
            // back as unset.
            WriteValue(address + OffsetTrueCourse, 2, int.TryParse(data.TrueCourse, out trueCourse) ? trueCourse : 0xFFFF);
            // A zeroed buffer of the full tag size is written, so a shorter name also clears the
            // bytes a longer old name left.
            byte[] tagName = new byte[TagNameSize];
            Encoding.ASCII.GetBytes(data.TagName, 0, data.TagName.Length, tagName, 0);
            SetMemory(address + OffsetTagName, tagName);

            Edited = true;
        }

        private static int GetMemoryBookAddress(int index)
        {
            // Entries are MemoryBookSize bytes apart: index 2 starts at 0x200 + 2 * 0x30 = 0x260.
            return AddressMemoryBook + index * MemoryBookSize;
        }

        private int ReadValue(int address, int length)
        {
            int value = 0;
            // Walks from the highest byte down, shifting each one in: bytes 09 CD 01 00 give
            // 0x0001CD09 = 118025. A 4-byte value whose top byte is 0x80 or more comes out
            // negative.
            for (int i = length - 1; i >= 0; i--)
            {
                value = (value << 8) | _BinaryData[address + i];
            }
            return value;
        }

        private void WriteValue(int address, int length, int value)
        {
            for (int i = 0; i < length; i++)
            {
                // Low byte first; bits beyond length bytes are dropped, so 0xFFFF with length 2
                // writes FF FF.
                _BinaryData[address + i] = (byte)(value >> (8 * i));
            }
        }

        /// <summary>
        /// ASCII text, padded with zero bytes.
        /// </summary>
        private string ReadString(int address, int length)
        {
            // Only trailing zero bytes are trimmed; a zero byte inside the field stays in the
            // string.
            return Encoding.ASCII.GetString(_BinaryData, address, length).TrimEnd('\0');
        }
    }
}
