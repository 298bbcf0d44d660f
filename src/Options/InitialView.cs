/*
 * Shows the stored initial-view settings (navigation tab, page layout, magnification, window
 * behaviour and hidden interface parts) and writes each user change straight back to
 * OptionsStorage.Current. Loading goes through Refresh into InitializeOptions, which turns stored
 * enum, integer and boolean values into combo box indexes and check states. The change handlers
 * turn indexes and check states back into stored values. Setting SelectedIndex or Checked in code
 * raises the same events as a user click, so the shared bDoingInit flag is raised for the whole
 * load and the handlers skip writing while it is set. The index tables in the loader and the
 * handlers must match each other and the item order in InitializeComponent.
 */
using System;
using System.Windows.Forms;

using BelsaTra.App.Forms;
using BelsaTra.App.Properties;

namespace BelsaTra.App.Options
{
	/// <summary>
	/// Holds no option values of its own; it reads OptionsStorage.Current only inside
	/// InitializeOptions, so changes made to the storage elsewhere appear here only after Refresh
	/// runs again.
	/// </summary>
	public class InitialView : MyUserControl
	{
		/// <summary>
		/// True only between the start and end of InitializeOptions; every change handler tests it
		/// first, so values pushed into the controls by code are not written back into storage.
		/// </summary>
		private bool bDoingInit;

		/// <summary>
		/// Disposed in Dispose when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Panel PanelInitialView;
		private BlueLabel LabelDescInitialView;
		private System.Windows.Forms.Label LabelHeadingInitialView;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private System.Windows.Forms.Panel PanelHeader;
		private System.Windows.Forms.PictureBox PictureBoxIcon;
		private System.Windows.Forms.Label LabelHeading;
		private System.Windows.Forms.GroupBox GroupBoxLayout;
		private System.Windows.Forms.TableLayoutPanel TableLayout;
		/// <summary>
		/// Sixteen items. Indexes 0 and 2 to 5 map to non-percentage modes, and 1 and 6 to 15 map
		/// to fixed percentages; the same mapping must hold in InitializeOptions and
		/// ComboBoxMagnification_SelectedIndexChanged.
		/// </summary>
		private System.Windows.Forms.ComboBox ComboBoxMagnification;
		private System.Windows.Forms.ComboBox ComboBoxPageLayout;
		private System.Windows.Forms.ComboBox ComboBoxNavigationTab;
		private System.Windows.Forms.Label LabelNavigationTab;
		private System.Windows.Forms.Label LabelMagnification;
		private System.Windows.Forms.Label LabelPageLayout;
		private System.Windows.Forms.GroupBox GroupBoxUserInterface;
		private System.Windows.Forms.CheckBox CheckBoxHideWindowControls;
		private System.Windows.Forms.CheckBox CheckboxHideToolbars;
		private System.Windows.Forms.CheckBox CheckboxHideMenubar;
		private System.Windows.Forms.GroupBox WindowOptionsGroup;
		private System.Windows.Forms.ComboBox ComboBoxShowTitle;
		private System.Windows.Forms.Label LabelShowTitle;
		private System.Windows.Forms.CheckBox CheckBoxFullScreen;
		private System.Windows.Forms.CheckBox CheckBoxCenterWindow;
		private System.Windows.Forms.CheckBox CheckBoxResizeWindow;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

		public InitialView()
		{
			// Must run first, because the image assignments and the Refresh call below all touch
			// controls that this creates.
			InitializeComponent();

			this.PictureBoxIcon.Image = Resources.view_32x32;
			this.PanelHeader.BackgroundImage = Resources.options_header_tile_small_20x60;

			// Loads the stored options into the new controls. The event handlers are already wired
			// at this point, so this load depends on bDoingInit to keep them from writing.
			this.Refresh();
		}

		/// <summary>
		/// Refreshes the contents of the control.
		/// </summary>
		public override void Refresh()
		{
			// Repaints first and then reloads every control from storage. Nothing is lost by this,
			// because the handlers have already stored each edit as it happened.
			base.Refresh();

			this.InitializeOptions();
		}

		/// <summary>
		/// Initializes the controls using the options values.
		/// </summary>
		private void InitializeOptions()
		{
			// Set before any control is touched, because each assignment below can raise a
			// SelectedIndexChanged or CheckedChanged event.
			bDoingInit = true;

			// Initialize the combobox controls.
			switch(OptionsStorage.Current.ViewNavigationTab)
			{
				// A stored None and any tab value not listed here both show the first item.
				case SolidFramework.Model.Pdf.Pages.Plumbing.NavigationTab.None:
				default:
					this.ComboBoxNavigationTab.SelectedIndex = 0;
					break;
				case SolidFramework.Model.Pdf.Pages.Plumbing.NavigationTab.Pages:
					this.ComboBoxNavigationTab.SelectedIndex = 1;
					break;
				case SolidFramework.Model.Pdf.Pages.Plumbing.NavigationTab.Bookmarks:
					this.ComboBoxNavigationTab.SelectedIndex = 2;
					break;
				case SolidFramework.Model.Pdf.Pages.Plumbing.NavigationTab.Thumbnails:
					this.ComboBoxNavigationTab.SelectedIndex = 3;
					break;
				case SolidFramework.Model.Pdf.Pages.Plumbing.NavigationTab.OptionalContent:
					this.ComboBoxNavigationTab.SelectedIndex = 4;
					break;
			}

			// No default case: a stored mode not listed here leaves the combo's current selection
			// as it is.
			switch(OptionsStorage.Current.ViewMagnification)
			{
				case SolidFramework.Model.Pdf.Pages.Plumbing.PageMagnification.ActualSize:
					this.ComboBoxMagnification.SelectedIndex = 0;
					break;
				case SolidFramework.Model.Pdf.Pages.Plumbing.PageMagnification.FitHeight:
					this.ComboBoxMagnification.SelectedIndex = 2;
					break;
				case SolidFramework.Model.Pdf.Pages.Plumbing.PageMagnification.FitPage:
					this.ComboBoxMagnification.SelectedIndex = 3;
					break;
				case SolidFramework.Model.Pdf.Pages.Plumbing.PageMagnification.FitVisible:
					this.ComboBoxMagnification.SelectedIndex = 4;
					break;
				case SolidFramework.Model.Pdf.Pages.Plumbing.PageMagnification.FitWidth:
					this.ComboBoxMagnification.SelectedIndex = 5;
					break;
				case SolidFramework.Model.Pdf.Pages.Plumbing.PageMagnification.Percentage:
					// Percentage is resolved by value. A preset percent picks its item, so 200
					// gives index 10. A value of 100 matches this first test, so it shows index 1
					// and not index 9.
					if (OptionsStorage.Current.ViewMagnificationPercent == 100)
					{
						this.ComboBoxMagnification.SelectedIndex = 1;
					}
					else if (OptionsStorage.Current.ViewMagnificationPercent == 25)
					{
						this.ComboBoxMagnification.SelectedIndex = 6;
					}
					else if (OptionsStorage.Current.ViewMagnificationPercent == 50)
					{
						this.ComboBoxMagnification.SelectedIndex = 7;
					}
					else if (OptionsStorage.Current.ViewMagnificationPercent == 75)
					{
						this.ComboBoxMagnification.SelectedIndex = 8;
					}
					else if (OptionsStorage.Current.ViewMagnificationPercent == 100)
					{
						this.ComboBoxMagnification.SelectedIndex = 9;
					}
					else if (OptionsStorage.Current.ViewMagnificationPercent == 200)
					{
						this.ComboBoxMagnification.SelectedIndex = 10;
					}
					else if (OptionsStorage.Current.ViewMagnificationPercent == 400)
					{
						this.ComboBoxMagnification.SelectedIndex = 11;
					}
					else if (OptionsStorage.Current.ViewMagnificationPercent == 800)
					{
						this.ComboBoxMagnification.SelectedIndex = 12;
					}
					else if (OptionsStorage.Current.ViewMagnificationPercent == 1600)
					{
						this.ComboBoxMagnification.SelectedIndex = 13;
					}
					else if (OptionsStorage.Current.ViewMagnificationPercent == 3200)
					{
						this.ComboBoxMagnification.SelectedIndex = 14;
					}
					else if (OptionsStorage.Current.ViewMagnificationPercent == 6400)
					{
						this.ComboBoxMagnification.SelectedIndex = 15;
					}
					else
					{
						// Any other percent, such as 150, is set as text with two decimals and a
						// percent sign, using the current culture, which gives "150.00%" under an
						// English culture. This path sets no index itself.
						this.ComboBoxMagnification.Text =
							OptionsStorage.Current.ViewMagnificationPercent.ToString("N2") + "%";
					}
					break;
			}

			switch(OptionsStorage.Current.ViewPageLayout)
			{
				// A stored None and any unlisted layout both show the first item.
				case SolidFramework.Model.Pdf.Pages.Plumbing.PageLayout.None:
				default:
					this.ComboBoxPageLayout.SelectedIndex = 0;
					break;
				case SolidFramework.Model.Pdf.Pages.Plumbing.PageLayout.OneColumn:
					this.ComboBoxPageLayout.SelectedIndex = 1;
					break;
				case SolidFramework.Model.Pdf.Pages.Plumbing.PageLayout.SinglePage:
					this.ComboBoxPageLayout.SelectedIndex = 2;
					break;
				case SolidFramework.Model.Pdf.Pages.Plumbing.PageLayout.TwoColumnLeft:
					this.ComboBoxPageLayout.SelectedIndex = 3;
					break;
				case SolidFramework.Model.Pdf.Pages.Plumbing.PageLayout.TwoColumnRight:
					this.ComboBoxPageLayout.SelectedIndex = 4;
					break;
				case SolidFramework.Model.Pdf.Pages.Plumbing.PageLayout.Thumbnails:
					this.ComboBoxPageLayout.SelectedIndex = 5;
					break;
			}

			// ViewWindowShow is a plain integer: 1 selects the second item, and 0 or any other
			// value selects the first.
			switch(OptionsStorage.Current.ViewWindowShow)
			{
				case 0:
				default:
					this.ComboBoxShowTitle.SelectedIndex = 0;
					break;
				case 1:
					this.ComboBoxShowTitle.SelectedIndex = 1;
					break;
			}

			// The check boxes mirror the stored booleans directly, with no translation table.
			this.CheckBoxResizeWindow.Checked = OptionsStorage.Current.ViewWindowResize;
			this.CheckBoxCenterWindow.Checked = OptionsStorage.Current.ViewWindowCenter;
			this.CheckBoxFullScreen.Checked = OptionsStorage.Current.ViewWindowFullScreen;
			this.CheckboxHideMenubar.Checked = OptionsStorage.Current.ViewHideMenubar;
			this.CheckboxHideToolbars.Checked = OptionsStorage.Current.ViewHideToolbars;
			this.CheckBoxHideWindowControls.Checked = OptionsStorage.Current.ViewHideControls;

			// Cleared last so that later user edits are written. If an exception is thrown above,
			// the flag stays set and every handler keeps skipping its write until a later load
			// completes.
			bDoingInit = false;
		}

		/// <summary>
		/// Maps the chosen index back to the enum in the same order InitializeOptions uses. An
		/// index of -1 (no selection) falls into the default case and stores None.
		/// </summary>
		private void ComboBoxNavigationTab_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!bDoingInit)
			{
				switch (this.ComboBoxNavigationTab.SelectedIndex)
				{
					case 0:
					default:
						OptionsStorage.Current.ViewNavigationTab = SolidFramework.Model.Pdf.Pages.Plumbing.NavigationTab.None;
						break;
					case 1:
						OptionsStorage.Current.ViewNavigationTab = SolidFramework.Model.Pdf.Pages.Plumbing.NavigationTab.Pages;
						break;
					case 2:
						OptionsStorage.Current.ViewNavigationTab = SolidFramework.Model.Pdf.Pages.Plumbing.NavigationTab.Bookmarks;
						break;
					case 3:
						OptionsStorage.Current.ViewNavigationTab = SolidFramework.Model.Pdf.Pages.Plumbing.NavigationTab.Thumbnails;
						break;
					case 4:
						OptionsStorage.Current.ViewNavigationTab = SolidFramework.Model.Pdf.Pages.Plumbing.NavigationTab.OptionalContent;
						break;
				}
			}
		}

		/// <summary>
		/// Uses the same order as the page layout switch in InitializeOptions: 0 is None and 5 is
		/// Thumbnails.
		/// </summary>
		private void ComboBoxPageLayout_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!bDoingInit)
			{
				switch (this.ComboBoxPageLayout.SelectedIndex)
				{
					case 0:
					default:
						OptionsStorage.Current.ViewPageLayout = SolidFramework.Model.Pdf.Pages.Plumbing.PageLayout.None;
						// An index outside 1 to 5, including -1, stores None and moves the
						// selection back to the first item, so the display matches the stored
						// None.
						this.ComboBoxPageLayout.SelectedIndex = 0;
						break;
					case 1:
						OptionsStorage.Current.ViewPageLayout = SolidFramework.Model.Pdf.Pages.Plumbing.PageLayout.OneColumn;
						break;
					case 2:
						OptionsStorage.Current.ViewPageLayout = SolidFramework.Model.Pdf.Pages.Plumbing.PageLayout.SinglePage;
						break;
					case 3:
						OptionsStorage.Current.ViewPageLayout = SolidFramework.Model.Pdf.Pages.Plumbing.PageLayout.TwoColumnLeft;
						break;
					case 4:
						OptionsStorage.Current.ViewPageLayout = SolidFramework.Model.Pdf.Pages.Plumbing.PageLayout.TwoColumnRight;
						break;
					case 5:
						OptionsStorage.Current.ViewPageLayout = SolidFramework.Model.Pdf.Pages.Plumbing.PageLayout.Thumbnails;
						break;
				}
			}
		}

		/// <summary>
		/// Like the other check box handlers, this copies Checked into its storage flag at once;
		/// this control has no separate apply step.
		/// </summary>
		private void CheckBoxResizeWindow_CheckedChanged(object sender, EventArgs e)
		{
			if (!bDoingInit)
			{
				OptionsStorage.Current.ViewWindowResize = this.CheckBoxResizeWindow.Checked;
			}
		}

		private void CheckBoxCenterWindow_CheckedChanged(object sender, EventArgs e)
		{
			if (!bDoingInit)
			{
				OptionsStorage.Current.ViewWindowCenter = this.CheckBoxCenterWindow.Checked;
			}
		}

		private void CheckBoxFullScreen_CheckedChanged(object sender, EventArgs e)
		{
			if (!bDoingInit)
			{
				OptionsStorage.Current.ViewWindowFullScreen = this.CheckBoxFullScreen.Checked;
			}
		}

		/// <summary>
		/// Inverse of the ViewWindowShow switch in InitializeOptions. An index of -1 falls into the
		/// default case and stores 0.
		/// </summary>
		private void ComboBoxShowTitle_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!bDoingInit)
			{
				switch (this.ComboBoxShowTitle.SelectedIndex)
				{
					case 0:
					default:
						OptionsStorage.Current.ViewWindowShow = 0;
						break;
					case 1:
						OptionsStorage.Current.ViewWindowShow = 1;
						break;
				}
			}
		}

		private void CheckboxHideMenubar_CheckedChanged(object sender, EventArgs e)
		{
			if (!bDoingInit)
			{
				OptionsStorage.Current.ViewHideMenubar = this.CheckboxHideMenubar.Checked;
			}
		}

		private void CheckboxHideToolbars_CheckedChanged(object sender, EventArgs e)
		{
			if (!bDoingInit)
			{
				OptionsStorage.Current.ViewHideToolbars = this.CheckboxHideToolbars.Checked;
			}
		}

		private void CheckBoxHideWindowControls_CheckedChanged(object sender, EventArgs e)
		{
			if (!bDoingInit)
			{
				OptionsStorage.Current.ViewHideControls = CheckBoxHideWindowControls.Checked;
			}
		}

		/// <summary>
		/// Sets the mode and, for percentage items, the percent as well; index 12, for example,
		/// stores Percentage with 800. The non-percentage modes leave ViewMagnificationPercent as
		/// it was. Index -1 matches no case, so nothing is stored.
		/// </summary>
		private void ComboBoxMagnification_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!bDoingInit)
			{
				switch (this.ComboBoxMagnification.SelectedIndex)
				{
					case 0:
						OptionsStorage.Current.ViewMagnification =
							SolidFramework.Model.Pdf.Pages.Plumbing.PageMagnification.ActualSize;
						break;
					case 1:
						OptionsStorage.Current.ViewMagnification =
							SolidFramework.Model.Pdf.Pages.Plumbing.PageMagnification.Percentage;
						// Indexes 1 and 9 both store Percentage with 100, so either item produces
						// the same stored state.
						OptionsStorage.Current.ViewMagnificationPercent = 100;
						break;
					case 2:
						OptionsStorage.Current.ViewMagnification =
							SolidFramework.Model.Pdf.Pages.Plumbing.PageMagnification.FitHeight;
						break;
					case 3:
						OptionsStorage.Current.ViewMagnification =
							SolidFramework.Model.Pdf.Pages.Plumbing.PageMagnification.FitPage;
						break;
					case 4:
						OptionsStorage.Current.ViewMagnification =
							SolidFramework.Model.Pdf.Pages.Plumbing.PageMagnification.FitVisible;
						break;
					case 5:
						OptionsStorage.Current.ViewMagnification =
							SolidFramework.Model.Pdf.Pages.Plumbing.PageMagnification.FitWidth;
						break;
					case 6:
						OptionsStorage.Current.ViewMagnification =
							SolidFramework.Model.Pdf.Pages.Plumbing.PageMagnification.Percentage;
						OptionsStorage.Current.ViewMagnificationPercent = 25;
						break;
					case 7:
						OptionsStorage.Current.ViewMagnification =
							SolidFramework.Model.Pdf.Pages.Plumbing.PageMagnification.Percentage;
						OptionsStorage.Current.ViewMagnificationPercent = 50;
						break;
					case 8:
						OptionsStorage.Current.ViewMagnification =
							SolidFramework.Model.Pdf.Pages.Plumbing.PageMagnification.Percentage;
						OptionsStorage.Current.ViewMagnificationPercent = 75;
						break;
					case 9:
						OptionsStorage.Current.ViewMagnification =
							SolidFramework.Model.Pdf.Pages.Plumbing.PageMagnification.Percentage;
						OptionsStorage.Current.ViewMagnificationPercent = 100;
						break;
					case 10:
						OptionsStorage.Current.ViewMagnification =
							SolidFramework.Model.Pdf.Pages.Plumbing.PageMagnification.Percentage;
						OptionsStorage.Current.ViewMagnificationPercent = 200;
						break;
					case 11:
						OptionsStorage.Current.ViewMagnification =
							SolidFramework.Model.Pdf.Pages.Plumbing.PageMagnification.Percentage;
						OptionsStorage.Current.ViewMagnificationPercent = 400;
						break;
					case 12:
						OptionsStorage.Current.ViewMagnification =
							SolidFramework.Model.Pdf.Pages.Plumbing.PageMagnification.Percentage;
						OptionsStorage.Current.ViewMagnificationPercent = 800;
						break;
					case 13:
						OptionsStorage.Current.ViewMagnification =
							SolidFramework.Model.Pdf.Pages.Plumbing.PageMagnification.Percentage;
						OptionsStorage.Current.ViewMagnificationPercent = 1600;
						break;
					case 14:
						OptionsStorage.Current.ViewMagnification =
							SolidFramework.Model.Pdf.Pages.Plumbing.PageMagnification.Percentage;
						OptionsStorage.Current.ViewMagnificationPercent = 3200;
						break;
					case 15:
						OptionsStorage.Current.ViewMagnification =
							SolidFramework.Model.Pdf.Pages.Plumbing.PageMagnification.Percentage;
						OptionsStorage.Current.ViewMagnificationPercent = 6400;
						break;
				}
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is disposed only on the explicit disposing path, and base.Dispose runs
			// afterwards in either case.
			if (disposing && components != null)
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InitialView));
			this.PanelInitialView = new System.Windows.Forms.Panel();
			this.GroupBoxUserInterface = new System.Windows.Forms.GroupBox();
			this.CheckBoxHideWindowControls = new System.Windows.Forms.CheckBox();
			this.CheckboxHideToolbars = new System.Windows.Forms.CheckBox();
			this.CheckboxHideMenubar = new System.Windows.Forms.CheckBox();
			this.GroupBoxLayout = new System.Windows.Forms.GroupBox();
			this.TableLayout = new System.Windows.Forms.TableLayoutPanel();
			this.ComboBoxMagnification = new System.Windows.Forms.ComboBox();
			this.ComboBoxPageLayout = new System.Windows.Forms.ComboBox();
			this.ComboBoxNavigationTab = new System.Windows.Forms.ComboBox();
			this.LabelNavigationTab = new System.Windows.Forms.Label();
			this.LabelMagnification = new System.Windows.Forms.Label();
			this.LabelPageLayout = new System.Windows.Forms.Label();
			this.WindowOptionsGroup = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.LabelShowTitle = new System.Windows.Forms.Label();
			this.ComboBoxShowTitle = new System.Windows.Forms.ComboBox();
			this.CheckBoxFullScreen = new System.Windows.Forms.CheckBox();
			this.CheckBoxCenterWindow = new System.Windows.Forms.CheckBox();
			this.CheckBoxResizeWindow = new System.Windows.Forms.CheckBox();
			this.LabelDescInitialView = new BelsaTra.App.Options.BlueLabel();
			this.LabelHeadingInitialView = new System.Windows.Forms.Label();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.PanelHeader = new System.Windows.Forms.Panel();
			this.PictureBoxIcon = new System.Windows.Forms.PictureBox();
			this.LabelHeading = new System.Windows.Forms.Label();
			this.PanelInitialView.SuspendLayout();
			this.GroupBoxUserInterface.SuspendLayout();
			this.GroupBoxLayout.SuspendLayout();
			this.TableLayout.SuspendLayout();
			this.WindowOptionsGroup.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.PanelHeader.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).BeginInit();
			this.SuspendLayout();
			// 
			// PanelInitialView
			// 
			resources.ApplyResources(this.PanelInitialView, "PanelInitialView");
			this.PanelInitialView.Controls.Add(this.GroupBoxUserInterface);
			this.PanelInitialView.Controls.Add(this.GroupBoxLayout);
			this.PanelInitialView.Controls.Add(this.WindowOptionsGroup);
			this.PanelInitialView.Controls.Add(this.LabelDescInitialView);
			this.PanelInitialView.Controls.Add(this.LabelHeadingInitialView);
			this.PanelInitialView.Controls.Add(this.tableLayoutPanel3);
			this.PanelInitialView.Name = "PanelInitialView";
			// 
			// GroupBoxUserInterface
			// 
			resources.ApplyResources(this.GroupBoxUserInterface, "GroupBoxUserInterface");
			this.GroupBoxUserInterface.Controls.Add(this.CheckBoxHideWindowControls);
			this.GroupBoxUserInterface.Controls.Add(this.CheckboxHideToolbars);
			this.GroupBoxUserInterface.Controls.Add(this.CheckboxHideMenubar);
			this.GroupBoxUserInterface.Name = "GroupBoxUserInterface";
			this.GroupBoxUserInterface.TabStop = false;
			// 
			// CheckBoxHideWindowControls
			// 
			resources.ApplyResources(this.CheckBoxHideWindowControls, "CheckBoxHideWindowControls");
			this.CheckBoxHideWindowControls.Name = "CheckBoxHideWindowControls";
			this.CheckBoxHideWindowControls.UseVisualStyleBackColor = true;
			this.CheckBoxHideWindowControls.CheckedChanged += new System.EventHandler(this.CheckBoxHideWindowControls_CheckedChanged);
			// 
			// CheckboxHideToolbars
			// 
			resources.ApplyResources(this.CheckboxHideToolbars, "CheckboxHideToolbars");
			this.CheckboxHideToolbars.Name = "CheckboxHideToolbars";
			this.CheckboxHideToolbars.UseVisualStyleBackColor = true;
			this.CheckboxHideToolbars.CheckedChanged += new System.EventHandler(this.CheckboxHideToolbars_CheckedChanged);
			// 
			// CheckboxHideMenubar
			// 
			resources.ApplyResources(this.CheckboxHideMenubar, "CheckboxHideMenubar");
			this.CheckboxHideMenubar.Name = "CheckboxHideMenubar";
			this.CheckboxHideMenubar.UseVisualStyleBackColor = true;
			this.CheckboxHideMenubar.CheckedChanged += new System.EventHandler(this.CheckboxHideMenubar_CheckedChanged);
			// 
			// GroupBoxLayout
			// 
			resources.ApplyResources(this.GroupBoxLayout, "GroupBoxLayout");
			this.GroupBoxLayout.Controls.Add(this.TableLayout);
			this.GroupBoxLayout.Name = "GroupBoxLayout";
			this.GroupBoxLayout.TabStop = false;
			// 
			// TableLayout
			// 
			resources.ApplyResources(this.TableLayout, "TableLayout");
			this.TableLayout.Controls.Add(this.ComboBoxMagnification, 1, 2);
			this.TableLayout.Controls.Add(this.ComboBoxPageLayout, 1, 1);
			this.TableLayout.Controls.Add(this.ComboBoxNavigationTab, 1, 0);
			this.TableLayout.Controls.Add(this.LabelNavigationTab, 0, 0);
			this.TableLayout.Controls.Add(this.LabelMagnification, 0, 2);
			this.TableLayout.Controls.Add(this.LabelPageLayout, 0, 1);
			this.TableLayout.Name = "TableLayout";
			// 
			// ComboBoxMagnification
			// 
			this.ComboBoxMagnification.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBoxMagnification.FormattingEnabled = true;
			this.ComboBoxMagnification.Items.AddRange(new object[] {
            resources.GetString("ComboBoxMagnification.Items"),
            resources.GetString("ComboBoxMagnification.Items1"),
            resources.GetString("ComboBoxMagnification.Items2"),
            resources.GetString("ComboBoxMagnification.Items3"),
            resources.GetString("ComboBoxMagnification.Items4"),
            resources.GetString("ComboBoxMagnification.Items5"),
            resources.GetString("ComboBoxMagnification.Items6"),
            resources.GetString("ComboBoxMagnification.Items7"),
            resources.GetString("ComboBoxMagnification.Items8"),
            resources.GetString("ComboBoxMagnification.Items9"),
            resources.GetString("ComboBoxMagnification.Items10"),
            resources.GetString("ComboBoxMagnification.Items11"),
            resources.GetString("ComboBoxMagnification.Items12"),
            resources.GetString("ComboBoxMagnification.Items13"),
            resources.GetString("ComboBoxMagnification.Items14"),
            resources.GetString("ComboBoxMagnification.Items15")});
			resources.ApplyResources(this.ComboBoxMagnification, "ComboBoxMagnification");
			this.ComboBoxMagnification.Name = "ComboBoxMagnification";
			this.ComboBoxMagnification.SelectedIndexChanged += new System.EventHandler(this.ComboBoxMagnification_SelectedIndexChanged);
			// 
			// ComboBoxPageLayout
			// 
			this.ComboBoxPageLayout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBoxPageLayout.FormattingEnabled = true;
			this.ComboBoxPageLayout.Items.AddRange(new object[] {
            resources.GetString("ComboBoxPageLayout.Items"),
            resources.GetString("ComboBoxPageLayout.Items1"),
            resources.GetString("ComboBoxPageLayout.Items2"),
            resources.GetString("ComboBoxPageLayout.Items3"),
            resources.GetString("ComboBoxPageLayout.Items4"),
            resources.GetString("ComboBoxPageLayout.Items5")});
			resources.ApplyResources(this.ComboBoxPageLayout, "ComboBoxPageLayout");
			this.ComboBoxPageLayout.Name = "ComboBoxPageLayout";
			this.ComboBoxPageLayout.SelectedIndexChanged += new System.EventHandler(this.ComboBoxPageLayout_SelectedIndexChanged);
			// 
			// ComboBoxNavigationTab
			// 
			this.ComboBoxNavigationTab.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBoxNavigationTab.FormattingEnabled = true;
			this.ComboBoxNavigationTab.Items.AddRange(new object[] {
            resources.GetString("ComboBoxNavigationTab.Items"),
            resources.GetString("ComboBoxNavigationTab.Items1"),
            resources.GetString("ComboBoxNavigationTab.Items2"),
            resources.GetString("ComboBoxNavigationTab.Items3"),
            resources.GetString("ComboBoxNavigationTab.Items4")});
			resources.ApplyResources(this.ComboBoxNavigationTab, "ComboBoxNavigationTab");
			this.ComboBoxNavigationTab.Name = "ComboBoxNavigationTab";
			this.ComboBoxNavigationTab.SelectedIndexChanged += new System.EventHandler(this.ComboBoxNavigationTab_SelectedIndexChanged);
			// 
			// LabelNavigationTab
			// 
			resources.ApplyResources(this.LabelNavigationTab, "LabelNavigationTab");
			this.LabelNavigationTab.Name = "LabelNavigationTab";
			// 
			// LabelMagnification
			// 
			resources.ApplyResources(this.LabelMagnification, "LabelMagnification");
			this.LabelMagnification.Name = "LabelMagnification";
			// 
			// LabelPageLayout
			// 
			resources.ApplyResources(this.LabelPageLayout, "LabelPageLayout");
			this.LabelPageLayout.Name = "LabelPageLayout";
			// 
			// WindowOptionsGroup
			// 
			resources.ApplyResources(this.WindowOptionsGroup, "WindowOptionsGroup");
			this.WindowOptionsGroup.Controls.Add(this.tableLayoutPanel1);
			this.WindowOptionsGroup.Controls.Add(this.CheckBoxFullScreen);
			this.WindowOptionsGroup.Controls.Add(this.CheckBoxCenterWindow);
			this.WindowOptionsGroup.Controls.Add(this.CheckBoxResizeWindow);
			this.WindowOptionsGroup.Name = "WindowOptionsGroup";
			this.WindowOptionsGroup.TabStop = false;
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.LabelShowTitle, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.ComboBoxShowTitle, 1, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// LabelShowTitle
			// 
			resources.ApplyResources(this.LabelShowTitle, "LabelShowTitle");
			this.LabelShowTitle.Name = "LabelShowTitle";
			// 
			// ComboBoxShowTitle
			// 
			this.ComboBoxShowTitle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBoxShowTitle.FormattingEnabled = true;
			this.ComboBoxShowTitle.Items.AddRange(new object[] {
            resources.GetString("ComboBoxShowTitle.Items"),
            resources.GetString("ComboBoxShowTitle.Items1")});
			resources.ApplyResources(this.ComboBoxShowTitle, "ComboBoxShowTitle");
			this.ComboBoxShowTitle.Name = "ComboBoxShowTitle";
			this.ComboBoxShowTitle.SelectedIndexChanged += new System.EventHandler(this.ComboBoxShowTitle_SelectedIndexChanged);
			// 
			// CheckBoxFullScreen
			// 
			resources.ApplyResources(this.CheckBoxFullScreen, "CheckBoxFullScreen");
			this.CheckBoxFullScreen.Name = "CheckBoxFullScreen";
			this.CheckBoxFullScreen.UseVisualStyleBackColor = true;
			this.CheckBoxFullScreen.CheckedChanged += new System.EventHandler(this.CheckBoxFullScreen_CheckedChanged);
			// 
			// CheckBoxCenterWindow
			// 
			resources.ApplyResources(this.CheckBoxCenterWindow, "CheckBoxCenterWindow");
			this.CheckBoxCenterWindow.Name = "CheckBoxCenterWindow";
			this.CheckBoxCenterWindow.UseVisualStyleBackColor = true;
			this.CheckBoxCenterWindow.CheckedChanged += new System.EventHandler(this.CheckBoxCenterWindow_CheckedChanged);
			// 
			// CheckBoxResizeWindow
			// 
			resources.ApplyResources(this.CheckBoxResizeWindow, "CheckBoxResizeWindow");
			this.CheckBoxResizeWindow.Name = "CheckBoxResizeWindow";
			this.CheckBoxResizeWindow.UseVisualStyleBackColor = true;
			this.CheckBoxResizeWindow.CheckedChanged += new System.EventHandler(this.CheckBoxResizeWindow_CheckedChanged);
			// 
			// LabelDescInitialView
			// 
			resources.ApplyResources(this.LabelDescInitialView, "LabelDescInitialView");
			this.LabelDescInitialView.BackColor = System.Drawing.Color.Transparent;
			this.LabelDescInitialView.Name = "LabelDescInitialView";
			// 
			// LabelHeadingInitialView
			// 
			resources.ApplyResources(this.LabelHeadingInitialView, "LabelHeadingInitialView");
			this.LabelHeadingInitialView.BackColor = System.Drawing.Color.Transparent;
			this.LabelHeadingInitialView.ForeColor = System.Drawing.Color.RoyalBlue;
			this.LabelHeadingInitialView.Name = "LabelHeadingInitialView";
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
			this.PanelHeader.Controls.Add(this.LabelHeading);
			this.PanelHeader.Name = "PanelHeader";
			// 
			// PictureBoxIcon
			// 
			resources.ApplyResources(this.PictureBoxIcon, "PictureBoxIcon");
			this.PictureBoxIcon.Name = "PictureBoxIcon";
			this.PictureBoxIcon.TabStop = false;
			// 
			// LabelHeading
			// 
			resources.ApplyResources(this.LabelHeading, "LabelHeading");
			this.LabelHeading.BackColor = System.Drawing.Color.Transparent;
			this.LabelHeading.ForeColor = System.Drawing.Color.Blue;
			this.LabelHeading.Name = "LabelHeading";
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.PanelInitialView);
			this.Name = "InitialView";
			this.PanelInitialView.ResumeLayout(false);
			this.PanelInitialView.PerformLayout();
			this.GroupBoxUserInterface.ResumeLayout(false);
			this.GroupBoxUserInterface.PerformLayout();
			this.GroupBoxLayout.ResumeLayout(false);
			this.TableLayout.ResumeLayout(false);
			this.TableLayout.PerformLayout();
			this.WindowOptionsGroup.ResumeLayout(false);
			this.WindowOptionsGroup.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.tableLayoutPanel3.ResumeLayout(false);
			this.PanelHeader.ResumeLayout(false);
			this.PanelHeader.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
