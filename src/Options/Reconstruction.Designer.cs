namespace BelsaTra.App.Options
{
    partial class Reconstruction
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Reconstruction));
            this.PanelReconstruction = new System.Windows.Forms.Panel();
            this.TableLayoutPictureDetect = new System.Windows.Forms.TableLayoutPanel();
            this.PictureBoxDetectLists = new System.Windows.Forms.PictureBox();
            this.LabelListDetectDesc = new BelsaTra.App.Options.BlueLabel();
            this.LabelListDetectHeader = new System.Windows.Forms.Label();
            this.CheckBoxDetect = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.LabelRotationDesc = new BelsaTra.App.Options.BlueLabel();
            this.LabelRotationHeading = new System.Windows.Forms.Label();
            this.TableLayoutVector = new System.Windows.Forms.TableLayoutPanel();
            this.PictureBoxVectorAsBmp = new System.Windows.Forms.PictureBox();
            this.CheckBoxVectorAsBmp = new System.Windows.Forms.CheckBox();
            this.LabelVectorDesc = new BelsaTra.App.Options.BlueLabel();
            this.LabelVectorHeading = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.PanelHeading = new System.Windows.Forms.Panel();
            this.PictureBoxIcon = new System.Windows.Forms.PictureBox();
            this.LabelReconstructionHeading = new System.Windows.Forms.Label();
            this.CheckBoxAutoRotate = new System.Windows.Forms.CheckBox();
            this.PanelReconstruction.SuspendLayout();
            this.TableLayoutPictureDetect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxDetectLists)).BeginInit();
            this.TableLayoutVector.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxVectorAsBmp)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.PanelHeading.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelReconstruction
            // 
            resources.ApplyResources(this.PanelReconstruction, "PanelReconstruction");
            this.PanelReconstruction.Controls.Add(this.TableLayoutPictureDetect);
            this.PanelReconstruction.Controls.Add(this.LabelListDetectDesc);
            this.PanelReconstruction.Controls.Add(this.LabelListDetectHeader);
            this.PanelReconstruction.Controls.Add(this.CheckBoxDetect);
            this.PanelReconstruction.Controls.Add(this.label13);
            this.PanelReconstruction.Controls.Add(this.label1);
            this.PanelReconstruction.Controls.Add(this.label29);
            this.PanelReconstruction.Controls.Add(this.LabelRotationDesc);
            this.PanelReconstruction.Controls.Add(this.LabelRotationHeading);
            this.PanelReconstruction.Controls.Add(this.TableLayoutVector);
            this.PanelReconstruction.Controls.Add(this.CheckBoxVectorAsBmp);
            this.PanelReconstruction.Controls.Add(this.LabelVectorDesc);
            this.PanelReconstruction.Controls.Add(this.LabelVectorHeading);
            this.PanelReconstruction.Controls.Add(this.tableLayoutPanel3);
            this.PanelReconstruction.Controls.Add(this.CheckBoxAutoRotate);
            this.PanelReconstruction.Name = "PanelReconstruction";
            // 
            // TableLayoutPictureDetect
            // 
            resources.ApplyResources(this.TableLayoutPictureDetect, "TableLayoutPictureDetect");
            this.TableLayoutPictureDetect.Controls.Add(this.PictureBoxDetectLists, 1, 0);
            this.TableLayoutPictureDetect.Name = "TableLayoutPictureDetect";
            // 
            // PictureBoxDetectLists
            // 
            resources.ApplyResources(this.PictureBoxDetectLists, "PictureBoxDetectLists");
            this.PictureBoxDetectLists.Name = "PictureBoxDetectLists";
            this.PictureBoxDetectLists.TabStop = false;
            // 
            // LabelListDetectDesc
            // 
            resources.ApplyResources(this.LabelListDetectDesc, "LabelListDetectDesc");
            this.LabelListDetectDesc.BackColor = System.Drawing.Color.Transparent;
            this.LabelListDetectDesc.Name = "LabelListDetectDesc";
            // 
            // LabelListDetectHeader
            // 
            resources.ApplyResources(this.LabelListDetectHeader, "LabelListDetectHeader");
            this.LabelListDetectHeader.BackColor = System.Drawing.Color.Transparent;
            this.LabelListDetectHeader.ForeColor = System.Drawing.Color.RoyalBlue;
            this.LabelListDetectHeader.Name = "LabelListDetectHeader";
            // 
            // CheckBoxDetect
            // 
            resources.ApplyResources(this.CheckBoxDetect, "CheckBoxDetect");
            this.CheckBoxDetect.Name = "CheckBoxDetect";
            this.CheckBoxDetect.UseVisualStyleBackColor = true;
            this.CheckBoxDetect.CheckedChanged += new System.EventHandler(this.CheckBoxDetect_CheckedChanged);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.BackColor = System.Drawing.SystemColors.Control;
            this.label13.Name = "label13";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.Name = "label1";
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.BackColor = System.Drawing.SystemColors.Control;
            this.label29.Name = "label29";
            // 
            // LabelRotationDesc
            // 
            resources.ApplyResources(this.LabelRotationDesc, "LabelRotationDesc");
            this.LabelRotationDesc.BackColor = System.Drawing.Color.Transparent;
            this.LabelRotationDesc.Name = "LabelRotationDesc";
            // 
            // LabelRotationHeading
            // 
            resources.ApplyResources(this.LabelRotationHeading, "LabelRotationHeading");
            this.LabelRotationHeading.BackColor = System.Drawing.Color.Transparent;
            this.LabelRotationHeading.ForeColor = System.Drawing.Color.RoyalBlue;
            this.LabelRotationHeading.Name = "LabelRotationHeading";
            // 
            // TableLayoutVector
            // 
            resources.ApplyResources(this.TableLayoutVector, "TableLayoutVector");
            this.TableLayoutVector.Controls.Add(this.PictureBoxVectorAsBmp, 1, 0);
            this.TableLayoutVector.Name = "TableLayoutVector";
            // 
            // PictureBoxVectorAsBmp
            // 
            this.PictureBoxVectorAsBmp.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.PictureBoxVectorAsBmp, "PictureBoxVectorAsBmp");
            this.PictureBoxVectorAsBmp.Name = "PictureBoxVectorAsBmp";
            this.PictureBoxVectorAsBmp.TabStop = false;
            // 
            // CheckBoxVectorAsBmp
            // 
            resources.ApplyResources(this.CheckBoxVectorAsBmp, "CheckBoxVectorAsBmp");
            this.CheckBoxVectorAsBmp.Name = "CheckBoxVectorAsBmp";
            this.CheckBoxVectorAsBmp.UseVisualStyleBackColor = true;
            this.CheckBoxVectorAsBmp.CheckedChanged += new System.EventHandler(this.CheckBoxVectorAsBmp_CheckedChanged);
            // 
            // LabelVectorDesc
            // 
            resources.ApplyResources(this.LabelVectorDesc, "LabelVectorDesc");
            this.LabelVectorDesc.BackColor = System.Drawing.Color.Transparent;
            this.LabelVectorDesc.Name = "LabelVectorDesc";
            // 
            // LabelVectorHeading
            // 
            resources.ApplyResources(this.LabelVectorHeading, "LabelVectorHeading");
            this.LabelVectorHeading.BackColor = System.Drawing.Color.Transparent;
            this.LabelVectorHeading.ForeColor = System.Drawing.Color.RoyalBlue;
            this.LabelVectorHeading.Name = "LabelVectorHeading";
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
            this.PanelHeading.Controls.Add(this.LabelReconstructionHeading);
            this.PanelHeading.Name = "PanelHeading";
            // 
            // PictureBoxIcon
            // 
            resources.ApplyResources(this.PictureBoxIcon, "PictureBoxIcon");
            this.PictureBoxIcon.Name = "PictureBoxIcon";
            this.PictureBoxIcon.TabStop = false;
            // 
            // LabelReconstructionHeading
            // 
            resources.ApplyResources(this.LabelReconstructionHeading, "LabelReconstructionHeading");
            this.LabelReconstructionHeading.BackColor = System.Drawing.Color.Transparent;
            this.LabelReconstructionHeading.ForeColor = System.Drawing.Color.Blue;
            this.LabelReconstructionHeading.Name = "LabelReconstructionHeading";
            // 
            // CheckBoxAutoRotate
            // 
            resources.ApplyResources(this.CheckBoxAutoRotate, "CheckBoxAutoRotate");
            this.CheckBoxAutoRotate.Name = "CheckBoxAutoRotate";
            this.CheckBoxAutoRotate.UseVisualStyleBackColor = true;
            this.CheckBoxAutoRotate.CheckedChanged += new System.EventHandler(this.CheckBoxAutoRotate_CheckedChanged);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.PanelReconstruction);
            this.Name = "Reconstruction";
            this.PanelReconstruction.ResumeLayout(false);
            this.PanelReconstruction.PerformLayout();
            this.TableLayoutPictureDetect.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxDetectLists)).EndInit();
            this.TableLayoutVector.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxVectorAsBmp)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.PanelHeading.ResumeLayout(false);
            this.PanelHeading.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel PanelReconstruction;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPictureDetect;
        private System.Windows.Forms.PictureBox PictureBoxDetectLists;
        private BlueLabel LabelListDetectDesc;
        private System.Windows.Forms.Label LabelListDetectHeader;
        private System.Windows.Forms.CheckBox CheckBoxDetect;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label29;
        private BlueLabel LabelRotationDesc;
        private System.Windows.Forms.Label LabelRotationHeading;
        private System.Windows.Forms.TableLayoutPanel TableLayoutVector;
        private System.Windows.Forms.PictureBox PictureBoxVectorAsBmp;
        private System.Windows.Forms.CheckBox CheckBoxVectorAsBmp;
        private BlueLabel LabelVectorDesc;
        private System.Windows.Forms.Label LabelVectorHeading;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Panel PanelHeading;
        private System.Windows.Forms.PictureBox PictureBoxIcon;
        private System.Windows.Forms.Label LabelReconstructionHeading;
        private System.Windows.Forms.CheckBox CheckBoxAutoRotate;

    }
}
