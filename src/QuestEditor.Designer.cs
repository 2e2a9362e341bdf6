namespace telviTra.Forms
{
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;

    public partial class QuestEditor
    {
        public QuestEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Load_Quest_Menu_Btn = new System.Windows.Forms.ToolStripDropDownButton();
            this.loadQuestbmdToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Save_Quest_Menu_Btn = new System.Windows.Forms.ToolStripDropDownButton();
            this.saveQuestbmdToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Quest_Grid = new System.Windows.Forms.DataGridView();
            this.OpenQuestFile = new System.Windows.Forms.OpenFileDialog();
            this.SaveQuestFile = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.Quest_Grid)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            //
            // toolStrip1
            //
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Load_Quest_Menu_Btn,
            this.Save_Quest_Menu_Btn});
            this.toolStrip1.Name = "toolStrip1";
            //
            // Load_Quest_Menu_Btn
            //
            this.Load_Quest_Menu_Btn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Load_Quest_Menu_Btn.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadQuestbmdToolStripMenuItem});
            this.Load_Quest_Menu_Btn.Name = "Load_Quest_Menu_Btn";
            this.Load_Quest_Menu_Btn.Text = "Load";
            //
            // loadQuestbmdToolStripMenuItem
            //
            this.loadQuestbmdToolStripMenuItem.Name = "loadQuestbmdToolStripMenuItem";
            this.loadQuestbmdToolStripMenuItem.Text = "Load Quest.bmd";
            this.loadQuestbmdToolStripMenuItem.Click += new System.EventHandler(this.loadQuestbmdToolStripMenuItem_Click);
            //
            // Save_Quest_Menu_Btn
            //
            this.Save_Quest_Menu_Btn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Save_Quest_Menu_Btn.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveQuestbmdToolStripMenuItem});
            this.Save_Quest_Menu_Btn.Name = "Save_Quest_Menu_Btn";
            this.Save_Quest_Menu_Btn.Text = "Save";
            //
            // saveQuestbmdToolStripMenuItem
            //
            this.saveQuestbmdToolStripMenuItem.Name = "saveQuestbmdToolStripMenuItem";
            this.saveQuestbmdToolStripMenuItem.Text = "Save Quest.bmd";
            this.saveQuestbmdToolStripMenuItem.Click += new System.EventHandler(this.saveQuestbmdToolStripMenuItem_Click);
            //
            // Quest_Grid
            //
            this.Quest_Grid.AllowUserToAddRows = false;
            this.Quest_Grid.AllowUserToDeleteRows = false;
            this.Quest_Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Quest_Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Quest_Grid.Name = "Quest_Grid";
            this.Quest_Grid.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.Quest_Grid_CellValidating);
            //
            // The 341 columns: the form's DataGridViewTextBoxColumn fields, in the order they are declared.
            //
            foreach (FieldInfo field in typeof(QuestEditor).GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .Where(f => f.FieldType == typeof(DataGridViewTextBoxColumn)).OrderBy(f => f.MetadataToken))
            {
                var column = new DataGridViewTextBoxColumn();
                column.Name = field.Name;
                column.HeaderText = field.Name.Substring(0, field.Name.Length - "_Col".Length);
                field.SetValue(this, column);
                this.Quest_Grid.Columns.Add(column);
            }
            this.Index_Col.ReadOnly = true;
            this.QuestName_Col.MaxInputLength = QuestNameLength;
            //
            // OpenQuestFile
            //
            this.OpenQuestFile.FileName = "Quest.bmd";
            this.OpenQuestFile.Filter = "Quest data (*.bmd)|*.bmd";
            //
            // SaveQuestFile
            //
            this.SaveQuestFile.FileName = "Quest.bmd";
            this.SaveQuestFile.Filter = "Quest data (*.bmd)|*.bmd";
            //
            // QuestEditor
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Quest_Grid);
            this.Controls.Add(this.toolStrip1);
            this.Name = "QuestEditor";
            this.Text = "Quest Editor";
            ((System.ComponentModel.ISupportInitialize)(this.Quest_Grid)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
