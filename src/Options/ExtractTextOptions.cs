/*
 * Edits three text-extraction settings held in OptionsStorage.Current: line length, line
 * terminator and text encoding. The constructor builds the controls, fills the encoding combo
 * through EncodingComboItem.Load and then calls Refresh. Refresh copies the stored values into the
 * controls while bDoingRefresh is set, so the change handlers do not write them back. After that,
 * each control's change handler writes its new value straight into storage. The line-length box
 * pairs a key filter with a TextChanged check that falls back to a gray placeholder of 100.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Media;
using System.Timers;
using System.Globalization;
using System.Text;

using SolidFramework.Converters.Plumbing;

namespace BelsaTra.App.Options
{
	/// <summary>
	/// Options page for extracting text: line length, line terminator and encoding.
	/// </summary>
	public class ExtractTextOptions : MyUserControl
	{
        private bool allowSpace = false;      // set to true to let spaces be entered in the line length boxes
        private bool allowSeperators = false; // set to true to let commas and decimals be entered in the line length boxes
		/// <summary>
		/// True only while Refresh is copying stored values into the controls; every change handler
		/// checks it so that filling the controls is not written back to storage.
		/// </summary>
		private bool bDoingRefresh = false;
		private bool bEditGray   = false;     // The text is in the default gray state, so the first new char just replaces it

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel PanelConvertText;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label LabelConvertTextHeader;
		private BlueLabel LabelLineLengthDesc;
		private System.Windows.Forms.Label LabelLineLengthHeader;
		private System.Windows.Forms.TableLayoutPanel TableLayoutLineLength;
		private System.Windows.Forms.Label LabelLineLength;
		private System.Windows.Forms.TextBox TextBoxLineLength;
		private System.Windows.Forms.Label LabelChars;
		private System.Windows.Forms.PictureBox PictureBoxIcon;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.TableLayoutPanel TableLayoutPictureBox;
		private System.Windows.Forms.PictureBox PictureBoxText;
		private BlueLabel LabelLineTerminiatorDesc;
		private System.Windows.Forms.Label LabelLineTerminiatorHeader;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Panel PanelOpSys;
		private System.Windows.Forms.RadioButton RadioButtonMac;
		private System.Windows.Forms.RadioButton RadioButtonWindows;
		private System.Windows.Forms.TableLayoutPanel TableLayoutCharSet;
		private System.Windows.Forms.Label LabelCharSet;
		private System.Windows.Forms.ComboBox ComboBoxEncoding;
		private System.Windows.Forms.Label label9;
		private BlueLabel LabelEncodingDesc;
		private System.Windows.Forms.Label LabelEncodingHeader;

		#region constructor

        public ExtractTextOptions()
        {
            InitializeComponent();

            this.PictureBoxIcon.Image = Properties.Resources.text_32x32;
            this.panel2.BackgroundImage = Properties.Resources.options_header_tile_small_20x60;
            this.PictureBoxText.Image = Properties.Resources.text;

            // Runs before Refresh, so the selection made inside Load reaches
            // ComboBoxEncoding_SelectedIndexChanged and is stored; if the stored code page is not
            // in the filtered list, UTF-8 is selected and stored instead.
            EncodingComboItem.Load(ComboBoxEncoding, Encoding.GetEncoding(OptionsStorage.Current.TextEncoding));

            // Fills the line-length box and the terminator buttons, which the constructor has not
            // set.
            this.Refresh();
        }
		#endregion constructor

		#region entercontrols
        /// <summary>
        /// While the gray placeholder is shown, '0' and backspace are swallowed and any other digit
        /// replaces the whole placeholder. Separators and the negative sign get through only when
        /// allowSeperators is true, and spaces only when allowSpace is true.
        /// </summary>
        private void TextBoxLineLength_KeyPress(object sender, KeyPressEventArgs e)
        {
            //only digits and backspace keys are enabled
            //  minus sign is 45
            //  commas are 44
            //  period/decimal is 46
            NumberFormatInfo numberFormatInfo = CultureInfo.CurrentCulture.NumberFormat;
            String decimalSeparator = numberFormatInfo.NumberDecimalSeparator;
            String groupSeparator = numberFormatInfo.NumberGroupSeparator;
            String negativeSymbol = numberFormatInfo.NegativeSign;
            String keyInput = e.KeyChar.ToString();

            if (Char.IsDigit(e.KeyChar))
            {
                // Digits are OK
                // Only allow 0 to be replaced if it's in edit mode
                if (bEditGray && e.KeyChar.Equals('0'))
                {
                    e.Handled = true;
                    return;
                }
                else
                {
                    // If typing over the placeholder "0" - delete it
                    if (bEditGray)
                    {
                        // Gray mode is cleared before Text is set, so the TextChanged handler
                        // treats the digit as a real value: typing 7 over the gray 100 stores a
                        // line length of 7, shown in black.
                        bEditGray = false;
                        TextBoxLineLength.Text = e.KeyChar.ToString();
                        // Puts the caret after the new digit; Handled stops the box from inserting
                        // the key a second time.
                        TextBoxLineLength.Select(1, 0);
                        e.Handled = true;
                        return;
                    }
                }
            }
            else
                if ((keyInput.Equals(decimalSeparator) || keyInput.Equals(groupSeparator) || keyInput.Equals(negativeSymbol)) &&
                    allowSeperators == true)
                {
                    // Decimal separator is OK
                }
                else
                    if (e.KeyChar == '\b')
                    {
                        // Backspace key is OK, but only if not in edit mode
                        if (bEditGray) { e.Handled = true; return; }
                    }
                    else
                        if (allowSpace == true && (e.KeyChar == ' '))
                        {   // Space key is OK, but only if not in edit mode
                            // Good for entering filenames - however can only be used in non-numeric edit boxes
                            if (bEditGray) { e.Handled = true; return; }
                        }
                        else
                        {
                            // Any other key, letters included, is dropped.
                            e.Handled = true;
                        }
        }

        #endregion entercontrols

        #region public properties

        public int IntValue
        {
            // int.Parse throws FormatException if the box does not hold an integer.
            get { return int.Parse(TextBoxLineLength.Text); }
        }

        public decimal DecimalValue
        {
            get { return decimal.Parse(TextBoxLineLength.Text); }
        }

        public bool AllowSpace
        {
            get { return allowSpace; }
            set { allowSpace = value; }
        }
        #endregion public properties

        #region public methods

        public override void Refresh()
        {
            // Set first and cleared last so the change events raised by the assignments below are
            // ignored.
            bDoingRefresh = true;

            base.Refresh();

            TextBoxLineLength.Text = OptionsStorage.Current.TextLineLength.ToString();

            EncodingComboItem.Select(ComboBoxEncoding, Encoding.GetEncoding(OptionsStorage.Current.TextEncoding));

            // Any terminator other than Windows is shown as the Mac choice.
            if (OptionsStorage.Current.TextTerminator == LineTerminator.Windows)
            {
                RadioButtonWindows.Checked = true;
            }
            else
            {
                RadioButtonMac.Checked = true;
            }

            bDoingRefresh = false;
        }
        #endregion public methods

        #region control events

        /// <summary>
        /// Stores the typed length only when the box is out of gray mode and holds a non-zero
        /// integer. Empty text, 0, or text int.TryParse rejects instead stores 100 and shows a gray
        /// 100. Setting Text to "100" raises this handler again; that nested call takes the same
        /// branch and sets the same text, so no further change event follows.
        /// </summary>
        private void TextBoxLineLength_TextChanged(object sender, EventArgs e)
        {
            if (!bDoingRefresh)
            {
                int lineLength;
                if (!bEditGray && 
                    int.TryParse(TextBoxLineLength.Text, out lineLength) && 
                    lineLength != 0)
                {
                    OptionsStorage.Current.TextLineLength = lineLength;
                    TextBoxLineLength.ForeColor = Color.Black;
                }
                else
                {
                    TextBoxLineLength.ForeColor = Color.Gray;
                    OptionsStorage.Current.TextLineLength = 100;
                    // Set before the Text assignment below; otherwise the nested TextChanged call
                    // would accept "100" as a normal value and turn it black.
                    bEditGray = true;
                    TextBoxLineLength.Select(3, 0);
                    TextBoxLineLength.Text = "100";
                }
            }
        }

        #endregion control events

        /// <summary>
        /// CheckedChanged fires for both the button being cleared and the one being set, so each
        /// handler writes only when its own button becomes checked.
        /// </summary>
        private void RadioButtonWindows_CheckedChanged(object sender, EventArgs e)
        {
            if (!bDoingRefresh && RadioButtonWindows.Checked)
            {
                OptionsStorage.Current.TextTerminator = LineTerminator.Windows;
            }
        }

        private void RadioButtonMac_CheckedChanged(object sender, EventArgs e)
        {
            if (!bDoingRefresh && RadioButtonMac.Checked)
            {
                OptionsStorage.Current.TextTerminator = LineTerminator.Mac;
            }
        }

        private void ComboBoxEncoding_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The null check skips the event raised when no item is selected.
            if (!bDoingRefresh && ComboBoxEncoding.SelectedItem != null)
            {
                OptionsStorage.Current.TextEncoding = 
                    (ComboBoxEncoding.SelectedItem as EncodingComboItem).Encoding.CodePage;
            }
        }

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ExtractTextOptions));
            this.PanelConvertText = new System.Windows.Forms.Panel();
            this.TableLayoutCharSet = new System.Windows.Forms.TableLayoutPanel();
            this.LabelCharSet = new System.Windows.Forms.Label();
            this.ComboBoxEncoding = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.LabelEncodingDesc = new BelsaTra.App.Options.BlueLabel();
            this.LabelEncodingHeader = new System.Windows.Forms.Label();
            this.PanelOpSys = new System.Windows.Forms.Panel();
            this.RadioButtonMac = new System.Windows.Forms.RadioButton();
            this.RadioButtonWindows = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.LabelLineTerminiatorDesc = new BelsaTra.App.Options.BlueLabel();
            this.LabelLineTerminiatorHeader = new System.Windows.Forms.Label();
            this.TableLayoutPictureBox = new System.Windows.Forms.TableLayoutPanel();
            this.PictureBoxText = new System.Windows.Forms.PictureBox();
            this.LabelLineLengthDesc = new BelsaTra.App.Options.BlueLabel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.PictureBoxIcon = new System.Windows.Forms.PictureBox();
            this.LabelConvertTextHeader = new System.Windows.Forms.Label();
            this.LabelLineLengthHeader = new System.Windows.Forms.Label();
            this.TableLayoutLineLength = new System.Windows.Forms.TableLayoutPanel();
            this.LabelLineLength = new System.Windows.Forms.Label();
            this.TextBoxLineLength = new System.Windows.Forms.TextBox();
            this.LabelChars = new System.Windows.Forms.Label();
            this.PanelConvertText.SuspendLayout();
            this.TableLayoutCharSet.SuspendLayout();
            this.PanelOpSys.SuspendLayout();
            this.TableLayoutPictureBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxText)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).BeginInit();
            this.TableLayoutLineLength.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelConvertText
            // 
            resources.ApplyResources(this.PanelConvertText, "PanelConvertText");
            this.PanelConvertText.Controls.Add(this.TableLayoutCharSet);
            this.PanelConvertText.Controls.Add(this.label9);
            this.PanelConvertText.Controls.Add(this.LabelEncodingDesc);
            this.PanelConvertText.Controls.Add(this.LabelEncodingHeader);
            this.PanelConvertText.Controls.Add(this.PanelOpSys);
            this.PanelConvertText.Controls.Add(this.label6);
            this.PanelConvertText.Controls.Add(this.LabelLineTerminiatorDesc);
            this.PanelConvertText.Controls.Add(this.LabelLineTerminiatorHeader);
            this.PanelConvertText.Controls.Add(this.TableLayoutPictureBox);
            this.PanelConvertText.Controls.Add(this.LabelLineLengthDesc);
            this.PanelConvertText.Controls.Add(this.tableLayoutPanel2);
            this.PanelConvertText.Controls.Add(this.LabelLineLengthHeader);
            this.PanelConvertText.Controls.Add(this.TableLayoutLineLength);
            this.PanelConvertText.Name = "PanelConvertText";
            // 
            // TableLayoutCharSet
            // 
            resources.ApplyResources(this.TableLayoutCharSet, "TableLayoutCharSet");
            this.TableLayoutCharSet.Controls.Add(this.LabelCharSet, 0, 0);
            this.TableLayoutCharSet.Controls.Add(this.ComboBoxEncoding, 1, 0);
            this.TableLayoutCharSet.Name = "TableLayoutCharSet";
            // 
            // LabelCharSet
            // 
            resources.ApplyResources(this.LabelCharSet, "LabelCharSet");
            this.LabelCharSet.Name = "LabelCharSet";
            // 
            // ComboBoxEncoding
            // 
            this.ComboBoxEncoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxEncoding.FormattingEnabled = true;
            resources.ApplyResources(this.ComboBoxEncoding, "ComboBoxEncoding");
            this.ComboBoxEncoding.Name = "ComboBoxEncoding";
            this.ComboBoxEncoding.SelectedIndexChanged += new System.EventHandler(this.ComboBoxEncoding_SelectedIndexChanged);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.SystemColors.Control;
            this.label9.Name = "label9";
            // 
            // LabelEncodingDesc
            // 
            resources.ApplyResources(this.LabelEncodingDesc, "LabelEncodingDesc");
            this.LabelEncodingDesc.BackColor = System.Drawing.Color.Transparent;
            this.LabelEncodingDesc.Name = "LabelEncodingDesc";
            // 
            // LabelEncodingHeader
            // 
            resources.ApplyResources(this.LabelEncodingHeader, "LabelEncodingHeader");
            this.LabelEncodingHeader.BackColor = System.Drawing.Color.Transparent;
            this.LabelEncodingHeader.ForeColor = System.Drawing.Color.RoyalBlue;
            this.LabelEncodingHeader.Name = "LabelEncodingHeader";
            // 
            // PanelOpSys
            // 
            this.PanelOpSys.Controls.Add(this.RadioButtonMac);
            this.PanelOpSys.Controls.Add(this.RadioButtonWindows);
            resources.ApplyResources(this.PanelOpSys, "PanelOpSys");
            this.PanelOpSys.Name = "PanelOpSys";
            // 
            // RadioButtonMac
            // 
            resources.ApplyResources(this.RadioButtonMac, "RadioButtonMac");
            this.RadioButtonMac.Name = "RadioButtonMac";
            this.RadioButtonMac.TabStop = true;
            this.RadioButtonMac.UseVisualStyleBackColor = true;
            this.RadioButtonMac.CheckedChanged += new System.EventHandler(this.RadioButtonMac_CheckedChanged);
            // 
            // RadioButtonWindows
            // 
            resources.ApplyResources(this.RadioButtonWindows, "RadioButtonWindows");
            this.RadioButtonWindows.Name = "RadioButtonWindows";
            this.RadioButtonWindows.TabStop = true;
            this.RadioButtonWindows.UseVisualStyleBackColor = true;
            this.RadioButtonWindows.CheckedChanged += new System.EventHandler(this.RadioButtonWindows_CheckedChanged);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.SystemColors.Control;
            this.label6.Name = "label6";
            // 
            // LabelLineTerminiatorDesc
            // 
            resources.ApplyResources(this.LabelLineTerminiatorDesc, "LabelLineTerminiatorDesc");
            this.LabelLineTerminiatorDesc.BackColor = System.Drawing.Color.Transparent;
            this.LabelLineTerminiatorDesc.Name = "LabelLineTerminiatorDesc";
            // 
            // LabelLineTerminiatorHeader
            // 
            resources.ApplyResources(this.LabelLineTerminiatorHeader, "LabelLineTerminiatorHeader");
            this.LabelLineTerminiatorHeader.BackColor = System.Drawing.Color.Transparent;
            this.LabelLineTerminiatorHeader.ForeColor = System.Drawing.Color.RoyalBlue;
            this.LabelLineTerminiatorHeader.Name = "LabelLineTerminiatorHeader";
            // 
            // TableLayoutPictureBox
            // 
            resources.ApplyResources(this.TableLayoutPictureBox, "TableLayoutPictureBox");
            this.TableLayoutPictureBox.Controls.Add(this.PictureBoxText, 1, 0);
            this.TableLayoutPictureBox.Name = "TableLayoutPictureBox";
            // 
            // PictureBoxText
            // 
            resources.ApplyResources(this.PictureBoxText, "PictureBoxText");
            this.PictureBoxText.Name = "PictureBoxText";
            this.PictureBoxText.TabStop = false;
            // 
            // LabelLineLengthDesc
            // 
            resources.ApplyResources(this.LabelLineLengthDesc, "LabelLineLengthDesc");
            this.LabelLineLengthDesc.BackColor = System.Drawing.Color.Transparent;
            this.LabelLineLengthDesc.Name = "LabelLineLengthDesc";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.SetColumnSpan(this.panel2, 2);
            this.panel2.Controls.Add(this.PictureBoxIcon);
            this.panel2.Controls.Add(this.LabelConvertTextHeader);
            this.panel2.Name = "panel2";
            // 
            // PictureBoxIcon
            // 
            resources.ApplyResources(this.PictureBoxIcon, "PictureBoxIcon");
            this.PictureBoxIcon.Name = "PictureBoxIcon";
            this.PictureBoxIcon.TabStop = false;
            // 
            // LabelConvertTextHeader
            // 
            resources.ApplyResources(this.LabelConvertTextHeader, "LabelConvertTextHeader");
            this.LabelConvertTextHeader.AutoEllipsis = true;
            this.LabelConvertTextHeader.BackColor = System.Drawing.Color.Transparent;
            this.LabelConvertTextHeader.ForeColor = System.Drawing.Color.Blue;
            this.LabelConvertTextHeader.Name = "LabelConvertTextHeader";
            // 
            // LabelLineLengthHeader
            // 
            resources.ApplyResources(this.LabelLineLengthHeader, "LabelLineLengthHeader");
            this.LabelLineLengthHeader.BackColor = System.Drawing.Color.Transparent;
            this.LabelLineLengthHeader.ForeColor = System.Drawing.Color.RoyalBlue;
            this.LabelLineLengthHeader.Name = "LabelLineLengthHeader";
            // 
            // TableLayoutLineLength
            // 
            resources.ApplyResources(this.TableLayoutLineLength, "TableLayoutLineLength");
            this.TableLayoutLineLength.Controls.Add(this.LabelLineLength, 0, 0);
            this.TableLayoutLineLength.Controls.Add(this.TextBoxLineLength, 1, 0);
            this.TableLayoutLineLength.Controls.Add(this.LabelChars, 2, 0);
            this.TableLayoutLineLength.Name = "TableLayoutLineLength";
            // 
            // LabelLineLength
            // 
            resources.ApplyResources(this.LabelLineLength, "LabelLineLength");
            this.LabelLineLength.Name = "LabelLineLength";
            // 
            // TextBoxLineLength
            // 
            resources.ApplyResources(this.TextBoxLineLength, "TextBoxLineLength");
            this.TextBoxLineLength.Name = "TextBoxLineLength";
            this.TextBoxLineLength.TextChanged += new System.EventHandler(this.TextBoxLineLength_TextChanged);
            this.TextBoxLineLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxLineLength_KeyPress);
            // 
            // LabelChars
            // 
            resources.ApplyResources(this.LabelChars, "LabelChars");
            this.LabelChars.Name = "LabelChars";
            // 
            // ExtractTextOptions
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.PanelConvertText);
            this.MaximumSize = new System.Drawing.Size(1280, 1280);
            this.MinimumSize = new System.Drawing.Size(463, 365);
            this.Name = "ExtractTextOptions";
            this.PanelConvertText.ResumeLayout(false);
            this.PanelConvertText.PerformLayout();
            this.TableLayoutCharSet.ResumeLayout(false);
            this.TableLayoutCharSet.PerformLayout();
            this.PanelOpSys.ResumeLayout(false);
            this.TableLayoutPictureBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxText)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
            this.TableLayoutLineLength.ResumeLayout(false);
            this.TableLayoutLineLength.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion Component Designer generated code
	}
}
