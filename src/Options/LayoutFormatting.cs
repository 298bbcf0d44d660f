/*
 * Keeps the Word layout options page and OptionsStorage.Current in step in both directions.
 * Refresh copies each stored setting into the radio buttons, checkboxes and combo box and picks
 * the matching preview image. The change handlers write the user's choice back and swap the image.
 * bDoingInit is set for the whole of Refresh, so handlers fired by Refresh setting controls in
 * code skip writing back. The constructor stores the Office flag before calling Refresh, because
 * Refresh reads it to hide the save-format section.
 */
using SolidFramework.Converters.Plumbing;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BelsaTra.App.Options
{
	public partial class LayoutFormatting : MyUserControl
	{
		/// <summary>
		/// True only while Refresh is copying stored options into the controls; every change
		/// handler checks it and does nothing while it is set.
		/// </summary>
		private bool bDoingInit;
		private bool runningFromOffice;

		public LayoutFormatting(bool FromOffice = false)
		{
			// Must be assigned before the Refresh call at the end of the constructor, since
			// Refresh uses it to choose the Office layout.
			runningFromOffice = FromOffice;
			InitializeComponent();
			Application app = Application.Instance;
			// The resource text acts as a format string here, so the product name is filled into
			// its placeholders.
			LabelHeadersDesc.Text = string.Format(LabelHeadersDesc.Text, app.ProductName);
			LabelAnnotDesc.Text = string.Format(LabelAnnotDesc.Text, app.ProductName);
			PictureBoxIcon.Image = Properties.Resources.word_32x32;
			PanelHeading.BackgroundImage = Properties.Resources.options_header_tile_small_20x60;
			Refresh();
		}

		/// <summary>
		/// Moves keyboard focus to the first checkbox but returns the enclosing panel, not the
		/// focused control.
		/// </summary>
		public Control GetFocus()
		{
			CheckBoxAverageFont.Focus();
			return PanelLayout;
		}

		public override void Refresh()
		{
			bDoingInit = true;

			switch (OptionsStorage.Current.ReconstructionMode)
			{
				case ReconstructionMode.Continuous:
					RadioButtonContinuous.Checked = true;
					PictureBoxRecon.Image = Properties.Resources.options_word_continuous;
					break;
				case ReconstructionMode.Exact:
					RadioButtonExact.Checked = true;
					PictureBoxRecon.Image = Properties.Resources.options_word_exact;
					break;
				case ReconstructionMode.Flowing:
					RadioButtonFlowing.Checked = true;
					PictureBoxRecon.Image = Properties.Resources.options_word_flowing;
					break;
				// An unknown reconstruction mode is shown as Flowing, the same as the Flowing
				// case.
				default:
					RadioButtonFlowing.Checked = true;
					PictureBoxRecon.Image = Properties.Resources.options_word_flowing;
					break;
			}

			// Index 0 is Doc and index 1 is DocX, the same mapping
			// ComboBoxFileFormat_SelectedIndexChanged uses; any other stored type shows as DocX.
			switch (OptionsStorage.Current.WordDocType)
			{
				case WordDocumentType.Doc:
					ComboBoxFileFormat.SelectedIndex = 0;
					break;
				case WordDocumentType.DocX:
				default:
					ComboBoxFileFormat.SelectedIndex = 1;
					break;
			}

			CheckBoxAverageFont.Checked = OptionsStorage.Current.AverageCharacterSpacing;

			switch (OptionsStorage.Current.HeaderAndFooterMode)
			{
				case HeaderAndFooterMode.Recover:
					RadioButtonRecover.Checked = true;
					PictureBoxHeaders.Image = Properties.Resources.headers_footers_recover;
					break;
				case HeaderAndFooterMode.MoveToBody:
					RadioButtonBody.Checked = true;
					PictureBoxHeaders.Image = Properties.Resources.headers_footers_place;
					break;
				case HeaderAndFooterMode.Remove:
					RadioButtonRemove.Checked = true;
					PictureBoxHeaders.Image = Properties.Resources.headers_footers_remove;
					break;
				// An unknown header mode is not given a default the way the reconstruction mode
				// is; Refresh throws instead.
				default:
					throw new Exception("Invalid HeaderAndFooterMode!");
			}

			if (OptionsStorage.Current.DetectTables)
			{
				PictureBoxDetectTables.Image = Properties.Resources.tables_detect;
				CheckBoxDetectTables.Checked = true;
			}
			else
			{
				PictureBoxDetectTables.Image = Properties.Resources.tables_do_not_detect;
				CheckBoxDetectTables.Checked = false;
			}

			if (OptionsStorage.Current.Annotations)
			{
				CheckBoxAnnot.Checked = true;
				PictureBoxAnnot.Image = Properties.Resources.annotations_checked;
			}
			else
			{
				CheckBoxAnnot.Checked = false;
				PictureBoxAnnot.Image = Properties.Resources.annotations_unchecked;
			}

			// Hides the save-format section, then moves the character-spacing checkbox up by 95
			// pixels and shortens the panel by the same amount; a checkbox at Y 300 ends at Y 205.
			if (runningFromOffice)
			{
				panelSave.Hide();
				Point location = CheckBoxAverageFont.Location;
				location.Y = location.Y - 95;
				CheckBoxAverageFont.Location = location;
				PanelLayout.Height = PanelLayout.Height - 95;
			}

			// Cleared before base.Refresh so that later user changes are written to storage again.
			bDoingInit = false;
			base.Refresh();
		}

		/// <summary>
		/// The three reconstruction handlers do not test Checked, so each one also runs when its
		/// button is being unchecked; PictureBoxRecon.Refresh repaints the preview at once.
		/// </summary>
		private void RadioButtonFlowing_CheckedChanged(object sender, EventArgs e)
		{
			if (!bDoingInit)
			{
				OptionsStorage.Current.ReconstructionMode = ReconstructionMode.Flowing;
				PictureBoxRecon.Image = Properties.Resources.options_word_flowing;
				PictureBoxRecon.Refresh();
			}
		}

		private void RadioButtonContinuous_CheckedChanged(object sender, EventArgs e)
		{
			if (!bDoingInit)
			{
				OptionsStorage.Current.ReconstructionMode = ReconstructionMode.Continuous;
				PictureBoxRecon.Image = Properties.Resources.options_word_continuous;
				PictureBoxRecon.Refresh();
			}
		}

		private void RadioButtonExact_CheckedChanged(object sender, EventArgs e)
		{
			if (!bDoingInit)
			{
				OptionsStorage.Current.ReconstructionMode = ReconstructionMode.Exact;
				PictureBoxRecon.Image = Properties.Resources.options_word_exact;
				PictureBoxRecon.Refresh();
			}
		}

		/// <summary>
		/// Reverses the mapping in Refresh, so 0 stores Doc and 1 stores DocX; any other index,
		/// such as -1, throws.
		/// </summary>
		private void ComboBoxFileFormat_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!bDoingInit)
			{
				switch (ComboBoxFileFormat.SelectedIndex)
				{
					case 0:
						OptionsStorage.Current.WordDocType = WordDocumentType.Doc;
						break;
					case 1:
						OptionsStorage.Current.WordDocType = WordDocumentType.DocX;
						break;
					default:
						throw new Exception("WordDocType selection invalid.");
				}
			}
		}

		private void CheckBoxAverageFont_CheckedChanged(object sender, EventArgs e)
		{
			if (!bDoingInit)
			{
				OptionsStorage.Current.AverageCharacterSpacing = this.CheckBoxAverageFont.Checked;
			}
		}

		/// <summary>
		/// The header handlers act only for the button that became checked, so the button being
		/// unchecked does not overwrite the stored mode.
		/// </summary>
		private void RadioButtonRecover_CheckedChanged(object sender, EventArgs e)
		{
			if (!bDoingInit && this.RadioButtonRecover.Checked)
			{
				this.PictureBoxHeaders.Image = Properties.Resources.headers_footers_recover;
				OptionsStorage.Current.HeaderAndFooterMode = HeaderAndFooterMode.Recover;
			}
		}

		private void RadioButtonBody_CheckedChanged(object sender, EventArgs e)
		{
			if (!bDoingInit && this.RadioButtonBody.Checked)
			{
				this.PictureBoxHeaders.Image = Properties.Resources.headers_footers_place;
				OptionsStorage.Current.HeaderAndFooterMode = HeaderAndFooterMode.MoveToBody;
			}
		}

		private void RadioButtonRemove_CheckedChanged(object sender, EventArgs e)
		{
			if (!bDoingInit && this.RadioButtonRemove.Checked)
			{
				this.PictureBoxHeaders.Image = Properties.Resources.headers_footers_remove;
				OptionsStorage.Current.HeaderAndFooterMode = HeaderAndFooterMode.Remove;
			}
		}

		/// <summary>
		/// The preview image and the stored flag both follow the checkbox state;
		/// CheckBoxAnnot_CheckedChanged works the same way for annotations.
		/// </summary>
		private void CheckBoxDetectTables_CheckedChanged(object sender, EventArgs e)
		{
			if (!bDoingInit)
			{
				if (CheckBoxDetectTables.Checked)
				{
					this.PictureBoxDetectTables.Image = Properties.Resources.tables_detect;
					OptionsStorage.Current.DetectTables = true;
				}
				else
				{
					this.PictureBoxDetectTables.Image = Properties.Resources.tables_do_not_detect;
					OptionsStorage.Current.DetectTables = false;
				}
			}
		}

		private void CheckBoxAnnot_CheckedChanged(object sender, EventArgs e)
		{
			if (!bDoingInit)
			{
				if (this.CheckBoxAnnot.Checked)
				{
					this.PictureBoxAnnot.Image = Properties.Resources.annotations_checked;
					OptionsStorage.Current.Annotations = true;
				}
				else
				{
					this.PictureBoxAnnot.Image = Properties.Resources.annotations_unchecked;
					OptionsStorage.Current.Annotations = false;
				}
			}
		}
	}
}
