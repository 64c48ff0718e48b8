/*
 * Lists the memory book's used entries in a four-column list view, rebuilt from the current
 * DataManager each time Refresh runs.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace YCE01
{
    /// <summary>
    /// List page of the memory book: one row per used entry, reloaded in Refresh.
    /// </summary>
    public class FormMemoryBook : Form, IFormBase
    {
        public FormMemoryBook()
        {
            InitializeComponent();
        }

        public override void Refresh()
        {
            DataManager dataManager = YCE01Utility.GetDataManager();

            // BeginUpdate holds redrawing while the list is cleared and refilled, and EndUpdate
            // then shows the result once.
            this.listViewMemoryBook.BeginUpdate();
            this.listViewMemoryBook.Items.Clear();
            for (int i = 0; i < YCE01Utility.MaxMemoryBookCount; i++)
            {
                MemoryBookData data = dataManager.GetMemoryBookData(i);
                // Unused slots are skipped, so the No. column, numbered from 1 by slot, can have
                // gaps.
                if (!data.Enable)
                {
                    continue;
                }
                // 255 or an unknown group shows no group name.
                string groupName = data.Group < YCE01Utility.MaxGroupNameCount ? dataManager.GetGroupDataNameGroupName(data.Group) : "";
                // The frequency column shows whatever GetMemoryBookData put in Frequency, which it
                // fills only when the entry's frequency flag is set.
                this.listViewMemoryBook.Items.Add(new ListViewItem(new string[] { (i + 1).ToString(), data.TagName, data.Frequency, groupName }));
            }
            this.listViewMemoryBook.EndUpdate();

            base.Refresh();
        }

        public bool CheckData(out string errMessage)
        {
            errMessage = null;

            // The list page holds no edits of its own, so leaving it is never refused.
            return true;
        }

        public void ActivateForm()
        {
            this.listViewMemoryBook.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            // components stays null here because InitializeComponent creates no container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.listViewMemoryBook = new System.Windows.Forms.ListView();
            this.columnHeaderMemoryBookNo = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMemoryBookTagName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMemoryBookFrequency = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMemoryBookGroup = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // listViewMemoryBook
            // 
            this.listViewMemoryBook.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderMemoryBookNo,
            this.columnHeaderMemoryBookTagName,
            this.columnHeaderMemoryBookFrequency,
            this.columnHeaderMemoryBookGroup});
            this.listViewMemoryBook.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewMemoryBook.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.listViewMemoryBook.FullRowSelect = true;
            this.listViewMemoryBook.Location = new System.Drawing.Point(0, 0);
            this.listViewMemoryBook.MultiSelect = false;
            this.listViewMemoryBook.Name = "listViewMemoryBook";
            this.listViewMemoryBook.Size = new System.Drawing.Size(531, 451);
            this.listViewMemoryBook.TabIndex = 0;
            this.listViewMemoryBook.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderMemoryBookNo
            // 
            this.columnHeaderMemoryBookNo.Text = "No.";
            this.columnHeaderMemoryBookNo.Width = 50;
            // 
            // columnHeaderMemoryBookTagName
            // 
            this.columnHeaderMemoryBookTagName.Text = "Tag Name";
            this.columnHeaderMemoryBookTagName.Width = 180;
            // 
            // columnHeaderMemoryBookFrequency
            // 
            this.columnHeaderMemoryBookFrequency.Text = "Frequency";
            this.columnHeaderMemoryBookFrequency.Width = 120;
            // 
            // columnHeaderMemoryBookGroup
            // 
            this.columnHeaderMemoryBookGroup.Text = "Group";
            this.columnHeaderMemoryBookGroup.Width = 150;
            // 
            // FormMemoryBook
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(531, 451);
            this.Controls.Add(this.listViewMemoryBook);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormMemoryBook";
            this.ResumeLayout(false);
        }

        private IContainer components = null;
        private System.Windows.Forms.ListView listViewMemoryBook;
        private System.Windows.Forms.ColumnHeader columnHeaderMemoryBookNo;
        private System.Windows.Forms.ColumnHeader columnHeaderMemoryBookTagName;
        private System.Windows.Forms.ColumnHeader columnHeaderMemoryBookFrequency;
        private System.Windows.Forms.ColumnHeader columnHeaderMemoryBookGroup;
    }
}
