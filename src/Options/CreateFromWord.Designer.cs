namespace BelsaTra.App.Options
{
    partial class CreateFromWord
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateFromWord));
            this.LabelDescNonPrinting = new BelsaTra.App.Options.BlueLabel();
            this.LabelHeadingNonPrinting = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.PanelHeader = new System.Windows.Forms.Panel();
            this.PictureBoxIcon = new System.Windows.Forms.PictureBox();
            this.LabelHeader = new System.Windows.Forms.Label();
            this.CheckBoxIncludeComments = new System.Windows.Forms.CheckBox();
            this.GroupBookmarks = new System.Windows.Forms.GroupBox();
            this.RadioButtonNone = new System.Windows.Forms.RadioButton();
            this.RadioButtonBookmarks = new System.Windows.Forms.RadioButton();
            this.RadioButtonHeadings = new System.Windows.Forms.RadioButton();
            this.CheckBoxTags = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel3.SuspendLayout();
            this.PanelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).BeginInit();
            this.GroupBookmarks.SuspendLayout();
            this.SuspendLayout();
            // 
            // LabelDescNonPrinting
            // 
            resources.ApplyResources(this.LabelDescNonPrinting, "LabelDescNonPrinting");
            this.LabelDescNonPrinting.BackColor = System.Drawing.Color.Transparent;
            this.LabelDescNonPrinting.Name = "LabelDescNonPrinting";
            // 
            // LabelHeadingNonPrinting
            // 
            resources.ApplyResources(this.LabelHeadingNonPrinting, "LabelHeadingNonPrinting");
            this.LabelHeadingNonPrinting.BackColor = System.Drawing.Color.Transparent;
            this.LabelHeadingNonPrinting.ForeColor = System.Drawing.Color.RoyalBlue;
            this.LabelHeadingNonPrinting.Name = "LabelHeadingNonPrinting";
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
            this.PanelHeader.Controls.Add(this.LabelHeader);
            this.PanelHeader.Name = "PanelHeader";
            // 
            // PictureBoxIcon
            // 
            resources.ApplyResources(this.PictureBoxIcon, "PictureBoxIcon");
            this.PictureBoxIcon.Name = "PictureBoxIcon";
            this.PictureBoxIcon.TabStop = false;
            // 
            // LabelHeader
            // 
            resources.ApplyResources(this.LabelHeader, "LabelHeader");
            this.LabelHeader.BackColor = System.Drawing.Color.Transparent;
            this.LabelHeader.ForeColor = System.Drawing.Color.Blue;
            this.LabelHeader.Name = "LabelHeader";
            // 
            // CheckBoxIncludeComments
            // 
            resources.ApplyResources(this.CheckBoxIncludeComments, "CheckBoxIncludeComments");
            this.CheckBoxIncludeComments.Name = "CheckBoxIncludeComments";
            this.CheckBoxIncludeComments.UseVisualStyleBackColor = true;
            this.CheckBoxIncludeComments.CheckedChanged += new System.EventHandler(this.CheckBoxIncludeComments_CheckedChanged);
            // 
            // GroupBookmarks
            // 
            resources.ApplyResources(this.GroupBookmarks, "GroupBookmarks");
            this.GroupBookmarks.Controls.Add(this.RadioButtonNone);
            this.GroupBookmarks.Controls.Add(this.RadioButtonBookmarks);
            this.GroupBookmarks.Controls.Add(this.RadioButtonHeadings);
            this.GroupBookmarks.Name = "GroupBookmarks";
            this.GroupBookmarks.TabStop = false;
            // 
            // RadioButtonNone
            // 
            resources.ApplyResources(this.RadioButtonNone, "RadioButtonNone");
            this.RadioButtonNone.Name = "RadioButtonNone";
            this.RadioButtonNone.TabStop = true;
            this.RadioButtonNone.UseVisualStyleBackColor = true;
            this.RadioButtonNone.CheckedChanged += new System.EventHandler(this.RadioButtonNone_CheckedChanged);
            // 
            // RadioButtonBookmarks
            // 
            resources.ApplyResources(this.RadioButtonBookmarks, "RadioButtonBookmarks");
            this.RadioButtonBookmarks.Name = "RadioButtonBookmarks";
            this.RadioButtonBookmarks.TabStop = true;
            this.RadioButtonBookmarks.UseVisualStyleBackColor = true;
            this.RadioButtonBookmarks.CheckedChanged += new System.EventHandler(this.RadioButtonBookmarks_CheckedChanged);
            // 
            // RadioButtonHeadings
            // 
            resources.ApplyResources(this.RadioButtonHeadings, "RadioButtonHeadings");
            this.RadioButtonHeadings.Name = "RadioButtonHeadings";
            this.RadioButtonHeadings.TabStop = true;
            this.RadioButtonHeadings.UseVisualStyleBackColor = true;
            this.RadioButtonHeadings.CheckedChanged += new System.EventHandler(this.RadioButtonHeadings_CheckedChanged);
            // 
            // CheckBoxTags
            // 
            resources.ApplyResources(this.CheckBoxTags, "CheckBoxTags");
            this.CheckBoxTags.Name = "CheckBoxTags";
            this.CheckBoxTags.UseVisualStyleBackColor = true;
            this.CheckBoxTags.CheckedChanged += new System.EventHandler(this.CheckBoxTags_CheckedChanged);
            // 
            // CreateFromWord
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.LabelDescNonPrinting);
            this.Controls.Add(this.LabelHeadingNonPrinting);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Controls.Add(this.CheckBoxIncludeComments);
            this.Controls.Add(this.GroupBookmarks);
            this.Controls.Add(this.CheckBoxTags);
            this.Name = "CreateFromWord";
            this.tableLayoutPanel3.ResumeLayout(false);
            this.PanelHeader.ResumeLayout(false);
            this.PanelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
            this.GroupBookmarks.ResumeLayout(false);
            this.GroupBookmarks.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton RadioButtonBookmarks;
        private System.Windows.Forms.RadioButton RadioButtonHeadings;
        private System.Windows.Forms.CheckBox CheckBoxTags;
        private System.Windows.Forms.RadioButton RadioButtonNone;
        private System.Windows.Forms.GroupBox GroupBookmarks;
        private System.Windows.Forms.CheckBox CheckBoxIncludeComments;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Panel PanelHeader;
        private System.Windows.Forms.PictureBox PictureBoxIcon;
        private System.Windows.Forms.Label LabelHeader;
        private BlueLabel LabelDescNonPrinting;
        private System.Windows.Forms.Label LabelHeadingNonPrinting;
    }
}
