namespace BelsaTra.App.Options {
    partial class ExtractImageOptions {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox ComboFileFormat;
        private System.Windows.Forms.Label LabelFormat;
        private System.Windows.Forms.Panel PanelExtractImages;
        private BlueLabel LabelSaveDesc;
        private System.Windows.Forms.Label LabelSave;
        private System.Windows.Forms.Panel PanelConvertImages;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TableLayoutPanel TableLayoutFormat;
        private System.Windows.Forms.Button ButtonBrowse;
        private System.Windows.Forms.ComboBox ComboTargetFolder;
        private System.Windows.Forms.Label LabelTarget;
        private System.Windows.Forms.TableLayoutPanel TableLayoutFileExists;
        private System.Windows.Forms.Label LabelFileExists;
        private System.Windows.Forms.ComboBox ComboBoxFileExists;
        private System.Windows.Forms.PictureBox PictureBoxIcon;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel TableLayoutTarget;
        private BlueLabel LabelFormatDesc;
        private System.Windows.Forms.Label LabelFormatHeader;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPictureBox;
        private System.Windows.Forms.PictureBox PictureBoxImages;
        private System.Windows.Forms.Panel PanelExtract;
        private System.Windows.Forms.TableLayoutPanel TableLayoutDPI;
        private System.Windows.Forms.Label LabelDPI;
        private System.Windows.Forms.ComboBox ComboBoxImageDPI;
        private System.Windows.Forms.RadioButton RadioButtonPagesAsImages;
        private System.Windows.Forms.RadioButton RadioButtonExtractImages;
        private System.Windows.Forms.Label label9;
        private BlueLabel LabelConvertDesc;
        private System.Windows.Forms.Label LabelConvertHeader;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExtractImageOptions));
            this.ComboFileFormat = new System.Windows.Forms.ComboBox();
            this.LabelFormat = new System.Windows.Forms.Label();
            this.PanelExtractImages = new System.Windows.Forms.Panel();
            this.PanelExtract = new System.Windows.Forms.Panel();
            this.TableLayoutDPI = new System.Windows.Forms.TableLayoutPanel();
            this.LabelDPI = new System.Windows.Forms.Label();
            this.ComboBoxImageDPI = new System.Windows.Forms.ComboBox();
            this.RadioButtonPagesAsImages = new System.Windows.Forms.RadioButton();
            this.RadioButtonExtractImages = new System.Windows.Forms.RadioButton();
            this.label9 = new System.Windows.Forms.Label();
            this.LabelConvertDesc = new BlueLabel();
            this.LabelConvertHeader = new System.Windows.Forms.Label();
            this.TableLayoutPictureBox = new System.Windows.Forms.TableLayoutPanel();
            this.PictureBoxImages = new System.Windows.Forms.PictureBox();
            this.TableLayoutFormat = new System.Windows.Forms.TableLayoutPanel();
            this.LabelFormatDesc = new BlueLabel();
            this.LabelFormatHeader = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.TableLayoutTarget = new System.Windows.Forms.TableLayoutPanel();
            this.ButtonBrowse = new System.Windows.Forms.Button();
            this.LabelTarget = new System.Windows.Forms.Label();
            this.ComboTargetFolder = new System.Windows.Forms.ComboBox();
            this.LabelSaveDesc = new BlueLabel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.PanelConvertImages = new System.Windows.Forms.Panel();
            this.PictureBoxIcon = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.LabelSave = new System.Windows.Forms.Label();
            this.TableLayoutFileExists = new System.Windows.Forms.TableLayoutPanel();
            this.LabelFileExists = new System.Windows.Forms.Label();
            this.ComboBoxFileExists = new System.Windows.Forms.ComboBox();
            this.PanelExtractImages.SuspendLayout();
            this.PanelExtract.SuspendLayout();
            this.TableLayoutDPI.SuspendLayout();
            this.TableLayoutPictureBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxImages)).BeginInit();
            this.TableLayoutFormat.SuspendLayout();
            this.TableLayoutTarget.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.PanelConvertImages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).BeginInit();
            this.TableLayoutFileExists.SuspendLayout();
            this.SuspendLayout(); 
            // 
            // ComboFileFormat
            // 
            this.ComboFileFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboFileFormat.FormattingEnabled = true;
            this.ComboFileFormat.Items.AddRange(new object[] {
            resources.GetString("ComboFileFormat.Items"),
            resources.GetString("ComboFileFormat.Items1"),
            resources.GetString("ComboFileFormat.Items2"),
            resources.GetString("ComboFileFormat.Items3"),
            resources.GetString("ComboFileFormat.Items4"),
            resources.GetString("ComboFileFormat.Items5")});
            resources.ApplyResources(this.ComboFileFormat, "ComboFileFormat");
            this.ComboFileFormat.Name = "ComboFileFormat";
            this.ComboFileFormat.SelectedIndexChanged += new System.EventHandler(this.ComboFileFormat_SelectedIndexChanged);
            // 
            // LabelFormat
            // 
            resources.ApplyResources(this.LabelFormat, "LabelFormat");
            this.LabelFormat.Name = "LabelFormat";
            // 
            // PanelExtractImages
            // 
            resources.ApplyResources(this.PanelExtractImages, "PanelExtractImages");
            this.PanelExtractImages.Controls.Add(this.PanelExtract);
            this.PanelExtractImages.Controls.Add(this.label9);
            this.PanelExtractImages.Controls.Add(this.LabelConvertDesc);
            this.PanelExtractImages.Controls.Add(this.LabelConvertHeader);
            this.PanelExtractImages.Controls.Add(this.TableLayoutPictureBox);
            this.PanelExtractImages.Controls.Add(this.TableLayoutFormat);
            this.PanelExtractImages.Controls.Add(this.LabelFormatDesc);
            this.PanelExtractImages.Controls.Add(this.LabelFormatHeader);
            this.PanelExtractImages.Controls.Add(this.label2);
            this.PanelExtractImages.Controls.Add(this.TableLayoutTarget);
            this.PanelExtractImages.Controls.Add(this.LabelSaveDesc);
            this.PanelExtractImages.Controls.Add(this.tableLayoutPanel3);
            this.PanelExtractImages.Controls.Add(this.LabelSave);
            this.PanelExtractImages.Controls.Add(this.TableLayoutFileExists);
            this.PanelExtractImages.Name = "PanelExtractImages";
            // 
            // PanelExtract
            // 
            this.PanelExtract.Controls.Add(this.TableLayoutDPI);
            this.PanelExtract.Controls.Add(this.RadioButtonPagesAsImages);
            this.PanelExtract.Controls.Add(this.RadioButtonExtractImages);
            resources.ApplyResources(this.PanelExtract, "PanelExtract");
            this.PanelExtract.Name = "PanelExtract";
            // 
            // TableLayoutDPI
            // 
            resources.ApplyResources(this.TableLayoutDPI, "TableLayoutDPI");
            this.TableLayoutDPI.Controls.Add(this.LabelDPI, 0, 0);
            this.TableLayoutDPI.Controls.Add(this.ComboBoxImageDPI, 1, 0);
            this.TableLayoutDPI.Name = "TableLayoutDPI";
            // 
            // LabelDPI
            // 
            resources.ApplyResources(this.LabelDPI, "LabelDPI");
            this.LabelDPI.Name = "LabelDPI";
            // 
            // ComboBoxImageDPI
            // 
            this.ComboBoxImageDPI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxImageDPI.FormattingEnabled = true;
            this.ComboBoxImageDPI.Items.AddRange(new object[] {
            resources.GetString("ComboBoxImageDPI.Items"),
            resources.GetString("ComboBoxImageDPI.Items1"),
            resources.GetString("ComboBoxImageDPI.Items2"),
            resources.GetString("ComboBoxImageDPI.Items3"),
            resources.GetString("ComboBoxImageDPI.Items4")});
            resources.ApplyResources(this.ComboBoxImageDPI, "ComboBoxImageDPI");
            this.ComboBoxImageDPI.Name = "ComboBoxImageDPI";
            this.ComboBoxImageDPI.SelectedIndexChanged += new System.EventHandler(this.ComboBoxImageDPI_SelectedIndexChanged);
            // 
            // RadioButtonPagesAsImages
            // 
            resources.ApplyResources(this.RadioButtonPagesAsImages, "RadioButtonPagesAsImages");
            this.RadioButtonPagesAsImages.Name = "RadioButtonPagesAsImages";
            this.RadioButtonPagesAsImages.TabStop = true;
            this.RadioButtonPagesAsImages.UseVisualStyleBackColor = true;
            this.RadioButtonPagesAsImages.CheckedChanged += new System.EventHandler(this.RadioButtonPagesAsImages_CheckedChanged);
            // 
            // RadioButtonExtractImages
            // 
            resources.ApplyResources(this.RadioButtonExtractImages, "RadioButtonExtractImages");
            this.RadioButtonExtractImages.Name = "RadioButtonExtractImages";
            this.RadioButtonExtractImages.TabStop = true;
            this.RadioButtonExtractImages.UseVisualStyleBackColor = true;
            this.RadioButtonExtractImages.CheckedChanged += new System.EventHandler(this.RadioButtonExtractImages_CheckedChanged);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.SystemColors.Control;
            this.label9.Name = "label9";
            // 
            // LabelConvertDesc
            // 
            resources.ApplyResources(this.LabelConvertDesc, "LabelConvertDesc");
            this.LabelConvertDesc.BackColor = System.Drawing.Color.Transparent;
            this.LabelConvertDesc.Name = "LabelConvertDesc";
            // 
            // LabelConvertHeader
            // 
            resources.ApplyResources(this.LabelConvertHeader, "LabelConvertHeader");
            this.LabelConvertHeader.BackColor = System.Drawing.Color.Transparent;
            this.LabelConvertHeader.ForeColor = System.Drawing.Color.RoyalBlue;
            this.LabelConvertHeader.Name = "LabelConvertHeader";
            // 
            // TableLayoutPictureBox
            // 
            resources.ApplyResources(this.TableLayoutPictureBox, "TableLayoutPictureBox");
            this.TableLayoutPictureBox.Controls.Add(this.PictureBoxImages, 1, 0);
            this.TableLayoutPictureBox.Name = "TableLayoutPictureBox";
            // 
            // PictureBoxImages
            // 
            this.PictureBoxImages.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.PictureBoxImages, "PictureBoxImages");
            this.PictureBoxImages.Name = "PictureBoxImages";
            this.PictureBoxImages.TabStop = false;
            // 
            // TableLayoutFormat
            // 
            resources.ApplyResources(this.TableLayoutFormat, "TableLayoutFormat");
            this.TableLayoutFormat.Controls.Add(this.ComboFileFormat, 1, 0);
            this.TableLayoutFormat.Controls.Add(this.LabelFormat, 0, 0);
            this.TableLayoutFormat.Name = "TableLayoutFormat";
            // 
            // LabelFormatDesc
            // 
            resources.ApplyResources(this.LabelFormatDesc, "LabelFormatDesc");
            this.LabelFormatDesc.BackColor = System.Drawing.Color.Transparent;
            this.LabelFormatDesc.Name = "LabelFormatDesc";
            // 
            // LabelFormatHeader
            // 
            resources.ApplyResources(this.LabelFormatHeader, "LabelFormatHeader");
            this.LabelFormatHeader.BackColor = System.Drawing.Color.Transparent;
            this.LabelFormatHeader.ForeColor = System.Drawing.Color.RoyalBlue;
            this.LabelFormatHeader.Name = "LabelFormatHeader";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.SystemColors.Control;
            this.label2.Name = "label2";
            // 
            // TableLayoutTarget
            // 
            resources.ApplyResources(this.TableLayoutTarget, "TableLayoutTarget");
            this.TableLayoutTarget.Controls.Add(this.ButtonBrowse, 2, 0);
            this.TableLayoutTarget.Controls.Add(this.LabelTarget, 0, 0);
            this.TableLayoutTarget.Controls.Add(this.ComboTargetFolder, 1, 0);
            this.TableLayoutTarget.Name = "TableLayoutTarget";
            // 
            // ButtonBrowse
            // 
            resources.ApplyResources(this.ButtonBrowse, "ButtonBrowse");
            this.ButtonBrowse.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ButtonBrowse.Name = "ButtonBrowse";
            this.ButtonBrowse.UseVisualStyleBackColor = false;
            this.ButtonBrowse.Click += new System.EventHandler(this.ButtonBrowse_Click);
            // 
            // LabelTarget
            // 
            resources.ApplyResources(this.LabelTarget, "LabelTarget");
            this.LabelTarget.Name = "LabelTarget";
            // 
            // ComboTargetFolder
            // 
            this.ComboTargetFolder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboTargetFolder.FormattingEnabled = true;
            resources.ApplyResources(this.ComboTargetFolder, "ComboTargetFolder");
            this.ComboTargetFolder.Name = "ComboTargetFolder";
            this.ComboTargetFolder.SelectedIndexChanged += new System.EventHandler(this.ComboTargetFolder_SelectedIndexChanged);
            // 
            // LabelSaveDesc
            // 
            resources.ApplyResources(this.LabelSaveDesc, "LabelSaveDesc");
            this.LabelSaveDesc.BackColor = System.Drawing.Color.Transparent;
            this.LabelSaveDesc.Name = "LabelSaveDesc";
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.SetColumnSpan(this.panel1, 2);
            this.panel1.Controls.Add(this.PanelConvertImages);
            this.panel1.Name = "panel1";
            // 
            // PanelConvertImages
            // 
            resources.ApplyResources(this.PanelConvertImages, "PanelConvertImages");
            this.PanelConvertImages.BackColor = System.Drawing.Color.Transparent;
            this.PanelConvertImages.Controls.Add(this.PictureBoxIcon);
            this.PanelConvertImages.Controls.Add(this.label3);
            this.PanelConvertImages.Name = "PanelConvertImages";
            // 
            // PictureBoxIcon
            // 
            resources.ApplyResources(this.PictureBoxIcon, "PictureBoxIcon");
            this.PictureBoxIcon.Name = "PictureBoxIcon";
            this.PictureBoxIcon.TabStop = false;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.AutoEllipsis = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Name = "label3";
            // 
            // LabelSave
            // 
            resources.ApplyResources(this.LabelSave, "LabelSave");
            this.LabelSave.BackColor = System.Drawing.Color.Transparent;
            this.LabelSave.ForeColor = System.Drawing.Color.RoyalBlue;
            this.LabelSave.Name = "LabelSave";
            // 
            // TableLayoutFileExists
            // 
            resources.ApplyResources(this.TableLayoutFileExists, "TableLayoutFileExists");
            this.TableLayoutFileExists.Controls.Add(this.LabelFileExists, 0, 0);
            this.TableLayoutFileExists.Controls.Add(this.ComboBoxFileExists, 1, 0);
            this.TableLayoutFileExists.Name = "TableLayoutFileExists";
            // 
            // LabelFileExists
            // 
            resources.ApplyResources(this.LabelFileExists, "LabelFileExists");
            this.LabelFileExists.Name = "LabelFileExists";
            // 
            // ComboBoxFileExists
            // 
            this.ComboBoxFileExists.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxFileExists.FormattingEnabled = true;
            this.ComboBoxFileExists.Items.AddRange(new object[] {
            resources.GetString("ComboBoxFileExists.Items"),
            resources.GetString("ComboBoxFileExists.Items1")});
            resources.ApplyResources(this.ComboBoxFileExists, "ComboBoxFileExists");
            this.ComboBoxFileExists.Name = "ComboBoxFileExists";
            this.ComboBoxFileExists.SelectedIndexChanged += new System.EventHandler(this.ComboBoxFileExists_SelectedIndexChanged);
            // 
            // ExtractImageOptions
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.PanelExtractImages);
            this.Name = "ExtractImageOptions";
            this.PanelExtractImages.ResumeLayout(false);
            this.PanelExtractImages.PerformLayout();
            this.PanelExtract.ResumeLayout(false);
            this.PanelExtract.PerformLayout();
            this.TableLayoutDPI.ResumeLayout(false);
            this.TableLayoutDPI.PerformLayout();
            this.TableLayoutPictureBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxImages)).EndInit();
            this.TableLayoutFormat.ResumeLayout(false);
            this.TableLayoutFormat.PerformLayout();
            this.TableLayoutTarget.ResumeLayout(false);
            this.TableLayoutTarget.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.PanelConvertImages.ResumeLayout(false);
            this.PanelConvertImages.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
            this.TableLayoutFileExists.ResumeLayout(false);
            this.TableLayoutFileExists.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
