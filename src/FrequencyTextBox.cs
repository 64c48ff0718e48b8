using System;
using System.Linq;
using System.Windows.Forms;

namespace YCE01
{
    /// <summary>
    /// Frequency box. The page's designer code sets its mask (000\.000) and the page picks the
    /// band from the 8.33 kHz setting.
    /// </summary>
    public class FrequencyTextBox : MaskedTextBox
    {
        public enum BandSelectionValue
        {
            CommNavi25,
            CommNavi25and833
        }

        private BandSelectionValue _BandSelection = BandSelectionValue.CommNavi25;

        public BandSelectionValue BandSelection
        {
            get { return _BandSelection; }
            set { _BandSelection = value; }
        }

        /// <summary>
        /// "" when no digit was typed, the frequency ("118.025") when it is a channel of the band,
        /// null otherwise.
        /// </summary>
        public new string Text
        {
            get
            {
                string digits = new string(base.Text.Where(char.IsDigit).ToArray());
                if (digits.Length == 0)
                {
                    return "";
                }
                int kHz;
                if (digits.Length != 6 || !IsChannel(kHz = int.Parse(digits), _BandSelection))
                {
                    return null;
                }
                return ToText(kHz);
            }
            set { base.Text = value; }
        }

        /// <summary>
        /// The text this box gives for a frequency in kHz: 118025 is "118.025".
        /// </summary>
        public static string ToText(int kHz)
        {
            return string.Format("{0}.{1:000}", kHz / 1000, kHz % 1000);
        }

        /// <summary>
        /// A 25 kHz channel from 108.000 to 136.975 MHz, or with CommNavi25and833 also an 8.33 kHz
        /// channel name from 118.000 to 136.990 (the last two digits not 20, 45, 70 or 95).
        /// </summary>
        public static bool IsChannel(int kHz, BandSelectionValue band)
        {
            if (108000 <= kHz && kHz <= 136975 && kHz % 25 == 0)
            {
                return true;
            }
            int last = kHz % 100;
            return band == BandSelectionValue.CommNavi25and833
                && 118000 <= kHz && kHz <= 136990 && kHz % 5 == 0
                && last != 20 && last != 45 && last != 70 && last != 95;
        }

        protected override void OnEnter(EventArgs e)
        {
            YCE01Utility.SetStatusBarMessage(Tag as string);
            base.OnEnter(e);
        }
    }
}
