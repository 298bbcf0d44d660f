/*
 * A WinForms options page that shows and edits the data-extraction settings held on
 * OptionsStorage.Current: text encoding, delimiter, line terminator and data format. The
 * constructor builds the controls, fills the encoding list, then copies the stored values into the
 * controls. Refresh repeats that copy. Each change handler writes its control's value back to the
 * shared settings object, but only while bDoingInit is false, so loading values into controls is
 * not echoed back as a user edit. Choosing data format index 1 disables the encoding list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace BelsaTra.App.Options
{
    public class ExtractDataOptions : MyUserControl
    {
        /// <summary>
        /// True while InitializeOptions sets controls from stored values; setting SelectedIndex or
        /// Checked in code still raises the change events, and the handlers check this flag to skip
        /// writing those changes back.
        /// </summary>
        private bool bDoingInit;
        private IContainer components;
        private Panel PanelExtractData;
        private ComboBox ComboBoxEncoding;
        private ComboBox ComboBoxDelimiter;
        private Panel PanelHeader;
        private PictureBox PictureIcon;
        private Label LabelExtractHeader;
        private BlueLabel LabelDelimiterDesc;
        private Label LabelDelimiterHeader;
        private TableLayoutPanel TableLayoutEncoding;
        private Label LabelCharacter;
        private BlueLabel LabelEncodingDesc;
        private Label LabelEncodingHeader;
        private TableLayoutPanel TableLayoutDelimiter;
        private Label LabelDelimter;
        private TableLayoutPanel tableLayoutPanel3;
        private Label label6;
        private TableLayoutPanel TableLayoutExtractData;
        private PictureBox PictureBoxData;
        private Label label7;
        private Panel panel2;
        private RadioButton RadioButtonMac;
        private RadioButton RadioButtonWindows;
        private BlueLabel LabelLineTermDesc;
        private Label LabelLineTermHeader;
        private BlueLabel blueLabel1;
        private Label label1;
        private TableLayoutPanel tableLayoutPanel1;
        private ComboBox comboBoxDataFormat;

        public ExtractDataOptions()
        {
            this.InitializeComponent();
			this.PanelHeader.BackgroundImage = Properties.Resources.options_header_tile_small_20x60;
			this.PictureIcon.Image = Properties.Resources.extract_data_32x32;
			this.PictureBoxData.Image = Properties.Resources.extract_data;
            // The encoding items are loaded only once, here; InitializeOptions and Refresh only
            // reselect within this list.
            EncodingComboItem.Load(ComboBoxEncoding, Encoding.GetEncoding(OptionsStorage.Current.EncodingPage));
            this.InitializeOptions();
        }

        public override void Refresh()
        {
            base.Refresh();
            InitializeOptions();
        }

        private void InitializeOptions()
        {
            this.bDoingInit = true;
            EncodingComboItem.Select(ComboBoxEncoding, Encoding.GetEncoding(OptionsStorage.Current.EncodingPage));
            // The delimiter is stored as a list index. WinForms accepts -1 (no selection) or 0 to
            // 2 for the three items, and throws ArgumentOutOfRangeException for anything else.
            this.ComboBoxDelimiter.SelectedIndex = OptionsStorage.Current.DataDelimeter;
            // Any stored terminator other than Windows is shown as Mac.
            if (OptionsStorage.Current.DataTerminator == SolidFramework.Converters.Plumbing.LineTerminator.Windows)
                this.RadioButtonWindows.Checked = true;
            else RadioButtonMac.Checked = true;      
            // Valid values are -1 to 3 for the four format items; the encoding enable rule below
            // must match the one in comboBoxDataFormat_SelectedIndexChanged.
            this.comboBoxDataFormat.SelectedIndex = OptionsStorage.Current.DataFormat;
            if (this.comboBoxDataFormat.SelectedIndex == 1)
                this.ComboBoxEncoding.Enabled = false;
            else this.ComboBoxEncoding.Enabled = true;
            this.bDoingInit = false;
        }

        private void ComboBoxEncoding_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem can be null when nothing is selected, so this guard keeps the cast from
            // being dereferenced.
            if (!this.bDoingInit && this.ComboBoxEncoding.SelectedItem != null)
                OptionsStorage.Current.EncodingPage = (this.ComboBoxEncoding.SelectedItem as EncodingComboItem).Encoding.CodePage;
        }

        private void ComboBoxDelimiter_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.bDoingInit)
                OptionsStorage.Current.DataDelimeter = this.ComboBoxDelimiter.SelectedIndex;
        }

        private void RadioButtonWindows_CheckedChanged(object sender, EventArgs e)
        {
            // Switching buttons raises CheckedChanged on both the old and the new button; the
            // Checked test lets only the newly checked one write the setting.
            if (!this.bDoingInit && this.RadioButtonWindows.Checked)
                OptionsStorage.Current.DataTerminator = SolidFramework.Converters.Plumbing.LineTerminator.Windows;
        }
        
        private void RadioButtonMac_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.bDoingInit && this.RadioButtonMac.Checked)
                OptionsStorage.Current.DataTerminator = SolidFramework.Converters.Plumbing.LineTerminator.Mac;
        }
        
        private void comboBoxDataFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.bDoingInit)
            {
                OptionsStorage.Current.DataFormat = this.comboBoxDataFormat.SelectedIndex;
                // Same rule as InitializeOptions: format index 1 turns the encoding list off, and
                // any other index turns it back on.
                if (this.comboBoxDataFormat.SelectedIndex == 1)
                    this.ComboBoxEncoding.Enabled = false;
                else this.ComboBoxEncoding.Enabled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Text, sizes and positions come from the resource file through ApplyResources, including
        /// the delimiter and format item strings. Their order there fixes which index each stored
        /// option value selects.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ExtractDataOptions));
            this.PanelExtractData = new Panel();
            this.blueLabel1 = new BlueLabel();
            this.label1 = new Label();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.comboBoxDataFormat = new ComboBox();
            this.panel2 = new Panel();
            this.RadioButtonMac = new RadioButton();
            this.RadioButtonWindows = new RadioButton();
            this.LabelLineTermDesc = new BlueLabel();
            this.LabelLineTermHeader = new Label();
            this.label7 = new Label();
            this.TableLayoutExtractData = new TableLayoutPanel();
            this.PictureBoxData = new PictureBox();
            this.label6 = new Label();
            this.LabelEncodingDesc = new BlueLabel();
            this.LabelDelimiterDesc = new BlueLabel();
            this.LabelEncodingHeader = new Label();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.PanelHeader = new Panel();
            this.PictureIcon = new PictureBox();
            this.LabelExtractHeader = new Label();
            this.LabelDelimiterHeader = new Label();
            this.TableLayoutEncoding = new TableLayoutPanel();
            this.ComboBoxEncoding = new ComboBox();
            this.LabelCharacter = new Label();
            this.TableLayoutDelimiter = new TableLayoutPanel();
            this.LabelDelimter = new Label();
            this.ComboBoxDelimiter = new ComboBox();
            this.PanelExtractData.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.TableLayoutExtractData.SuspendLayout();
            ((ISupportInitialize)this.PictureBoxData).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.PanelHeader.SuspendLayout();
            ((ISupportInitialize)this.PictureIcon).BeginInit();
            this.TableLayoutEncoding.SuspendLayout();
            this.TableLayoutDelimiter.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelExtractData
            // 
            resources.ApplyResources(this.PanelExtractData, "PanelExtractData");
            this.PanelExtractData.Controls.Add(this.blueLabel1);
            this.PanelExtractData.Controls.Add(this.label1);
            this.PanelExtractData.Controls.Add(this.tableLayoutPanel1);
            this.PanelExtractData.Controls.Add(this.panel2);
            this.PanelExtractData.Controls.Add(this.LabelLineTermDesc);
            this.PanelExtractData.Controls.Add(this.LabelLineTermHeader);
            this.PanelExtractData.Controls.Add(this.label7);
            this.PanelExtractData.Controls.Add(this.TableLayoutExtractData);
            this.PanelExtractData.Controls.Add(this.label6);
            this.PanelExtractData.Controls.Add(this.LabelEncodingDesc);
            this.PanelExtractData.Controls.Add(this.LabelDelimiterDesc);
            this.PanelExtractData.Controls.Add(this.LabelEncodingHeader);
            this.PanelExtractData.Controls.Add(this.tableLayoutPanel3);
            this.PanelExtractData.Controls.Add(this.LabelDelimiterHeader);
            this.PanelExtractData.Controls.Add(this.TableLayoutEncoding);
            this.PanelExtractData.Controls.Add(this.TableLayoutDelimiter);
            this.PanelExtractData.Name = "PanelExtractData";
            // 
            // blueLabel1
            // 
            resources.ApplyResources(this.blueLabel1, "blueLabel1");
            this.blueLabel1.BackColor = Color.Transparent;
            this.blueLabel1.Name = "blueLabel1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = Color.Transparent;
            this.label1.ForeColor = Color.RoyalBlue;
            this.label1.Name = "label1";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.comboBoxDataFormat, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // comboBoxDataFormat
            // 
            this.comboBoxDataFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxDataFormat.FormattingEnabled = true;
            this.comboBoxDataFormat.Items.AddRange(new object[] {
                resources.GetString("comboBoxDataFormat.Items"),
                resources.GetString("comboBoxDataFormat.Items1"),
                resources.GetString("comboBoxDataFormat.Items2"),
                resources.GetString("comboBoxDataFormat.Items3")});
            resources.ApplyResources(this.comboBoxDataFormat, "comboBoxDataFormat");
            this.comboBoxDataFormat.Name = "comboBoxDataFormat";
            this.comboBoxDataFormat.SelectedIndexChanged += new EventHandler(this.comboBoxDataFormat_SelectedIndexChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.RadioButtonMac);
            this.panel2.Controls.Add(this.RadioButtonWindows);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // RadioButtonMac
            // 
            resources.ApplyResources(this.RadioButtonMac, "RadioButtonMac");
            this.RadioButtonMac.Name = "RadioButtonMac";
            this.RadioButtonMac.TabStop = true;
            this.RadioButtonMac.UseVisualStyleBackColor = true;
            this.RadioButtonMac.CheckedChanged += new EventHandler(this.RadioButtonMac_CheckedChanged);
            // 
            // RadioButtonWindows
            // 
            resources.ApplyResources(this.RadioButtonWindows, "RadioButtonWindows");
            this.RadioButtonWindows.Name = "RadioButtonWindows";
            this.RadioButtonWindows.TabStop = true;
            this.RadioButtonWindows.UseVisualStyleBackColor = true;
            this.RadioButtonWindows.CheckedChanged += new EventHandler(this.RadioButtonWindows_CheckedChanged);
            // 
            // LabelLineTermDesc
            // 
            resources.ApplyResources(this.LabelLineTermDesc, "LabelLineTermDesc");
            this.LabelLineTermDesc.BackColor = Color.Transparent;
            this.LabelLineTermDesc.Name = "LabelLineTermDesc";
            // 
            // LabelLineTermHeader
            // 
            resources.ApplyResources(this.LabelLineTermHeader, "LabelLineTermHeader");
            this.LabelLineTermHeader.BackColor = Color.Transparent;
            this.LabelLineTermHeader.ForeColor = Color.RoyalBlue;
            this.LabelLineTermHeader.Name = "LabelLineTermHeader";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = SystemColors.Control;
            this.label7.Name = "label7";
            // 
            // TableLayoutExtractData
            // 
            resources.ApplyResources(this.TableLayoutExtractData, "TableLayoutExtractData");
            this.TableLayoutExtractData.Controls.Add(this.PictureBoxData, 1, 0);
            this.TableLayoutExtractData.Name = "TableLayoutExtractData";
            // 
            // PictureBoxData
            // 
            this.PictureBoxData.BackColor = Color.Transparent;
            resources.ApplyResources(this.PictureBoxData, "PictureBoxData");
            this.PictureBoxData.Name = "PictureBoxData";
            this.PictureBoxData.TabStop = false;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = SystemColors.Control;
            this.label6.Name = "label6";
            // 
            // LabelEncodingDesc
            // 
            resources.ApplyResources(this.LabelEncodingDesc, "LabelEncodingDesc");
            this.LabelEncodingDesc.BackColor = Color.Transparent;
            this.LabelEncodingDesc.Name = "LabelEncodingDesc";
            // 
            // LabelDelimiterDesc
            // 
            resources.ApplyResources(this.LabelDelimiterDesc, "LabelDelimiterDesc");
            this.LabelDelimiterDesc.BackColor = Color.Transparent;
            this.LabelDelimiterDesc.Name = "LabelDelimiterDesc";
            // 
            // LabelEncodingHeader
            // 
            resources.ApplyResources(this.LabelEncodingHeader, "LabelEncodingHeader");
            this.LabelEncodingHeader.BackColor = Color.Transparent;
            this.LabelEncodingHeader.ForeColor = Color.RoyalBlue;
            this.LabelEncodingHeader.Name = "LabelEncodingHeader";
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
            this.PanelHeader.BackColor = Color.Transparent;
            this.tableLayoutPanel3.SetColumnSpan(this.PanelHeader, 2);
            this.PanelHeader.Controls.Add(this.PictureIcon);
            this.PanelHeader.Controls.Add(this.LabelExtractHeader);
            this.PanelHeader.Name = "PanelHeader";
            // 
            // PictureIcon
            // 
            resources.ApplyResources(this.PictureIcon, "PictureIcon");
            this.PictureIcon.Name = "PictureIcon";
            this.PictureIcon.TabStop = false;
            // 
            // LabelExtractHeader
            // 
            resources.ApplyResources(this.LabelExtractHeader, "LabelExtractHeader");
            this.LabelExtractHeader.AutoEllipsis = true;
            this.LabelExtractHeader.BackColor = Color.Transparent;
            this.LabelExtractHeader.ForeColor = Color.Blue;
            this.LabelExtractHeader.Name = "LabelExtractHeader";
            // 
            // LabelDelimiterHeader
            // 
            resources.ApplyResources(this.LabelDelimiterHeader, "LabelDelimiterHeader");
            this.LabelDelimiterHeader.BackColor = Color.Transparent;
            this.LabelDelimiterHeader.ForeColor = Color.RoyalBlue;
            this.LabelDelimiterHeader.Name = "LabelDelimiterHeader";
            // 
            // TableLayoutEncoding
            // 
            resources.ApplyResources(this.TableLayoutEncoding, "TableLayoutEncoding");
            this.TableLayoutEncoding.Controls.Add(this.ComboBoxEncoding, 1, 0);
            this.TableLayoutEncoding.Controls.Add(this.LabelCharacter, 0, 0);
            this.TableLayoutEncoding.Name = "TableLayoutEncoding";
            // 
            // ComboBoxEncoding
            // 
            this.ComboBoxEncoding.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBoxEncoding.FormattingEnabled = true;
            resources.ApplyResources(this.ComboBoxEncoding, "ComboBoxEncoding");
            this.ComboBoxEncoding.Name = "ComboBoxEncoding";
            this.ComboBoxEncoding.SelectedIndexChanged += new EventHandler(this.ComboBoxEncoding_SelectedIndexChanged);
            // 
            // LabelCharacter
            // 
            resources.ApplyResources(this.LabelCharacter, "LabelCharacter");
            this.LabelCharacter.Name = "LabelCharacter";
            // 
            // TableLayoutDelimiter
            // 
            resources.ApplyResources(this.TableLayoutDelimiter, "TableLayoutDelimiter");
            this.TableLayoutDelimiter.Controls.Add(this.LabelDelimter, 0, 0);
            this.TableLayoutDelimiter.Controls.Add(this.ComboBoxDelimiter, 1, 0);
            this.TableLayoutDelimiter.Name = "TableLayoutDelimiter";
            // 
            // LabelDelimter
            // 
            resources.ApplyResources(this.LabelDelimter, "LabelDelimter");
            this.LabelDelimter.Name = "LabelDelimter";
            // 
            // ComboBoxDelimiter
            // 
            this.ComboBoxDelimiter.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBoxDelimiter.FormattingEnabled = true;
            this.ComboBoxDelimiter.Items.AddRange(new object[] {
                resources.GetString("ComboBoxDelimiter.Items"),
                resources.GetString("ComboBoxDelimiter.Items1"),
                resources.GetString("ComboBoxDelimiter.Items2")});
            resources.ApplyResources(this.ComboBoxDelimiter, "ComboBoxDelimiter");
            this.ComboBoxDelimiter.Name = "ComboBoxDelimiter";
            this.ComboBoxDelimiter.SelectedIndexChanged += new EventHandler(this.ComboBoxDelimiter_SelectedIndexChanged);
            // 
            // ExtractDataOptions
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.PanelExtractData);
            this.Name = "ExtractDataOptions";
            this.PanelExtractData.ResumeLayout(false);
            this.PanelExtractData.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.TableLayoutExtractData.ResumeLayout(false);
            ((ISupportInitialize)this.PictureBoxData).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.PanelHeader.ResumeLayout(false);
            this.PanelHeader.PerformLayout();
            ((ISupportInitialize)this.PictureIcon).EndInit();
            this.TableLayoutEncoding.ResumeLayout(false);
            this.TableLayoutEncoding.PerformLayout();
            this.TableLayoutDelimiter.ResumeLayout(false);
            this.TableLayoutDelimiter.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
