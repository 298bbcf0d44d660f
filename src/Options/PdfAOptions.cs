/*
 * Shows the PDF/A options page and keeps its controls in step with OptionsStorage.Current in both
 * directions. Refresh copies the stored validation mode, create-always, searchable-layer and
 * tagged settings into the controls, and each control's change handler writes the user's new value
 * back. The two paths share bDoingInit: Refresh raises it while setting controls, so the change
 * events it triggers do not write back to storage. Combo positions 0 to 8 map to ValidationMode
 * values through two switches that must list the same pairs as the combo's item order.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SolidFramework.Storage.Application;
using SolidFramework.Plumbing;

namespace BelsaTra.App.Options
{
    public partial class PdfAOptions : MyUserControl
    {
        #region Private Members

        /// <summary>
        /// True only while Refresh is pushing stored values into the controls; every handler checks
        /// it and skips its storage write while it is set.
        /// </summary>
        bool bDoingInit;

        #endregion

        #region Constructor

        /// <summary>
        /// Builds the controls, sets the header images from the application resources, then loads
        /// the current stored options into the page.
        /// </summary>
        public PdfAOptions()
        {
            InitializeComponent();

            // Set icons
            this.PictureBoxIcon.Image = BelsaTra.App.Properties.Resources.validate_pdf_a_32x32;
            this.PanelHeading.BackgroundImage = BelsaTra.App.Properties.Resources.options_header_tile_small_20x60;

            // Must come after InitializeComponent, because Refresh sets ComboBoxStandard and the
            // check boxes and needs them to exist.
            Refresh();
        }

        #endregion

        #region Public Methods

        override public void Refresh()
        {
            // Flag GUI init so init does not trigger event handlers which would modify the options
            bDoingInit = true;

            // Maps the stored mode to its combo position, for example PdfA1aRBTaggedNormal selects
            // index 4; this order must match ComboBoxStandard_SelectedIndexChanged and the item
            // list, or a round trip would store a different mode.
            switch (OptionsStorage.Current.PdfAValidationMode)
            {
                case ValidationMode.PdfANone:
                    ComboBoxStandard.SelectedIndex =  0;
                    break;
                case ValidationMode.PdfAStrict:
                    ComboBoxStandard.SelectedIndex =  1;
                    break;
                case ValidationMode.PdfANormal:
                    ComboBoxStandard.SelectedIndex =  2;
                    break;
                case ValidationMode.PdfA1aRBTaggedStrict:
                    ComboBoxStandard.SelectedIndex =  3;
                    break;
                case ValidationMode.PdfA1aRBTaggedNormal:
                    ComboBoxStandard.SelectedIndex =  4;
                    break;
                case ValidationMode.PdfA2aTaggedStrict:
                    ComboBoxStandard.SelectedIndex =  5;
                    break;
                case ValidationMode.PdfA2aTaggedNormal:
                    ComboBoxStandard.SelectedIndex =  6;
                    break;
                case ValidationMode.PdfA1bStrict:
                    ComboBoxStandard.SelectedIndex =  7;
                    break;
                case ValidationMode.PdfA2bStrict:
                    ComboBoxStandard.SelectedIndex =  8;
                    break;
                // A mode not listed here throws, so a ValidationMode that should appear on this
                // page needs both a case here and a matching combo item.
                default:
                    throw new Exception("Invalid PdfAValidationMode detected!");
            }

            // Create Always
            CheckBoxPDFAAlways.Checked = OptionsStorage.Current.PdfACreateAlways;

            // Searchable
            CheckBoxSearchable.Checked = OptionsStorage.Current.PdfAAddSearchableLayer;

            // Tags
            CheckBoxTagged.Checked = OptionsStorage.Current.PdfTagged;

            // Tagged
            CheckBoxTagged.Checked = OptionsStorage.Current.PdfTagged;

            // Cleared before base.Refresh so that user edits from this point on reach storage
            // again.
            bDoingInit = false;

            base.Refresh();
        }

        #endregion

        #region HandleControls

        /// <summary>
        /// Turns the selected position back into a ValidationMode, the inverse of the switch in
        /// Refresh; choosing index 7, for instance, stores PdfA1bStrict.
        /// </summary>
        private void ComboBoxStandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only update the storage if we are coming from the user, not code
            if (!bDoingInit)
            {
                // Set appropriate value in storage
                switch (ComboBoxStandard.SelectedIndex)
                {
                    case 0:
                        OptionsStorage.Current.PdfAValidationMode = ValidationMode.PdfANone;
                        break;
                    case 1:
                        OptionsStorage.Current.PdfAValidationMode = ValidationMode.PdfAStrict;
                        break;
                    case 2:
                        OptionsStorage.Current.PdfAValidationMode = ValidationMode.PdfANormal;
                        break;
                    case 3:
                        OptionsStorage.Current.PdfAValidationMode = ValidationMode.PdfA1aRBTaggedStrict;
                        break;
                    case 4:
                        OptionsStorage.Current.PdfAValidationMode = ValidationMode.PdfA1aRBTaggedNormal;
                        break;
                    case 5:
                        OptionsStorage.Current.PdfAValidationMode = ValidationMode.PdfA2aTaggedStrict;
                        break;
                    case 6:
                        OptionsStorage.Current.PdfAValidationMode = ValidationMode.PdfA2aTaggedNormal;
                        break;
                    case 7:
                        OptionsStorage.Current.PdfAValidationMode = ValidationMode.PdfA1bStrict;
                        break;
                    case 8:
                        OptionsStorage.Current.PdfAValidationMode = ValidationMode.PdfA2bStrict;
                        break;
                    // Any index outside 0 to 8, including -1 when nothing is selected, throws
                    // instead of storing a mode.
                    default:
                        throw new Exception("Invalid PdfAValidationMode selected!");
                }
            }
        }

        /// <summary>
        /// Each user toggle is written to storage at once.
        /// </summary>
        private void CheckBoxSearchable_CheckedChanged(object sender, EventArgs e)
        {
            // Only update the storage if we are coming from the user, not code
            if (!bDoingInit)
            {
                OptionsStorage.Current.PdfAAddSearchableLayer = CheckBoxSearchable.Checked;
            }
        }

        /// <summary>
        /// Writes the tagged state to storage on each user toggle.
        /// </summary>
        private void CheckBoxTagged_CheckedChanged(object sender, EventArgs e)
        {
            // Only update the storage if we are coming from the user, not code
            if (!bDoingInit)
            {
                OptionsStorage.Current.PdfTagged = CheckBoxTagged.Checked;
            }
        }

        /// <summary>
        /// Writes the create-always state to storage on each user toggle.
        /// </summary>
        private void CheckBoxPDFAAlways_CheckedChanged(object sender, EventArgs e)
        {
            // Only update the storage if we are coming from the user, not code
            if (!bDoingInit)
            {
                OptionsStorage.Current.PdfACreateAlways = CheckBoxPDFAAlways.Checked;
            }
        }

        #endregion
    }
}
