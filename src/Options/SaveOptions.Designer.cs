namespace BelsaTra.App.Options
{
    partial class SaveOptions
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaveOptions));
            this.PanelSave = new System.Windows.Forms.Panel();
            this.CheckBoxCloseProgress = new System.Windows.Forms.CheckBox();
            this.CheckBoxPromptForPageRange = new System.Windows.Forms.CheckBox();
            this.CheckBoxPromptForOptions = new System.Windows.Forms.CheckBox();
            this.CheckBoxLaunchAssociated = new System.Windows.Forms.CheckBox();
            this.LabelHeadingAfter = new System.Windows.Forms.Label();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.LabelIfExists = new System.Windows.Forms.Label();
            this.ComboBoxIfExists = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.ButtonBrowse = new System.Windows.Forms.Button();
            this.ComboTargetFolder = new System.Windows.Forms.ComboBox();
            this.LabelTargetFolder = new System.Windows.Forms.Label();
            this.LabelDescSave = new BelsaTra.App.Options.BlueLabel();
            this.LabelHeadingSave = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.PanelHeader = new System.Windows.Forms.Panel();
            this.PictureBoxIcon = new System.Windows.Forms.PictureBox();
            this.LabelSaveHeader = new System.Windows.Forms.Label();
            this.PanelSave.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.PanelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelSave
            // 
            resources.ApplyResources(this.PanelSave, "PanelSave");
            this.PanelSave.Controls.Add(this.CheckBoxCloseProgress);
            this.PanelSave.Controls.Add(this.CheckBoxPromptForPageRange);
            this.PanelSave.Controls.Add(this.CheckBoxPromptForOptions);
            this.PanelSave.Controls.Add(this.CheckBoxLaunchAssociated);
            this.PanelSave.Controls.Add(this.LabelHeadingAfter);
            this.PanelSave.Controls.Add(this.tableLayoutPanel5);
            this.PanelSave.Controls.Add(this.tableLayoutPanel4);
            this.PanelSave.Controls.Add(this.LabelDescSave);
            this.PanelSave.Controls.Add(this.LabelHeadingSave);
            this.PanelSave.Controls.Add(this.tableLayoutPanel3);
            this.PanelSave.Name = "PanelSave";
            // 
            // CheckBoxCloseProgress
            // 
            resources.ApplyResources(this.CheckBoxCloseProgress, "CheckBoxCloseProgress");
            this.CheckBoxCloseProgress.Name = "CheckBoxCloseProgress";
            this.CheckBoxCloseProgress.UseVisualStyleBackColor = true;
            this.CheckBoxCloseProgress.CheckedChanged += new System.EventHandler(this.CheckBoxCloseProgress_CheckedChanged);
            // 
            // CheckBoxPromptForPageRange
            // 
            resources.ApplyResources(this.CheckBoxPromptForPageRange, "CheckBoxPromptForPageRange");
            this.CheckBoxPromptForPageRange.Name = "CheckBoxPromptForPageRange";
            this.CheckBoxPromptForPageRange.UseVisualStyleBackColor = true;
            this.CheckBoxPromptForPageRange.CheckedChanged += new System.EventHandler(this.CheckBoxPromptForPageRange_CheckedChanged);
            // 
            // CheckBoxPromptForOptions
            // 
            resources.ApplyResources(this.CheckBoxPromptForOptions, "CheckBoxPromptForOptions");
            this.CheckBoxPromptForOptions.Name = "CheckBoxPromptForOptions";
            this.CheckBoxPromptForOptions.UseVisualStyleBackColor = true;
            this.CheckBoxPromptForOptions.CheckedChanged += new System.EventHandler(this.CheckBoxPromptForOptions_CheckedChanged);
            // 
            // CheckBoxLaunchAssociated
            // 
            resources.ApplyResources(this.CheckBoxLaunchAssociated, "CheckBoxLaunchAssociated");
            this.CheckBoxLaunchAssociated.Name = "CheckBoxLaunchAssociated";
            this.CheckBoxLaunchAssociated.UseVisualStyleBackColor = true;
            this.CheckBoxLaunchAssociated.CheckedChanged += new System.EventHandler(this.CheckBoxLaunchAssociated_CheckedChanged);
            // 
            // LabelHeadingAfter
            // 
            resources.ApplyResources(this.LabelHeadingAfter, "LabelHeadingAfter");
            this.LabelHeadingAfter.BackColor = System.Drawing.Color.Transparent;
            this.LabelHeadingAfter.ForeColor = System.Drawing.Color.RoyalBlue;
            this.LabelHeadingAfter.Name = "LabelHeadingAfter";
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
            this.tableLayoutPanel5.Controls.Add(this.LabelIfExists, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.ComboBoxIfExists, 1, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // LabelIfExists
            // 
            resources.ApplyResources(this.LabelIfExists, "LabelIfExists");
            this.LabelIfExists.Name = "LabelIfExists";
            // 
            // ComboBoxIfExists
            // 
            this.ComboBoxIfExists.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxIfExists.FormattingEnabled = true;
            this.ComboBoxIfExists.Items.AddRange(new object[] {
            resources.GetString("ComboBoxIfExists.Items"),
            resources.GetString("ComboBoxIfExists.Items1")});
            resources.ApplyResources(this.ComboBoxIfExists, "ComboBoxIfExists");
            this.ComboBoxIfExists.Name = "ComboBoxIfExists";
            this.ComboBoxIfExists.SelectedIndexChanged += new System.EventHandler(this.ComboBoxIfExists_SelectedIndexChanged);
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.ButtonBrowse, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.ComboTargetFolder, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.LabelTargetFolder, 0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // ButtonBrowse
            // 
            resources.ApplyResources(this.ButtonBrowse, "ButtonBrowse");
            this.ButtonBrowse.Name = "ButtonBrowse";
            this.ButtonBrowse.UseVisualStyleBackColor = true;
            this.ButtonBrowse.Click += new System.EventHandler(this.ButtonBrowse_Click);
            // 
            // ComboTargetFolder
            // 
            this.ComboTargetFolder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboTargetFolder.FormattingEnabled = true;
            resources.ApplyResources(this.ComboTargetFolder, "ComboTargetFolder");
            this.ComboTargetFolder.Name = "ComboTargetFolder";
            this.ComboTargetFolder.SelectedIndexChanged += new System.EventHandler(this.ComboTargetFolder_SelectedIndexChanged);
            // 
            // LabelTargetFolder
            // 
            resources.ApplyResources(this.LabelTargetFolder, "LabelTargetFolder");
            this.LabelTargetFolder.Name = "LabelTargetFolder";
            // 
            // LabelDescSave
            // 
            resources.ApplyResources(this.LabelDescSave, "LabelDescSave");
            this.LabelDescSave.BackColor = System.Drawing.Color.Transparent;
            this.LabelDescSave.Name = "LabelDescSave";
            // 
            // LabelHeadingSave
            // 
            resources.ApplyResources(this.LabelHeadingSave, "LabelHeadingSave");
            this.LabelHeadingSave.BackColor = System.Drawing.Color.Transparent;
            this.LabelHeadingSave.ForeColor = System.Drawing.Color.RoyalBlue;
            this.LabelHeadingSave.Name = "LabelHeadingSave";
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
            this.PanelHeader.Controls.Add(this.LabelSaveHeader);
            this.PanelHeader.Name = "PanelHeader";
            // 
            // PictureBoxIcon
            // 
            resources.ApplyResources(this.PictureBoxIcon, "PictureBoxIcon");
            this.PictureBoxIcon.Name = "PictureBoxIcon";
            this.PictureBoxIcon.TabStop = false;
            // 
            // LabelSaveHeader
            // 
            resources.ApplyResources(this.LabelSaveHeader, "LabelSaveHeader");
            this.LabelSaveHeader.BackColor = System.Drawing.Color.Transparent;
            this.LabelSaveHeader.ForeColor = System.Drawing.Color.Blue;
            this.LabelSaveHeader.Name = "LabelSaveHeader";
            // 
            // SaveOptions
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.PanelSave);
            this.Name = "SaveOptions";
            this.PanelSave.ResumeLayout(false);
            this.PanelSave.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.PanelHeader.ResumeLayout(false);
            this.PanelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel PanelSave;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Panel PanelHeader;
        private System.Windows.Forms.PictureBox PictureBoxIcon;
        private System.Windows.Forms.Label LabelSaveHeader;
        private System.Windows.Forms.Label LabelHeadingSave;
        private BlueLabel LabelDescSave;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label LabelTargetFolder;
        private System.Windows.Forms.ComboBox ComboTargetFolder;
        private System.Windows.Forms.Button ButtonBrowse;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label LabelIfExists;
        private System.Windows.Forms.ComboBox ComboBoxIfExists;
        private System.Windows.Forms.Label LabelHeadingAfter;
        private System.Windows.Forms.CheckBox CheckBoxLaunchAssociated;
        private System.Windows.Forms.CheckBox CheckBoxPromptForOptions;
        private System.Windows.Forms.CheckBox CheckBoxPromptForPageRange;
        private System.Windows.Forms.CheckBox CheckBoxCloseProgress;
    }
}
