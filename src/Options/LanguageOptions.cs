/*
 * Builds a Windows Forms options page where the user picks the interface language from a drop-down
 * list. The constructor adds a UILanguageComboItem for each language whose two-letter code passes
 * the filter list it is given. It then calls Refresh, which selects the item matching
 * OptionsStorage.Current.LanguageCode or falls back to the English item. While Refresh runs, the
 * bDoingInit flag keeps the selection handler from writing back. After that, each user change
 * stores the chosen item's Code in OptionsStorage.Current.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

using SolidFramework;

namespace BelsaTra.App.Options
{
	public class LanguageOptions : MyUserControl
	{
		System.Windows.Forms.Panel PanelLanguage;
		System.Windows.Forms.Panel PanelHeading;
		System.Windows.Forms.ComboBox ComboBoxLanguage;		
		System.Windows.Forms.Label LabelOptionName;
		System.Windows.Forms.Label LabelHeaderInterface;
		System.Windows.Forms.PictureBox PictureBoxIcon;
		BlueLabel LabelDescInterface;
		System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;

		/// <summary>
		/// True only while Refresh sets the selection, so that selection is not saved back to
		/// OptionsStorage.Current as if the user had chosen it.
		/// </summary>
		bool bDoingInit = false;
		
		/// <summary>
		/// Fallback selection for Refresh and the selection handler; assigned only when "en" passes
		/// the filter.
		/// </summary>
		UILanguageComboItem englishComboItem;
		
		public LanguageOptions(StringsArray ocrLanguages)
		{
			InitializeComponent();

			this.ComboBoxLanguage.DisplayMember = "Name";
			this.ComboBoxLanguage.ValueMember = "Code";

			// The filter compares two-letter codes, while each item stores a full culture tag;
			// both Chinese entries depend on the single code "zh".
			if (IncludeLanguage(ocrLanguages, "zh"))
				this.ComboBoxLanguage.Items.Add(new UILanguageComboItem("Chinese","zh-CHT"));

			if (IncludeLanguage(ocrLanguages, "zh"))
				this.ComboBoxLanguage.Items.Add(new UILanguageComboItem("Chinese (Simplified)","zh-CHS"));

			if (IncludeLanguage(ocrLanguages, "nl"))
				this.ComboBoxLanguage.Items.Add(new UILanguageComboItem("Dutch","nl-NL"));

			if (IncludeLanguage(ocrLanguages, "en"))
			{
				this.englishComboItem = new UILanguageComboItem("English","en-US");
				this.ComboBoxLanguage.Items.Add( this.englishComboItem);
			}

			if (IncludeLanguage(ocrLanguages, "fr"))
				this.ComboBoxLanguage.Items.Add(new UILanguageComboItem("French","fr-FR"));

			if (IncludeLanguage(ocrLanguages, "de"))
				this.ComboBoxLanguage.Items.Add(new UILanguageComboItem("German","de-DE"));

			if (IncludeLanguage(ocrLanguages, "hu"))
				this.ComboBoxLanguage.Items.Add(new UILanguageComboItem("Hungarian","hu-HU"));

			if (IncludeLanguage(ocrLanguages, "it"))
				this.ComboBoxLanguage.Items.Add(new UILanguageComboItem("Italian","it-IT"));

			if (IncludeLanguage(ocrLanguages, "ja"))
				this.ComboBoxLanguage.Items.Add(new UILanguageComboItem("Japanese","ja-JP"));

			if (IncludeLanguage(ocrLanguages, "ko"))
				this.ComboBoxLanguage.Items.Add(new UILanguageComboItem("Korean","ko-KR"));

			if (IncludeLanguage(ocrLanguages, "pl"))
				this.ComboBoxLanguage.Items.Add(new UILanguageComboItem("Polish","pl-PL"));

			if (IncludeLanguage(ocrLanguages, "pt"))
				this.ComboBoxLanguage.Items.Add(new UILanguageComboItem("Portuguese (Brazilian)","pt-PT"));

			if (IncludeLanguage(ocrLanguages, "ru"))
				this.ComboBoxLanguage.Items.Add(new UILanguageComboItem("Russian","ru-RU"));

			if (IncludeLanguage(ocrLanguages, "es"))
				this.ComboBoxLanguage.Items.Add(new UILanguageComboItem("Spanish","es-ES"));
		
			
			this.PictureBoxIcon.Image = Properties.Resources.general_32x32;
			this.PanelHeading.BackgroundImage = Properties.Resources.options_header_tile_small_20x60;

			// Runs after the items exist so the stored language can be selected.
			this.Refresh();
		}

		/// <summary>
		/// A null list admits every language. Otherwise the code must equal an entry exactly, with
		/// a case-sensitive match, so "en" matches "en" but not "EN" or "en-US".
		/// </summary>
		bool IncludeLanguage(StringsArray ocrLanguages, string code)
		{
			if (ocrLanguages == null)
				return true;

			foreach (string av in ocrLanguages )
			{
				if (code == av)
					return true;
			}

			return false;
		}
		
		public override void Refresh()
		{
			this.bDoingInit = true;

			bool bSelected = false;
			foreach ( Object objItem in this.ComboBoxLanguage.Items )
			{
				// The first item whose Code equals the stored code wins, e.g. a stored "fr-FR"
				// selects French.
				if ( ((objItem as UILanguageComboItem).Code == OptionsStorage.Current.LanguageCode) )
				{
					this.ComboBoxLanguage.SelectedItem = objItem;
					bSelected = true;
					break;
				}
			}
			
			// Language not supported select English
			if (! bSelected)
			{
				this.ComboBoxLanguage.SelectedItem = this.englishComboItem;				
			}

			this.bDoingInit = false;
			
			base.Refresh();
		}

		/// <summary>
		/// Skipped while bDoingInit is set. When nothing is selected (index -1), the English item's
		/// code is stored instead.
		/// </summary>
		void ComboBoxLanguage_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (! this.bDoingInit)
			{
				if (ComboBoxLanguage.SelectedIndex != -1)
				{
					OptionsStorage.Current.LanguageCode = (ComboBoxLanguage.SelectedItem as UILanguageComboItem).Code;
				}
				else
				{
					OptionsStorage.Current.LanguageCode = englishComboItem.Code;
				}
				
			}
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout and localized text come from the ComponentResourceManager resources for this
		/// type. The images are set later, in the constructor.
		/// </summary>
		void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LanguageOptions));
			this.PanelLanguage = new System.Windows.Forms.Panel();
			this.ComboBoxLanguage = new System.Windows.Forms.ComboBox();
			this.LabelDescInterface = new BelsaTra.App.Options.BlueLabel();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.PanelHeading = new System.Windows.Forms.Panel();
			this.PictureBoxIcon = new System.Windows.Forms.PictureBox();
			this.LabelOptionName = new System.Windows.Forms.Label();
			this.LabelHeaderInterface = new System.Windows.Forms.Label();
			this.PanelLanguage.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.PanelHeading.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).BeginInit();
			this.SuspendLayout();
			// 
			// PanelLanguage
			// 
			resources.ApplyResources(this.PanelLanguage, "PanelLanguage");
			this.PanelLanguage.Controls.Add(this.ComboBoxLanguage);
			this.PanelLanguage.Controls.Add(this.LabelDescInterface);
			this.PanelLanguage.Controls.Add(this.tableLayoutPanel3);
			this.PanelLanguage.Controls.Add(this.LabelHeaderInterface);
			this.PanelLanguage.Name = "PanelLanguage";
			// 
			// ComboBoxLanguage
			// 
			resources.ApplyResources(this.ComboBoxLanguage, "ComboBoxLanguage");
			this.ComboBoxLanguage.DropDownHeight = 200;
			this.ComboBoxLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBoxLanguage.FormattingEnabled = true;
			this.ComboBoxLanguage.Name = "ComboBoxLanguage";
			this.ComboBoxLanguage.SelectedIndexChanged += new System.EventHandler(this.ComboBoxLanguage_SelectedIndexChanged);
			// 
			// LabelDescInterface
			// 
			resources.ApplyResources(this.LabelDescInterface, "LabelDescInterface");
			this.LabelDescInterface.BackColor = System.Drawing.Color.Transparent;
			this.LabelDescInterface.Name = "LabelDescInterface";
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
			this.PanelHeading.Controls.Add(this.LabelOptionName);
			this.PanelHeading.Name = "PanelHeading";
			// 
			// PictureBoxIcon
			// 
			resources.ApplyResources(this.PictureBoxIcon, "PictureBoxIcon");
			this.PictureBoxIcon.Name = "PictureBoxIcon";
			this.PictureBoxIcon.TabStop = false;
			// 
			// LabelOptionName
			// 
			resources.ApplyResources(this.LabelOptionName, "LabelOptionName");
			this.LabelOptionName.AutoEllipsis = true;
			this.LabelOptionName.BackColor = System.Drawing.Color.Transparent;
			this.LabelOptionName.ForeColor = System.Drawing.Color.Blue;
			this.LabelOptionName.Name = "LabelOptionName";
			// 
			// LabelHeaderInterface
			// 
			resources.ApplyResources(this.LabelHeaderInterface, "LabelHeaderInterface");
			this.LabelHeaderInterface.BackColor = System.Drawing.Color.Transparent;
			this.LabelHeaderInterface.ForeColor = System.Drawing.Color.RoyalBlue;
			this.LabelHeaderInterface.Name = "LabelHeaderInterface";
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.PanelLanguage);
			this.MaximumSize = new System.Drawing.Size(1280, 1280);
			this.MinimumSize = new System.Drawing.Size(463, 365);
			this.Name = "LanguageOptions";
			this.PanelLanguage.ResumeLayout(false);
			this.PanelLanguage.PerformLayout();
			this.tableLayoutPanel3.ResumeLayout(false);
			this.PanelHeading.ResumeLayout(false);
			this.PanelHeading.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
			this.ResumeLayout(false);

		}		
		
		IContainer components;
	}

	/// <summary>
	/// The constructor binds the combo's DisplayMember and ValueMember to the Name and Code
	/// property names, so renaming them breaks that binding.
	/// </summary>
	public class UILanguageComboItem

{
	public UILanguageComboItem( string name, string code )
	{
		Name = name;
		Code = code;
	}

	public string Name { get; set; }
	public string Code { get; set; }


}

}
