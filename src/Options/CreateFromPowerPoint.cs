/*
 * Options page for PowerPoint output settings, mirroring values held in OptionsStorage.Current.
 * InitializeOptions copies the stored values into the controls while bDoingInit is set, so the
 * change handlers ignore those programmatic updates. Each handler writes the user's choice back to
 * storage. The output, order and slides-per-page handlers then call Refresh, which re-runs
 * InitializeOptions so enabled states and the handout preview image are recomputed from storage.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SolidFramework.Pdf.Converters;

namespace BelsaTra.App.Options
{
    public partial class CreateFromPowerPoint : MyUserControl
    {
        /// <summary>
        /// True while InitializeOptions sets controls, so handlers fired by those assignments
        /// neither write back to storage nor recurse into Refresh.
        /// </summary>
        private bool bDoingInit = false;

        public CreateFromPowerPoint()
        {
            // Controls must exist before Refresh fills them from storage.
            InitializeComponent();
            this.PictureBoxHeader.Image = BelsaTra.App.Properties.Resources.powerpoint_to_pdf_32x32;
            this.PanelHeader.BackgroundImage = BelsaTra.App.Properties.Resources.options_header_tile_small_20x60;
            this.Refresh();
        }

        /// <summary>
        /// Every refresh, whether from callers, the handlers or the framework, reloads the controls
        /// from storage.
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();
            InitializeOptions();
        }

        private void InitializeOptions()
        {
            bDoingInit = true;

            // The slides-per-page list starts disabled and only the Handouts case below enables
            // it. hOrderEnabled works the same way for the order buttons.
            this.ComboBoxSlidesPerPage.Enabled = false;
            bool hOrderEnabled = false;

            // Order is applied first because the 4, 6 and 9 cases below pick the vertical or
            // horizontal preview from RadioButtonVertical.Checked. An unknown stored value falls
            // back to horizontal.
            switch (OptionsStorage.Current.CreateFromPowerPointHandoutOrder)
            {
                case HandoutOrder.VerticalFirst:
                    this.RadioButtonVertical.Checked = true;
                    break;
                case HandoutOrder.HorizontalFirst:
                default:
                    this.RadioButtonHorizontal.Checked = true;
                    break;
            }

            // Indexes 0 to 5 map to 1, 2, 3, 4, 6 and 9 slides per page; the selection handler
            // uses the same mapping in reverse. Only 4, 6 and 9 allow choosing an order.
            switch (OptionsStorage.Current.CreateFromPowerPointSlidesPerPage)
            {
                case SlidesPerPage.TwoSlides:
                    this.ComboBoxSlidesPerPage.SelectedIndex = 1;
                    this.PictureBoxHandOuts.Image = BelsaTra.App.Properties.Resources.pp_2_slides;
                    break;
                case SlidesPerPage.ThreeSlides:
                    this.ComboBoxSlidesPerPage.SelectedIndex = 2;
                    this.PictureBoxHandOuts.Image = BelsaTra.App.Properties.Resources.pp_3_slides;
                    break;
                case SlidesPerPage.FourSlides:
                    this.ComboBoxSlidesPerPage.SelectedIndex = 3;
                    hOrderEnabled = true;
                    this.PictureBoxHandOuts.Image = this.RadioButtonVertical.Checked ? BelsaTra.App.Properties.Resources.pp_4v_slides : BelsaTra.App.Properties.Resources.pp_4h_slides;
                    break;
                case SlidesPerPage.SixSlides:
                    this.ComboBoxSlidesPerPage.SelectedIndex = 4;
                    hOrderEnabled = true;
                    this.PictureBoxHandOuts.Image = this.RadioButtonVertical.Checked ? BelsaTra.App.Properties.Resources.pp_6v_slides : BelsaTra.App.Properties.Resources.pp_6h_slides;
                    break;
                case SlidesPerPage.NineSlides:
                    this.ComboBoxSlidesPerPage.SelectedIndex = 5;
                    hOrderEnabled = true;
                    this.PictureBoxHandOuts.Image = this.RadioButtonVertical.Checked ? BelsaTra.App.Properties.Resources.pp_9v_slides : BelsaTra.App.Properties.Resources.pp_9h_slides;
                    break;
                case SlidesPerPage.OneSlide:
                default:
                    this.ComboBoxSlidesPerPage.SelectedIndex = 0;
                    this.PictureBoxHandOuts.Image = BelsaTra.App.Properties.Resources.pp_1_slide;
                    break;
            }

            // Output indexes are 0 Slides, 1 Handouts, 2 Notes and 3 Outline. Every case but
            // Handouts clears hOrderEnabled, so the order buttons are enabled only for Handouts
            // with 4, 6 or 9 slides. For example, Handouts with TwoSlides leaves both buttons
            // disabled.
            switch (OptionsStorage.Current.CreateFromPowerPointOutput)
            {
                case PowerPointOutput.Handouts:
                    this.ComboBoxSlidesPerPage.Enabled = true;
                    this.ComboBoxWhat.SelectedIndex = 1;
                    break;
                case PowerPointOutput.Notes :
                    this.ComboBoxWhat.SelectedIndex = 2;
                    hOrderEnabled = false;
                    break;
                case PowerPointOutput.Outline:
                    this.ComboBoxWhat.SelectedIndex = 3;
                    hOrderEnabled = false;
                    break;
                case PowerPointOutput.Slides:
                default:
                    this.ComboBoxWhat.SelectedIndex = 0;
                    hOrderEnabled = false;
                    break;
            }
            this.RadioButtonHorizontal.Enabled = hOrderEnabled;
            this.RadioButtonVertical.Enabled = hOrderEnabled;

            this.CheckBoxTags.Checked = OptionsStorage.Current.CreateFromPowerPointIncludeTags;
            this.CheckBoxFrameSlides.Checked = OptionsStorage.Current.CreateFromPowerPointFrameSlides;
            this.CheckBoxHiddenSlides.Checked = OptionsStorage.Current.CreateFromPowerPointIncludeHidden;
            this.CheckBoxInk.Checked = OptionsStorage.Current.CreateFromPowerPointIncludeComments;

            // The preview shows only while the slides-per-page list is enabled, that is, for
            // Handouts.
            this.PictureBoxHandOuts.Visible = this.ComboBoxSlidesPerPage.Enabled;
            bDoingInit = false;
        }

        /// <summary>
        /// Stores the output for the selected index, falling back to Slides, then refreshes.
        /// Refresh recomputes the enabled states set in each case. Choosing Handouts while two
        /// slides per page are stored still ends with the order buttons disabled.
        /// </summary>
        private void ComboBoxWhat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!bDoingInit)
            {
                switch (ComboBoxWhat.SelectedIndex)
                {
                    case 1:
                        OptionsStorage.Current.CreateFromPowerPointOutput = PowerPointOutput.Handouts;
                        this.ComboBoxSlidesPerPage.Enabled = true;
                        this.RadioButtonHorizontal.Enabled = true;
                        this.RadioButtonVertical.Enabled = true;
                        break;
                    case 2:
                        OptionsStorage.Current.CreateFromPowerPointOutput = PowerPointOutput.Notes;
                        this.ComboBoxSlidesPerPage.Enabled = false;
                        this.RadioButtonHorizontal.Enabled = false;
                        this.RadioButtonVertical.Enabled = false;
                        break;
                    case 3:
                        OptionsStorage.Current.CreateFromPowerPointOutput = PowerPointOutput.Outline;
                        this.ComboBoxSlidesPerPage.Enabled = false;
                        this.RadioButtonHorizontal.Enabled = false;
                        this.RadioButtonVertical.Enabled = false;
                        break;
                    case 0:
                    default:
                        OptionsStorage.Current.CreateFromPowerPointOutput = PowerPointOutput.Slides;
                        this.ComboBoxSlidesPerPage.Enabled = false;
                        this.RadioButtonHorizontal.Enabled = false;
                        this.RadioButtonVertical.Enabled = false;
                        break;
                }
                this.Refresh();
            }
        }

        /// <summary>
        /// Switching radio buttons raises CheckedChanged on both the newly checked and the
        /// unchecked button, so only the checked one stores its order. Refresh then swaps the
        /// preview between its h and v variants.
        /// </summary>
        private void RadioButtonHorizontal_CheckedChanged(object sender, EventArgs e)
        {
            if (!bDoingInit)
            {
                if (this.RadioButtonHorizontal.Checked)
                {
                    OptionsStorage.Current.CreateFromPowerPointHandoutOrder = HandoutOrder.HorizontalFirst;
                    this.Refresh();
                }
            }
        }

        /// <summary>
        /// Mirror of the horizontal handler, storing VerticalFirst.
        /// </summary>
        private void RadioButtonVertical_CheckedChanged(object sender, EventArgs e)
        {
            if (!bDoingInit)
            {
                if (this.RadioButtonVertical.Checked)
                {
                    OptionsStorage.Current.CreateFromPowerPointHandoutOrder = HandoutOrder.VerticalFirst;
                    this.Refresh();
                }
            }
        }

        /// <summary>
        /// The four check boxes affect no other control, so they store their value without a
        /// Refresh.
        /// </summary>
        private void CheckBoxFrameSlides_CheckedChanged(object sender, EventArgs e)
        {
            if (!bDoingInit)
            {
                OptionsStorage.Current.CreateFromPowerPointFrameSlides = this.CheckBoxFrameSlides.Checked;
            }
        }

        private void CheckBoxHiddenSlides_CheckedChanged(object sender, EventArgs e)
        {
            if (!bDoingInit)
            {
                OptionsStorage.Current.CreateFromPowerPointIncludeHidden = this.CheckBoxHiddenSlides.Checked;
            }
        }

        private void CheckBoxInk_CheckedChanged(object sender, EventArgs e)
        {
            if (!bDoingInit)
            {
                OptionsStorage.Current.CreateFromPowerPointIncludeComments = this.CheckBoxInk.Checked;
            }
        }

        private void CheckBoxTags_CheckedChanged(object sender, EventArgs e)
        {
            if (!bDoingInit)
            {
                OptionsStorage.Current.CreateFromPowerPointIncludeTags = this.CheckBoxTags.Checked;
            }
        }

        /// <summary>
        /// Stores the inverse of InitializeOptions' index mapping (index 4 gives SixSlides). It
        /// then refreshes so the preview image and the order buttons follow the new count.
        /// </summary>
        private void ComboBoxSlidesPerPage_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!bDoingInit)
            {
                switch (this.ComboBoxSlidesPerPage.SelectedIndex)
                {
                    case 1:
                        OptionsStorage.Current.CreateFromPowerPointSlidesPerPage = SlidesPerPage.TwoSlides;
                        break;
                    case 2:
                        OptionsStorage.Current.CreateFromPowerPointSlidesPerPage = SlidesPerPage.ThreeSlides;
                        break;
                    case 3:
                        OptionsStorage.Current.CreateFromPowerPointSlidesPerPage = SlidesPerPage.FourSlides;
                        break;
                    case 4:
                        OptionsStorage.Current.CreateFromPowerPointSlidesPerPage = SlidesPerPage.SixSlides;
                        break;
                    case 5:
                        OptionsStorage.Current.CreateFromPowerPointSlidesPerPage = SlidesPerPage.NineSlides;
                        break;
                    case 0:
                    default:
                        OptionsStorage.Current.CreateFromPowerPointSlidesPerPage = SlidesPerPage.OneSlide;
                        break;
                }
                this.Refresh();
            }
        }
    }
}
