/*
 * Shows the seven warning switches from OptionsStorage.Current as check boxes and keeps storage in
 * step with them. The constructor sets the header images and calls Refresh, which reloads all
 * boxes; bDoingInit is raised for that reload so the shared change handler ignores the events the
 * assignments raise.
 */
using System;

namespace BelsaTra.App.Options
{
    /// <summary>
    /// The warnings that the program shows.
    /// </summary>
    public partial class WarningOptions : MyUserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WarningOptions"/> class.
        /// </summary>
        public WarningOptions()
        {
            InitializeComponent();

            PictureBoxIcon.Image = Properties.Resources.warnings_32x32;
            PanelHeader.BackgroundImage = Properties.Resources.options_header_tile_small_20x60;
            Refresh();
        }

        /// <summary>
        /// Updates the interface.
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();
            InitializeOptions();
        }

        /// <summary>
        /// To guard against events firing 
        /// </summary>
        private bool bDoingInit = false;

        /// <summary>
        /// Sets the options.
        /// </summary>
        private void InitializeOptions()
        {
            // Raised first because each Checked assignment that changes a value fires
            // CheckBoxWarning_CheckedChanged, which would otherwise copy the half-loaded boxes,
            // including ones not yet set, back into storage.
            bDoingInit = true;
            CheckBoxScannedNoText.Checked = OptionsStorage.Current.WarnScannedNoText;
            CheckBoxNonStandardEncoding.Checked = OptionsStorage.Current.WarnNonStandardEncoding;
            CheckBoxCJKFonts.Checked = OptionsStorage.Current.WarnCJKFonts;
            CheckBoxBatchConvertFailure.Checked = OptionsStorage.Current.WarnBatchConvertFailure;
            CheckBoxNoImages.Checked = OptionsStorage.Current.WarnNoImages;
            CheckBoxNoTables.Checked = OptionsStorage.Current.WarnNoTables;
            CheckBoxOutputFolder.Checked = OptionsStorage.Current.WarnOutputFolder;
            bDoingInit = false;
        }

        /// <summary>
        /// All seven boxes share this one handler, which writes every box's state rather than only
        /// the sender's, so a single click stores all seven values and overwrites any storage value
        /// changed elsewhere since the last Refresh.
        /// </summary>
        private void CheckBoxWarning_CheckedChanged(object sender, EventArgs e)
        {
            if (!bDoingInit)
            {
                OptionsStorage.Current.WarnScannedNoText = CheckBoxScannedNoText.Checked;
                OptionsStorage.Current.WarnNonStandardEncoding = CheckBoxNonStandardEncoding.Checked;
                OptionsStorage.Current.WarnCJKFonts = CheckBoxCJKFonts.Checked;
                OptionsStorage.Current.WarnBatchConvertFailure = CheckBoxBatchConvertFailure.Checked;
                OptionsStorage.Current.WarnNoImages = CheckBoxNoImages.Checked;
                OptionsStorage.Current.WarnNoTables = CheckBoxNoTables.Checked;
                OptionsStorage.Current.WarnOutputFolder = CheckBoxOutputFolder.Checked;
            }
        }
    }
}
