/*
 * A settings panel that shows seven radio settings from the shared DataManager in drop-down lists,
 * writes each user change straight back, and offers five kinds of reset. The constructor fills the
 * lists, and Refresh loads the current values while _Initializing is set, so the change handlers
 * ignore changes made by code. A reset asks for confirmation, reads the radio if a COM port is
 * stored, and builds a new DataManager from a template file and the current data using a per-byte
 * mask. It then checks that data, installs it as the shared DataManager, updates this panel and
 * the parent MainFrame, and programs the radio.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using System.IO;

namespace YCE01
{
    /// <summary>
    /// A borderless child form hosted inside a MainFrame. It implements IFormBase through CheckData
    /// and ActivateForm.
    /// </summary>
    public class FormGeneralSetup : Form, IFormBase
    {
        /// <summary>
        /// Chooses which mask resource resetDataManager applies. FACTORY also turns off
        /// verification when programming the radio and starts LogErase afterwards.
        /// </summary>
        private enum RESET_MODE {
            FUNCTION,
            MEMORY,
            COMM_GPS,
            CONFIGURATION,
            FACTORY
        }

        /// <summary>
        /// True while code is changing the combo boxes. Every SelectedIndexChanged handler returns
        /// at once while it is set, so filling or reloading the lists never writes into the
        /// DataManager.
        /// </summary>
        private bool _Initializing = false;
        internal Dictionary<int, string> Function;

        public FormGeneralSetup()
        {
            InitializeComponent();

            // Assigning a DataSource selects the first item and raises SelectedIndexChanged.
            // Without this flag that first item would be written into the DataManager as though
            // the user had chosen it.
            _Initializing = true;

            // The DataSource is a BindingSource over a dictionary, so each item is a KeyValuePair.
            // "Value" is the text shown and "Key" is the int stored in the DataManager.
            comboBoxGeneralSetupDimmer.DisplayMember = "Value";
            comboBoxGeneralSetupDimmer.ValueMember = "Key";
            comboBoxGeneralSetupDimmer.DataSource = new BindingSource(YCE01Utility.Dimmer, null);

            comboBoxGeneralSetupLamp.DisplayMember = "Value";
            comboBoxGeneralSetupLamp.ValueMember = "Key";
            comboBoxGeneralSetupLamp.DataSource = new BindingSource(YCE01Utility.Lamp, null);

            comboBoxGeneralSetupContrast.DisplayMember = "Value";
            comboBoxGeneralSetupContrast.ValueMember = "Key";
            comboBoxGeneralSetupContrast.DataSource = new BindingSource(YCE01Utility.Contrast, null);

            comboBoxGeneralSetupKeyBeep.DisplayMember = "Value";
            comboBoxGeneralSetupKeyBeep.ValueMember = "Key";
            comboBoxGeneralSetupKeyBeep.DataSource = new BindingSource(YCE01Utility.KeyBeep, null);

            // Timer Alarm is filled with the plain enum member names, not a binding, so its
            // handler and Refresh convert between name and number with Enum.Parse and ToString.
            comboBoxGeneralSetupTimerAlarm.Items.AddRange(Enum.GetNames(typeof(YCE01Utility.TimerAlarm)));

            comboBoxGeneralSetupBatterySave.DisplayMember = "Value";
            comboBoxGeneralSetupBatterySave.ValueMember = "Key";
            comboBoxGeneralSetupBatterySave.DataSource = new BindingSource(YCE01Utility.BatterySaver, null);

            comboBoxGeneralSetupLockKeySelect.DisplayMember = "Value";
            comboBoxGeneralSetupLockKeySelect.ValueMember = "Key";
            comboBoxGeneralSetupLockKeySelect.DataSource = new BindingSource(YCE01Utility.LockSelect, null);

            _Initializing = false;

            return;
        }

        /// <summary>
        /// Copies the current DataManager values into the controls. Call it after the shared
        /// DataManager is replaced, as resetDataManager does, so the panel shows the new data.
        /// </summary>
        public override void Refresh()
        {
            _Initializing = true;

            DataManager dm = YCE01Utility.GetDataManager();

            // SelectedValue is matched against the dictionary keys, so the stored value must be
            // unboxed to int to compare equal to a Key.
            comboBoxGeneralSetupDimmer.SelectedValue = (int)dm.GetData(DataManager.DataManagerID.Dimmer);
            comboBoxGeneralSetupLamp.SelectedValue = (int)dm.GetData(DataManager.DataManagerID.Lamp);
            comboBoxGeneralSetupContrast.SelectedValue = (int)dm.GetData(DataManager.DataManagerID.Contrast);
            comboBoxGeneralSetupKeyBeep.SelectedValue = (int)dm.GetData(DataManager.DataManagerID.KeyBeep);
            YCE01Utility.TimerAlarm ta = (YCE01Utility.TimerAlarm)dm.GetData(DataManager.DataManagerID.TimerAlarm);
            // The Timer Alarm list holds strings, so the stored number is selected through its
            // enum name.
            comboBoxGeneralSetupTimerAlarm.SelectedItem = ta.ToString();
            comboBoxGeneralSetupBatterySave.SelectedValue = (int)dm.GetData(DataManager.DataManagerID.BatterySaver);
            comboBoxGeneralSetupLockKeySelect.SelectedValue = (int)dm.GetData(DataManager.DataManagerID.LockSelect);

            // The flag is cleared before base.Refresh, so later user changes are written back
            // again.
            _Initializing = false;

            base.Refresh();

            return;
        }

        /// <summary>
        /// All seven combo handlers follow the same pattern: skip while initializing, skip when
        /// nothing is selected, then store the chosen Key under the matching DataManagerID.
        /// </summary>
        private void comboBoxGeneralSetupLamp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Initializing)
            {
                return;
            }

            DataManager dm = YCE01Utility.GetDataManager();
            ComboBox cb = sender as ComboBox;
            // SelectedIndex is -1 when nothing is selected. SelectedValue would then be null, and
            // the int cast below would throw.
            if( cb.SelectedIndex < 0 )
            {
                return;
            }
            int data = (int)cb.SelectedValue;
            dm.SetData(DataManager.DataManagerID.Lamp, data);
        }

        private void comboBoxGeneralSetupKeyBeep_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Initializing)
            {
                return;
            }

            DataManager dm = YCE01Utility.GetDataManager();
            ComboBox cb = sender as ComboBox;

            if( cb.SelectedIndex < 0 )
            {
                return;
            }
            int data = (int)cb.SelectedValue;
            dm.SetData(DataManager.DataManagerID.KeyBeep, data);
        }

        private void comboBoxGeneralSetupTimerAlarm_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Initializing)
            {
                return;
            }

            DataManager dm = YCE01Utility.GetDataManager();
            ComboBox cb = sender as ComboBox;
            if( cb.SelectedIndex < 0 )
            {
                return;
            }
            // The item is the enum name, for example the string from ToString in Refresh. Parsing
            // it back gives the enum member, whose int value is stored.
            string value = cb.SelectedItem as string;
            int data = (int)Enum.Parse(typeof(YCE01Utility.TimerAlarm), value);
            dm.SetData(DataManager.DataManagerID.TimerAlarm, data);
        }

        private void comboBoxGeneralSetupBatterySave_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Initializing)
            {
                return;
            }

            DataManager dm = YCE01Utility.GetDataManager();
            ComboBox cb = sender as ComboBox;
            if( cb.SelectedIndex < 0 )
            {
                return;
            }
            int data = (int)cb.SelectedValue;
            dm.SetData(DataManager.DataManagerID.BatterySaver, data);
        }

        private void comboBoxGeneralSetupLockKeySelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Initializing)
            {
                return;
            }

            DataManager dm = YCE01Utility.GetDataManager();
            ComboBox cb = sender as ComboBox;
            if( cb.SelectedIndex < 0 )
            {
                return;
            }
            int data = (int)cb.SelectedValue;
            dm.SetData(DataManager.DataManagerID.LockSelect, data);
        }

        private void comboBoxGeneralSetupContrast_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Initializing)
            {
                return;
            }

            DataManager dm = YCE01Utility.GetDataManager();
            ComboBox cb = sender as ComboBox;
            if( cb.SelectedIndex < 0 )
            {
                return;
            }
            int data = (int)cb.SelectedValue;
            dm.SetData(DataManager.DataManagerID.Contrast, data);
        }

        private void comboBoxGeneralSetupDimmer_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Initializing)
            {
                return;
            }

            DataManager dm = YCE01Utility.GetDataManager();
            ComboBox cb = sender as ComboBox;
            if( cb.SelectedIndex < 0 )
            {
                return;
            }
            int data = (int)cb.SelectedValue;
            dm.SetData(DataManager.DataManagerID.Dimmer, data);
        }

        /// <summary>
        /// Shared by all seven combo boxes, so each shows the same status-bar hint when it takes
        /// focus.
        /// </summary>
        private void comboBoxGeneralSetup_Enter(object sender, EventArgs e)
        {
            YCE01Utility.SetStatusBarMessage(YCE01Resources.Status03);
        }

        /// <summary>
        /// The five reset buttons differ only in the warning text and the RESET_MODE they pass.
        /// Answering No does nothing.
        /// </summary>
        private void buttonGeneralSetupMemoryReset_Click(object sender, EventArgs e)
        {
            if( MessageBox.Show(YCE01Resources.Dialog02_08,
                                YCE01Resources.Menu01_01,
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Warning) == DialogResult.Yes )
            {
                reset(RESET_MODE.MEMORY);
            }
        }

        private void buttonGeneralSetupFunctionReset_Click(object sender, EventArgs e)
        {
            if( MessageBox.Show(YCE01Resources.Dialog02_09,
                                YCE01Resources.Menu01_01,
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Warning) == DialogResult.Yes )
            {
                reset(RESET_MODE.FUNCTION);
            }
        }

        private void buttonGeneralSetupFactoryReset_Click(object sender, EventArgs e)
        {
            if( MessageBox.Show(YCE01Resources.Dialog02_10,
                                YCE01Resources.Menu01_01,
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Warning) == DialogResult.Yes )
            {
                reset(RESET_MODE.FACTORY);
            }
        }

        private void buttonGeneralSetupCOMMGPSReset_Click(object sender, EventArgs e)
        {
            if( MessageBox.Show(YCE01Resources.Dialog02_11,
                                YCE01Resources.Menu01_01,
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Warning) == DialogResult.Yes )
            {
                reset(RESET_MODE.COMM_GPS);
            }
        }

        private void buttonGeneralSetupConfigurationReset_Click(object sender, EventArgs e)
        {
            if( MessageBox.Show(YCE01Resources.Dialog02_12,
                                YCE01Resources.Menu01_01,
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Warning) == DialogResult.Yes )
            {
                reset(RESET_MODE.CONFIGURATION);
            }
        }

        /// <summary>
        /// Runs the whole reset sequence. dr starts as OK, so the offline path (no read from the
        /// radio) still passes the check before the merge.
        /// </summary>
        private void reset(RESET_MODE mode)
        {
            DialogResult dr = DialogResult.OK;
            bool ReadProceed = true;
            // No COM port is stored. Yes continues offline: the reset changes only the data in the
            // application, and nothing is read or programmed. No cancels the reset.
            if (string.IsNullOrEmpty((string)YCE01Utility.GetRegistryData(YCE01Utility.RegistryDataType.COMPort)))
            {
                if (MessageBox.Show(YCE01Resources.Dialog02_14,
                                    YCE01Resources.CaptionReset,
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Information) == DialogResult.Yes){
                    ReadProceed = false;
                }
                else
                {
                    return;
                }
            }

            if (ReadProceed)
            {
                // dr stays No unless the read dialog closes with OK, so a failed Init or a
                // cancelled read ends the reset before any data is merged.
                dr = DialogResult.No;
                FormReadFromRadio dialog = new FormReadFromRadio();
                if (dialog.Init(false))
                {
                    dr = dialog.ShowDialog();

                    if (dr == DialogResult.OK)
                    {
                        DataManager dm0 = YCE01Utility.GetDataManager();
                        DataManager dm1 = dialog.GetDataManager();
                        // The freshly read DataManager takes the destination of the current one.
                        // resetDataManager uses that destination to choose the template file, and
                        // the read data then becomes the base for the merge.
                        dm1.CurrentDestination = dm0.CurrentDestination;
                        YCE01Utility.SetDataManager(dm1);
                    }
                }
                else
                {
                    MessageBox.Show(YCE01Resources.Dialog01_14, YCE01Resources.CaptionProgramToRadio, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // The dialog is disposed on both paths, whether or not Init succeeded.
                dialog.Dispose();
            }

            if (dr != DialogResult.OK)
            {
                return;
            }

            // Merges onto whatever is now the shared DataManager: the data just read from the
            // radio, or the data already in the application when offline.
            bool result = resetDataManager(mode);

            // Offline, the user only gets an information message, and no programming dialog is
            // shown.
            if (!ReadProceed)
            {
                MessageBox.Show(YCE01Resources.Dialog00_01, YCE01Resources.CaptionReset, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (result)
            {
                bool verify = true;
                // A factory reset programs the radio without verification. The other modes pass
                // true.
                if (mode == RESET_MODE.FACTORY)
                {
                    verify = false;
                }

                FormProgramToRadio dialog = new FormProgramToRadio();

                if (dialog.Init(false, verify))
                {
                    dialog.ShowDialog();
                }
                else
                {
                    MessageBox.Show(YCE01Resources.Dialog01_14, YCE01Resources.CaptionProgramToRadio, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                dialog.Dispose();

                // Runs after the programming dialog closes, whatever result that dialog returned.
                if (mode == RESET_MODE.FACTORY)
                {
                    LogErase logErase = new LogErase(YCE01Resources.CaptionReset);
                    logErase.Start(this);
                }
            }
        }

        /// <summary>
        /// Builds the reset data and installs it as the shared DataManager. It returns false after
        /// showing an error if the template file cannot be opened, the mask is missing or has the
        /// wrong size, or CheckMemory rejects the merged data.
        /// </summary>
        private bool resetDataManager(RESET_MODE mode)
        {
            DataManager dm = YCE01Utility.GetDataManager();
            int CurrentModel = dm.CurrentModel;

            string ExeFilePath = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
            // The template file is chosen per destination and model through the IniFileFormat
            // resource. It is looked up in the directory of the entry assembly.
            string fileName = string.Format(YCE01Resources.IniFileFormat, dm.CurrentDestination, CurrentModel);

            string filePath = Path.Combine(ExeFilePath, fileName);

            FileStream fs = null;
            try
            {
                // Any exception while opening the file, such as a missing file or denied access,
                // is reported as the same error and returns false.
                fs = new FileStream(filePath, FileMode.Open, FileAccess.Read);
            }
            catch
            {
                MessageBox.Show(YCE01Resources.Dialog00_05, YCE01Resources.CaptionStart, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (fs == null)
            {
                MessageBox.Show(YCE01Resources.Dialog00_05, YCE01Resources.CaptionStart, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The whole template is read into memory. It must be at least MemoryMapSize bytes
            // long, because the loop below indexes it up to that size.
            byte[] TemplateBuffer = new byte[fs.Length];
            fs.Read(TemplateBuffer, 0, TemplateBuffer.Length);
            fs.Close();
            fs.Dispose();

            DataManager mergedDm = new DataManager();

            byte[] ResetMask;
            switch (mode)
            {
                case RESET_MODE.FUNCTION: ResetMask = YCE01Resources.FunctionReset; break;
                case RESET_MODE.MEMORY: ResetMask = YCE01Resources.MemoryReset; break;
                case RESET_MODE.COMM_GPS: ResetMask = YCE01Resources.CommGpsReset; break;
                case RESET_MODE.CONFIGURATION: ResetMask = YCE01Resources.ConfigurationReset; break;
                case RESET_MODE.FACTORY: ResetMask = YCE01Resources.FactoryReset; break;
                default: ResetMask = null; break;
            }
            
            // The mask needs one byte per address of the memory map. The default case gives null,
            // which is rejected here.
            if (ResetMask == null || ResetMask.Length != YCE01Utility.MemoryMapSize)
            {
                MessageBox.Show(YCE01Resources.Dialog00_16, YCE01Resources.CaptionStart, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // A mask byte that is not zero takes that address from the template, and a zero byte
            // keeps the current data. For example, mask {0,1,0} with template {A,B,C} and current
            // data {X,Y,Z} gives {X,B,Z}.
            for (int i = 0; i < YCE01Utility.MemoryMapSize; i++)
            {
                byte[] data = new byte[1];

                if (ResetMask[i] != 0)
                {
                    data[0] = TemplateBuffer[i];
                }
                else
                {
                    data[0] = dm.BinaryData[i];
                }
                // Each address is written to the new DataManager as a one-byte array.
                mergedDm.SetMemory(i, data);
            }

            uint addr;
            // When CheckMemory fails, addr holds the address it reports, and that address is
            // formatted into the error message. The shared DataManager is then left unchanged.
            if (mergedDm.CheckMemory(out addr) == false)
            {
                MessageBox.Show(string.Format(YCE01Resources.Dialog02_13, addr), YCE01Resources.CaptionStart, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Marks the merged data as edited, since it differs from any saved file.
            mergedDm.Edited = true;

            // A new DataManager does not carry the destination, so it is copied from the current
            // one before the swap.
            mergedDm.CurrentDestination = dm.CurrentDestination;
            YCE01Utility.SetDataManager(mergedDm);
            // Reloads the combo boxes from the new data with _Initializing set, so no handler
            // writes back during the reload.
            Refresh();
            // The cast assumes this form is hosted in a MainFrame. The frame then rebuilds its
            // tree and sub-nodes and resets its file path for the new data.
            MainFrame parentForm = this.ParentForm as MainFrame;
            parentForm.TreeDisplayChanged();
            parentForm.SetMemoryBookSubNode();
            parentForm.SetWeatherChannelSubNode();
            parentForm.FilePathReset();
            return true;
        }

        /// <summary>
        /// Each reset button shows its own status-bar text when it takes focus.
        /// </summary>
        private void buttonGeneralSetupMemoryReset_Enter(object sender, EventArgs e)
        {
            YCE01Utility.SetStatusBarMessage(YCE01Resources.Status13);
        }

        private void buttonGeneralSetupFunctionReset_Enter(object sender, EventArgs e)
        {
            YCE01Utility.SetStatusBarMessage(YCE01Resources.Status14);
        }

        private void buttonGeneralSetupFactoryReset_Enter(object sender, EventArgs e)
        {
            YCE01Utility.SetStatusBarMessage(YCE01Resources.Status15);
        }

        private void buttonGeneralSetupCOMMGPSReset_Enter(object sender, EventArgs e)
        {
            YCE01Utility.SetStatusBarMessage(YCE01Resources.Status22);
        }

        private void buttonGeneralSetupConfigurationReset_Enter(object sender, EventArgs e)
        {
            YCE01Utility.SetStatusBarMessage(YCE01Resources.Status23);
        }

        /// <summary>
        /// Part of IFormBase. This panel always reports its data as valid, with no error message.
        /// </summary>
        public bool CheckData(out string errMessage)
        {
            errMessage = null;

            return true;
        }

        /// <summary>
        /// Part of IFormBase. It puts focus on the Dimmer list, which is first in the tab order.
        /// </summary>
        public void ActivateForm()
        {
            this.comboBoxGeneralSetupDimmer.Focus();

            return;
        }

        /// <summary>
        /// Disposes the designer container before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and connects the SelectedIndexChanged, Click and Enter handlers. Every
        /// combo box uses DropDownList, so only list items can be chosen and the handlers always
        /// see a Key or an enum name.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelGeneralSetupLamp = new System.Windows.Forms.Label();
            this.labelGeneralSetupKeyBeep = new System.Windows.Forms.Label();
            this.labelGeneralSetupTimerAlarm = new System.Windows.Forms.Label();
            this.labelGeneralSetupBatterySave = new System.Windows.Forms.Label();
            this.labelGeneralSetupLockKeySelect = new System.Windows.Forms.Label();
            this.labelGeneralSetupContrast = new System.Windows.Forms.Label();
            this.labelGeneralSetupReset = new System.Windows.Forms.Label();
            this.labelGeneralSetupFunction = new System.Windows.Forms.Label();
            this.labelGeneralSetupMemory = new System.Windows.Forms.Label();
            this.labelGeneralSetupCOMMGPS = new System.Windows.Forms.Label();
            this.labelGeneralSetupDimmer = new System.Windows.Forms.Label();
            this.comboBoxGeneralSetupLamp = new System.Windows.Forms.ComboBox();
            this.comboBoxGeneralSetupKeyBeep = new System.Windows.Forms.ComboBox();
            this.comboBoxGeneralSetupTimerAlarm = new System.Windows.Forms.ComboBox();
            this.comboBoxGeneralSetupBatterySave = new System.Windows.Forms.ComboBox();
            this.comboBoxGeneralSetupLockKeySelect = new System.Windows.Forms.ComboBox();
            this.comboBoxGeneralSetupContrast = new System.Windows.Forms.ComboBox();
            this.comboBoxGeneralSetupDimmer = new System.Windows.Forms.ComboBox();
            this.buttonGeneralSetupFunctionReset = new System.Windows.Forms.Button();
            this.buttonGeneralSetupMemoryReset = new System.Windows.Forms.Button();
            this.buttonGeneralSetupCOMMGPSReset = new System.Windows.Forms.Button();
            this.labelGeneralSetupConfiguration = new System.Windows.Forms.Label();
            this.labelGeneralSetupFactory = new System.Windows.Forms.Label();
            this.buttonGeneralSetupConfigurationReset = new System.Windows.Forms.Button();
            this.buttonGeneralSetupFactoryReset = new System.Windows.Forms.Button();
            this.labelGeneralSetupResetLine = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelGeneralSetupLamp
            // 
            this.labelGeneralSetupLamp.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelGeneralSetupLamp.Location = new System.Drawing.Point(15, 40);
            this.labelGeneralSetupLamp.Name = "labelGeneralSetupLamp";
            this.labelGeneralSetupLamp.Size = new System.Drawing.Size(129, 30);
            this.labelGeneralSetupLamp.TabIndex = 0;
            this.labelGeneralSetupLamp.Text = "■ Lamp";
            this.labelGeneralSetupLamp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelGeneralSetupKeyBeep
            // 
            this.labelGeneralSetupKeyBeep.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelGeneralSetupKeyBeep.Location = new System.Drawing.Point(15, 110);
            this.labelGeneralSetupKeyBeep.Name = "labelGeneralSetupKeyBeep";
            this.labelGeneralSetupKeyBeep.Size = new System.Drawing.Size(129, 30);
            this.labelGeneralSetupKeyBeep.TabIndex = 1;
            this.labelGeneralSetupKeyBeep.Text = "■ Key Beep";
            this.labelGeneralSetupKeyBeep.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelGeneralSetupTimerAlarm
            // 
            this.labelGeneralSetupTimerAlarm.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelGeneralSetupTimerAlarm.Location = new System.Drawing.Point(15, 145);
            this.labelGeneralSetupTimerAlarm.Name = "labelGeneralSetupTimerAlarm";
            this.labelGeneralSetupTimerAlarm.Size = new System.Drawing.Size(129, 30);
            this.labelGeneralSetupTimerAlarm.TabIndex = 3;
            this.labelGeneralSetupTimerAlarm.Text = "■ Timer Alarm";
            this.labelGeneralSetupTimerAlarm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelGeneralSetupBatterySave
            // 
            this.labelGeneralSetupBatterySave.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelGeneralSetupBatterySave.Location = new System.Drawing.Point(15, 180);
            this.labelGeneralSetupBatterySave.Name = "labelGeneralSetupBatterySave";
            this.labelGeneralSetupBatterySave.Size = new System.Drawing.Size(129, 30);
            this.labelGeneralSetupBatterySave.TabIndex = 4;
            this.labelGeneralSetupBatterySave.Text = "■ Battery Save";
            this.labelGeneralSetupBatterySave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelGeneralSetupLockKeySelect
            // 
            this.labelGeneralSetupLockKeySelect.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelGeneralSetupLockKeySelect.Location = new System.Drawing.Point(15, 215);
            this.labelGeneralSetupLockKeySelect.Name = "labelGeneralSetupLockKeySelect";
            this.labelGeneralSetupLockKeySelect.Size = new System.Drawing.Size(129, 30);
            this.labelGeneralSetupLockKeySelect.TabIndex = 6;
            this.labelGeneralSetupLockKeySelect.Text = "■ Lock Select";
            this.labelGeneralSetupLockKeySelect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelGeneralSetupContrast
            // 
            this.labelGeneralSetupContrast.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelGeneralSetupContrast.Location = new System.Drawing.Point(15, 75);
            this.labelGeneralSetupContrast.Name = "labelGeneralSetupContrast";
            this.labelGeneralSetupContrast.Size = new System.Drawing.Size(129, 30);
            this.labelGeneralSetupContrast.TabIndex = 9;
            this.labelGeneralSetupContrast.Text = "■ Contrast";
            this.labelGeneralSetupContrast.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelGeneralSetupReset
            // 
            this.labelGeneralSetupReset.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelGeneralSetupReset.Location = new System.Drawing.Point(16, 247);
            this.labelGeneralSetupReset.Name = "labelGeneralSetupReset";
            this.labelGeneralSetupReset.Size = new System.Drawing.Size(159, 35);
            this.labelGeneralSetupReset.TabIndex = 15;
            this.labelGeneralSetupReset.Text = "■ Reset";
            this.labelGeneralSetupReset.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelGeneralSetupFunction
            // 
            this.labelGeneralSetupFunction.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelGeneralSetupFunction.Location = new System.Drawing.Point(16, 271);
            this.labelGeneralSetupFunction.Name = "labelGeneralSetupFunction";
            this.labelGeneralSetupFunction.Size = new System.Drawing.Size(129, 35);
            this.labelGeneralSetupFunction.TabIndex = 16;
            this.labelGeneralSetupFunction.Text = "Function";
            this.labelGeneralSetupFunction.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelGeneralSetupMemory
            // 
            this.labelGeneralSetupMemory.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelGeneralSetupMemory.Location = new System.Drawing.Point(16, 307);
            this.labelGeneralSetupMemory.Name = "labelGeneralSetupMemory";
            this.labelGeneralSetupMemory.Size = new System.Drawing.Size(129, 35);
            this.labelGeneralSetupMemory.TabIndex = 17;
            this.labelGeneralSetupMemory.Text = "Memory";
            this.labelGeneralSetupMemory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelGeneralSetupCOMMGPS
            // 
            this.labelGeneralSetupCOMMGPS.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelGeneralSetupCOMMGPS.Location = new System.Drawing.Point(16, 342);
            this.labelGeneralSetupCOMMGPS.Name = "labelGeneralSetupCOMMGPS";
            this.labelGeneralSetupCOMMGPS.Size = new System.Drawing.Size(129, 35);
            this.labelGeneralSetupCOMMGPS.TabIndex = 18;
            this.labelGeneralSetupCOMMGPS.Text = "COMM & GPS";
            this.labelGeneralSetupCOMMGPS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelGeneralSetupCOMMGPS.UseMnemonic = false;
            // 
            // labelGeneralSetupDimmer
            // 
            this.labelGeneralSetupDimmer.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelGeneralSetupDimmer.Location = new System.Drawing.Point(15, 5);
            this.labelGeneralSetupDimmer.Name = "labelGeneralSetupDimmer";
            this.labelGeneralSetupDimmer.Size = new System.Drawing.Size(129, 35);
            this.labelGeneralSetupDimmer.TabIndex = 19;
            this.labelGeneralSetupDimmer.Text = "■ Dimmer";
            this.labelGeneralSetupDimmer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxGeneralSetupLamp
            // 
            this.comboBoxGeneralSetupLamp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGeneralSetupLamp.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxGeneralSetupLamp.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.comboBoxGeneralSetupLamp.FormattingEnabled = true;
            this.comboBoxGeneralSetupLamp.Location = new System.Drawing.Point(161, 45);
            this.comboBoxGeneralSetupLamp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBoxGeneralSetupLamp.Name = "comboBoxGeneralSetupLamp";
            this.comboBoxGeneralSetupLamp.Size = new System.Drawing.Size(130, 23);
            this.comboBoxGeneralSetupLamp.TabIndex = 1;
            this.comboBoxGeneralSetupLamp.SelectedIndexChanged += new System.EventHandler(this.comboBoxGeneralSetupLamp_SelectedIndexChanged);
            this.comboBoxGeneralSetupLamp.Enter += new System.EventHandler(this.comboBoxGeneralSetup_Enter);
            // 
            // comboBoxGeneralSetupKeyBeep
            // 
            this.comboBoxGeneralSetupKeyBeep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGeneralSetupKeyBeep.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxGeneralSetupKeyBeep.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.comboBoxGeneralSetupKeyBeep.FormattingEnabled = true;
            this.comboBoxGeneralSetupKeyBeep.Location = new System.Drawing.Point(161, 115);
            this.comboBoxGeneralSetupKeyBeep.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBoxGeneralSetupKeyBeep.Name = "comboBoxGeneralSetupKeyBeep";
            this.comboBoxGeneralSetupKeyBeep.Size = new System.Drawing.Size(130, 23);
            this.comboBoxGeneralSetupKeyBeep.TabIndex = 3;
            this.comboBoxGeneralSetupKeyBeep.SelectedIndexChanged += new System.EventHandler(this.comboBoxGeneralSetupKeyBeep_SelectedIndexChanged);
            this.comboBoxGeneralSetupKeyBeep.Enter += new System.EventHandler(this.comboBoxGeneralSetup_Enter);
            // 
            // comboBoxGeneralSetupTimerAlarm
            // 
            this.comboBoxGeneralSetupTimerAlarm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGeneralSetupTimerAlarm.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxGeneralSetupTimerAlarm.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.comboBoxGeneralSetupTimerAlarm.FormattingEnabled = true;
            this.comboBoxGeneralSetupTimerAlarm.Location = new System.Drawing.Point(161, 150);
            this.comboBoxGeneralSetupTimerAlarm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBoxGeneralSetupTimerAlarm.Name = "comboBoxGeneralSetupTimerAlarm";
            this.comboBoxGeneralSetupTimerAlarm.Size = new System.Drawing.Size(130, 23);
            this.comboBoxGeneralSetupTimerAlarm.TabIndex = 5;
            this.comboBoxGeneralSetupTimerAlarm.SelectedIndexChanged += new System.EventHandler(this.comboBoxGeneralSetupTimerAlarm_SelectedIndexChanged);
            this.comboBoxGeneralSetupTimerAlarm.Enter += new System.EventHandler(this.comboBoxGeneralSetup_Enter);
            // 
            // comboBoxGeneralSetupBatterySave
            // 
            this.comboBoxGeneralSetupBatterySave.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGeneralSetupBatterySave.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxGeneralSetupBatterySave.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.comboBoxGeneralSetupBatterySave.FormattingEnabled = true;
            this.comboBoxGeneralSetupBatterySave.Location = new System.Drawing.Point(161, 185);
            this.comboBoxGeneralSetupBatterySave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBoxGeneralSetupBatterySave.Name = "comboBoxGeneralSetupBatterySave";
            this.comboBoxGeneralSetupBatterySave.Size = new System.Drawing.Size(130, 23);
            this.comboBoxGeneralSetupBatterySave.TabIndex = 6;
            this.comboBoxGeneralSetupBatterySave.SelectedIndexChanged += new System.EventHandler(this.comboBoxGeneralSetupBatterySave_SelectedIndexChanged);
            this.comboBoxGeneralSetupBatterySave.Enter += new System.EventHandler(this.comboBoxGeneralSetup_Enter);
            // 
            // comboBoxGeneralSetupLockKeySelect
            // 
            this.comboBoxGeneralSetupLockKeySelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGeneralSetupLockKeySelect.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxGeneralSetupLockKeySelect.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.comboBoxGeneralSetupLockKeySelect.FormattingEnabled = true;
            this.comboBoxGeneralSetupLockKeySelect.Location = new System.Drawing.Point(161, 220);
            this.comboBoxGeneralSetupLockKeySelect.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBoxGeneralSetupLockKeySelect.Name = "comboBoxGeneralSetupLockKeySelect";
            this.comboBoxGeneralSetupLockKeySelect.Size = new System.Drawing.Size(130, 23);
            this.comboBoxGeneralSetupLockKeySelect.TabIndex = 8;
            this.comboBoxGeneralSetupLockKeySelect.SelectedIndexChanged += new System.EventHandler(this.comboBoxGeneralSetupLockKeySelect_SelectedIndexChanged);
            this.comboBoxGeneralSetupLockKeySelect.Enter += new System.EventHandler(this.comboBoxGeneralSetup_Enter);
            // 
            // comboBoxGeneralSetupContrast
            // 
            this.comboBoxGeneralSetupContrast.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGeneralSetupContrast.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxGeneralSetupContrast.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.comboBoxGeneralSetupContrast.FormattingEnabled = true;
            this.comboBoxGeneralSetupContrast.Location = new System.Drawing.Point(161, 80);
            this.comboBoxGeneralSetupContrast.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBoxGeneralSetupContrast.Name = "comboBoxGeneralSetupContrast";
            this.comboBoxGeneralSetupContrast.Size = new System.Drawing.Size(130, 23);
            this.comboBoxGeneralSetupContrast.TabIndex = 2;
            this.comboBoxGeneralSetupContrast.SelectedIndexChanged += new System.EventHandler(this.comboBoxGeneralSetupContrast_SelectedIndexChanged);
            this.comboBoxGeneralSetupContrast.Enter += new System.EventHandler(this.comboBoxGeneralSetup_Enter);
            // 
            // comboBoxGeneralSetupDimmer
            // 
            this.comboBoxGeneralSetupDimmer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGeneralSetupDimmer.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxGeneralSetupDimmer.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.comboBoxGeneralSetupDimmer.FormattingEnabled = true;
            this.comboBoxGeneralSetupDimmer.Location = new System.Drawing.Point(161, 10);
            this.comboBoxGeneralSetupDimmer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBoxGeneralSetupDimmer.Name = "comboBoxGeneralSetupDimmer";
            this.comboBoxGeneralSetupDimmer.Size = new System.Drawing.Size(130, 23);
            this.comboBoxGeneralSetupDimmer.TabIndex = 0;
            this.comboBoxGeneralSetupDimmer.SelectedIndexChanged += new System.EventHandler(this.comboBoxGeneralSetupDimmer_SelectedIndexChanged);
            this.comboBoxGeneralSetupDimmer.Enter += new System.EventHandler(this.comboBoxGeneralSetup_Enter);
            // 
            // buttonGeneralSetupFunctionReset
            // 
            this.buttonGeneralSetupFunctionReset.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonGeneralSetupFunctionReset.Location = new System.Drawing.Point(161, 278);
            this.buttonGeneralSetupFunctionReset.Name = "buttonGeneralSetupFunctionReset";
            this.buttonGeneralSetupFunctionReset.Size = new System.Drawing.Size(129, 23);
            this.buttonGeneralSetupFunctionReset.TabIndex = 41;
            this.buttonGeneralSetupFunctionReset.Text = "Reset";
            this.buttonGeneralSetupFunctionReset.UseVisualStyleBackColor = true;
            this.buttonGeneralSetupFunctionReset.Click += new System.EventHandler(this.buttonGeneralSetupFunctionReset_Click);
            this.buttonGeneralSetupFunctionReset.Enter += new System.EventHandler(this.buttonGeneralSetupFunctionReset_Enter);
            // 
            // buttonGeneralSetupMemoryReset
            // 
            this.buttonGeneralSetupMemoryReset.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonGeneralSetupMemoryReset.Location = new System.Drawing.Point(161, 314);
            this.buttonGeneralSetupMemoryReset.Name = "buttonGeneralSetupMemoryReset";
            this.buttonGeneralSetupMemoryReset.Size = new System.Drawing.Size(129, 23);
            this.buttonGeneralSetupMemoryReset.TabIndex = 42;
            this.buttonGeneralSetupMemoryReset.Text = "Reset";
            this.buttonGeneralSetupMemoryReset.UseVisualStyleBackColor = true;
            this.buttonGeneralSetupMemoryReset.Click += new System.EventHandler(this.buttonGeneralSetupMemoryReset_Click);
            this.buttonGeneralSetupMemoryReset.Enter += new System.EventHandler(this.buttonGeneralSetupMemoryReset_Enter);
            // 
            // buttonGeneralSetupCOMMGPSReset
            // 
            this.buttonGeneralSetupCOMMGPSReset.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonGeneralSetupCOMMGPSReset.Location = new System.Drawing.Point(161, 348);
            this.buttonGeneralSetupCOMMGPSReset.Name = "buttonGeneralSetupCOMMGPSReset";
            this.buttonGeneralSetupCOMMGPSReset.Size = new System.Drawing.Size(129, 23);
            this.buttonGeneralSetupCOMMGPSReset.TabIndex = 43;
            this.buttonGeneralSetupCOMMGPSReset.Text = "Reset";
            this.buttonGeneralSetupCOMMGPSReset.UseVisualStyleBackColor = true;
            this.buttonGeneralSetupCOMMGPSReset.Click += new System.EventHandler(this.buttonGeneralSetupCOMMGPSReset_Click);
            this.buttonGeneralSetupCOMMGPSReset.Enter += new System.EventHandler(this.buttonGeneralSetupCOMMGPSReset_Enter);
            // 
            // labelGeneralSetupConfiguration
            // 
            this.labelGeneralSetupConfiguration.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelGeneralSetupConfiguration.Location = new System.Drawing.Point(16, 376);
            this.labelGeneralSetupConfiguration.Name = "labelGeneralSetupConfiguration";
            this.labelGeneralSetupConfiguration.Size = new System.Drawing.Size(129, 35);
            this.labelGeneralSetupConfiguration.TabIndex = 45;
            this.labelGeneralSetupConfiguration.Text = "Configuration";
            this.labelGeneralSetupConfiguration.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelGeneralSetupFactory
            // 
            this.labelGeneralSetupFactory.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelGeneralSetupFactory.Location = new System.Drawing.Point(16, 412);
            this.labelGeneralSetupFactory.Name = "labelGeneralSetupFactory";
            this.labelGeneralSetupFactory.Size = new System.Drawing.Size(129, 35);
            this.labelGeneralSetupFactory.TabIndex = 46;
            this.labelGeneralSetupFactory.Text = "Factory";
            this.labelGeneralSetupFactory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonGeneralSetupConfigurationReset
            // 
            this.buttonGeneralSetupConfigurationReset.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonGeneralSetupConfigurationReset.Location = new System.Drawing.Point(161, 382);
            this.buttonGeneralSetupConfigurationReset.Name = "buttonGeneralSetupConfigurationReset";
            this.buttonGeneralSetupConfigurationReset.Size = new System.Drawing.Size(129, 23);
            this.buttonGeneralSetupConfigurationReset.TabIndex = 47;
            this.buttonGeneralSetupConfigurationReset.Text = "Reset";
            this.buttonGeneralSetupConfigurationReset.UseVisualStyleBackColor = true;
            this.buttonGeneralSetupConfigurationReset.Click += new System.EventHandler(this.buttonGeneralSetupConfigurationReset_Click);
            this.buttonGeneralSetupConfigurationReset.Enter += new System.EventHandler(this.buttonGeneralSetupConfigurationReset_Enter);
            // 
            // buttonGeneralSetupFactoryReset
            // 
            this.buttonGeneralSetupFactoryReset.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonGeneralSetupFactoryReset.Location = new System.Drawing.Point(161, 417);
            this.buttonGeneralSetupFactoryReset.Name = "buttonGeneralSetupFactoryReset";
            this.buttonGeneralSetupFactoryReset.Size = new System.Drawing.Size(129, 23);
            this.buttonGeneralSetupFactoryReset.TabIndex = 48;
            this.buttonGeneralSetupFactoryReset.Text = "Reset";
            this.buttonGeneralSetupFactoryReset.UseVisualStyleBackColor = true;
            this.buttonGeneralSetupFactoryReset.Click += new System.EventHandler(this.buttonGeneralSetupFactoryReset_Click);
            this.buttonGeneralSetupFactoryReset.Enter += new System.EventHandler(this.buttonGeneralSetupFactoryReset_Enter);
            // 
            // labelGeneralSetupResetLine
            // 
            this.labelGeneralSetupResetLine.BackColor = System.Drawing.Color.Black;
            this.labelGeneralSetupResetLine.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelGeneralSetupResetLine.Location = new System.Drawing.Point(15, 251);
            this.labelGeneralSetupResetLine.Name = "labelGeneralSetupResetLine";
            this.labelGeneralSetupResetLine.Size = new System.Drawing.Size(500, 1);
            this.labelGeneralSetupResetLine.TabIndex = 49;
            // 
            // FormGeneralSetup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(528, 451);
            this.Controls.Add(this.labelGeneralSetupResetLine);
            this.Controls.Add(this.buttonGeneralSetupFactoryReset);
            this.Controls.Add(this.buttonGeneralSetupConfigurationReset);
            this.Controls.Add(this.labelGeneralSetupFactory);
            this.Controls.Add(this.labelGeneralSetupConfiguration);
            this.Controls.Add(this.buttonGeneralSetupCOMMGPSReset);
            this.Controls.Add(this.buttonGeneralSetupMemoryReset);
            this.Controls.Add(this.buttonGeneralSetupFunctionReset);
            this.Controls.Add(this.comboBoxGeneralSetupDimmer);
            this.Controls.Add(this.comboBoxGeneralSetupContrast);
            this.Controls.Add(this.comboBoxGeneralSetupLockKeySelect);
            this.Controls.Add(this.comboBoxGeneralSetupBatterySave);
            this.Controls.Add(this.comboBoxGeneralSetupTimerAlarm);
            this.Controls.Add(this.comboBoxGeneralSetupKeyBeep);
            this.Controls.Add(this.comboBoxGeneralSetupLamp);
            this.Controls.Add(this.labelGeneralSetupDimmer);
            this.Controls.Add(this.labelGeneralSetupCOMMGPS);
            this.Controls.Add(this.labelGeneralSetupMemory);
            this.Controls.Add(this.labelGeneralSetupFunction);
            this.Controls.Add(this.labelGeneralSetupReset);
            this.Controls.Add(this.labelGeneralSetupContrast);
            this.Controls.Add(this.labelGeneralSetupLockKeySelect);
            this.Controls.Add(this.labelGeneralSetupBatterySave);
            this.Controls.Add(this.labelGeneralSetupTimerAlarm);
            this.Controls.Add(this.labelGeneralSetupKeyBeep);
            this.Controls.Add(this.labelGeneralSetupLamp);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FormGeneralSetup";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Designer container released in Dispose. It stays null unless InitializeComponent creates
        /// components that need it.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Controls created in InitializeComponent. The combo boxes and reset buttons are the ones
        /// the handlers above read from or respond to.
        /// </summary>
        private System.Windows.Forms.Label labelGeneralSetupLamp;
        private System.Windows.Forms.Label labelGeneralSetupKeyBeep;
        private System.Windows.Forms.Label labelGeneralSetupTimerAlarm;
        private System.Windows.Forms.Label labelGeneralSetupBatterySave;
        private System.Windows.Forms.Label labelGeneralSetupLockKeySelect;
        private System.Windows.Forms.Label labelGeneralSetupContrast;
        private System.Windows.Forms.Label labelGeneralSetupReset;
        private System.Windows.Forms.Label labelGeneralSetupFunction;
        private System.Windows.Forms.Label labelGeneralSetupMemory;
        private System.Windows.Forms.Label labelGeneralSetupCOMMGPS;
        private System.Windows.Forms.Label labelGeneralSetupDimmer;
        private System.Windows.Forms.ComboBox comboBoxGeneralSetupLamp;
        private System.Windows.Forms.ComboBox comboBoxGeneralSetupKeyBeep;
        private System.Windows.Forms.ComboBox comboBoxGeneralSetupTimerAlarm;
        private System.Windows.Forms.ComboBox comboBoxGeneralSetupBatterySave;
        private System.Windows.Forms.ComboBox comboBoxGeneralSetupLockKeySelect;
        private System.Windows.Forms.ComboBox comboBoxGeneralSetupContrast;
        private System.Windows.Forms.ComboBox comboBoxGeneralSetupDimmer;
        private System.Windows.Forms.Button buttonGeneralSetupFunctionReset;
        private System.Windows.Forms.Button buttonGeneralSetupMemoryReset;
        private System.Windows.Forms.Button buttonGeneralSetupCOMMGPSReset;
        private System.Windows.Forms.Label labelGeneralSetupConfiguration;
        private System.Windows.Forms.Label labelGeneralSetupFactory;
        private System.Windows.Forms.Button buttonGeneralSetupConfigurationReset;
        private System.Windows.Forms.Button buttonGeneralSetupFactoryReset;
        private System.Windows.Forms.Label labelGeneralSetupResetLine;
    }
}
