/*
 * Tests DataManager on a template image for model 550. They check that CheckMemory reports one bad
 * address and which fault it names when several are present. They check that an entry written in
 * either location format reads back unchanged and still passes the check, and that
 * GetNewMemoryBookIndex skips used entries and gives -1 when all are used.
 */
using Xunit;

namespace YCE01.Tests
{
    public class DataManagerTests
    {
        [Fact]
        public void CheckMemoryNamesTheFirstBadAddress()
        {
            DataManager dataManager = TestData.Template(550);
            uint address;
            Assert.True(dataManager.CheckMemory(out address));

            // An unused entry is not checked.
            dataManager.SetMemory(DataManager.AddressMemoryBook + DataManager.OffsetShift, new byte[] { 7 });
            // The Shift byte at AddressMemoryBook now holds 7 while that entry is unused, yet the
            // check passes.
            Assert.True(dataManager.CheckMemory(out address));

            int entry1 = TestData.AddEntry(dataManager, "A").Address;
            int entry2 = TestData.AddEntry(dataManager, "B").Address;
            // Both values lie outside their enums (NS has 0 and 1, Shift 0 to 2); entry2 is
            // spoiled first, yet entry1's address is the one reported.
            dataManager.SetMemory(entry2 + DataManager.OffsetPositionLatNS, new byte[] { 2 });
            dataManager.SetMemory(entry1 + DataManager.OffsetShift, new byte[] { 7 });
            Assert.False(dataManager.CheckMemory(out address));
            Assert.Equal((uint)(entry1 + DataManager.OffsetShift), address);

            // 118.020 is no channel, in either band.
            dataManager.SetMemory(entry1 + DataManager.OffsetFrequency, new byte[] { 0x04, 0xCE, 0x01, 0x00 });
            Assert.False(dataManager.CheckMemory(out address));
            Assert.Equal((uint)(entry1 + DataManager.OffsetFrequency), address);

            // Contrast keys run 1 to 8, so 0 is bad; the entry faults remain, yet the general
            // setup byte is named, so it is reported ahead of them.
            dataManager.SetData(DataManager.DataManagerID.Contrast, 0);
            Assert.False(dataManager.CheckMemory(out address));
            Assert.Equal((uint)DataManager.AddressGeneralSetup + 2, address);

            // The model field is reported ahead of every fault set so far.
            dataManager.SetMemory(DataManager.AddressModel, new byte[] { 0x2C, 0x01 });
            Assert.False(dataManager.CheckMemory(out address));
            Assert.Equal((uint)DataManager.AddressModel, address);
        }

        [Theory]
        [InlineData(YCE01Utility.LocationFormatType.DegMin, "35°40.50'", "139°45.25'")]
        [InlineData(YCE01Utility.LocationFormatType.DegMinSec, "35°40'30\"", "139°45'15\"")]
        public void EntryComesBackAsItWentIn(YCE01Utility.LocationFormatType format, string lat, string lon)
        {
            DataManager dataManager = TestData.Template(550);
            // The format is set before the entry is built, since the position strings must be in
            // that format.
            dataManager.SetData(DataManager.DataManagerID.LocationFormat, (int)format);
            MemoryBookData data = dataManager.GetNewMemoryBookData();
            data.Enable = true;
            data.TagName = "RJTT TOWER";
            data.FreqEnable = true;
            data.Frequency = "118.105";
            data.Group = 3;
            data.PosEnable = true;
            // By PositionTextBox.ToValue both rows name one point: 35°40.50' and 35°40'30" are
            // each 12843000 in 1/100 second, and the longitudes are each 50311500.
            data.PositionLat = lat;
            data.PositionLatNS = (byte)YCE01Utility.NS.N;
            data.PositionLon = lon;
            data.PositionLonEW = (byte)YCE01Utility.EW.E;
            data.SCANMemory = (byte)YCE01Utility.SCANMemory.On;
            data.TrueCourse = "337";
            data.Shift = (byte)YCE01Utility.Shift.Minus;
            dataManager.SetMemoryBookData(data);

            MemoryBookData read = dataManager.GetMemoryBookData(data.Index);
            Assert.Equal(data.Address, read.Address);
            Assert.True(read.Enable && read.FreqEnable && read.PosEnable);
            // The expected bytes follow the enums: N and E are 0, SCANMemory On is 1, Shift Minus
            // is 2.
            Assert.Equal(new object[] { "RJTT TOWER", "118.105", (byte)3, lat, (byte)0, lon, (byte)0, (byte)1, "337", (byte)2 },
                         new object[] { read.TagName, read.Frequency, read.Group, read.PositionLat, read.PositionLatNS, read.PositionLon,
                                        read.PositionLonEW, read.SCANMemory, read.TrueCourse, read.Shift });
            uint address;
            Assert.True(dataManager.CheckMemory(out address));
        }

        [Fact]
        public void NewIndexPassesOverUsedEntries()
        {
            DataManager dataManager = TestData.Template(550);
            TestData.AddEntry(dataManager, "A");
            TestData.AddEntry(dataManager, "B");
            Assert.Equal(2, dataManager.GetNewMemoryBookIndex());

            // Starting at 2, this adds 98 more entries, filling all 100.
            for (int i = 2; i < YCE01Utility.MaxMemoryBookCount; i++)
            {
                TestData.AddEntry(dataManager, "X");
            }
            Assert.Equal(-1, dataManager.GetNewMemoryBookIndex());
        }
    }
}
