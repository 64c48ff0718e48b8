/*
 * A modal dialog that runs a transfer over the COM port as soon as it is shown, driving its
 * progress bar from the send and receive loops. Init must open the port before ShowDialog; the
 * Shown handler then calls the virtual Transfer, which by default fetches the image with
 * ReadImage, and turns its outcome into the dialog result: OK, Cancel after the Cancel button, or
 * Abort after an error message. GetDataManager wraps the image read, so it is only useful after an
 * OK result.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

namespace YCE01
{
    /// <summary>
    /// Reads the radio's image over the COM port while it shows a progress bar. ShowDialog gives
    /// OK when the whole image came with a good checksum. The protocol is in README.md.
    /// </summary>
    public class FormReadFromRadio : Form
    {
        protected SerialPort _SerialPort;
        private byte[] _BinaryData;
        // Set by the Cancel button, read between two blocks of the transfer
        private bool _Cancel = false;

        public FormReadFromRadio()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the COM port; false when none is set or it can't be opened. The flag is the
        /// callers' and this dialog does not use it.
        /// </summary>
        public bool Init(bool flag)
        {
            this._SerialPort = YCE01Utility.OpenCOMPort();
            if (this._SerialPort == null)
            {
                return false;
            }
            // Adding the port to the container lets Dispose close it along with the dialog.
            this.components.Add(this._SerialPort);
            return true;
        }

        /// <summary>
        /// A new DataManager holding the image read.
        /// </summary>
        public DataManager GetDataManager()
        {
            DataManager dataManager = new DataManager();
            dataManager.SetMemory(0, this._BinaryData);
            return dataManager;
        }

        protected virtual void Transfer()
        {
            this._BinaryData = ReadImage();
        }

        /// <summary>
        /// Sends R; the radio answers with the image and its checksum.
        /// </summary>
        protected byte[] ReadImage()
        {
            // Stale bytes are discarded first so they are not taken as the start of the image.
            this._SerialPort.DiscardInBuffer();
            Send(new byte[] { (byte)'R' });
            byte[] image = new byte[YCE01Utility.MemoryMapSize];
            Receive(image);
            // The byte after the image must equal YCE01Utility.CheckSum of the image.
            if (this._SerialPort.ReadByte() != YCE01Utility.CheckSum(image))
            {
                throw new IOException(YCE01Resources.Dialog03_02);
            }
            return image;
        }

        protected void Send(byte[] data)
        {
            // Writes in 64-byte blocks so progress can be shown and Cancel checked between them;
            // progress reports each block's start, so 200 bytes show 0, 32, 64 and 96 percent.
            for (int offset = 0; offset < data.Length; offset += 64)
            {
                this._SerialPort.Write(data, offset, Math.Min(64, data.Length - offset));
                SetProgress(offset, data.Length);
            }
        }

        protected void Receive(byte[] data)
        {
            int offset = 0;
            while (offset < data.Length)
            {
                // Read may return fewer bytes than asked, so the loop continues until the buffer
                // is full; if the port's read times out, the TimeoutException reaches the Shown
                // handler.
                offset += this._SerialPort.Read(data, offset, data.Length - offset);
                SetProgress(offset, data.Length);
            }
        }

        /// <summary>
        /// Shows the progress and lets the Cancel button be pressed.
        /// </summary>
        private void SetProgress(int done, int total)
        {
            // Integer percent: 128 of 512 bytes shows 25.
            this.progressBarReadFromRadio.Value = done * 100 / total;
            // The transfer runs on the UI thread, so DoEvents is what lets the Cancel click run; a
            // press is turned into OperationCanceledException just below.
            Application.DoEvents();
            if (this._Cancel)
            {
                throw new OperationCanceledException();
            }
        }

        private void FormReadFromRadio_Shown(object sender, EventArgs e)
        {
            try
            {
                Transfer();
                // Setting DialogResult closes the modal dialog with that result.
                this.DialogResult = DialogResult.OK;
            }
            catch (OperationCanceledException)
            {
                this.DialogResult = DialogResult.Cancel;
            }
            catch (TimeoutException)
            {
                MessageBox.Show(this, YCE01Resources.Dialog03_01, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.DialogResult = DialogResult.Abort;
            }
            catch (IOException exception)
            {
                MessageBox.Show(this, exception.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.DialogResult = DialogResult.Abort;
            }
        }

        private void buttonReadFromRadioCancel_Click(object sender, EventArgs e)
        {
            this._Cancel = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.progressBarReadFromRadio = new System.Windows.Forms.ProgressBar();
            this.buttonReadFromRadioCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // progressBarReadFromRadio
            // 
            this.progressBarReadFromRadio.Location = new System.Drawing.Point(15, 15);
            this.progressBarReadFromRadio.Name = "progressBarReadFromRadio";
            this.progressBarReadFromRadio.Size = new System.Drawing.Size(300, 23);
            this.progressBarReadFromRadio.TabIndex = 0;
            // 
            // buttonReadFromRadioCancel
            // 
            this.buttonReadFromRadioCancel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonReadFromRadioCancel.Location = new System.Drawing.Point(205, 50);
            this.buttonReadFromRadioCancel.Name = "buttonReadFromRadioCancel";
            this.buttonReadFromRadioCancel.Size = new System.Drawing.Size(110, 24);
            this.buttonReadFromRadioCancel.TabIndex = 1;
            this.buttonReadFromRadioCancel.Text = "Cancel";
            this.buttonReadFromRadioCancel.UseVisualStyleBackColor = true;
            this.buttonReadFromRadioCancel.Click += new System.EventHandler(this.buttonReadFromRadioCancel_Click);
            // 
            // FormReadFromRadio
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(330, 88);
            this.ControlBox = false;
            this.Controls.Add(this.buttonReadFromRadioCancel);
            this.Controls.Add(this.progressBarReadFromRadio);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormReadFromRadio";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = YCE01Resources.CaptionReadFromRadio;
            this.Shown += new System.EventHandler(this.FormReadFromRadio_Shown);
            this.ResumeLayout(false);
        }

        private IContainer components = null;
        private System.Windows.Forms.ProgressBar progressBarReadFromRadio;
        private System.Windows.Forms.Button buttonReadFromRadioCancel;
    }
}
