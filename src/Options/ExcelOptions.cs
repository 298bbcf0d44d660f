/*
 * Binds the controls of a spreadsheet options page to OptionsStorage.Current: two check boxes with
 * preview pictures, an automatic-delimiters check box, and two combo boxes for the digit-grouping
 * and decimal symbols. InitializeOptions copies the stored values into the controls, both from the
 * constructor and on every Refresh. Each change handler writes its control's new value back to
 * storage. The shared counter iDoingInit is raised around every update the class makes itself, so
 * the handlers those updates fire do nothing. The two symbol handlers keep the grouping and
 * decimal symbols different, then rebuild both lists and the sample number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BelsaTra.App.Options
{
	public class ExcelOptions : MyUserControl
	{
		/// <summary>
		/// Above zero while the class itself is setting controls; every change handler skips its
		/// work unless this is zero.
		/// </summary>
		private int iDoingInit;

		private IContainer components;

		private Panel PanelConvertExcel;

		private Panel panel3;

		private TableLayoutPanel tableLayoutPanel3;

		private CheckBox CheckBoxNonTableContent;

		private CheckBox CheckBoxCombine;

		private BlueLabel LabelCombineDesc;

		private Label LabelCombineHeader;

		private PictureBox PictureIcon;

		private Label label3;

		private BlueLabel LabelConvertDesc;

		private Label LabelConvertHeader;

		private PictureBox PictureBoxConvert;

		private Label label7;

		private PictureBox PictureBoxCombine;

		private TableLayoutPanel tableLayoutPanel4;

		private PictureBox pictureBox4;

		private Label LabelExcelHeader;

		private Label label9;

		private BlueLabel LabelNumericDesc;

		private Label LabelNumericHeader;

		private TableLayoutPanel tableLayoutPanel6;

		private ComboBox ComboBoxDecimal;

		private Label LabelSeperator;

		private Label LabelDecimal;

		private ComboBox ComboBoxGrouping;

		private Label LabelSample;

		private Label LabelSampleTitle;

		private CheckBox checkBoxAutoDelimiters;

		public ExcelOptions()
		{
			InitializeComponent();
			// These images are set in code after InitializeComponent, so they replace whatever the
			// designer resources assigned.
			PictureIcon.BackgroundImageLayout = ImageLayout.Center;
			PictureIcon.BackgroundImage = Properties.Resources.excel_32x32;
			panel3.BackgroundImageLayout = ImageLayout.Tile;
			panel3.BackgroundImage = Properties.Resources.options_header_tile_small_20x60;
			BelsaTra.App.Application app = BelsaTra.App.Application.Instance;
			// The designer text holds a format placeholder for the product name. This is filled
			// only here in the constructor, not in InitializeOptions, so Refresh never formats the
			// text again.
			LabelConvertDesc.Text = string.Format(LabelConvertDesc.Text, app.ProductName);
			LabelCombineDesc.Text = string.Format(LabelCombineDesc.Text, app.ProductName);
			InitializeOptions();
		}

		public override void Refresh()
		{
			base.Refresh();
			// Reloading after base.Refresh means a refresh also pulls the current stored values
			// into the controls.
			InitializeOptions();
		}

		private void InitializeOptions()
		{
			// Setting Checked and reloading the combo boxes below raise CheckedChanged and
			// SelectedIndexChanged; the raised counter makes those handlers skip, so loading never
			// writes back to storage.
			iDoingInit++;
			CheckBoxNonTableContent.Checked = OptionsStorage.Current.ConvertContent;
			// Picture _2 is shown when the option is on and _1 when it is off; the change handlers
			// repeat the same choice.
			if (CheckBoxNonTableContent.Checked)
			{
				PictureBoxConvert.Image = Properties.Resources.options_convertcontent_excel_2;
			}
			else
			{
				PictureBoxConvert.Image = Properties.Resources.options_convertcontent_excel_1;
			}
			CheckBoxCombine.Checked = OptionsStorage.Current.SingleSheet;
			if (CheckBoxCombine.Checked)
			{
				PictureBoxCombine.Image = Properties.Resources.options_singlesheet_excel_2;
			}
			else
			{
				PictureBoxCombine.Image = Properties.Resources.options_singlesheet_excel_1;
			}
			checkBoxAutoDelimiters.Checked = OptionsStorage.Current.AutoDelimiters;
			// Only the grouping list offers space; the decimal list below offers comma and period
			// only.
			SeparatorComboItem.Load(ComboBoxGrouping, new char[] { ',', '.', ' ' }, OptionsStorage.Current.GroupingSymbol, OptionsStorage.Current.DecimalSymbol);
			SeparatorComboItem.Load(ComboBoxDecimal, new char[] { ',', '.' }, OptionsStorage.Current.DecimalSymbol, OptionsStorage.Current.GroupingSymbol);
			// Shows the symbols around fixed digits; for example grouping ',' and decimal '.' give
			// 123,456.78.
			LabelSample.Text = "123" + OptionsStorage.Current.GroupingSymbol + "456" + OptionsStorage.Current.DecimalSymbol + "78";
			iDoingInit--;
		}

		/// <summary>
		/// Stores the combine setting and swaps its preview picture, but only for changes the class
		/// did not make itself.
		/// </summary>
		private void CheckBoxCombine_CheckedChanged(object sender, EventArgs e)
		{
			if (iDoingInit == 0)
			{
				OptionsStorage.Current.SingleSheet = CheckBoxCombine.Checked;
				if (CheckBoxCombine.Checked)
				{
					PictureBoxCombine.Image = Properties.Resources.options_singlesheet_excel_2;
				}
				else
				{
					PictureBoxCombine.Image = Properties.Resources.options_singlesheet_excel_1;
				}
			}
		}

		private void CheckBoxNonTableContent_CheckedChanged(object sender, EventArgs e)
		{
			if (iDoingInit == 0)
			{
				OptionsStorage.Current.ConvertContent = CheckBoxNonTableContent.Checked;
				if (CheckBoxNonTableContent.Checked)
				{
					PictureBoxConvert.Image = Properties.Resources.options_convertcontent_excel_2;
				}
				else
				{
					PictureBoxConvert.Image = Properties.Resources.options_convertcontent_excel_1;
				}
			}
		}

		private void checkBoxAutoDelimiters_CheckedChanged(object sender, EventArgs e)
		{
			if (iDoingInit == 0)
			{
				OptionsStorage.Current.AutoDelimiters = checkBoxAutoDelimiters.Checked;
			}
		}

		/// <summary>
		/// Stores the chosen decimal symbol. If it now equals the grouping symbol, grouping
		/// switches to the other of comma and period. Example: grouping ',' and decimal '.';
		/// choosing ',' makes grouping '.', and the sample becomes 123.456,78.
		/// </summary>
		private void ComboBoxDecimal_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (iDoingInit == 0)
			{
				// Raised before the Load calls below, which clear and reselect items, so the
				// resulting SelectedIndexChanged events do not re-enter this handler or the
				// grouping one.
				iDoingInit++;
				SeparatorComboItem separatorComboItem = ComboBoxDecimal.SelectedItem as SeparatorComboItem;
				OptionsStorage.Current.DecimalSymbol = separatorComboItem.Value;
				if (OptionsStorage.Current.DecimalSymbol == OptionsStorage.Current.GroupingSymbol)
				{
					char decimalSymbol = OptionsStorage.Current.DecimalSymbol;
					if (decimalSymbol == ',')
					{
						OptionsStorage.Current.GroupingSymbol = '.';
					}
					else if (decimalSymbol == '.')
					{
						OptionsStorage.Current.GroupingSymbol = ',';
					}
				}
				// Both lists are rebuilt because the grouping symbol may have changed too.
				SeparatorComboItem.Load(ComboBoxDecimal, new char[] { ',', '.' }, OptionsStorage.Current.DecimalSymbol, OptionsStorage.Current.GroupingSymbol);
				SeparatorComboItem.Load(ComboBoxGrouping, new char[] { ',', '.', ' ' }, OptionsStorage.Current.GroupingSymbol, OptionsStorage.Current.DecimalSymbol);
				LabelSample.Text = "123" + OptionsStorage.Current.GroupingSymbol + "456" + OptionsStorage.Current.DecimalSymbol + "78";
				iDoingInit--;
			}
		}

		/// <summary>
		/// Mirrors the decimal handler. Choosing '.' while the decimal symbol is '.' moves the
		/// decimal symbol to ','. Choosing space never conflicts, since the decimal list has no
		/// space.
		/// </summary>
		private void ComboBoxGrouping_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (iDoingInit == 0)
			{
				iDoingInit++;
				SeparatorComboItem separatorComboItem = ComboBoxGrouping.SelectedItem as SeparatorComboItem;
				OptionsStorage.Current.GroupingSymbol = separatorComboItem.Value;
				if (OptionsStorage.Current.DecimalSymbol == OptionsStorage.Current.GroupingSymbol)
				{
					char groupingSymbol = OptionsStorage.Current.GroupingSymbol;
					if (groupingSymbol == ',')
					{
						OptionsStorage.Current.DecimalSymbol = '.';
					}
					else if (groupingSymbol == '.')
					{
						OptionsStorage.Current.DecimalSymbol = ',';
					}
				}
				SeparatorComboItem.Load(ComboBoxGrouping, new char[] { ',', '.', ' ' }, OptionsStorage.Current.GroupingSymbol, OptionsStorage.Current.DecimalSymbol);
				SeparatorComboItem.Load(ComboBoxDecimal, new char[] { ',', '.' }, OptionsStorage.Current.DecimalSymbol, OptionsStorage.Current.GroupingSymbol);
				LabelSample.Text = "123" + OptionsStorage.Current.GroupingSymbol + "456" + OptionsStorage.Current.DecimalSymbol + "78";
				iDoingInit--;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Most texts, positions and sizes come from the resource file through ApplyResources. The
		/// change handlers above are attached to their controls here.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExcelOptions));
			this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.PanelConvertExcel = new System.Windows.Forms.Panel();
			this.PictureBoxCombine = new System.Windows.Forms.PictureBox();
			this.PictureBoxConvert = new System.Windows.Forms.PictureBox();
			this.label9 = new System.Windows.Forms.Label();
			this.LabelNumericDesc = new BelsaTra.App.Options.BlueLabel();
			this.LabelNumericHeader = new System.Windows.Forms.Label();
			this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
			this.LabelSeperator = new System.Windows.Forms.Label();
			this.ComboBoxGrouping = new System.Windows.Forms.ComboBox();
			this.ComboBoxDecimal = new System.Windows.Forms.ComboBox();
			this.LabelSampleTitle = new System.Windows.Forms.Label();
			this.LabelSample = new System.Windows.Forms.Label();
			this.LabelDecimal = new System.Windows.Forms.Label();
			this.checkBoxAutoDelimiters = new System.Windows.Forms.CheckBox();
			this.label7 = new System.Windows.Forms.Label();
			this.LabelCombineDesc = new BelsaTra.App.Options.BlueLabel();
			this.LabelConvertDesc = new BelsaTra.App.Options.BlueLabel();
			this.LabelCombineHeader = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.LabelConvertHeader = new System.Windows.Forms.Label();
			this.CheckBoxCombine = new System.Windows.Forms.CheckBox();
			this.CheckBoxNonTableContent = new System.Windows.Forms.CheckBox();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.LabelExcelHeader = new System.Windows.Forms.Label();
			this.PictureIcon = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
			this.PanelConvertExcel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxCombine)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxConvert)).BeginInit();
			this.tableLayoutPanel6.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PictureIcon)).BeginInit();
			this.SuspendLayout();
			resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			resources.ApplyResources(this.pictureBox4, "pictureBox4");
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.TabStop = false;
			resources.ApplyResources(this.PanelConvertExcel, "PanelConvertExcel");
			this.PanelConvertExcel.Controls.Add(this.PictureBoxCombine);
			this.PanelConvertExcel.Controls.Add(this.PictureBoxConvert);
			this.PanelConvertExcel.Controls.Add(this.label9);
			this.PanelConvertExcel.Controls.Add(this.LabelNumericDesc);
			this.PanelConvertExcel.Controls.Add(this.LabelNumericHeader);
			this.PanelConvertExcel.Controls.Add(this.tableLayoutPanel6);
			this.PanelConvertExcel.Controls.Add(this.label7);
			this.PanelConvertExcel.Controls.Add(this.LabelCombineDesc);
			this.PanelConvertExcel.Controls.Add(this.LabelConvertDesc);
			this.PanelConvertExcel.Controls.Add(this.LabelCombineHeader);
			this.PanelConvertExcel.Controls.Add(this.label3);
			this.PanelConvertExcel.Controls.Add(this.LabelConvertHeader);
			this.PanelConvertExcel.Controls.Add(this.CheckBoxCombine);
			this.PanelConvertExcel.Controls.Add(this.CheckBoxNonTableContent);
			this.PanelConvertExcel.Controls.Add(this.tableLayoutPanel3);
			this.PanelConvertExcel.Name = "PanelConvertExcel";
			resources.ApplyResources(this.PictureBoxCombine, "PictureBoxCombine");
			this.PictureBoxCombine.Name = "PictureBoxCombine";
			this.PictureBoxCombine.TabStop = false;
			resources.ApplyResources(this.PictureBoxConvert, "PictureBoxConvert");
			this.PictureBoxConvert.Name = "PictureBoxConvert";
			this.PictureBoxConvert.TabStop = false;
			resources.ApplyResources(this.label9, "label9");
			this.label9.BackColor = System.Drawing.SystemColors.Control;
			this.label9.Name = "label9";
			resources.ApplyResources(this.LabelNumericDesc, "LabelNumericDesc");
			this.LabelNumericDesc.BackColor = System.Drawing.Color.Transparent;
			this.LabelNumericDesc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.LabelNumericDesc.ForeColor = System.Drawing.SystemColors.ControlText;
			this.LabelNumericDesc.Name = "LabelNumericDesc";
			resources.ApplyResources(this.LabelNumericHeader, "LabelNumericHeader");
			this.LabelNumericHeader.BackColor = System.Drawing.Color.Transparent;
			this.LabelNumericHeader.ForeColor = System.Drawing.Color.RoyalBlue;
			this.LabelNumericHeader.Name = "LabelNumericHeader";
			resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6");
			this.tableLayoutPanel6.Controls.Add(this.LabelSeperator, 0, 0);
			this.tableLayoutPanel6.Controls.Add(this.ComboBoxGrouping, 1, 0);
			this.tableLayoutPanel6.Controls.Add(this.ComboBoxDecimal, 1, 1);
			this.tableLayoutPanel6.Controls.Add(this.LabelSampleTitle, 2, 1);
			this.tableLayoutPanel6.Controls.Add(this.LabelSample, 3, 1);
			this.tableLayoutPanel6.Controls.Add(this.LabelDecimal, 0, 1);
			this.tableLayoutPanel6.Controls.Add(this.checkBoxAutoDelimiters, 0, 2);
			this.tableLayoutPanel6.Name = "tableLayoutPanel6";
			resources.ApplyResources(this.LabelSeperator, "LabelSeperator");
			this.LabelSeperator.Name = "LabelSeperator";
			resources.ApplyResources(this.ComboBoxGrouping, "ComboBoxGrouping");
			this.ComboBoxGrouping.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBoxGrouping.FormattingEnabled = true;
			this.ComboBoxGrouping.Name = "ComboBoxGrouping";
			this.ComboBoxGrouping.SelectedIndexChanged += new System.EventHandler(this.ComboBoxGrouping_SelectedIndexChanged);
			this.ComboBoxDecimal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBoxDecimal.FormattingEnabled = true;
			this.ComboBoxDecimal.Items.AddRange(new object[] {
            resources.GetString("ComboBoxDecimal.Items"),
            resources.GetString("ComboBoxDecimal.Items1")});
			resources.ApplyResources(this.ComboBoxDecimal, "ComboBoxDecimal");
			this.ComboBoxDecimal.Name = "ComboBoxDecimal";
			this.ComboBoxDecimal.SelectedIndexChanged += new System.EventHandler(this.ComboBoxDecimal_SelectedIndexChanged);
			resources.ApplyResources(this.LabelSampleTitle, "LabelSampleTitle");
			this.LabelSampleTitle.Name = "LabelSampleTitle";
			resources.ApplyResources(this.LabelSample, "LabelSample");
			this.LabelSample.Name = "LabelSample";
			resources.ApplyResources(this.LabelDecimal, "LabelDecimal");
			this.LabelDecimal.Name = "LabelDecimal";
			resources.ApplyResources(this.checkBoxAutoDelimiters, "checkBoxAutoDelimiters");
			this.tableLayoutPanel6.SetColumnSpan(this.checkBoxAutoDelimiters, 4);
			this.checkBoxAutoDelimiters.Name = "checkBoxAutoDelimiters";
			this.checkBoxAutoDelimiters.UseVisualStyleBackColor = true;
			this.checkBoxAutoDelimiters.CheckedChanged += new System.EventHandler(this.checkBoxAutoDelimiters_CheckedChanged);
			resources.ApplyResources(this.label7, "label7");
			this.label7.BackColor = System.Drawing.SystemColors.Control;
			this.label7.Name = "label7";
			resources.ApplyResources(this.LabelCombineDesc, "LabelCombineDesc");
			this.LabelCombineDesc.BackColor = System.Drawing.Color.Transparent;
			this.LabelCombineDesc.Name = "LabelCombineDesc";
			resources.ApplyResources(this.LabelConvertDesc, "LabelConvertDesc");
			this.LabelConvertDesc.BackColor = System.Drawing.Color.Transparent;
			this.LabelConvertDesc.Name = "LabelConvertDesc";
			resources.ApplyResources(this.LabelCombineHeader, "LabelCombineHeader");
			this.LabelCombineHeader.BackColor = System.Drawing.Color.Transparent;
			this.LabelCombineHeader.ForeColor = System.Drawing.Color.RoyalBlue;
			this.LabelCombineHeader.Name = "LabelCombineHeader";
			resources.ApplyResources(this.label3, "label3");
			this.label3.BackColor = System.Drawing.SystemColors.Control;
			this.label3.Name = "label3";
			resources.ApplyResources(this.LabelConvertHeader, "LabelConvertHeader");
			this.LabelConvertHeader.BackColor = System.Drawing.Color.Transparent;
			this.LabelConvertHeader.ForeColor = System.Drawing.Color.RoyalBlue;
			this.LabelConvertHeader.Name = "LabelConvertHeader";
			resources.ApplyResources(this.CheckBoxCombine, "CheckBoxCombine");
			this.CheckBoxCombine.Name = "CheckBoxCombine";
			this.CheckBoxCombine.UseVisualStyleBackColor = true;
			this.CheckBoxCombine.CheckedChanged += new System.EventHandler(this.CheckBoxCombine_CheckedChanged);
			resources.ApplyResources(this.CheckBoxNonTableContent, "CheckBoxNonTableContent");
			this.CheckBoxNonTableContent.Name = "CheckBoxNonTableContent";
			this.CheckBoxNonTableContent.UseVisualStyleBackColor = true;
			this.CheckBoxNonTableContent.CheckedChanged += new System.EventHandler(this.CheckBoxNonTableContent_CheckedChanged);
			resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
			this.tableLayoutPanel3.Controls.Add(this.panel3, 0, 0);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			resources.ApplyResources(this.panel3, "panel3");
			this.panel3.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel3.SetColumnSpan(this.panel3, 2);
			this.panel3.Controls.Add(this.LabelExcelHeader);
			this.panel3.Controls.Add(this.PictureIcon);
			this.panel3.Name = "panel3";
			resources.ApplyResources(this.LabelExcelHeader, "LabelExcelHeader");
			this.LabelExcelHeader.ForeColor = System.Drawing.Color.Blue;
			this.LabelExcelHeader.Name = "LabelExcelHeader";
			resources.ApplyResources(this.PictureIcon, "PictureIcon");
			this.PictureIcon.Name = "PictureIcon";
			this.PictureIcon.TabStop = false;
			resources.ApplyResources(this, "$this");
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.PanelConvertExcel);
			this.MaximumSize = new System.Drawing.Size(1280, 1280);
			this.MinimumSize = new System.Drawing.Size(463, 365);
			this.Name = "ExcelOptions";
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
			this.PanelConvertExcel.ResumeLayout(false);
			this.PanelConvertExcel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxCombine)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxConvert)).EndInit();
			this.tableLayoutPanel6.ResumeLayout(false);
			this.tableLayoutPanel6.PerformLayout();
			this.tableLayoutPanel3.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.PictureIcon)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
