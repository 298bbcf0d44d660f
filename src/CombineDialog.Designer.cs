namespace BelsaTra.App
{
	partial class CombineDialog
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button ButtonAddFiles;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
		private System.Windows.Forms.Button ButtonOptions;
		private System.Windows.Forms.Button ButtonCancel;
		private System.Windows.Forms.Button ButtonCombine;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Label LabelHeader;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
		private System.Windows.Forms.Button ButtonUp;
		private System.Windows.Forms.Button ButtonDown;
		private System.Windows.Forms.Button ButtonRemove;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ListView ListViewFiles;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.Button ButtonClear;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CombineDialog));
			this.ButtonAddFiles = new System.Windows.Forms.Button();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.ButtonOptions = new System.Windows.Forms.Button();
			this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
			this.ButtonCancel = new System.Windows.Forms.Button();
			this.ButtonCombine = new System.Windows.Forms.Button();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.LabelHeader = new System.Windows.Forms.Label();
			this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
			this.ButtonUp = new System.Windows.Forms.Button();
			this.ButtonDown = new System.Windows.Forms.Button();
			this.ButtonRemove = new System.Windows.Forms.Button();
			this.ButtonClear = new System.Windows.Forms.Button();
			this.ListViewFiles = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.panel1 = new System.Windows.Forms.Panel();
			this.flowLayoutPanel1.SuspendLayout();
			this.flowLayoutPanel2.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.flowLayoutPanel3.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ButtonAddFiles
			// 
			resources.ApplyResources(this.ButtonAddFiles, "ButtonAddFiles");
			this.ButtonAddFiles.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
			this.ButtonAddFiles.Name = "ButtonAddFiles";
			this.ButtonAddFiles.UseVisualStyleBackColor = true;
			this.ButtonAddFiles.Click += new System.EventHandler(this.ButtonAddFiles_Click);
			// 
			// flowLayoutPanel1
			// 
			resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
			this.flowLayoutPanel1.Controls.Add(this.ButtonOptions);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			// 
			// ButtonOptions
			// 
			resources.ApplyResources(this.ButtonOptions, "ButtonOptions");
			this.ButtonOptions.Name = "ButtonOptions";
			this.ButtonOptions.UseVisualStyleBackColor = true;
			// 
			// flowLayoutPanel2
			// 
			resources.ApplyResources(this.flowLayoutPanel2, "flowLayoutPanel2");
			this.flowLayoutPanel2.Controls.Add(this.ButtonCancel);
			this.flowLayoutPanel2.Controls.Add(this.ButtonCombine);
			this.flowLayoutPanel2.Name = "flowLayoutPanel2";
			// 
			// ButtonCancel
			// 
			this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.ButtonCancel, "ButtonCancel");
			this.ButtonCancel.Name = "ButtonCancel";
			this.ButtonCancel.UseVisualStyleBackColor = true;
			// 
			// ButtonCombine
			// 
			resources.ApplyResources(this.ButtonCombine, "ButtonCombine");
			this.ButtonCombine.Name = "ButtonCombine";
			this.ButtonCombine.UseVisualStyleBackColor = true;
			this.ButtonCombine.Click += new System.EventHandler(this.ButtonCombine_Click);
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.LabelHeader, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel3, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.ListViewFiles, 0, 1);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// LabelHeader
			// 
			resources.ApplyResources(this.LabelHeader, "LabelHeader");
			this.LabelHeader.Name = "LabelHeader";
			// 
			// flowLayoutPanel3
			// 
			resources.ApplyResources(this.flowLayoutPanel3, "flowLayoutPanel3");
			this.flowLayoutPanel3.Controls.Add(this.ButtonUp);
			this.flowLayoutPanel3.Controls.Add(this.ButtonDown);
			this.flowLayoutPanel3.Controls.Add(this.ButtonRemove);
			this.flowLayoutPanel3.Controls.Add(this.ButtonClear);
			this.flowLayoutPanel3.Name = "flowLayoutPanel3";
			// 
			// ButtonUp
			// 
			resources.ApplyResources(this.ButtonUp, "ButtonUp");
			this.ButtonUp.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
			this.ButtonUp.Name = "ButtonUp";
			this.ButtonUp.UseVisualStyleBackColor = true;
			this.ButtonUp.Click += new System.EventHandler(this.ButtonUp_Click);
			// 
			// ButtonDown
			// 
			resources.ApplyResources(this.ButtonDown, "ButtonDown");
			this.ButtonDown.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
			this.ButtonDown.Name = "ButtonDown";
			this.ButtonDown.UseVisualStyleBackColor = true;
			this.ButtonDown.Click += new System.EventHandler(this.ButtonDown_Click);
			// 
			// ButtonRemove
			// 
			resources.ApplyResources(this.ButtonRemove, "ButtonRemove");
			this.ButtonRemove.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
			this.ButtonRemove.Name = "ButtonRemove";
			this.ButtonRemove.UseVisualStyleBackColor = true;
			this.ButtonRemove.Click += new System.EventHandler(this.ButtonRemove_Click);
			// 
			// ButtonClear
			// 
			resources.ApplyResources(this.ButtonClear, "ButtonClear");
			this.ButtonClear.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
			this.ButtonClear.Name = "ButtonClear";
			this.ButtonClear.Click += new System.EventHandler(this.ButtonClear_Click);
			// 
			// ListViewFiles
			// 
			this.ListViewFiles.AllowDrop = true;
			this.ListViewFiles.AutoArrange = false;
			this.ListViewFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader1,
			this.columnHeader3});
			resources.ApplyResources(this.ListViewFiles, "ListViewFiles");
			this.ListViewFiles.FullRowSelect = true;
			this.ListViewFiles.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.ListViewFiles.HideSelection = false;
			this.ListViewFiles.Name = "ListViewFiles";
			this.ListViewFiles.UseCompatibleStateImageBehavior = false;
			this.ListViewFiles.View = System.Windows.Forms.View.Details;
			this.ListViewFiles.SelectedIndexChanged += new System.EventHandler(this.ListViewFiles_SelectedIndexChanged);
			this.ListViewFiles.DragDrop += new System.Windows.Forms.DragEventHandler(this.ListViewFiles_DragDrop);
			this.ListViewFiles.DragEnter += new System.Windows.Forms.DragEventHandler(this.ListViewFiles_DragEnter);
			// 
			// columnHeader1
			// 
			resources.ApplyResources(this.columnHeader1, "columnHeader1");
			// 
			// columnHeader3
			// 
			resources.ApplyResources(this.columnHeader3, "columnHeader3");
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.tableLayoutPanel1);
			this.panel1.Name = "panel1";
			// 
			// CombineDialog
			// 
			this.AcceptButton = this.ButtonCombine;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.ButtonCancel;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.flowLayoutPanel2);
			this.Controls.Add(this.flowLayoutPanel1);
			this.Controls.Add(this.ButtonAddFiles);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CombineDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			this.flowLayoutPanel2.ResumeLayout(false);
			this.flowLayoutPanel2.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.flowLayoutPanel3.ResumeLayout(false);
			this.flowLayoutPanel3.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
