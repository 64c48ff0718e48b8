namespace YCE01
{
    /// <summary>
    /// One memory book entry, decoded from the image by DataManager. The strings are in the forms
    /// the page's text boxes show.
    /// </summary>
    public class MemoryBookData
    {
        public int Index;
        // Offset of the entry in the image
        public int Address;
        // True when the entry is used
        public bool Enable;
        public bool FreqEnable;
        public bool PosEnable;
        public string TagName = "";
        public string Frequency = "";
        // 255: no group
        public byte Group = 255;
        public string PositionLat = "";
        public string PositionLon = "";
        // 255: none
        public byte PositionLatNS = 255;
        public byte PositionLonEW = 255;
        public byte SCANMemory;
        public string TrueCourse = "";
        // 255: unset
        public byte Shift = 255;
    }
}
