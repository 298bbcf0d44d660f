namespace BelsaTra.App.Options
{
    partial class PdfAOptions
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PdfAOptions));
            this.PanalCompliance = new System.Windows.Forms.Panel();
            this.LabelAccessibilityHeader = new System.Windows.Forms.Label();
            this.LabelAccessiblityLayerDesc = new BelsaTra.App.Options.BlueLabel();
            this.CheckBoxTagged = new System.Windows.Forms.CheckBox();
            this.label30 = new System.Windows.Forms.Label();
            this.LabelSearchableLayerHeader = new System.Windows.Forms.Label();
            this.LabelSearchableLayerDesc = new BelsaTra.App.Options.BlueLabel();
            this.CheckBoxPDFAAlways = new System.Windows.Forms.CheckBox();
            this.CheckBoxSearchable = new System.Windows.Forms.CheckBox();
            this.TableLayoutPDFStandard = new System.Windows.Forms.TableLayoutPanel();
            this.LabelStandardTitle = new System.Windows.Forms.Label();
            this.ComboBoxStandard = new System.Windows.Forms.ComboBox();
            this.LabelPDFComplianceDesc = new BelsaTra.App.Options.BlueLabel();
            this.LabelPDFComplianceHeader = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.PanelHeading = new System.Windows.Forms.Panel();
            this.PictureBoxIcon = new System.Windows.Forms.PictureBox();
            this.LabelComplianceHeading = new System.Windows.Forms.Label();
            this.PanalCompliance.SuspendLayout();
            this.TableLayoutPDFStandard.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.PanelHeading.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // PanalCompliance
            // 
            resources.ApplyResources(this.PanalCompliance, "PanalCompliance");
            this.PanalCompliance.Controls.Add(this.LabelAccessibilityHeader);
            this.PanalCompliance.Controls.Add(this.LabelAccessiblityLayerDesc);
            this.PanalCompliance.Controls.Add(this.CheckBoxTagged);
            this.PanalCompliance.Controls.Add(this.label30);
            this.PanalCompliance.Controls.Add(this.LabelSearchableLayerHeader);
            this.PanalCompliance.Controls.Add(this.LabelSearchableLayerDesc);
            this.PanalCompliance.Controls.Add(this.CheckBoxPDFAAlways);
            this.PanalCompliance.Controls.Add(this.CheckBoxSearchable);
            this.PanalCompliance.Controls.Add(this.TableLayoutPDFStandard);
            this.PanalCompliance.Controls.Add(this.LabelPDFComplianceDesc);
            this.PanalCompliance.Controls.Add(this.LabelPDFComplianceHeader);
            this.PanalCompliance.Controls.Add(this.tableLayoutPanel3);
            this.PanalCompliance.Name = "PanalCompliance";
            // 
            // LabelAccessibilityHeader
            // 
            resources.ApplyResources(this.LabelAccessibilityHeader, "LabelAccessibilityHeader");
            this.LabelAccessibilityHeader.BackColor = System.Drawing.Color.Transparent;
            this.LabelAccessibilityHeader.ForeColor = System.Drawing.Color.RoyalBlue;
            this.LabelAccessibilityHeader.Name = "LabelAccessibilityHeader";
            // 
            // LabelAccessiblityLayerDesc
            // 
            resources.ApplyResources(this.LabelAccessiblityLayerDesc, "LabelAccessiblityLayerDesc");
            this.LabelAccessiblityLayerDesc.BackColor = System.Drawing.Color.Transparent;
            this.LabelAccessiblityLayerDesc.Name = "LabelAccessiblityLayerDesc";
            // 
            // CheckBoxTagged
            // 
            resources.ApplyResources(this.CheckBoxTagged, "CheckBoxTagged");
            this.CheckBoxTagged.Name = "CheckBoxTagged";
            this.CheckBoxTagged.UseVisualStyleBackColor = true;
            this.CheckBoxTagged.CheckedChanged += new System.EventHandler(this.CheckBoxTagged_CheckedChanged);
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.BackColor = System.Drawing.SystemColors.Control;
            this.label30.Name = "label30";
            // 
            // LabelSearchableLayerHeader
            // 
            resources.ApplyResources(this.LabelSearchableLayerHeader, "LabelSearchableLayerHeader");
            this.LabelSearchableLayerHeader.BackColor = System.Drawing.Color.Transparent;
            this.LabelSearchableLayerHeader.ForeColor = System.Drawing.Color.RoyalBlue;
            this.LabelSearchableLayerHeader.Name = "LabelSearchableLayerHeader";
            // 
            // LabelSearchableLayerDesc
            // 
            resources.ApplyResources(this.LabelSearchableLayerDesc, "LabelSearchableLayerDesc");
            this.LabelSearchableLayerDesc.BackColor = System.Drawing.Color.Transparent;
            this.LabelSearchableLayerDesc.Name = "LabelSearchableLayerDesc";
            // 
            // CheckBoxPDFAAlways
            // 
            resources.ApplyResources(this.CheckBoxPDFAAlways, "CheckBoxPDFAAlways");
            this.CheckBoxPDFAAlways.Name = "CheckBoxPDFAAlways";
            this.CheckBoxPDFAAlways.UseVisualStyleBackColor = true;
            this.CheckBoxPDFAAlways.CheckedChanged += new System.EventHandler(this.CheckBoxPDFAAlways_CheckedChanged);
            // 
            // CheckBoxSearchable
            // 
            resources.ApplyResources(this.CheckBoxSearchable, "CheckBoxSearchable");
            this.CheckBoxSearchable.Name = "CheckBoxSearchable";
            this.CheckBoxSearchable.UseVisualStyleBackColor = true;
            this.CheckBoxSearchable.CheckedChanged += new System.EventHandler(this.CheckBoxSearchable_CheckedChanged);
            // 
            // TableLayoutPDFStandard
            // 
            resources.ApplyResources(this.TableLayoutPDFStandard, "TableLayoutPDFStandard");
            this.TableLayoutPDFStandard.Controls.Add(this.LabelStandardTitle, 0, 0);
            this.TableLayoutPDFStandard.Controls.Add(this.ComboBoxStandard, 1, 0);
            this.TableLayoutPDFStandard.Name = "TableLayoutPDFStandard";
            // 
            // LabelStandardTitle
            // 
            this.LabelStandardTitle.AutoEllipsis = true;
            resources.ApplyResources(this.LabelStandardTitle, "LabelStandardTitle");
            this.LabelStandardTitle.Name = "LabelStandardTitle";
            // 
            // ComboBoxStandard
            // 
            this.ComboBoxStandard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxStandard.FormattingEnabled = true;
            this.ComboBoxStandard.Items.AddRange(new object[] {
            resources.GetString("ComboBoxStandard.Items"),
            resources.GetString("ComboBoxStandard.Items1"),
            resources.GetString("ComboBoxStandard.Items2"),
            resources.GetString("ComboBoxStandard.Items3"),
            resources.GetString("ComboBoxStandard.Items4"),
            resources.GetString("ComboBoxStandard.Items5"),
            resources.GetString("ComboBoxStandard.Items6"),
            resources.GetString("ComboBoxStandard.Items7"),
            resources.GetString("ComboBoxStandard.Items8")});
            resources.ApplyResources(this.ComboBoxStandard, "ComboBoxStandard");
            this.ComboBoxStandard.Name = "ComboBoxStandard";
            this.ComboBoxStandard.SelectedIndexChanged += new System.EventHandler(this.ComboBoxStandard_SelectedIndexChanged);
            // 
            // LabelPDFComplianceDesc
            // 
            resources.ApplyResources(this.LabelPDFComplianceDesc, "LabelPDFComplianceDesc");
            this.LabelPDFComplianceDesc.BackColor = System.Drawing.Color.Transparent;
            this.LabelPDFComplianceDesc.Name = "LabelPDFComplianceDesc";
            // 
            // LabelPDFComplianceHeader
            // 
            resources.ApplyResources(this.LabelPDFComplianceHeader, "LabelPDFComplianceHeader");
            this.LabelPDFComplianceHeader.BackColor = System.Drawing.Color.Transparent;
            this.LabelPDFComplianceHeader.ForeColor = System.Drawing.Color.RoyalBlue;
            this.LabelPDFComplianceHeader.Name = "LabelPDFComplianceHeader";
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.PanelHeading, 0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // PanelHeading
            // 
            resources.ApplyResources(this.PanelHeading, "PanelHeading");
            this.PanelHeading.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.SetColumnSpan(this.PanelHeading, 2);
            this.PanelHeading.Controls.Add(this.PictureBoxIcon);
            this.PanelHeading.Controls.Add(this.LabelComplianceHeading);
            this.PanelHeading.Name = "PanelHeading";
            // 
            // PictureBoxIcon
            // 
            resources.ApplyResources(this.PictureBoxIcon, "PictureBoxIcon");
            this.PictureBoxIcon.Name = "PictureBoxIcon";
            this.PictureBoxIcon.TabStop = false;
            // 
            // LabelComplianceHeading
            // 
            resources.ApplyResources(this.LabelComplianceHeading, "LabelComplianceHeading");
            this.LabelComplianceHeading.AutoEllipsis = true;
            this.LabelComplianceHeading.BackColor = System.Drawing.Color.Transparent;
            this.LabelComplianceHeading.ForeColor = System.Drawing.Color.Blue;
            this.LabelComplianceHeading.Name = "LabelComplianceHeading";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.PanalCompliance);
            this.MaximumSize = new System.Drawing.Size(1280, 1280);
            this.MinimumSize = new System.Drawing.Size(463, 365);
            this.Name = "PdfAOptions";
            this.PanalCompliance.ResumeLayout(false);
            this.PanalCompliance.PerformLayout();
            this.TableLayoutPDFStandard.ResumeLayout(false);
            this.TableLayoutPDFStandard.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.PanelHeading.ResumeLayout(false);
            this.PanelHeading.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel PanalCompliance;
        private System.Windows.Forms.Panel PanelHeading;
        private System.Windows.Forms.Label LabelComplianceHeading;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPDFStandard;
        private System.Windows.Forms.Label LabelStandardTitle;
        private System.Windows.Forms.ComboBox ComboBoxStandard;
        private System.Windows.Forms.PictureBox PictureBoxIcon;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private BlueLabel LabelPDFComplianceDesc;
        private System.Windows.Forms.Label LabelPDFComplianceHeader;
        private System.Windows.Forms.CheckBox CheckBoxPDFAAlways;
        private System.Windows.Forms.CheckBox CheckBoxSearchable;
        private BlueLabel LabelSearchableLayerDesc;
        private System.Windows.Forms.Label LabelSearchableLayerHeader;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label LabelAccessibilityHeader;
        private BlueLabel LabelAccessiblityLayerDesc;
        private System.Windows.Forms.CheckBox CheckBoxTagged;
    }
}
