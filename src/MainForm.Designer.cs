namespace RegKeyDiff
{
	partial class MainForm
	{
		private System.ComponentModel.IContainer components = null;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.scMain = new System.Windows.Forms.SplitContainer();
			this.scKey1 = new System.Windows.Forms.SplitContainer();
			this.lvKey1Differences = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.label1 = new System.Windows.Forms.Label();
			this.lvKey1Identical = new System.Windows.Forms.ListView();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.label3 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.bSelectKey1 = new System.Windows.Forms.Button();
			this.lSelectedKey1 = new System.Windows.Forms.Label();
			this.scKey2 = new System.Windows.Forms.SplitContainer();
			this.lvKey2Differences = new System.Windows.Forms.ListView();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.label2 = new System.Windows.Forms.Label();
			this.lvKey2Identical = new System.Windows.Forms.ListView();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
			this.label4 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.bSelectKey2 = new System.Windows.Forms.Button();
			this.lSelectedKey2 = new System.Windows.Forms.Label();
			this.rcKey1Diff = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.copyToKey2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.rcKey2Diff = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.copyToKey1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
			this.scMain.Panel1.SuspendLayout();
			this.scMain.Panel2.SuspendLayout();
			this.scMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.scKey1)).BeginInit();
			this.scKey1.Panel1.SuspendLayout();
			this.scKey1.Panel2.SuspendLayout();
			this.scKey1.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.scKey2)).BeginInit();
			this.scKey2.Panel1.SuspendLayout();
			this.scKey2.Panel2.SuspendLayout();
			this.scKey2.SuspendLayout();
			this.panel2.SuspendLayout();
			this.rcKey1Diff.SuspendLayout();
			this.rcKey2Diff.SuspendLayout();
			this.SuspendLayout();
			// 
			// scMain
			// 
			this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scMain.Location = new System.Drawing.Point(0, 0);
			this.scMain.Name = "scMain";
			// 
			// scMain.Panel1
			// 
			this.scMain.Panel1.Controls.Add(this.scKey1);
			this.scMain.Panel1.Controls.Add(this.panel1);
			// 
			// scMain.Panel2
			// 
			this.scMain.Panel2.Controls.Add(this.scKey2);
			this.scMain.Panel2.Controls.Add(this.panel2);
			this.scMain.Size = new System.Drawing.Size(823, 637);
			this.scMain.SplitterDistance = 410;
			this.scMain.SplitterWidth = 10;
			this.scMain.TabIndex = 0;
			this.scMain.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.scMain_MouseDoubleClick);
			// 
			// scKey1
			// 
			this.scKey1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scKey1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.scKey1.Location = new System.Drawing.Point(0, 69);
			this.scKey1.Name = "scKey1";
			this.scKey1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// scKey1.Panel1
			// 
			this.scKey1.Panel1.Controls.Add(this.lvKey1Differences);
			this.scKey1.Panel1.Controls.Add(this.label1);
			// 
			// scKey1.Panel2
			// 
			this.scKey1.Panel2.Controls.Add(this.lvKey1Identical);
			this.scKey1.Panel2.Controls.Add(this.label3);
			this.scKey1.Size = new System.Drawing.Size(410, 568);
			this.scKey1.SplitterDistance = 294;
			this.scKey1.SplitterWidth = 10;
			this.scKey1.TabIndex = 5;
			this.scKey1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.scKey1_SplitterMoved);
			this.scKey1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.scKey1_MouseDoubleClick);
			// 
			// lvKey1Differences
			// 
			this.lvKey1Differences.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader1,
			this.columnHeader2});
			this.lvKey1Differences.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvKey1Differences.FullRowSelect = true;
			this.lvKey1Differences.GridLines = true;
			this.lvKey1Differences.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lvKey1Differences.HideSelection = false;
			this.lvKey1Differences.Location = new System.Drawing.Point(0, 24);
			this.lvKey1Differences.Name = "lvKey1Differences";
			this.lvKey1Differences.Size = new System.Drawing.Size(410, 270);
			this.lvKey1Differences.TabIndex = 2;
			this.lvKey1Differences.UseCompatibleStateImageBehavior = false;
			this.lvKey1Differences.View = System.Windows.Forms.View.Details;
			this.lvKey1Differences.SelectedIndexChanged += new System.EventHandler(this.lvKey1Differences_SelectedIndexChanged);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Name";
			this.columnHeader1.Width = 137;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Data";
			this.columnHeader2.Width = 231;
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this.label1.Dock = System.Windows.Forms.DockStyle.Top;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.label1.Location = new System.Drawing.Point(0, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(410, 24);
			this.label1.TabIndex = 1;
			this.label1.Text = "Differences";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lvKey1Identical
			// 
			this.lvKey1Identical.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader5,
			this.columnHeader6});
			this.lvKey1Identical.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvKey1Identical.FullRowSelect = true;
			this.lvKey1Identical.GridLines = true;
			this.lvKey1Identical.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lvKey1Identical.HideSelection = false;
			this.lvKey1Identical.Location = new System.Drawing.Point(0, 24);
			this.lvKey1Identical.MultiSelect = false;
			this.lvKey1Identical.Name = "lvKey1Identical";
			this.lvKey1Identical.Size = new System.Drawing.Size(410, 240);
			this.lvKey1Identical.TabIndex = 4;
			this.lvKey1Identical.UseCompatibleStateImageBehavior = false;
			this.lvKey1Identical.View = System.Windows.Forms.View.Details;
			this.lvKey1Identical.SelectedIndexChanged += new System.EventHandler(this.lvKey1Identical_SelectedIndexChanged);
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "Name";
			this.columnHeader5.Width = 137;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Data";
			this.columnHeader6.Width = 234;
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this.label3.Dock = System.Windows.Forms.DockStyle.Top;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.label3.Location = new System.Drawing.Point(0, 0);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(410, 24);
			this.label3.TabIndex = 3;
			this.label3.Text = "Identical";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.bSelectKey1);
			this.panel1.Controls.Add(this.lSelectedKey1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(2);
			this.panel1.Size = new System.Drawing.Size(410, 69);
			this.panel1.TabIndex = 0;
			// 
			// bSelectKey1
			// 
			this.bSelectKey1.AutoSize = true;
			this.bSelectKey1.Image = global::RegKeyDiff.Properties.Resources.folder;
			this.bSelectKey1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.bSelectKey1.Location = new System.Drawing.Point(2, 2);
			this.bSelectKey1.Name = "bSelectKey1";
			this.bSelectKey1.Size = new System.Drawing.Size(125, 35);
			this.bSelectKey1.TabIndex = 1;
			this.bSelectKey1.Text = "Select Key";
			this.bSelectKey1.UseVisualStyleBackColor = true;
			this.bSelectKey1.Click += new System.EventHandler(this.bSelectKey1_Click);
			// 
			// lSelectedKey1
			// 
			this.lSelectedKey1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lSelectedKey1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lSelectedKey1.Location = new System.Drawing.Point(2, 41);
			this.lSelectedKey1.Name = "lSelectedKey1";
			this.lSelectedKey1.Size = new System.Drawing.Size(406, 26);
			this.lSelectedKey1.TabIndex = 0;
			// 
			// scKey2
			// 
			this.scKey2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scKey2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.scKey2.Location = new System.Drawing.Point(0, 69);
			this.scKey2.Name = "scKey2";
			this.scKey2.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// scKey2.Panel1
			// 
			this.scKey2.Panel1.Controls.Add(this.lvKey2Differences);
			this.scKey2.Panel1.Controls.Add(this.label2);
			// 
			// scKey2.Panel2
			// 
			this.scKey2.Panel2.Controls.Add(this.lvKey2Identical);
			this.scKey2.Panel2.Controls.Add(this.label4);
			this.scKey2.Size = new System.Drawing.Size(403, 568);
			this.scKey2.SplitterDistance = 294;
			this.scKey2.SplitterWidth = 10;
			this.scKey2.TabIndex = 7;
			this.scKey2.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.scKey2_SplitterMoved);
			this.scKey2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.scKey2_MouseDoubleClick);
			// 
			// lvKey2Differences
			// 
			this.lvKey2Differences.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader3,
			this.columnHeader4});
			this.lvKey2Differences.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvKey2Differences.FullRowSelect = true;
			this.lvKey2Differences.GridLines = true;
			this.lvKey2Differences.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lvKey2Differences.HideSelection = false;
			this.lvKey2Differences.Location = new System.Drawing.Point(0, 24);
			this.lvKey2Differences.Name = "lvKey2Differences";
			this.lvKey2Differences.Size = new System.Drawing.Size(403, 270);
			this.lvKey2Differences.TabIndex = 3;
			this.lvKey2Differences.UseCompatibleStateImageBehavior = false;
			this.lvKey2Differences.View = System.Windows.Forms.View.Details;
			this.lvKey2Differences.SelectedIndexChanged += new System.EventHandler(this.lvKey2Differences_SelectedIndexChanged);
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Name";
			this.columnHeader3.Width = 137;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Data";
			this.columnHeader4.Width = 233;
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this.label2.Dock = System.Windows.Forms.DockStyle.Top;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.label2.Location = new System.Drawing.Point(0, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(403, 24);
			this.label2.TabIndex = 4;
			this.label2.Text = "Differences";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lvKey2Identical
			// 
			this.lvKey2Identical.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader7,
			this.columnHeader8});
			this.lvKey2Identical.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvKey2Identical.FullRowSelect = true;
			this.lvKey2Identical.GridLines = true;
			this.lvKey2Identical.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lvKey2Identical.HideSelection = false;
			this.lvKey2Identical.Location = new System.Drawing.Point(0, 24);
			this.lvKey2Identical.MultiSelect = false;
			this.lvKey2Identical.Name = "lvKey2Identical";
			this.lvKey2Identical.Size = new System.Drawing.Size(403, 240);
			this.lvKey2Identical.TabIndex = 6;
			this.lvKey2Identical.UseCompatibleStateImageBehavior = false;
			this.lvKey2Identical.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "Name";
			this.columnHeader7.Width = 137;
			// 
			// columnHeader8
			// 
			this.columnHeader8.Text = "Data";
			this.columnHeader8.Width = 233;
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this.label4.Dock = System.Windows.Forms.DockStyle.Top;
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.label4.Location = new System.Drawing.Point(0, 0);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(403, 24);
			this.label4.TabIndex = 5;
			this.label4.Text = "Identical";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.bSelectKey2);
			this.panel2.Controls.Add(this.lSelectedKey2);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Padding = new System.Windows.Forms.Padding(2);
			this.panel2.Size = new System.Drawing.Size(403, 69);
			this.panel2.TabIndex = 1;
			// 
			// bSelectKey2
			// 
			this.bSelectKey2.AutoSize = true;
			this.bSelectKey2.Image = global::RegKeyDiff.Properties.Resources.folder;
			this.bSelectKey2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.bSelectKey2.Location = new System.Drawing.Point(2, 2);
			this.bSelectKey2.Name = "bSelectKey2";
			this.bSelectKey2.Size = new System.Drawing.Size(125, 35);
			this.bSelectKey2.TabIndex = 1;
			this.bSelectKey2.Text = "Select Key";
			this.bSelectKey2.UseVisualStyleBackColor = true;
			this.bSelectKey2.Click += new System.EventHandler(this.bSelectKey2_Click);
			// 
			// lSelectedKey2
			// 
			this.lSelectedKey2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lSelectedKey2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lSelectedKey2.Location = new System.Drawing.Point(2, 41);
			this.lSelectedKey2.Name = "lSelectedKey2";
			this.lSelectedKey2.Size = new System.Drawing.Size(399, 26);
			this.lSelectedKey2.TabIndex = 0;
			// 
			// rcKey1Diff
			// 
			this.rcKey1Diff.ImageScalingSize = new System.Drawing.Size(24, 24);
			this.rcKey1Diff.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.copyToKey2ToolStripMenuItem});
			this.rcKey1Diff.Name = "rcKey1Diff";
			this.rcKey1Diff.Size = new System.Drawing.Size(218, 34);
			this.rcKey1Diff.Opening += new System.ComponentModel.CancelEventHandler(this.rcKey1Diff_Opening);
			// 
			// copyToKey2ToolStripMenuItem
			// 
			this.copyToKey2ToolStripMenuItem.Name = "copyToKey2ToolStripMenuItem";
			this.copyToKey2ToolStripMenuItem.Size = new System.Drawing.Size(217, 30);
			this.copyToKey2ToolStripMenuItem.Text = "Copy to Key 2 →";
			this.copyToKey2ToolStripMenuItem.Click += new System.EventHandler(this.copyToKey2ToolStripMenuItem_Click);
			// 
			// rcKey2Diff
			// 
			this.rcKey2Diff.ImageScalingSize = new System.Drawing.Size(24, 24);
			this.rcKey2Diff.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.copyToKey1ToolStripMenuItem});
			this.rcKey2Diff.Name = "rcKey2Diff";
			this.rcKey2Diff.Size = new System.Drawing.Size(218, 34);
			// 
			// copyToKey1ToolStripMenuItem
			// 
			this.copyToKey1ToolStripMenuItem.Name = "copyToKey1ToolStripMenuItem";
			this.copyToKey1ToolStripMenuItem.Size = new System.Drawing.Size(217, 30);
			this.copyToKey1ToolStripMenuItem.Text = "← Copy to Key 1";
			this.copyToKey1ToolStripMenuItem.Click += new System.EventHandler(this.copyToKey1ToolStripMenuItem_Click);
			// 
			// MainForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(823, 637);
			this.Controls.Add(this.scMain);
			this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "MainForm";
			this.Text = "Registry Key Diff";
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.Resize += new System.EventHandler(this.MainForm_Resize);
			this.scMain.Panel1.ResumeLayout(false);
			this.scMain.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
			this.scMain.ResumeLayout(false);
			this.scKey1.Panel1.ResumeLayout(false);
			this.scKey1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.scKey1)).EndInit();
			this.scKey1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.scKey2.Panel1.ResumeLayout(false);
			this.scKey2.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.scKey2)).EndInit();
			this.scKey2.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.rcKey1Diff.ResumeLayout(false);
			this.rcKey2Diff.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.SplitContainer scMain;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button bSelectKey1;
		private System.Windows.Forms.Label lSelectedKey1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Button bSelectKey2;
		private System.Windows.Forms.Label lSelectedKey2;
		private System.Windows.Forms.ListView lvKey1Identical;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ListView lvKey1Differences;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ListView lvKey2Identical;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private System.Windows.Forms.ColumnHeader columnHeader8;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ListView lvKey2Differences;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.SplitContainer scKey1;
		private System.Windows.Forms.SplitContainer scKey2;
		private System.Windows.Forms.ContextMenuStrip rcKey1Diff;
		private System.Windows.Forms.ToolStripMenuItem copyToKey2ToolStripMenuItem;
		private System.Windows.Forms.ContextMenuStrip rcKey2Diff;
		private System.Windows.Forms.ToolStripMenuItem copyToKey1ToolStripMenuItem;
	}
}
