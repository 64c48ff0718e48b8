using System.IO;

namespace YCE01
{
    /// <summary>
    /// Writes the current DataManager's image to the radio, and with verify reads it back and
    /// compares. The progress dialog and the transfer are FormReadFromRadio's.
    /// </summary>
    public class FormProgramToRadio : FormReadFromRadio
    {
        private bool _Verify;

        public FormProgramToRadio()
        {
            this.Text = YCE01Resources.CaptionProgramToRadio;
        }

        public bool Init(bool flag, bool verify)
        {
            this._Verify = verify;
            return Init(flag);
        }

        /// <summary>
        /// Sends W, the image and its checksum; the radio answers ACK or NAK.
        /// </summary>
        protected override void Transfer()
        {
            byte[] image = YCE01Utility.GetDataManager().BinaryData;
            this._SerialPort.DiscardInBuffer();
            Send(new byte[] { (byte)'W' });
            Send(image);
            Send(new byte[] { YCE01Utility.CheckSum(image) });
            if (this._SerialPort.ReadByte() != YCE01Utility.ACK)
            {
                throw new IOException(YCE01Resources.Dialog03_03);
            }

            if (this._Verify)
            {
                byte[] readImage = ReadImage();
                for (int i = 0; i < image.Length; i++)
                {
                    if (readImage[i] != image[i])
                    {
                        throw new IOException(string.Format(YCE01Resources.Dialog03_04, i));
                    }
                }
            }
        }
    }
}
