namespace BelsaTra.App.Options
{
	partial class LayoutFormatting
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
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LayoutFormatting));

			this.CheckBoxAverageFont = new System.Windows.Forms.CheckBox();
			this.CheckBoxDetectTables = new System.Windows.Forms.CheckBox();
			this.PanelHeaders = new System.Windows.Forms.Panel();
			this.RadioButtonRemove = new System.Windows.Forms.RadioButton();
			this.RadioButtonBody = new System.Windows.Forms.RadioButton();
			this.RadioButtonRecover = new System.Windows.Forms.RadioButton();
			this.PictureBoxHeaders = new System.Windows.Forms.PictureBox();
			this.PanelReconMode = new System.Windows.Forms.Panel();
			this.RadioButtonExact = new System.Windows.Forms.RadioButton();
			this.RadioButtonFlowing = new System.Windows.Forms.RadioButton();
			this.RadioButtonContinuous = new System.Windows.Forms.RadioButton();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.PanelHeading = new System.Windows.Forms.Panel();
			this.PictureBoxIcon = new System.Windows.Forms.PictureBox();
			this.LabelHeading = new System.Windows.Forms.Label();
			this.LabelReconHeading = new System.Windows.Forms.Label();
			this.LabelReconDesc = new BlueLabel();
			this.LabelHeadersHeading = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.LabelHeadersDesc = new BlueLabel();
			this.LabelTableDetectHeading = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.LabelTableDetectDesc = new BlueLabel();
			this.PictureBoxDetectTables = new System.Windows.Forms.PictureBox();
			this.label13 = new System.Windows.Forms.Label();
			this.LabalAnnotHeading = new System.Windows.Forms.Label();
			this.LabelAnnotDesc = new BlueLabel();
			this.PictureBoxAnnot = new System.Windows.Forms.PictureBox();
			this.label14 = new System.Windows.Forms.Label();
			this.CheckBoxAnnot = new System.Windows.Forms.CheckBox();
			this.panelSave = new System.Windows.Forms.Panel();
			this.LabelSaveHeading = new System.Windows.Forms.Label();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.LabelFileTitle = new System.Windows.Forms.Label();
			this.ComboBoxFileFormat = new System.Windows.Forms.ComboBox();
			this.LabelSaveDesc = new BlueLabel();
			this.PictureBoxRecon = new System.Windows.Forms.PictureBox();
			this.PanelLayout = new System.Windows.Forms.Panel();
			this.PanelHeaders.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxHeaders)).BeginInit();
			this.PanelReconMode.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.PanelHeading.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxDetectTables)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxAnnot)).BeginInit();
			this.panelSave.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxRecon)).BeginInit();
			this.PanelLayout.SuspendLayout();
			this.SuspendLayout();
			// 
			// CheckBoxAverageFont
			// 
			resources.ApplyResources(this.CheckBoxAverageFont, "CheckBoxAverageFont");
			this.CheckBoxAverageFont.Name = "CheckBoxAverageFont";
			this.CheckBoxAverageFont.UseVisualStyleBackColor = true;
			this.CheckBoxAverageFont.CheckedChanged += new System.EventHandler(this.CheckBoxAverageFont_CheckedChanged);
			// 
			// CheckBoxDetectTables
			// 
			resources.ApplyResources(this.CheckBoxDetectTables, "CheckBoxDetectTables");
			this.CheckBoxDetectTables.Name = "CheckBoxDetectTables";
			this.CheckBoxDetectTables.UseVisualStyleBackColor = true;
			this.CheckBoxDetectTables.CheckedChanged += new System.EventHandler(this.CheckBoxDetectTables_CheckedChanged);
			// 
			// PanelHeaders
			// 
			this.PanelHeaders.Controls.Add(this.RadioButtonRemove);
			this.PanelHeaders.Controls.Add(this.RadioButtonBody);
			this.PanelHeaders.Controls.Add(this.RadioButtonRecover);
			resources.ApplyResources(this.PanelHeaders, "PanelHeaders");
			this.PanelHeaders.Name = "PanelHeaders";
			// 
			// RadioButtonRemove
			// 
			resources.ApplyResources(this.RadioButtonRemove, "RadioButtonRemove");
			this.RadioButtonRemove.Name = "RadioButtonRemove";
			this.RadioButtonRemove.TabStop = true;
			this.RadioButtonRemove.UseVisualStyleBackColor = true;
			this.RadioButtonRemove.CheckedChanged += new System.EventHandler(this.RadioButtonRemove_CheckedChanged);
			// 
			// RadioButtonBody
			// 
			resources.ApplyResources(this.RadioButtonBody, "RadioButtonBody");
			this.RadioButtonBody.Name = "RadioButtonBody";
			this.RadioButtonBody.TabStop = true;
			this.RadioButtonBody.UseVisualStyleBackColor = true;
			this.RadioButtonBody.CheckedChanged += new System.EventHandler(this.RadioButtonBody_CheckedChanged);
			// 
			// RadioButtonRecover
			// 
			resources.ApplyResources(this.RadioButtonRecover, "RadioButtonRecover");
			this.RadioButtonRecover.Name = "RadioButtonRecover";
			this.RadioButtonRecover.TabStop = true;
			this.RadioButtonRecover.UseVisualStyleBackColor = true;
			this.RadioButtonRecover.CheckedChanged += new System.EventHandler(this.RadioButtonRecover_CheckedChanged);
			// 
			// PictureBoxHeaders
			// 
			resources.ApplyResources(this.PictureBoxHeaders, "PictureBoxHeaders");
			this.PictureBoxHeaders.Name = "PictureBoxHeaders";
			this.PictureBoxHeaders.TabStop = false;
			// 
			// PanelReconMode
			// 
			resources.ApplyResources(this.PanelReconMode, "PanelReconMode");
			this.PanelReconMode.Controls.Add(this.RadioButtonExact);
			this.PanelReconMode.Controls.Add(this.RadioButtonFlowing);
			this.PanelReconMode.Controls.Add(this.RadioButtonContinuous);
			this.PanelReconMode.Name = "PanelReconMode";
			// 
			// RadioButtonExact
			// 
			resources.ApplyResources(this.RadioButtonExact, "RadioButtonExact");
			this.RadioButtonExact.Name = "RadioButtonExact";
			this.RadioButtonExact.TabStop = true;
			this.RadioButtonExact.UseVisualStyleBackColor = true;
			this.RadioButtonExact.CheckedChanged += new System.EventHandler(this.RadioButtonExact_CheckedChanged);
			// 
			// RadioButtonFlowing
			// 
			resources.ApplyResources(this.RadioButtonFlowing, "RadioButtonFlowing");
			this.RadioButtonFlowing.Name = "RadioButtonFlowing";
			this.RadioButtonFlowing.TabStop = true;
			this.RadioButtonFlowing.UseVisualStyleBackColor = true;
			this.RadioButtonFlowing.CheckedChanged += new System.EventHandler(this.RadioButtonFlowing_CheckedChanged);
			// 
			// RadioButtonContinuous
			// 
			resources.ApplyResources(this.RadioButtonContinuous, "RadioButtonContinuous");
			this.RadioButtonContinuous.Name = "RadioButtonContinuous";
			this.RadioButtonContinuous.TabStop = true;
			this.RadioButtonContinuous.UseVisualStyleBackColor = true;
			this.RadioButtonContinuous.CheckedChanged += new System.EventHandler(this.RadioButtonContinuous_CheckedChanged);
			// 
			// tableLayoutPanel2
			// 
			resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
			this.tableLayoutPanel2.Controls.Add(this.PanelHeading, 0, 0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			// 
			// PanelHeading
			// 
			resources.ApplyResources(this.PanelHeading, "PanelHeading");
			this.PanelHeading.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel2.SetColumnSpan(this.PanelHeading, 2);
			this.PanelHeading.Controls.Add(this.PictureBoxIcon);
			this.PanelHeading.Controls.Add(this.LabelHeading);
			this.PanelHeading.Name = "PanelHeading";
			// 
			// PictureBoxIcon
			// 
			this.PictureBoxIcon.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.PictureBoxIcon, "PictureBoxIcon");
			this.PictureBoxIcon.Name = "PictureBoxIcon";
			this.PictureBoxIcon.TabStop = false;
			// 
			// LabelHeading
			// 
			resources.ApplyResources(this.LabelHeading, "LabelHeading");
			this.LabelHeading.AutoEllipsis = true;
			this.LabelHeading.BackColor = System.Drawing.Color.Transparent;
			this.LabelHeading.ForeColor = System.Drawing.Color.Blue;
			this.LabelHeading.Name = "LabelHeading";
			// 
			// LabelReconHeading
			// 
			resources.ApplyResources(this.LabelReconHeading, "LabelReconHeading");
			this.LabelReconHeading.BackColor = System.Drawing.Color.Transparent;
			this.LabelReconHeading.ForeColor = System.Drawing.Color.RoyalBlue;
			this.LabelReconHeading.Name = "LabelReconHeading";
			// 
			// LabelReconDesc
			// 
			resources.ApplyResources(this.LabelReconDesc, "LabelReconDesc");
			this.LabelReconDesc.BackColor = System.Drawing.Color.Transparent;
			this.LabelReconDesc.Name = "LabelReconDesc";
			// 
			// LabelHeadersHeading
			// 
			resources.ApplyResources(this.LabelHeadersHeading, "LabelHeadersHeading");
			this.LabelHeadersHeading.BackColor = System.Drawing.Color.Transparent;
			this.LabelHeadersHeading.ForeColor = System.Drawing.Color.RoyalBlue;
			this.LabelHeadersHeading.Name = "LabelHeadersHeading";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.BackColor = System.Drawing.SystemColors.Control;
			this.label1.Name = "label1";
			// 
			// LabelHeadersDesc
			// 
			resources.ApplyResources(this.LabelHeadersDesc, "LabelHeadersDesc");
			this.LabelHeadersDesc.BackColor = System.Drawing.Color.Transparent;
			this.LabelHeadersDesc.Name = "LabelHeadersDesc";
			// 
			// LabelTableDetectHeading
			// 
			resources.ApplyResources(this.LabelTableDetectHeading, "LabelTableDetectHeading");
			this.LabelTableDetectHeading.BackColor = System.Drawing.Color.Transparent;
			this.LabelTableDetectHeading.ForeColor = System.Drawing.Color.RoyalBlue;
			this.LabelTableDetectHeading.Name = "LabelTableDetectHeading";
			// 
			// label12
			// 
			resources.ApplyResources(this.label12, "label12");
			this.label12.BackColor = System.Drawing.SystemColors.Control;
			this.label12.Name = "label12";
			// 
			// LabelTableDetectDesc
			// 
			resources.ApplyResources(this.LabelTableDetectDesc, "LabelTableDetectDesc");
			this.LabelTableDetectDesc.BackColor = System.Drawing.Color.Transparent;
			this.LabelTableDetectDesc.Name = "LabelTableDetectDesc";
			// 
			// PictureBoxDetectTables
			// 
			resources.ApplyResources(this.PictureBoxDetectTables, "PictureBoxDetectTables");
			this.PictureBoxDetectTables.Name = "PictureBoxDetectTables";
			this.PictureBoxDetectTables.TabStop = false;
			// 
			// label13
			// 
			resources.ApplyResources(this.label13, "label13");
			this.label13.BackColor = System.Drawing.SystemColors.Control;
			this.label13.Name = "label13";
			// 
			// LabalAnnotHeading
			// 
			resources.ApplyResources(this.LabalAnnotHeading, "LabalAnnotHeading");
			this.LabalAnnotHeading.BackColor = System.Drawing.Color.Transparent;
			this.LabalAnnotHeading.ForeColor = System.Drawing.Color.RoyalBlue;
			this.LabalAnnotHeading.Name = "LabalAnnotHeading";
			// 
			// LabelAnnotDesc
			// 
			resources.ApplyResources(this.LabelAnnotDesc, "LabelAnnotDesc");
			this.LabelAnnotDesc.BackColor = System.Drawing.Color.Transparent;
			this.LabelAnnotDesc.Name = "LabelAnnotDesc";
			// 
			// PictureBoxAnnot
			// 
			resources.ApplyResources(this.PictureBoxAnnot, "PictureBoxAnnot");
			this.PictureBoxAnnot.Name = "PictureBoxAnnot";
			this.PictureBoxAnnot.TabStop = false;
			// 
			// label14
			// 
			resources.ApplyResources(this.label14, "label14");
			this.label14.BackColor = System.Drawing.SystemColors.Control;
			this.label14.Name = "label14";
			// 
			// CheckBoxAnnot
			// 
			resources.ApplyResources(this.CheckBoxAnnot, "CheckBoxAnnot");
			this.CheckBoxAnnot.Name = "CheckBoxAnnot";
			this.CheckBoxAnnot.UseVisualStyleBackColor = true;
			this.CheckBoxAnnot.CheckedChanged += new System.EventHandler(this.CheckBoxAnnot_CheckedChanged);
			// 
			// panelSave
			// 
			resources.ApplyResources(this.panelSave, "panelSave");
			this.panelSave.Controls.Add(this.LabelSaveHeading);
			this.panelSave.Controls.Add(this.tableLayoutPanel1);
			this.panelSave.Controls.Add(this.LabelSaveDesc);
			this.panelSave.Name = "panelSave";
			// 
			// LabelSaveHeading
			// 
			resources.ApplyResources(this.LabelSaveHeading, "LabelSaveHeading");
			this.LabelSaveHeading.BackColor = System.Drawing.Color.Transparent;
			this.LabelSaveHeading.ForeColor = System.Drawing.Color.RoyalBlue;
			this.LabelSaveHeading.Name = "LabelSaveHeading";
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.LabelFileTitle, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.ComboBoxFileFormat, 1, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// LabelFileTitle
			// 
			resources.ApplyResources(this.LabelFileTitle, "LabelFileTitle");
			this.LabelFileTitle.Name = "LabelFileTitle";
			// 
			// ComboBoxFileFormat
			// 
			this.ComboBoxFileFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBoxFileFormat.FormattingEnabled = true;
			this.ComboBoxFileFormat.Items.AddRange(new object[] {
            resources.GetString("ComboBoxFileFormat.Items"),
            resources.GetString("ComboBoxFileFormat.Items1")});
			resources.ApplyResources(this.ComboBoxFileFormat, "ComboBoxFileFormat");
			this.ComboBoxFileFormat.Name = "ComboBoxFileFormat";
			this.ComboBoxFileFormat.SelectedIndexChanged += new System.EventHandler(this.ComboBoxFileFormat_SelectedIndexChanged);
			// 
			// LabelSaveDesc
			// 
			resources.ApplyResources(this.LabelSaveDesc, "LabelSaveDesc");
			this.LabelSaveDesc.BackColor = System.Drawing.Color.Transparent;
			this.LabelSaveDesc.Name = "LabelSaveDesc";
			// 
			// PictureBoxRecon
			// 
			resources.ApplyResources(this.PictureBoxRecon, "PictureBoxRecon");
			this.PictureBoxRecon.Name = "PictureBoxRecon";
			this.PictureBoxRecon.TabStop = false;
			// 
			// PanelLayout
			// 
			resources.ApplyResources(this.PanelLayout, "PanelLayout");
			this.PanelLayout.Controls.Add(this.PictureBoxDetectTables);
			this.PanelLayout.Controls.Add(this.PictureBoxAnnot);
			this.PanelLayout.Controls.Add(this.PictureBoxHeaders);
			this.PanelLayout.Controls.Add(this.PictureBoxRecon);
			this.PanelLayout.Controls.Add(this.panelSave);
			this.PanelLayout.Controls.Add(this.CheckBoxAnnot);
			this.PanelLayout.Controls.Add(this.label14);
			this.PanelLayout.Controls.Add(this.LabelAnnotDesc);
			this.PanelLayout.Controls.Add(this.LabalAnnotHeading);
			this.PanelLayout.Controls.Add(this.label13);
			this.PanelLayout.Controls.Add(this.LabelTableDetectDesc);
			this.PanelLayout.Controls.Add(this.label12);
			this.PanelLayout.Controls.Add(this.LabelTableDetectHeading);
			this.PanelLayout.Controls.Add(this.LabelHeadersDesc);
			this.PanelLayout.Controls.Add(this.label1);
			this.PanelLayout.Controls.Add(this.LabelHeadersHeading);
			this.PanelLayout.Controls.Add(this.LabelReconDesc);
			this.PanelLayout.Controls.Add(this.LabelReconHeading);
			this.PanelLayout.Controls.Add(this.tableLayoutPanel2);
			this.PanelLayout.Controls.Add(this.PanelReconMode);
			this.PanelLayout.Controls.Add(this.PanelHeaders);
			this.PanelLayout.Controls.Add(this.CheckBoxDetectTables);
			this.PanelLayout.Controls.Add(this.CheckBoxAverageFont);
			this.PanelLayout.Name = "PanelLayout";
			// 
			// LayoutFormatting
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
			this.Controls.Add(this.PanelLayout);
			this.MaximumSize = new System.Drawing.Size(1280, 1280);
			this.MinimumSize = new System.Drawing.Size(463, 365);
			this.Name = "LayoutFormatting";
			this.PanelHeaders.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxHeaders)).EndInit();
			this.PanelReconMode.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.PanelHeading.ResumeLayout(false);
			this.PanelHeading.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxDetectTables)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxAnnot)).EndInit();
			this.panelSave.ResumeLayout(false);
			this.panelSave.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxRecon)).EndInit();
			this.PanelLayout.ResumeLayout(false);
			this.PanelLayout.PerformLayout();
			this.ResumeLayout(false);

		}

		private System.Windows.Forms.CheckBox CheckBoxAverageFont;
		private System.Windows.Forms.CheckBox CheckBoxDetectTables;
		private System.Windows.Forms.Panel PanelHeaders;
		private System.Windows.Forms.RadioButton RadioButtonRemove;
		private System.Windows.Forms.RadioButton RadioButtonBody;
		private System.Windows.Forms.RadioButton RadioButtonRecover;
		private System.Windows.Forms.PictureBox PictureBoxHeaders;
		private System.Windows.Forms.Panel PanelReconMode;
		private System.Windows.Forms.RadioButton RadioButtonExact;
		private System.Windows.Forms.RadioButton RadioButtonFlowing;
		private System.Windows.Forms.RadioButton RadioButtonContinuous;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.Panel PanelHeading;
		private System.Windows.Forms.PictureBox PictureBoxIcon;
		private System.Windows.Forms.Label LabelHeading;
		private System.Windows.Forms.Label LabelReconHeading;
		private BlueLabel LabelReconDesc;
		private System.Windows.Forms.Label LabelHeadersHeading;
		private System.Windows.Forms.Label label1;
		private BlueLabel LabelHeadersDesc;
		private System.Windows.Forms.Label LabelTableDetectHeading;
		private System.Windows.Forms.Label label12;
		private BlueLabel LabelTableDetectDesc;
		private System.Windows.Forms.PictureBox PictureBoxDetectTables;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label LabalAnnotHeading;
		private BlueLabel LabelAnnotDesc;
		private System.Windows.Forms.PictureBox PictureBoxAnnot;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.CheckBox CheckBoxAnnot;
		private System.Windows.Forms.Panel panelSave;
		private System.Windows.Forms.Label LabelSaveHeading;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Label LabelFileTitle;
		private System.Windows.Forms.ComboBox ComboBoxFileFormat;
		private BlueLabel LabelSaveDesc;
		private System.Windows.Forms.PictureBox PictureBoxRecon;
		private System.Windows.Forms.Panel PanelLayout;
	}
}
