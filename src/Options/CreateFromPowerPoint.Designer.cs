namespace BelsaTra.App.Options
{
    partial class CreateFromPowerPoint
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateFromPowerPoint));
            this.ComboBoxWhat = new System.Windows.Forms.ComboBox();
            this.LabelPublishDesc = new System.Windows.Forms.Label();
            this.CheckBoxFrameSlides = new System.Windows.Forms.CheckBox();
            this.CheckBoxHiddenSlides = new System.Windows.Forms.CheckBox();
            this.CheckBoxInk = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ComboBoxSlidesPerPage = new System.Windows.Forms.ComboBox();
            this.LabelOrder = new System.Windows.Forms.Label();
            this.RadioButtonHorizontal = new System.Windows.Forms.RadioButton();
            this.RadioButtonVertical = new System.Windows.Forms.RadioButton();
            this.CheckBoxTags = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.PanelHeader = new System.Windows.Forms.Panel();
            this.PictureBoxHeader = new System.Windows.Forms.PictureBox();
            this.LabelHeader = new System.Windows.Forms.Label();
            this.LabelHeadingPublish = new System.Windows.Forms.Label();
            this.PictureBoxHandOuts = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel3.SuspendLayout();
            this.PanelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxHandOuts)).BeginInit();
            this.SuspendLayout();
            // 
            // ComboBoxWhat
            // 
            this.ComboBoxWhat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxWhat.FormattingEnabled = true;
            this.ComboBoxWhat.Items.AddRange(new object[] {
            resources.GetString("ComboBoxWhat.Items"),
            resources.GetString("ComboBoxWhat.Items1"),
            resources.GetString("ComboBoxWhat.Items2"),
            resources.GetString("ComboBoxWhat.Items3")});
            resources.ApplyResources(this.ComboBoxWhat, "ComboBoxWhat");
            this.ComboBoxWhat.Name = "ComboBoxWhat";
            this.ComboBoxWhat.SelectedIndexChanged += new System.EventHandler(this.ComboBoxWhat_SelectedIndexChanged);
            // 
            // LabelPublishDesc
            // 
            resources.ApplyResources(this.LabelPublishDesc, "LabelPublishDesc");
            this.LabelPublishDesc.Name = "LabelPublishDesc";
            // 
            // CheckBoxFrameSlides
            // 
            resources.ApplyResources(this.CheckBoxFrameSlides, "CheckBoxFrameSlides");
            this.CheckBoxFrameSlides.Name = "CheckBoxFrameSlides";
            this.CheckBoxFrameSlides.UseVisualStyleBackColor = true;
            this.CheckBoxFrameSlides.CheckedChanged += new System.EventHandler(this.CheckBoxFrameSlides_CheckedChanged);
            // 
            // CheckBoxHiddenSlides
            // 
            resources.ApplyResources(this.CheckBoxHiddenSlides, "CheckBoxHiddenSlides");
            this.CheckBoxHiddenSlides.Name = "CheckBoxHiddenSlides";
            this.CheckBoxHiddenSlides.UseVisualStyleBackColor = true;
            this.CheckBoxHiddenSlides.CheckedChanged += new System.EventHandler(this.CheckBoxHiddenSlides_CheckedChanged);
            // 
            // CheckBoxInk
            // 
            resources.ApplyResources(this.CheckBoxInk, "CheckBoxInk");
            this.CheckBoxInk.Name = "CheckBoxInk";
            this.CheckBoxInk.UseVisualStyleBackColor = true;
            this.CheckBoxInk.CheckedChanged += new System.EventHandler(this.CheckBoxInk_CheckedChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // ComboBoxSlidesPerPage
            // 
            this.ComboBoxSlidesPerPage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxSlidesPerPage.FormattingEnabled = true;
            this.ComboBoxSlidesPerPage.Items.AddRange(new object[] {
            resources.GetString("ComboBoxSlidesPerPage.Items"),
            resources.GetString("ComboBoxSlidesPerPage.Items1"),
            resources.GetString("ComboBoxSlidesPerPage.Items2"),
            resources.GetString("ComboBoxSlidesPerPage.Items3"),
            resources.GetString("ComboBoxSlidesPerPage.Items4"),
            resources.GetString("ComboBoxSlidesPerPage.Items5")});
            resources.ApplyResources(this.ComboBoxSlidesPerPage, "ComboBoxSlidesPerPage");
            this.ComboBoxSlidesPerPage.Name = "ComboBoxSlidesPerPage";
            this.ComboBoxSlidesPerPage.SelectedIndexChanged += new System.EventHandler(this.ComboBoxSlidesPerPage_SelectedIndexChanged);
            // 
            // LabelOrder
            // 
            resources.ApplyResources(this.LabelOrder, "LabelOrder");
            this.LabelOrder.Name = "LabelOrder";
            // 
            // RadioButtonHorizontal
            // 
            resources.ApplyResources(this.RadioButtonHorizontal, "RadioButtonHorizontal");
            this.RadioButtonHorizontal.Name = "RadioButtonHorizontal";
            this.RadioButtonHorizontal.TabStop = true;
            this.RadioButtonHorizontal.UseVisualStyleBackColor = true;
            this.RadioButtonHorizontal.CheckedChanged += new System.EventHandler(this.RadioButtonHorizontal_CheckedChanged);
            // 
            // RadioButtonVertical
            // 
            resources.ApplyResources(this.RadioButtonVertical, "RadioButtonVertical");
            this.RadioButtonVertical.Name = "RadioButtonVertical";
            this.RadioButtonVertical.TabStop = true;
            this.RadioButtonVertical.UseVisualStyleBackColor = true;
            this.RadioButtonVertical.CheckedChanged += new System.EventHandler(this.RadioButtonVertical_CheckedChanged);
            // 
            // CheckBoxTags
            // 
            resources.ApplyResources(this.CheckBoxTags, "CheckBoxTags");
            this.CheckBoxTags.Name = "CheckBoxTags";
            this.CheckBoxTags.UseVisualStyleBackColor = true;
            this.CheckBoxTags.CheckedChanged += new System.EventHandler(this.CheckBoxTags_CheckedChanged);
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
            this.PanelHeader.Controls.Add(this.PictureBoxHeader);
            this.PanelHeader.Controls.Add(this.LabelHeader);
            this.PanelHeader.Name = "PanelHeader";
            // 
            // PictureBoxHeader
            // 
            resources.ApplyResources(this.PictureBoxHeader, "PictureBoxHeader");
            this.PictureBoxHeader.Name = "PictureBoxHeader";
            this.PictureBoxHeader.TabStop = false;
            // 
            // LabelHeader
            // 
            resources.ApplyResources(this.LabelHeader, "LabelHeader");
            this.LabelHeader.BackColor = System.Drawing.Color.Transparent;
            this.LabelHeader.ForeColor = System.Drawing.Color.Blue;
            this.LabelHeader.Name = "LabelHeader";
            // 
            // LabelHeadingPublish
            // 
            resources.ApplyResources(this.LabelHeadingPublish, "LabelHeadingPublish");
            this.LabelHeadingPublish.BackColor = System.Drawing.Color.Transparent;
            this.LabelHeadingPublish.ForeColor = System.Drawing.Color.RoyalBlue;
            this.LabelHeadingPublish.Name = "LabelHeadingPublish";
            // 
            // PictureBoxHandOuts
            // 
            resources.ApplyResources(this.PictureBoxHandOuts, "PictureBoxHandOuts");
            this.PictureBoxHandOuts.Name = "PictureBoxHandOuts";
            this.PictureBoxHandOuts.TabStop = false;
            // 
            // CreateFromPowerPoint
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.PictureBoxHandOuts);
            this.Controls.Add(this.LabelHeadingPublish);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Controls.Add(this.CheckBoxTags);
            this.Controls.Add(this.RadioButtonVertical);
            this.Controls.Add(this.RadioButtonHorizontal);
            this.Controls.Add(this.LabelOrder);
            this.Controls.Add(this.ComboBoxSlidesPerPage);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.CheckBoxInk);
            this.Controls.Add(this.CheckBoxHiddenSlides);
            this.Controls.Add(this.CheckBoxFrameSlides);
            this.Controls.Add(this.LabelPublishDesc);
            this.Controls.Add(this.ComboBoxWhat);
            this.Name = "CreateFromPowerPoint";
            this.tableLayoutPanel3.ResumeLayout(false);
            this.PanelHeader.ResumeLayout(false);
            this.PanelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxHandOuts)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox ComboBoxWhat;
        private System.Windows.Forms.Label LabelPublishDesc;
        private System.Windows.Forms.CheckBox CheckBoxFrameSlides;
        private System.Windows.Forms.CheckBox CheckBoxHiddenSlides;
        private System.Windows.Forms.CheckBox CheckBoxInk;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox ComboBoxSlidesPerPage;
        private System.Windows.Forms.Label LabelOrder;
        private System.Windows.Forms.RadioButton RadioButtonHorizontal;
        private System.Windows.Forms.RadioButton RadioButtonVertical;
        private System.Windows.Forms.CheckBox CheckBoxTags;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Panel PanelHeader;
        private System.Windows.Forms.PictureBox PictureBoxHeader;
        private System.Windows.Forms.Label LabelHeader;
        private System.Windows.Forms.Label LabelHeadingPublish;
        private System.Windows.Forms.PictureBox PictureBoxHandOuts;
    }
}
