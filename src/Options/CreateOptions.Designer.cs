namespace BelsaTra.App.Options
{
    partial class CreateOptions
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateOptions));
            this.PanelCreate = new System.Windows.Forms.Panel();
            this.CheckBoxPromptOptions = new System.Windows.Forms.CheckBox();
            this.LabelDescPromptOptions = new BelsaTra.App.Options.BlueLabel();
            this.LabelPromptOptions = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.CheckBoxOptimize = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.CheckBoxIncludeProperties = new System.Windows.Forms.CheckBox();
            this.LabelDescDocInfo = new BelsaTra.App.Options.BlueLabel();
            this.LabelDocInfo = new System.Windows.Forms.Label();
            this.LabelDescOptimize = new BelsaTra.App.Options.BlueLabel();
            this.LabelOptimize = new System.Windows.Forms.Label();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.LabelSaveIfExists = new System.Windows.Forms.Label();
            this.ComboBoxSaveOverWrite = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.ButtonSaveBrowse = new System.Windows.Forms.Button();
            this.ComboTargetFolder = new System.Windows.Forms.ComboBox();
            this.LabelSaveTargetFolder = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.LabelDescSave = new BelsaTra.App.Options.BlueLabel();
            this.LabelHeadingSave = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.PanelHeader = new System.Windows.Forms.Panel();
            this.PictureBoxIcon = new System.Windows.Forms.PictureBox();
            this.LabelCreateHeader = new System.Windows.Forms.Label();
            this.PanelCreate.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.PanelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelCreate
            // 
            resources.ApplyResources(this.PanelCreate, "PanelCreate");
            this.PanelCreate.Controls.Add(this.CheckBoxPromptOptions);
            this.PanelCreate.Controls.Add(this.LabelDescPromptOptions);
            this.PanelCreate.Controls.Add(this.LabelPromptOptions);
            this.PanelCreate.Controls.Add(this.label6);
            this.PanelCreate.Controls.Add(this.CheckBoxOptimize);
            this.PanelCreate.Controls.Add(this.label4);
            this.PanelCreate.Controls.Add(this.CheckBoxIncludeProperties);
            this.PanelCreate.Controls.Add(this.LabelDescDocInfo);
            this.PanelCreate.Controls.Add(this.LabelDocInfo);
            this.PanelCreate.Controls.Add(this.LabelDescOptimize);
            this.PanelCreate.Controls.Add(this.LabelOptimize);
            this.PanelCreate.Controls.Add(this.tableLayoutPanel5);
            this.PanelCreate.Controls.Add(this.tableLayoutPanel4);
            this.PanelCreate.Controls.Add(this.label1);
            this.PanelCreate.Controls.Add(this.LabelDescSave);
            this.PanelCreate.Controls.Add(this.LabelHeadingSave);
            this.PanelCreate.Controls.Add(this.tableLayoutPanel3);
            this.PanelCreate.Name = "PanelCreate";
            // 
            // CheckBoxPromptOptions
            // 
            resources.ApplyResources(this.CheckBoxPromptOptions, "CheckBoxPromptOptions");
            this.CheckBoxPromptOptions.Name = "CheckBoxPromptOptions";
            this.CheckBoxPromptOptions.UseVisualStyleBackColor = true;
            this.CheckBoxPromptOptions.CheckedChanged += new System.EventHandler(this.CheckBoxPromptOptions_CheckedChanged);
            // 
            // LabelDescPromptOptions
            // 
            resources.ApplyResources(this.LabelDescPromptOptions, "LabelDescPromptOptions");
            this.LabelDescPromptOptions.BackColor = System.Drawing.Color.Transparent;
            this.LabelDescPromptOptions.Name = "LabelDescPromptOptions";
            // 
            // LabelPromptOptions
            // 
            resources.ApplyResources(this.LabelPromptOptions, "LabelPromptOptions");
            this.LabelPromptOptions.BackColor = System.Drawing.Color.Transparent;
            this.LabelPromptOptions.ForeColor = System.Drawing.Color.RoyalBlue;
            this.LabelPromptOptions.Name = "LabelPromptOptions";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.SystemColors.Control;
            this.label6.Name = "label6";
            // 
            // CheckBoxOptimize
            // 
            resources.ApplyResources(this.CheckBoxOptimize, "CheckBoxOptimize");
            this.CheckBoxOptimize.Name = "CheckBoxOptimize";
            this.CheckBoxOptimize.UseVisualStyleBackColor = true;
            this.CheckBoxOptimize.CheckedChanged += new System.EventHandler(this.CheckBoxOptimize_CheckedChanged);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.SystemColors.Control;
            this.label4.Name = "label4";
            // 
            // CheckBoxIncludeProperties
            // 
            resources.ApplyResources(this.CheckBoxIncludeProperties, "CheckBoxIncludeProperties");
            this.CheckBoxIncludeProperties.Name = "CheckBoxIncludeProperties";
            this.CheckBoxIncludeProperties.UseVisualStyleBackColor = true;
            this.CheckBoxIncludeProperties.CheckedChanged += new System.EventHandler(this.CheckBoxIncludeProperties_CheckedChanged);
            // 
            // LabelDescDocInfo
            // 
            resources.ApplyResources(this.LabelDescDocInfo, "LabelDescDocInfo");
            this.LabelDescDocInfo.BackColor = System.Drawing.Color.Transparent;
            this.LabelDescDocInfo.Name = "LabelDescDocInfo";
            // 
            // LabelDocInfo
            // 
            resources.ApplyResources(this.LabelDocInfo, "LabelDocInfo");
            this.LabelDocInfo.BackColor = System.Drawing.Color.Transparent;
            this.LabelDocInfo.ForeColor = System.Drawing.Color.RoyalBlue;
            this.LabelDocInfo.Name = "LabelDocInfo";
            // 
            // LabelDescOptimize
            // 
            resources.ApplyResources(this.LabelDescOptimize, "LabelDescOptimize");
            this.LabelDescOptimize.BackColor = System.Drawing.Color.Transparent;
            this.LabelDescOptimize.Name = "LabelDescOptimize";
            // 
            // LabelOptimize
            // 
            resources.ApplyResources(this.LabelOptimize, "LabelOptimize");
            this.LabelOptimize.BackColor = System.Drawing.Color.Transparent;
            this.LabelOptimize.ForeColor = System.Drawing.Color.RoyalBlue;
            this.LabelOptimize.Name = "LabelOptimize";
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
            this.tableLayoutPanel5.Controls.Add(this.LabelSaveIfExists, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.ComboBoxSaveOverWrite, 1, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // LabelSaveIfExists
            // 
            resources.ApplyResources(this.LabelSaveIfExists, "LabelSaveIfExists");
            this.LabelSaveIfExists.Name = "LabelSaveIfExists";
            // 
            // ComboBoxSaveOverWrite
            // 
            this.ComboBoxSaveOverWrite.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxSaveOverWrite.FormattingEnabled = true;
            this.ComboBoxSaveOverWrite.Items.AddRange(new object[] {
            resources.GetString("ComboBoxSaveOverWrite.Items"),
            resources.GetString("ComboBoxSaveOverWrite.Items1")});
            resources.ApplyResources(this.ComboBoxSaveOverWrite, "ComboBoxSaveOverWrite");
            this.ComboBoxSaveOverWrite.Name = "ComboBoxSaveOverWrite";
            this.ComboBoxSaveOverWrite.SelectedIndexChanged += new System.EventHandler(this.ComboBoxSaveOverWrite_SelectedIndexChanged);
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.ButtonSaveBrowse, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.ComboTargetFolder, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.LabelSaveTargetFolder, 0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // ButtonSaveBrowse
            // 
            resources.ApplyResources(this.ButtonSaveBrowse, "ButtonSaveBrowse");
            this.ButtonSaveBrowse.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ButtonSaveBrowse.Name = "ButtonSaveBrowse";
            this.ButtonSaveBrowse.UseVisualStyleBackColor = false;
            this.ButtonSaveBrowse.Click += new System.EventHandler(this.ButtonSaveBrowse_Click);
            // 
            // ComboTargetFolder
            // 
            this.ComboTargetFolder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboTargetFolder.FormattingEnabled = true;
            resources.ApplyResources(this.ComboTargetFolder, "ComboTargetFolder");
            this.ComboTargetFolder.Name = "ComboTargetFolder";
            this.ComboTargetFolder.SelectedIndexChanged += new System.EventHandler(this.ComboTargetFolder_SelectedIndexChanged);
            // 
            // LabelSaveTargetFolder
            // 
            resources.ApplyResources(this.LabelSaveTargetFolder, "LabelSaveTargetFolder");
            this.LabelSaveTargetFolder.Name = "LabelSaveTargetFolder";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.Name = "label1";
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
            this.PanelHeader.Controls.Add(this.LabelCreateHeader);
            this.PanelHeader.Name = "PanelHeader";
            // 
            // PictureBoxIcon
            // 
            resources.ApplyResources(this.PictureBoxIcon, "PictureBoxIcon");
            this.PictureBoxIcon.Name = "PictureBoxIcon";
            this.PictureBoxIcon.TabStop = false;
            // 
            // LabelCreateHeader
            // 
            resources.ApplyResources(this.LabelCreateHeader, "LabelCreateHeader");
            this.LabelCreateHeader.BackColor = System.Drawing.Color.Transparent;
            this.LabelCreateHeader.ForeColor = System.Drawing.Color.Blue;
            this.LabelCreateHeader.Name = "LabelCreateHeader";
            // 
            // CreateOptions
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.PanelCreate);
            this.Name = "CreateOptions";
            this.PanelCreate.ResumeLayout(false);
            this.PanelCreate.PerformLayout();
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

        private System.Windows.Forms.Panel PanelCreate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Panel PanelHeader;
        private System.Windows.Forms.PictureBox PictureBoxIcon;
        private System.Windows.Forms.Label LabelCreateHeader;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label LabelSaveIfExists;
        private System.Windows.Forms.ComboBox ComboBoxSaveOverWrite;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Button ButtonSaveBrowse;
        private System.Windows.Forms.ComboBox ComboTargetFolder;
        private System.Windows.Forms.Label LabelSaveTargetFolder;
        private BlueLabel LabelDescOptimize;
        private System.Windows.Forms.Label LabelOptimize;
        private BlueLabel LabelDescSave;
        private System.Windows.Forms.Label LabelHeadingSave;
        private System.Windows.Forms.CheckBox CheckBoxIncludeProperties;
        private BlueLabel LabelDescDocInfo;
        private System.Windows.Forms.Label LabelDocInfo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox CheckBoxOptimize;
        private System.Windows.Forms.CheckBox CheckBoxPromptOptions;
        private BlueLabel LabelDescPromptOptions;
        private System.Windows.Forms.Label LabelPromptOptions;
        private System.Windows.Forms.Label label6;
    }
}
