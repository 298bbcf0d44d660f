/*
 * Shows and edits the Word-to-PDF creation settings held in OptionsStorage.Current: the bookmark
 * source (none, headings or bookmarks), tag inclusion and comment inclusion. Refresh calls
 * InitializeOptions, which copies the stored values into the controls while bDoingInit is set.
 * After that, each control's change handler writes the user's choice straight back to the same
 * storage, so there is no separate save step.
 */
using System;
using System.Windows.Forms;
using SolidFramework.Forms;
using SolidFramework.Pdf.Converters;

namespace BelsaTra.App.Options
{
    /// <summary>
    /// Options for creating PDF files from Word files.
    /// </summary>
    public partial class CreateFromWord : MyUserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CreateFromWord"/> class.
        /// </summary>
        public CreateFromWord()
        {
            // The controls must exist before the images are assigned and before Refresh reads
            // stored values into them.
            InitializeComponent();

            PictureBoxIcon.Image = Properties.Resources.word_to_pdf_32x32;
            PanelHeader.BackgroundImage = Properties.Resources.options_header_tile_small_20x60;
            Refresh();
        }

        #region Overrides

        /// <summary>
        /// Updates the interface.
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();

            // Each Refresh re-reads the stored options, so the controls match the current stored
            // values once it returns.
            InitializeOptions();
        }
        #endregion

        /// <summary>
        /// To guard against events firing 
        /// </summary>
        private bool bDoingInit = false;

        /// <summary>
        /// Sets the options.
        /// </summary>
        private void InitializeOptions()
        {
            // Setting Checked below raises the CheckedChanged handlers, and the flag makes them
            // skip writing the same values back to storage.
            bDoingInit = true;
            switch (OptionsStorage.Current.CreateFromWordBookmarks)
            {
                case Bookmarks.None:
                    RadioButtonNone.Checked = true;
                    break;

                case Bookmarks.Headings:
                    RadioButtonHeadings.Checked = true;
                    break;

                case Bookmarks.Bookmarks:
                    RadioButtonBookmarks.Checked = true;
                    break;

                // A stored value outside the three listed cases is shown as None, and what is
                // stored stays unchanged.
                default:
                    RadioButtonNone.Checked = true;
                    break;
            }

            CheckBoxTags.Checked = OptionsStorage.Current.CreateFromWordIncludeTags;
            CheckBoxIncludeComments.Checked = OptionsStorage.Current.CreateFromWordIncludeComments;

            bDoingInit = false;
        }
        private void RadioButtonNone_CheckedChanged(object sender, EventArgs e)
        {
            if (!bDoingInit)
            {
                OptionsStorage.Current.CreateFromWordBookmarks = Bookmarks.None;
            }
        }

        /// <summary>
        /// Checking one radio button unchecks the others and raises CheckedChanged on both. The
        /// Checked test keeps the button being turned off from storing its value.
        /// </summary>
        private void RadioButtonHeadings_CheckedChanged(object sender, EventArgs e)
        {
            if (!bDoingInit && RadioButtonHeadings.Checked)
            {
                OptionsStorage.Current.CreateFromWordBookmarks = Bookmarks.Headings;
            }
        }

        private void RadioButtonBookmarks_CheckedChanged(object sender, EventArgs e)
        {
            if (!bDoingInit && RadioButtonBookmarks.Checked)
            {
                OptionsStorage.Current.CreateFromWordBookmarks = Bookmarks.Bookmarks;
            }
        }

        private void CheckBoxIncludeComments_CheckedChanged(object sender, EventArgs e)
        {
            if (!bDoingInit)
            {
                OptionsStorage.Current.CreateFromWordIncludeComments = CheckBoxIncludeComments.Checked;
            }
        }

        private void CheckBoxTags_CheckedChanged(object sender, EventArgs e)
        {
            if (!bDoingInit)
            {
                OptionsStorage.Current.CreateFromWordIncludeTags = CheckBoxTags.Checked;
            }
        }
    }
}
