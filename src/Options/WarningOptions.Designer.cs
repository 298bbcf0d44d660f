namespace BelsaTra.App.Options
{
    partial class WarningOptions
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WarningOptions));
            this.PanelWarnings = new System.Windows.Forms.Panel();
            this.CheckBoxScannedNoText = new System.Windows.Forms.CheckBox();
            this.CheckBoxNonStandardEncoding = new System.Windows.Forms.CheckBox();
            this.CheckBoxCJKFonts = new System.Windows.Forms.CheckBox();
            this.CheckBoxBatchConvertFailure = new System.Windows.Forms.CheckBox();
            this.CheckBoxNoImages = new System.Windows.Forms.CheckBox();
            this.CheckBoxNoTables = new System.Windows.Forms.CheckBox();
            this.CheckBoxOutputFolder = new System.Windows.Forms.CheckBox();
            this.LabelDescWarnings = new BelsaTra.App.Options.BlueLabel();
            this.LabelHeadingWarnings = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.PanelHeader = new System.Windows.Forms.Panel();
            this.PictureBoxIcon = new System.Windows.Forms.PictureBox();
            this.LabelWarningsHeader = new System.Windows.Forms.Label();
            this.PanelWarnings.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.PanelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelWarnings
            // 
            resources.ApplyResources(this.PanelWarnings, "PanelWarnings");
            this.PanelWarnings.Controls.Add(this.CheckBoxOutputFolder);
            this.PanelWarnings.Controls.Add(this.CheckBoxNoTables);
            this.PanelWarnings.Controls.Add(this.CheckBoxNoImages);
            this.PanelWarnings.Controls.Add(this.CheckBoxBatchConvertFailure);
            this.PanelWarnings.Controls.Add(this.CheckBoxCJKFonts);
            this.PanelWarnings.Controls.Add(this.CheckBoxNonStandardEncoding);
            this.PanelWarnings.Controls.Add(this.CheckBoxScannedNoText);
            this.PanelWarnings.Controls.Add(this.LabelDescWarnings);
            this.PanelWarnings.Controls.Add(this.LabelHeadingWarnings);
            this.PanelWarnings.Controls.Add(this.tableLayoutPanel3);
            this.PanelWarnings.Name = "PanelWarnings";
            // 
            // CheckBoxScannedNoText
            // 
            resources.ApplyResources(this.CheckBoxScannedNoText, "CheckBoxScannedNoText");
            this.CheckBoxScannedNoText.Name = "CheckBoxScannedNoText";
            this.CheckBoxScannedNoText.UseVisualStyleBackColor = true;
            this.CheckBoxScannedNoText.CheckedChanged += new System.EventHandler(this.CheckBoxWarning_CheckedChanged);
            // 
            // CheckBoxNonStandardEncoding
            // 
            resources.ApplyResources(this.CheckBoxNonStandardEncoding, "CheckBoxNonStandardEncoding");
            this.CheckBoxNonStandardEncoding.Name = "CheckBoxNonStandardEncoding";
            this.CheckBoxNonStandardEncoding.UseVisualStyleBackColor = true;
            this.CheckBoxNonStandardEncoding.CheckedChanged += new System.EventHandler(this.CheckBoxWarning_CheckedChanged);
            // 
            // CheckBoxCJKFonts
            // 
            resources.ApplyResources(this.CheckBoxCJKFonts, "CheckBoxCJKFonts");
            this.CheckBoxCJKFonts.Name = "CheckBoxCJKFonts";
            this.CheckBoxCJKFonts.UseVisualStyleBackColor = true;
            this.CheckBoxCJKFonts.CheckedChanged += new System.EventHandler(this.CheckBoxWarning_CheckedChanged);
            // 
            // CheckBoxBatchConvertFailure
            // 
            resources.ApplyResources(this.CheckBoxBatchConvertFailure, "CheckBoxBatchConvertFailure");
            this.CheckBoxBatchConvertFailure.Name = "CheckBoxBatchConvertFailure";
            this.CheckBoxBatchConvertFailure.UseVisualStyleBackColor = true;
            this.CheckBoxBatchConvertFailure.CheckedChanged += new System.EventHandler(this.CheckBoxWarning_CheckedChanged);
            // 
            // CheckBoxNoImages
            // 
            resources.ApplyResources(this.CheckBoxNoImages, "CheckBoxNoImages");
            this.CheckBoxNoImages.Name = "CheckBoxNoImages";
            this.CheckBoxNoImages.UseVisualStyleBackColor = true;
            this.CheckBoxNoImages.CheckedChanged += new System.EventHandler(this.CheckBoxWarning_CheckedChanged);
            // 
            // CheckBoxNoTables
            // 
            resources.ApplyResources(this.CheckBoxNoTables, "CheckBoxNoTables");
            this.CheckBoxNoTables.Name = "CheckBoxNoTables";
            this.CheckBoxNoTables.UseVisualStyleBackColor = true;
            this.CheckBoxNoTables.CheckedChanged += new System.EventHandler(this.CheckBoxWarning_CheckedChanged);
            // 
            // CheckBoxOutputFolder
            // 
            resources.ApplyResources(this.CheckBoxOutputFolder, "CheckBoxOutputFolder");
            this.CheckBoxOutputFolder.Name = "CheckBoxOutputFolder";
            this.CheckBoxOutputFolder.UseVisualStyleBackColor = true;
            this.CheckBoxOutputFolder.CheckedChanged += new System.EventHandler(this.CheckBoxWarning_CheckedChanged);
            // 
            // LabelDescWarnings
            // 
            resources.ApplyResources(this.LabelDescWarnings, "LabelDescWarnings");
            this.LabelDescWarnings.BackColor = System.Drawing.Color.Transparent;
            this.LabelDescWarnings.Name = "LabelDescWarnings";
            // 
            // LabelHeadingWarnings
            // 
            resources.ApplyResources(this.LabelHeadingWarnings, "LabelHeadingWarnings");
            this.LabelHeadingWarnings.BackColor = System.Drawing.Color.Transparent;
            this.LabelHeadingWarnings.ForeColor = System.Drawing.Color.RoyalBlue;
            this.LabelHeadingWarnings.Name = "LabelHeadingWarnings";
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.PanelHeader, 0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // PanelHeader
            // 
            resources.ApplyResources(this.PanelHeader, "PanelHeader");
            this.PanelHeader.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.SetColumnSpan(this.PanelHeader, 2);
            this.PanelHeader.Controls.Add(this.PictureBoxIcon);
            this.PanelHeader.Controls.Add(this.LabelWarningsHeader);
            this.PanelHeader.Name = "PanelHeader";
            // 
            // PictureBoxIcon
            // 
            resources.ApplyResources(this.PictureBoxIcon, "PictureBoxIcon");
            this.PictureBoxIcon.Name = "PictureBoxIcon";
            this.PictureBoxIcon.TabStop = false;
            // 
            // LabelWarningsHeader
            // 
            resources.ApplyResources(this.LabelWarningsHeader, "LabelWarningsHeader");
            this.LabelWarningsHeader.BackColor = System.Drawing.Color.Transparent;
            this.LabelWarningsHeader.ForeColor = System.Drawing.Color.Blue;
            this.LabelWarningsHeader.Name = "LabelWarningsHeader";
            // 
            // WarningOptions
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.PanelWarnings);
            this.Name = "WarningOptions";
            this.PanelWarnings.ResumeLayout(false);
            this.PanelWarnings.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.PanelHeader.ResumeLayout(false);
            this.PanelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel PanelWarnings;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Panel PanelHeader;
        private System.Windows.Forms.PictureBox PictureBoxIcon;
        private System.Windows.Forms.Label LabelWarningsHeader;
        private System.Windows.Forms.Label LabelHeadingWarnings;
        private BlueLabel LabelDescWarnings;
        private System.Windows.Forms.CheckBox CheckBoxScannedNoText;
        private System.Windows.Forms.CheckBox CheckBoxNonStandardEncoding;
        private System.Windows.Forms.CheckBox CheckBoxCJKFonts;
        private System.Windows.Forms.CheckBox CheckBoxBatchConvertFailure;
        private System.Windows.Forms.CheckBox CheckBoxNoImages;
        private System.Windows.Forms.CheckBox CheckBoxNoTables;
        private System.Windows.Forms.CheckBox CheckBoxOutputFolder;
    }
}
