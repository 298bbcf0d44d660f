namespace BelsaTra.App.Options
{
	partial class OptionsForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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

		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsForm));
			this.TreeViewOptions = new System.Windows.Forms.TreeView();
			this.ButtonReset = new System.Windows.Forms.Button();
			this.ButtonCancel = new System.Windows.Forms.Button();
			this.ButtonOK = new System.Windows.Forms.Button();
			this.seperator = new System.Windows.Forms.Label();
			this.PanelOptions = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// TreeViewOptions
			// 
			resources.ApplyResources(this.TreeViewOptions, "TreeViewOptions");
			this.TreeViewOptions.HideSelection = false;
			this.TreeViewOptions.Name = "TreeViewOptions";
			this.TreeViewOptions.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeViewOptions_AfterSelect);
			// 
			// ButtonReset
			// 
			resources.ApplyResources(this.ButtonReset, "ButtonReset");
			this.ButtonReset.Name = "ButtonReset";
			this.ButtonReset.UseVisualStyleBackColor = true;
			this.ButtonReset.Click += new System.EventHandler(this.ButtonReset_Click);
			// 
			// ButtonCancel
			// 
			resources.ApplyResources(this.ButtonCancel, "ButtonCancel");
			this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ButtonCancel.Name = "ButtonCancel";
			this.ButtonCancel.UseVisualStyleBackColor = true;
			this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
			// 
			// ButtonOK
			// 
			resources.ApplyResources(this.ButtonOK, "ButtonOK");
			this.ButtonOK.Name = "ButtonOK";
			this.ButtonOK.UseVisualStyleBackColor = true;
			this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
			// 
			// seperator
			// 
			resources.ApplyResources(this.seperator, "seperator");
			this.seperator.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.seperator.Name = "seperator";
			// 
			// PanelOptions
			// 
			resources.ApplyResources(this.PanelOptions, "PanelOptions");
			this.PanelOptions.BackColor = System.Drawing.SystemColors.Window;
			this.PanelOptions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PanelOptions.Name = "PanelOptions";
			// 
			// OptionsForm
			// 
			this.AcceptButton = this.ButtonOK;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.CancelButton = this.ButtonCancel;
			this.Controls.Add(this.PanelOptions);
			this.Controls.Add(this.seperator);
			this.Controls.Add(this.ButtonOK);
			this.Controls.Add(this.ButtonCancel);
			this.Controls.Add(this.ButtonReset);
			this.Controls.Add(this.TreeViewOptions);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "OptionsForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.ResizeEnd += new System.EventHandler(this.OptionsForm_ResizeEnd);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.TreeView TreeViewOptions;
		private System.Windows.Forms.Button ButtonReset;
		private System.Windows.Forms.Button ButtonCancel;
		private System.Windows.Forms.Label seperator;
		private System.Windows.Forms.Panel PanelOptions;
		public System.Windows.Forms.Button ButtonOK;
	}
}
