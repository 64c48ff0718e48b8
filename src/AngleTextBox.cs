/*
 * Holds whole-number angles: Set fixes the largest allowed value and the length limit, each typed
 * key is checked against the text it would produce, and entering the box puts its Tag text in the
 * status bar.
 */
using System;
using System.Windows.Forms;

namespace YCE01
{
    /// <summary>
    /// Angle box. Set picks the range; keys that would leave it are refused.
    /// </summary>
    public class AngleTextBox : TextBox
    {
        private int _MaxAngle = 359;

        public void Set(YCE01Utility.AngleType type)
        {
            switch (type)
            {
                case YCE01Utility.AngleType.RWYTrueCourse:
                    this._MaxAngle = 359;
                    break;
            }
            this.MaxLength = this._MaxAngle.ToString().Length;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar))
            {
                // Builds the text as it would be after the key replaces the selection: "35" plus
                // '9' gives 359 and is kept, "36" plus '0' gives 360 and is refused; control keys
                // such as Backspace skip the check.
                string text = this.Text.Remove(this.SelectionStart, this.SelectionLength).Insert(this.SelectionStart, e.KeyChar.ToString());
                int angle;
                if (!char.IsDigit(e.KeyChar) || !int.TryParse(text, out angle) || angle > this._MaxAngle)
                {
                    e.Handled = true;
                }
            }
            base.OnKeyPress(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            YCE01Utility.SetStatusBarMessage(Tag as string);
            base.OnEnter(e);
        }
    }
}
