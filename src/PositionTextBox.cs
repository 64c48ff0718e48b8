using System;
using System.Linq;
using System.Windows.Forms;

namespace YCE01
{
    /// <summary>
    /// Latitude or longitude box. Set picks the mask for the location format. A position is held
    /// in the image in 1/100 second.
    /// </summary>
    public class PositionTextBox : MaskedTextBox
    {
        private YCE01Utility.LocationFormatType _Format;
        private bool _Latitude;

        public void Set(YCE01Utility.LocationFormatType format, bool latitude)
        {
            this._Format = format;
            this._Latitude = latitude;
            string degree = latitude ? "00" : "000";
            if (format == YCE01Utility.LocationFormatType.DegMin)
            {
                this.Mask = degree + "°00\\.00'";
            }
            else
            {
                this.Mask = degree + "°00'00\"";
            }
        }

        /// <summary>
        /// "" when empty, the position when it is complete and in range, null otherwise.
        /// </summary>
        public new string Text
        {
            get
            {
                if (!base.Text.Any(char.IsDigit))
                {
                    return "";
                }
                int value = ToValue(base.Text, _Format, _Latitude);
                if (value < 0)
                {
                    return null;
                }
                return ToText(value, _Format, _Latitude);
            }
            set { base.Text = value; }
        }

        /// <summary>
        /// The position in 1/100 second from its text, or -1 when it is incomplete or out of range
        /// (latitude up to 90 degrees, longitude up to 180, minutes and seconds under 60).
        /// </summary>
        public static int ToValue(string text, YCE01Utility.LocationFormatType format, bool latitude)
        {
            string digits = new string(text.Where(char.IsDigit).ToArray());
            int degreeLength = latitude ? 2 : 3;
            if (digits.Length != degreeLength + 4)
            {
                return -1;
            }
            int degree = int.Parse(digits.Substring(0, degreeLength));
            int minute = int.Parse(digits.Substring(degreeLength, 2));
            int fraction = int.Parse(digits.Substring(degreeLength + 2, 2));
            if (minute >= 60 || (format == YCE01Utility.LocationFormatType.DegMinSec && fraction >= 60))
            {
                return -1;
            }
            // DegMin: fraction in 1/100 minute; DegMinSec: in seconds
            int value = degree * 360000 + minute * 6000 + fraction * (format == YCE01Utility.LocationFormatType.DegMin ? 60 : 100);
            if (value > (latitude ? 90 : 180) * 360000)
            {
                return -1;
            }
            return value;
        }

        /// <summary>
        /// The text this box shows for a position in 1/100 second.
        /// </summary>
        public static string ToText(int value, YCE01Utility.LocationFormatType format, bool latitude)
        {
            string degree = latitude ? "{0:00}" : "{0:000}";
            if (format == YCE01Utility.LocationFormatType.DegMin)
            {
                return string.Format(degree + "°{1:00}.{2:00}'", value / 360000, value / 6000 % 60, value % 6000 / 60);
            }
            return string.Format(degree + "°{1:00}'{2:00}\"", value / 360000, value / 6000 % 60, value % 6000 / 100);
        }

        protected override void OnEnter(EventArgs e)
        {
            YCE01Utility.SetStatusBarMessage(Tag as string);
            base.OnEnter(e);
        }
    }
}
