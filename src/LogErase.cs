/*
 * Sends the single-byte erase command over a newly opened COM port and reports the outcome in one
 * message box, closing the port on every path.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

namespace YCE01
{
    /// <summary>
    /// Erases the radio's log: sends E over the COM port, the radio answers ACK.
    /// </summary>
    public class LogErase
    {
        private string _Caption;

        public LogErase(string caption)
        {
            this._Caption = caption;
        }

        /// <summary>
        /// Sends the erase command and shows the result in a message.
        /// </summary>
        public void Start(IWin32Window owner)
        {
            string message;
            // Every outcome but an ACK reply keeps the error icon.
            MessageBoxIcon icon = MessageBoxIcon.Error;
            SerialPort port = YCE01Utility.OpenCOMPort();
            if (port == null)
            {
                // Without a port the message box still appears, with this text.
                message = YCE01Resources.Dialog01_14;
            }
            else
            {
                try
                {
                    port.Write(new byte[] { (byte)'E' }, 0, 1);
                    if (port.ReadByte() == YCE01Utility.ACK)
                    {
                        message = YCE01Resources.Dialog03_05;
                        icon = MessageBoxIcon.Information;
                    }
                    else
                    {
                        // Any reply byte other than ACK gets this message.
                        message = YCE01Resources.Dialog03_06;
                    }
                }
                catch (TimeoutException)
                {
                    message = YCE01Resources.Dialog03_01;
                }
                catch (IOException exception)
                {
                    message = exception.Message;
                }
                finally
                {
                    // Runs on every path, including exceptions not caught here, which then
                    // continue to the caller.
                    port.Dispose();
                }
            }
            MessageBox.Show(owner, message, this._Caption, MessageBoxButtons.OK, icon);
        }
    }
}
