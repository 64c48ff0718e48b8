/*
 * Shows one editor page at a time: a tree of three top nodes picks the page that fills the
 * right-hand panel, and each page form is made by reflection on first use, cached in _Forms and
 * embedded as a child control. Leaving a node first goes through BeforeSelect, where the shown
 * page may veto. AfterSelect then records the top node index, the memory book entry index and the
 * New flag, and calls UpdateDisplay. Sub nodes are rebuilt from the shared DataManager, and
 * TreeDisplayChanged drops the cached pages not on screen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace YCE01
{
    /// <summary>
    /// Main window: the tree of pages on the left, the selected page on the right and the status
    /// bar below. A top node's ID is its index in the tree.
    /// </summary>
    public class MainFrame : Form
    {
        /// <summary>
        /// These equal the order in which InitializeComponent adds the top nodes, since
        /// SetSelectedNode and AfterSelect use the node index as the ID.
        /// </summary>
        public const int GeneralSetupID = 0;
        public const int MemoryBookID = 1;
        public const int WeatherChannelID = 2;
        /// <summary>
        /// Key of the New node, so AfterSelect tells it from entry nodes by Name alone.
        /// </summary>
        private const string MemoryBookNewNodeName = "NodeMemoryBookNew";

        private int _SelectedID = GeneralSetupID;
        private int _SelectedSubID = -1;
        private bool _MemoryBookNewNode = false;
        // The file the data came from; null once the data no longer matches it
        private string _FilePath;
        // One instance per page, by class name, made on first use
        private Dictionary<string, Form> _Forms = new Dictionary<string, Form>();
        /// <summary>
        /// The page in the panel, or null when the selected node has none.
        /// </summary>
        private Form _DispForm;

        public MainFrame(string filePath)
        {
            InitializeComponent();

            // Handed over first so status messages written from the pages reach this window's
            // label.
            YCE01Utility.SetStatusBarLabel(this.toolStripStatusLabelMainFrame);
            this._FilePath = filePath;
            SetTitle();

            SetMemoryBookSubNode();
            SetWeatherChannelSubNode();
        }

        private void MainFrame_Load(object sender, EventArgs e)
        {
            SetSelectedNode(GeneralSetupID);
        }

        public int SelectedID
        {
            get { return _SelectedID; }
        }

        /// <summary>
        /// The entry index of the selected memory book sub node, else -1.
        /// </summary>
        public int SelectedSubID
        {
            get { return _SelectedSubID; }
        }

        public bool MemoryBookNewNode
        {
            get { return _MemoryBookNewNode; }
            set { _MemoryBookNewNode = value; }
        }

        public void SetSelectedNode(int id)
        {
            // Setting SelectedNode runs BeforeSelect and AfterSelect as a click would; e.g.
            // MemoryBookID 1 selects the top node and so shows FormMemoryBook.
            this.treeViewMainFrame.SelectedNode = this.treeViewMainFrame.Nodes[id];
        }

        /// <summary>
        /// Shows the page whose class has that name, or none for null, and reloads it.
        /// </summary>
        public void UpdateDisplay(string formName)
        {
            Form form = null;
            if (formName != null && !this._Forms.TryGetValue(formName, out form))
            {
                // E.g. "FormMemoryBook" becomes the type YCE01.FormMemoryBook, made with its
                // parameterless constructor.
                form = (Form)Activator.CreateInstance(Type.GetType(typeof(MainFrame).Namespace + "." + formName));
                // A top-level Form can't be added to a control's Controls, so this must come
                // before the Add below.
                form.TopLevel = false;
                form.FormBorderStyle = FormBorderStyle.None;
                form.Dock = DockStyle.Fill;
                this.panelMainFrame.Controls.Add(form);
                this._Forms.Add(formName, form);
            }

            // Picking the cached page again skips Hide; it is just shown and refreshed.
            if (this._DispForm != null && this._DispForm != form)
            {
                this._DispForm.Hide();
            }
            this._DispForm = form;
            if (form != null)
            {
                form.Show();
                form.Refresh();
            }
        }

        public void ActiveDispForm()
        {
            IFormBase form = this._DispForm as IFormBase;
            if (form != null)
            {
                form.ActivateForm();
            }
        }

        public void SetMemoryBookSubNode()
        {
            DataManager dataManager = YCE01Utility.GetDataManager();
            TreeNode memoryBookNode = this.treeViewMainFrame.Nodes[MemoryBookID];
            // Clearing first lets this run again after entries change without doubling the nodes.
            memoryBookNode.Nodes.Clear();
            for (int i = 0; i < YCE01Utility.MaxMemoryBookCount; i++)
            {
                MemoryBookData data = dataManager.GetMemoryBookData(i);
                if (data.Enable)
                {
                    // Tag holds the entry index that AfterSelect copies into SelectedSubID.
                    memoryBookNode.Nodes.Add(data.TagName).Tag = i;
                }
            }

            // -1 means all MaxMemoryBookCount entries are used, and then no New node is added.
            int newIndex = dataManager.GetNewMemoryBookIndex();
            if (newIndex >= 0)
            {
                memoryBookNode.Nodes.Add(MemoryBookNewNodeName, "New").Tag = newIndex;
            }
            memoryBookNode.Expand();
        }

        public void SetWeatherChannelSubNode()
        {
            DataManager dataManager = YCE01Utility.GetDataManager();
            TreeNode weatherChannelNode = this.treeViewMainFrame.Nodes[WeatherChannelID];
            weatherChannelNode.Nodes.Clear();
            for (int i = 0; i < YCE01Utility.MaxWeatherChannelCount; i++)
            {
                string name = dataManager.GetWeatherChannelName(i);
                if (!string.IsNullOrEmpty(name))
                {
                    weatherChannelNode.Nodes.Add(name).Tag = i;
                }
            }
        }

        /// <summary>
        /// The other pages were built for the data that was just replaced, so they are made anew
        /// on their next use.
        /// </summary>
        public void TreeDisplayChanged()
        {
            // The keys are copied because removing from a dictionary during its enumeration
            // throws; the shown page is kept so the panel isn't emptied.
            foreach (string formName in new List<string>(this._Forms.Keys))
            {
                if (this._Forms[formName] != this._DispForm)
                {
                    this._Forms[formName].Dispose();
                    this._Forms.Remove(formName);
                }
            }
        }

        public void FilePathReset()
        {
            this._FilePath = null;
            SetTitle();
        }

        private void SetTitle()
        {
            // E.g. "YCE01" alone, or "YCE01 - " followed by the path.
            this.Text = this._FilePath == null ? YCE01Resources.CaptionStart : YCE01Resources.CaptionStart + " - " + this._FilePath;
        }

        /// <summary>
        /// The shown page may refuse to be left: its question is asked, and No keeps the node.
        /// </summary>
        private void treeViewMainFrame_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            IFormBase form = this._DispForm as IFormBase;
            string errMessage;
            // Nothing is asked when no IFormBase page is shown; Yes lets the new node be selected.
            if (form != null && !form.CheckData(out errMessage))
            {
                if (MessageBox.Show(errMessage, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }

        private void treeViewMainFrame_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode topNode = e.Node;
            // Walking to the root maps a sub node of any depth to its top node.
            while (topNode.Parent != null)
            {
                topNode = topNode.Parent;
            }
            // True for the New node too, so SelectedSubID then holds the index a new entry will
            // take.
            bool memoryBookSubNode = topNode.Index == MemoryBookID && e.Node != topNode;

            this._SelectedID = topNode.Index;
            this._SelectedSubID = memoryBookSubNode ? (int)e.Node.Tag : -1;
            this._MemoryBookNewNode = e.Node.Name == MemoryBookNewNodeName;

            string formName = null;
            if (topNode.Index == GeneralSetupID)
            {
                formName = typeof(FormGeneralSetup).Name;
            }
            else if (topNode.Index == MemoryBookID)
            {
                formName = memoryBookSubNode ? typeof(FormMemoryBookEdit).Name : typeof(FormMemoryBook).Name;
            }
            // Weather Channel nodes leave formName null, so the shown page is hidden and none
            // replaces it.
            UpdateDisplay(formName);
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
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("General Setup");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Memory Book");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Weather Channel");
            this.treeViewMainFrame = new System.Windows.Forms.TreeView();
            this.panelMainFrame = new System.Windows.Forms.Panel();
            this.statusStripMainFrame = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelMainFrame = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStripMainFrame.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeViewMainFrame
            // 
            this.treeViewMainFrame.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeViewMainFrame.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.treeViewMainFrame.HideSelection = false;
            this.treeViewMainFrame.Location = new System.Drawing.Point(0, 0);
            this.treeViewMainFrame.Name = "treeViewMainFrame";
            treeNode1.Name = "NodeGeneralSetup";
            treeNode1.Text = "General Setup";
            treeNode2.Name = "NodeMemoryBook";
            treeNode2.Text = "Memory Book";
            treeNode3.Name = "NodeWeatherChannel";
            treeNode3.Text = "Weather Channel";
            this.treeViewMainFrame.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3});
            this.treeViewMainFrame.Size = new System.Drawing.Size(200, 451);
            this.treeViewMainFrame.TabIndex = 0;
            this.treeViewMainFrame.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeViewMainFrame_BeforeSelect);
            this.treeViewMainFrame.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewMainFrame_AfterSelect);
            // 
            // panelMainFrame
            // 
            this.panelMainFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMainFrame.Location = new System.Drawing.Point(200, 0);
            this.panelMainFrame.Name = "panelMainFrame";
            this.panelMainFrame.Size = new System.Drawing.Size(540, 451);
            this.panelMainFrame.TabIndex = 1;
            // 
            // statusStripMainFrame
            // 
            this.statusStripMainFrame.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelMainFrame});
            this.statusStripMainFrame.Location = new System.Drawing.Point(0, 451);
            this.statusStripMainFrame.Name = "statusStripMainFrame";
            this.statusStripMainFrame.Size = new System.Drawing.Size(740, 22);
            this.statusStripMainFrame.TabIndex = 2;
            // 
            // toolStripStatusLabelMainFrame
            // 
            this.toolStripStatusLabelMainFrame.Name = "toolStripStatusLabelMainFrame";
            this.toolStripStatusLabelMainFrame.Size = new System.Drawing.Size(0, 17);
            // 
            // MainFrame
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(740, 473);
            this.Controls.Add(this.panelMainFrame);
            this.Controls.Add(this.treeViewMainFrame);
            this.Controls.Add(this.statusStripMainFrame);
            this.Name = "MainFrame";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.MainFrame_Load);
            this.statusStripMainFrame.ResumeLayout(false);
            this.statusStripMainFrame.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private IContainer components = null;
        private System.Windows.Forms.TreeView treeViewMainFrame;
        private System.Windows.Forms.Panel panelMainFrame;
        private System.Windows.Forms.StatusStrip statusStripMainFrame;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelMainFrame;
    }
}
