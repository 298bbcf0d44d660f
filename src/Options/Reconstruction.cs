/*
 * Shows the reconstruction options page, mapping the stored VectorsAsImages, AutoRotate and
 * DetectLists settings from OptionsStorage.Current onto three check boxes and writing user changes
 * back. InitializeOptions loads the settings with bDoingInit raised, so the CheckedChanged events
 * this causes do not write to storage; both the constructor and Refresh call it. The vector and
 * list check boxes each drive a preview picture, so the loader and the handlers must both set the
 * image along with the value.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using SolidFramework.Storage.Application;

namespace BelsaTra.App.Options
{
    public partial class Reconstruction : MyUserControl
    {
        #region Constructor

        public Reconstruction()
        {
            InitializeComponent();

            // The label's resource text is used as a format string, so it needs a {0} placeholder
            // for the product name and no unescaped braces, or string.Format throws; the
            // formatting happens only here in the constructor.
            Application app = Application.Instance;
            LabelRotationDesc.Text = string.Format(LabelRotationDesc.Text, app.ProductName);

            // Set icons
            this.PictureBoxIcon.Image = BelsaTra.App.Properties.Resources.reconstruction;
            this.PanelHeading.BackgroundImage = BelsaTra.App.Properties.Resources.options_header_tile_small_20x60;
            // Default preview only, replaced straight after by InitializeOptions according to the
            // stored DetectLists value.
            this.PictureBoxDetectLists.Image = BelsaTra.App.Properties.Resources.detect_lists_paragraph;

            InitializeOptions();
        }
        #endregion

        #region Private Members

        /// <summary>
        /// Set while InitializeOptions copies stored values into the check boxes, so the
        /// CheckedChanged handlers ignore those changes.
        /// </summary>
        bool bDoingInit;

        #endregion

        #region Private Methods

        /// <summary>
        /// Sets the preview images directly instead of leaving them to the handlers, because the
        /// handlers skip all their work, images included, while bDoingInit is true.
        /// </summary>
        private void InitializeOptions()
        {
            // Flag GUI init so init does not trigger event handlers which would modify the options
            bDoingInit = true;

            // Vector graphics as bmp checkbox
            if (OptionsStorage.Current.VectorsAsImages == true)
            {
                this.CheckBoxVectorAsBmp.Checked = true;
                this.PictureBoxVectorAsBmp.Image = BelsaTra.App.Properties.Resources.vector_graphics_checked;
            }
            else
            {
                this.CheckBoxVectorAsBmp.Checked = false;
                this.PictureBoxVectorAsBmp.Image = BelsaTra.App.Properties.Resources.vector_graphics_unchecked;
            }

            // Auto rotate checkbox
            this.CheckBoxAutoRotate.Checked = OptionsStorage.Current.AutoRotate ? true : false;

            // Detect Lists
            if (OptionsStorage.Current.DetectLists == true)
            {
                this.CheckBoxDetect.Checked = true;
                this.PictureBoxDetectLists.Image = BelsaTra.App.Properties.Resources.detect_lists_bullets;
            }
            else
            {
                this.CheckBoxDetect.Checked = false;
                this.PictureBoxDetectLists.Image = BelsaTra.App.Properties.Resources.detect_lists_paragraph;
            }
            bDoingInit = false;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Runs the base refresh first, then reloads the check boxes and previews so the page shows
        /// the current stored values.
        /// </summary>
        override public void Refresh()
        {
            base.Refresh();
            InitializeOptions();
        }

        #endregion

        #region Events

        private void CheckBoxAutoRotate_CheckedChanged(object sender, EventArgs e)
        {
            // Only update the storage if we are coming from the user, not code
            if (!bDoingInit)
            {
                OptionsStorage.Current.AutoRotate = this.CheckBoxAutoRotate.Checked;
            }
        }

        /// <summary>
        /// Stores the new VectorsAsImages value and keeps the preview in step: checked shows
        /// vector_graphics_checked, unchecked shows vector_graphics_unchecked.
        /// </summary>
        private void CheckBoxVectorAsBmp_CheckedChanged(object sender, EventArgs e)
        {
            // Only update the storage if we are coming from the user, not code
            if (!bDoingInit)
            {
                if (this.CheckBoxVectorAsBmp.Checked == true)
                {
                    OptionsStorage.Current.VectorsAsImages = true;
                    this.PictureBoxVectorAsBmp.Image = BelsaTra.App.Properties.Resources.vector_graphics_checked;
                }
                else
                {
                    OptionsStorage.Current.VectorsAsImages = false;
                    this.PictureBoxVectorAsBmp.Image = BelsaTra.App.Properties.Resources.vector_graphics_unchecked;
                }
            }
        }

        /// <summary>
        /// Same pattern for list detection: checked shows the bullets preview and stores true,
        /// unchecked shows the paragraph preview and stores false.
        /// </summary>
        private void CheckBoxDetect_CheckedChanged(object sender, EventArgs e)
        {
            // Only update the storage if we are coming from the user, not code
            if (!bDoingInit)
            {
                if (this.CheckBoxDetect.Checked == true)
                {
                    this.PictureBoxDetectLists.Image = BelsaTra.App.Properties.Resources.detect_lists_bullets;
                    OptionsStorage.Current.DetectLists = true;
                }
                else
                {

                    this.PictureBoxDetectLists.Image = BelsaTra.App.Properties.Resources.detect_lists_paragraph;
                    OptionsStorage.Current.DetectLists = false;
                }
            }
        }

        #endregion
    }
}
