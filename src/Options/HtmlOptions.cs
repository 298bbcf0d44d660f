/*
 * A WinForms options page that shows and edits the HTML conversion settings held in
 * OptionsStorage.Current: whether images are kept, their file format, an optional image width
 * limit, the navigation layout, and exact versus continuous output. Refresh copies each stored
 * value into the controls, and the CheckedChanged, SelectedIndexChanged and TextChanged handlers
 * copy user edits back. The shared bDoingInit flag stops those handlers from writing back while
 * code is setting controls itself, both inside Refresh and while one navigation handler updates
 * dependent controls. Single-frame navigation keeps its choices as flags in HtmlSingleUsing, and
 * multi-file navigation keeps its choice in HtmlMultipleUsing; switching modes leaves the other
 * value alone. The width box uses bEditGray to show a gray default of 320, which the next typed
 * digit replaces.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using BelsaTra.App.Properties;
using SolidFramework.Converters;
using SolidFramework.Converters.Plumbing;

namespace BelsaTra.App.Options
{
    public class HtmlOptions : MyUserControl
    {
        /// <summary>
        /// InitializeComponent has to run first so the controls exist before images and texts are
        /// set. The final Refresh sets controls with bDoingInit raised, so the handlers those
        /// changes trigger do not write back to OptionsStorage.
        /// </summary>
        public HtmlOptions()
        {
            InitializeComponent();
            bEditGray = false;
            PictureBoxIcon.Image = Resources.html_32x32;
            panel2.BackgroundImage = Resources.options_header_tile_small_20x60;
            var app = Application.Instance;
            // string.Format puts the product name into the placeholder in the designer text. If
            // the text has no placeholder, the extra argument is ignored and the text stays as it
            // is.
            LabelImageDesc.Text = string.Format(LabelImageDesc.Text, app.ProductName);
            LabelImageFormatDesc.Text = string.Format(LabelImageFormatDesc.Text, app.ProductName);
            Refresh();
        }

        /// <summary>
        /// Filters keys typed into the width box. Digits pass unless the box shows the gray
        /// default. When allowSeperators is false, every non-digit key goes to the else branch,
        /// where only backspace and, with allowSpace, space can get through.
        /// </summary>
        private void TextBoxWidthPix_KeyPress(object sender, KeyPressEventArgs e)
        {
            var numberFormat = CultureInfo.CurrentCulture.NumberFormat;
            var numberDecimalSeparator = numberFormat.NumberDecimalSeparator;
            var numberGroupSeparator = numberFormat.NumberGroupSeparator;
            var negativeSign = numberFormat.NegativeSign;
            var keyText = e.KeyChar.ToString();
            if (char.IsDigit(e.KeyChar))
            {
                // A leading zero while the box shows the gray default is swallowed, so the user
                // cannot start a width with 0.
                if (bEditGray && e.KeyChar == '0')
                {
                    e.Handled = true;
                    return;
                }
                // The first digit typed over the gray default replaces the whole text rather than
                // being added to it. Example: the box shows gray "320" and the user types 7, so
                // the text becomes "7" with the caret after it. bEditGray is cleared before Text
                // is set, so TextChanged parses "7" as a real width instead of resetting to 320.
                if (bEditGray)
                {
                    bEditGray = false;
                    TextBoxWidthPix.Text = e.KeyChar.ToString();
                    TextBoxWidthPix.Select(1, 0);
                    e.Handled = true;
                    return;
                }
            }
            else if ((!keyText.Equals(numberDecimalSeparator) && !keyText.Equals(numberGroupSeparator) && !keyText.Equals(negativeSign)) || !allowSeperators)
            {
                // Backspace is blocked only in gray mode, which stops the default being erased one
                // character at a time. Otherwise it passes through as a normal edit.
                if (e.KeyChar == '\b')
                {
                    if (bEditGray)
                    {
                        e.Handled = true;
                        return;
                    }
                }
                else if (allowSpace && (e.KeyChar == ' '))
                {
                    // Space is only reachable when allowSpace is set. Even then, it is swallowed
                    // in gray mode.
                    if (bEditGray)
                    {
                        e.Handled = true;
                    }
                }
                else
                {
                    // Any other non-digit key, such as a letter, is discarded.
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Loads every stored option into the controls. bDoingInit stays raised for the whole
        /// method, so the CheckedChanged, SelectedIndexChanged and TextChanged events it triggers
        /// do not copy values back or cascade into the other handlers.
        /// </summary>
        public override void Refresh()
        {
            bDoingInit = true;
            // TextChanged is suppressed here, so a stored width is shown as is without the
            // gray-default check.
            TextBoxWidthPix.Text = OptionsStorage.Current.ImageWidth.ToString();
            // The index order BMP 0, JPEG 1, PNG 2, TIFF 3 must match
            // ComboBoxImageFormat_SelectedIndexChanged and the order of items added in
            // InitializeComponent.
            switch (OptionsStorage.Current.ImageType)
            {
                case ImageDocumentType.BMP:
                    ComboBoxImageFormat.SelectedIndex = 0;
                    break;

                case ImageDocumentType.JPEG:
                    ComboBoxImageFormat.SelectedIndex = 1;
                    break;

                case ImageDocumentType.PNG:
                    ComboBoxImageFormat.SelectedIndex = 2;
                    break;

                case ImageDocumentType.TIFF:
                    ComboBoxImageFormat.SelectedIndex = 3;
                    break;

                default:
                    // Any stored value outside the four handled formats aborts the refresh with an
                    // exception, leaving bDoingInit raised.
                    throw new Exception("Invalid ImageType detected!");
            }

            switch (OptionsStorage.Current.ImageExport)
            {
                case HtmlImages.IncludeImages:
                    RadioButtonIncludeImages.Checked = true;
                    PictureBoxImages.Image = Resources.HTML_linked;
                    break;

                case HtmlImages.RemoveImages:
                    RadioButtonRemoveImages.Checked = true;
                    PictureBoxImages.Image = Resources.HTML_removed;
                    break;

                default:
                    throw new Exception("Invalid HtmlImages detected!");
            }

            // The pixel-width row is enabled only while the width limit is on, so the text box
            // cannot be edited when the limit is off.
            if (OptionsStorage.Current.SetWidthLimit)
            {
                TableLayoutPix.Enabled = true;
                CheckBoxWidth.Checked = true;
            }
            else
            {
                TableLayoutPix.Enabled = false;
                CheckBoxWidth.Checked = false;
            }
            // Three navigation cases. NoNavigation clears every sub-option. SingleFrame reflects
            // the HtmlSingleUsing flags in the check boxes. Any other value is treated as multiple
            // files.
            if (OptionsStorage.Current.HtmlNavigation == HtmlNavigation.NoNavigation)
            {
                PiictureBoxHtmlPreview.Image = Resources.html_single_no_nav;
                RadioButtonSingleNoNav.Checked = true;
                CheckBoxNavPages.Checked = false;
                CheckBoxNavBookmarks.Checked = false;
                CheckBoxNavHeadings.Checked = false;
                RadioButtonMultiPages.Checked = false;
                RadioButtonMultiBookmarks.Checked = false;
                RadioButtonMultiHeadings.Checked = false;
            }
            else if (OptionsStorage.Current.HtmlNavigation == HtmlNavigation.SingleFrame)
            {
                PiictureBoxHtmlPreview.Image = Resources.html_single_nav;
                RadioButtonSingleFrame.Checked = true;
                RadioButtonMultiPages.Checked = false;
                RadioButtonMultiBookmarks.Checked = false;
                RadioButtonMultiHeadings.Checked = false;
                // HtmlSingleUsing is a flag set, so more than one check box can be ticked.
                // Example: Pages|Headings ticks CheckBoxNavPages and CheckBoxNavHeadings.
                if ((OptionsStorage.Current.HtmlSingleUsing & HtmlSplittingUsing.Pages) == HtmlSplittingUsing.Pages)
                {
                    CheckBoxNavPages.Checked = true;
                }
                if ((OptionsStorage.Current.HtmlSingleUsing & HtmlSplittingUsing.Bookmarks) == HtmlSplittingUsing.Bookmarks)
                {
                    CheckBoxNavBookmarks.Checked = true;
                }
                if ((OptionsStorage.Current.HtmlSingleUsing & HtmlSplittingUsing.Headings) == HtmlSplittingUsing.Headings)
                {
                    CheckBoxNavHeadings.Checked = true;
                }
            }
            else
            {
                PiictureBoxHtmlPreview.Image = Resources.html_multi_pages;
                RadioButtonMultiple.Checked = true;
                CheckBoxNavPages.Checked = false;
                CheckBoxNavBookmarks.Checked = false;
                CheckBoxNavHeadings.Checked = false;
                // Only one multi-file radio button can show, so the first matching flag wins in
                // the order Pages, Bookmarks, Headings.
                if ((OptionsStorage.Current.HtmlMultipleUsing & HtmlSplittingUsing.Pages) == HtmlSplittingUsing.Pages)
                {
                    RadioButtonMultiPages.Checked = true;
                }
                else if ((OptionsStorage.Current.HtmlMultipleUsing & HtmlSplittingUsing.Bookmarks) == HtmlSplittingUsing.Bookmarks)
                {
                    RadioButtonMultiBookmarks.Checked = true;
                }
                else if ((OptionsStorage.Current.HtmlMultipleUsing & HtmlSplittingUsing.Headings) == HtmlSplittingUsing.Headings)
                {
                    RadioButtonMultiHeadings.Checked = true;
                }
            }
            if (OptionsStorage.Current.HtmlExactMode)
            {
                RadioButtonExactHTML.Checked = true;
            }
            else
            {
                RadioButtonContinuousHTML.Checked = true;
            }
            // Lowered before base.Refresh, so later user edits are stored again.
            bDoingInit = false;
            base.Refresh();
        }

        /// <summary>
        /// Converts the combo index back to the stored image type using the same index order as
        /// Refresh. It is ignored while bDoingInit is set.
        /// </summary>
        private void ComboBoxImageFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!bDoingInit)
            {
                switch (ComboBoxImageFormat.SelectedIndex)
                {
                    case 0:
                        OptionsStorage.Current.ImageType = ImageDocumentType.BMP;
                        return;

                    case 1:
                        OptionsStorage.Current.ImageType = ImageDocumentType.JPEG;
                        return;

                    case 2:
                        OptionsStorage.Current.ImageType = ImageDocumentType.PNG;
                        return;

                    case 3:
                        OptionsStorage.Current.ImageType = ImageDocumentType.TIFF;
                        return;

                    default:
                        // An index outside 0 to 3, including -1 for no selection, throws.
                        throw new Exception("Invalid ImageType selected!");
                }
            }
        }

        /// <summary>
        /// Both image radio buttons share PanelImages, so checking one also raises this event on
        /// the other with Checked false. Acting only on Checked true stores the choice once.
        /// </summary>
        private void RadioButtonIncludeImages_CheckedChanged(object sender, EventArgs e)
        {
            if (!bDoingInit)
            {
                if (RadioButtonIncludeImages.Checked)
                {
                    OptionsStorage.Current.ImageExport = HtmlImages.IncludeImages;
                    PictureBoxImages.Image = Resources.HTML_linked;
                }
            }
        }

        private void RadioButtonRemoveImages_CheckedChanged(object sender, EventArgs e)
        {
            if (!bDoingInit)
            {
                if (RadioButtonRemoveImages.Checked)
                {
                    OptionsStorage.Current.ImageExport = HtmlImages.RemoveImages;
                    PictureBoxImages.Image = Resources.HTML_removed;
                }
            }
        }

        /// <summary>
        /// Stores a typed width, or falls back to the gray default of 320. Example: clearing the
        /// box gives "", which does not parse, so 320 is stored and shown in gray. Typing "15"
        /// parses, so 15 is stored and the text turns black.
        /// </summary>
        private void TextBoxWidthPix_TextChanged(object sender, EventArgs e)
        {
            if (!bDoingInit)
            {
                int width;
                // The fallback is taken in three cases: while the box is already in gray mode, for
                // text that is not an integer, and for a width of exactly 0.
                if (bEditGray || !int.TryParse(TextBoxWidthPix.Text, out width) || width == 0)
                {
                    TextBoxWidthPix.ForeColor = Color.Gray;
                    OptionsStorage.Current.ImageWidth = 320;
                    bEditGray = true;
                    // Puts the caret after the three characters of "320".
                    TextBoxWidthPix.Select(3, 0);
                    // Setting Text raises TextChanged again. bEditGray is already true by then, so
                    // that nested call takes the same fallback branch.
                    TextBoxWidthPix.Text = 320.ToString();
                }
                else
                {
                    OptionsStorage.Current.ImageWidth = width;
                    TextBoxWidthPix.ForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// Turning the width limit on or off also ends gray mode, so the next keys edit the shown
        /// text normally. This handler stores the flag and enables or disables the width row to
        /// match.
        /// </summary>
        private void CheckBoxWidth_CheckedChanged(object sender, EventArgs e)
        {
            if (!bDoingInit)
            {
                if (bEditGray)
                {
                    bEditGray = false;
                }
                OptionsStorage.Current.SetWidthLimit = CheckBoxWidth.Checked;
                if (CheckBoxWidth.Checked)
                {
                    TableLayoutPix.Enabled = true;
                }
                else
                {
                    TableLayoutPix.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Selecting no navigation stores NoNavigation and clears all sub-options on screen.
        /// </summary>
        private void RadioButtonSingleNoNav_CheckedChanged(object sender, EventArgs e)
        {
            if (!bDoingInit)
            {
                if (RadioButtonSingleNoNav.Checked)
                {
                    OptionsStorage.Current.HtmlNavigation = HtmlNavigation.NoNavigation;
                    PiictureBoxHtmlPreview.Image = Resources.html_single_no_nav;
                    // bDoingInit is raised so that unticking the check boxes does not clear flags
                    // in HtmlSingleUsing, and unchecking the multi radios does not trigger their
                    // handlers. The stored flags therefore survive, and single-frame or multiple
                    // mode later restores them.
                    bDoingInit = true;
                    CheckBoxNavPages.Checked = false;
                    CheckBoxNavBookmarks.Checked = false;
                    CheckBoxNavHeadings.Checked = false;
                    RadioButtonMultiPages.Checked = false;
                    RadioButtonMultiBookmarks.Checked = false;
                    RadioButtonMultiHeadings.Checked = false;
                    bDoingInit = false;
                }
            }
        }

        /// <summary>
        /// Switching to a single frame restores the check boxes from HtmlSingleUsing and clears the
        /// multi-file radio buttons, all under bDoingInit so no handler rewrites the flags.
        /// </summary>
        private void RadioButtonSingleFrame_CheckedChanged(object sender, EventArgs e)
        {
            if (!bDoingInit)
            {
                if (RadioButtonSingleFrame.Checked)
                {
                    PiictureBoxHtmlPreview.Image = Resources.html_single_nav;
                    OptionsStorage.Current.HtmlNavigation = HtmlNavigation.SingleFrame;
                    bDoingInit = true;
                    // If no flag is stored, Pages is set so single-frame mode always has at least
                    // one navigation source ticked.
                    if (OptionsStorage.Current.HtmlSingleUsing == HtmlSplittingUsing.NoUsing)
                    {
                        OptionsStorage.Current.HtmlSingleUsing |= HtmlSplittingUsing.Pages;
                    }
                    if ((OptionsStorage.Current.HtmlSingleUsing & HtmlSplittingUsing.Pages) == HtmlSplittingUsing.Pages)
                    {
                        CheckBoxNavPages.Checked = true;
                    }
                    if ((OptionsStorage.Current.HtmlSingleUsing & HtmlSplittingUsing.Bookmarks) == HtmlSplittingUsing.Bookmarks)
                    {
                        CheckBoxNavBookmarks.Checked = true;
                    }
                    if ((OptionsStorage.Current.HtmlSingleUsing & HtmlSplittingUsing.Headings) == HtmlSplittingUsing.Headings)
                    {
                        CheckBoxNavHeadings.Checked = true;
                    }
                    RadioButtonMultiPages.Checked = false;
                    RadioButtonMultiBookmarks.Checked = false;
                    RadioButtonMultiHeadings.Checked = false;
                    bDoingInit = false;
                }
            }
        }

        /// <summary>
        /// Switching to multiple files picks the radio button from HtmlMultipleUsing, using Pages
        /// as the default when nothing is stored. It also unticks the single-frame check boxes
        /// without changing their stored flags.
        /// </summary>
        private void RadioButtonMultiple_CheckedChanged(object sender, EventArgs e)
        {
            if (!bDoingInit)
            {
                if (RadioButtonMultiple.Checked)
                {
                    PiictureBoxHtmlPreview.Image = Resources.html_multi_pages;
                    OptionsStorage.Current.HtmlNavigation = HtmlNavigation.Multiple;
                    bDoingInit = true;
                    if (OptionsStorage.Current.HtmlMultipleUsing == HtmlSplittingUsing.NoUsing)
                    {
                        OptionsStorage.Current.HtmlMultipleUsing |= HtmlSplittingUsing.Pages;
                    }
                    // The order Pages, Bookmarks, Headings matches Refresh, so both pick the same
                    // button for a given stored value.
                    if ((OptionsStorage.Current.HtmlMultipleUsing & HtmlSplittingUsing.Pages) == HtmlSplittingUsing.Pages)
                    {
                        RadioButtonMultiPages.Checked = true;
                    }
                    else if ((OptionsStorage.Current.HtmlMultipleUsing & HtmlSplittingUsing.Bookmarks) == HtmlSplittingUsing.Bookmarks)
                    {
                        RadioButtonMultiBookmarks.Checked = true;
                    }
                    else if ((OptionsStorage.Current.HtmlMultipleUsing & HtmlSplittingUsing.Headings) == HtmlSplittingUsing.Headings)
                    {
                        RadioButtonMultiHeadings.Checked = true;
                    }
                    CheckBoxNavPages.Checked = false;
                    CheckBoxNavBookmarks.Checked = false;
                    CheckBoxNavHeadings.Checked = false;
                    bDoingInit = false;
                }
            }
        }

        /// <summary>
        /// Adds or removes Pages in HtmlSingleUsing. Ticking a box while another mode is active
        /// selects SingleFrame, whose handler sets the navigation mode and syncs the other boxes.
        /// </summary>
        private void CheckBoxNavPages_CheckedChanged(object sender, EventArgs e)
        {
            if (!bDoingInit)
            {
                if (CheckBoxNavPages.Checked)
                {
                    OptionsStorage.Current.HtmlSingleUsing |= HtmlSplittingUsing.Pages;
                    if (!RadioButtonSingleFrame.Checked)
                    {
                        RadioButtonSingleFrame.Checked = true;
                    }
                }
                else
                {
                    OptionsStorage.Current.HtmlSingleUsing &= ~HtmlSplittingUsing.Pages;
                }
                // Removing the last flag switches to no navigation. Example: with only Pages
                // stored, unticking it leaves NoUsing, so RadioButtonSingleNoNav is checked and
                // its handler stores NoNavigation.
                if (OptionsStorage.Current.HtmlSingleUsing == HtmlSplittingUsing.NoUsing)
                {
                    RadioButtonSingleNoNav.Checked = true;
                }
            }
        }

        /// <summary>
        /// Same logic as the Pages box, applied to the Bookmarks flag.
        /// </summary>
        private void CheckBoxNavBookmarks_CheckedChanged(object sender, EventArgs e)
        {
            if (!bDoingInit)
            {
                if (CheckBoxNavBookmarks.Checked)
                {
                    OptionsStorage.Current.HtmlSingleUsing |= HtmlSplittingUsing.Bookmarks;
                    if (!RadioButtonSingleFrame.Checked)
                    {
                        RadioButtonSingleFrame.Checked = true;
                    }
                }
                else
                {
                    OptionsStorage.Current.HtmlSingleUsing &= ~HtmlSplittingUsing.Bookmarks;
                }
                if (OptionsStorage.Current.HtmlSingleUsing == HtmlSplittingUsing.NoUsing)
                {
                    RadioButtonSingleNoNav.Checked = true;
                }
            }
        }

        /// <summary>
        /// Same logic as the Pages box, applied to the Headings flag.
        /// </summary>
        private void CheckBoxNavHeadings_CheckedChanged(object sender, EventArgs e)
        {
            if (!bDoingInit)
            {
                if (CheckBoxNavHeadings.Checked)
                {
                    OptionsStorage.Current.HtmlSingleUsing |= HtmlSplittingUsing.Headings;
                    if (!RadioButtonSingleFrame.Checked)
                    {
                        RadioButtonSingleFrame.Checked = true;
                    }
                }
                else
                {
                    OptionsStorage.Current.HtmlSingleUsing &= ~HtmlSplittingUsing.Headings;
                }
                if (OptionsStorage.Current.HtmlSingleUsing == HtmlSplittingUsing.NoUsing)
                {
                    RadioButtonSingleNoNav.Checked = true;
                }
            }
        }

        /// <summary>
        /// Assigns rather than combines, because only one multi-file split is allowed. It runs for
        /// both check and uncheck; unchecking keeps the stored value, because the newly checked
        /// sibling in PanelMultiple overwrites it in its own handler.
        /// </summary>
        private void RadioButtonMultiPages_CheckedChanged(object sender, EventArgs e)
        {
            if (!bDoingInit)
            {
                if (RadioButtonMultiPages.Checked)
                {
                    OptionsStorage.Current.HtmlMultipleUsing = HtmlSplittingUsing.Pages;
                    if (!RadioButtonMultiple.Checked)
                    {
                        // Checking RadioButtonMultiple runs its handler, which stores
                        // HtmlNavigation.Multiple and unticks the single-frame check boxes.
                        RadioButtonMultiple.Checked = true;
                    }
                }
                // This fallback applies only when HtmlMultipleUsing already holds NoUsing, because
                // this handler never stores NoUsing itself.
                if (OptionsStorage.Current.HtmlMultipleUsing == HtmlSplittingUsing.NoUsing)
                {
                    RadioButtonSingleNoNav.Checked = true;
                }
            }
        }

        /// <summary>
        /// Same as RadioButtonMultiPages_CheckedChanged, but stores Bookmarks.
        /// </summary>
        private void RadioButtonMultiBookmarks_CheckedChanged(object sender, EventArgs e)
        {
            if (!bDoingInit)
            {
                if (RadioButtonMultiBookmarks.Checked)
                {
                    OptionsStorage.Current.HtmlMultipleUsing = HtmlSplittingUsing.Bookmarks;
                    if (!RadioButtonMultiple.Checked)
                    {
                        RadioButtonMultiple.Checked = true;
                    }
                }
                if (OptionsStorage.Current.HtmlMultipleUsing == HtmlSplittingUsing.NoUsing)
                {
                    RadioButtonSingleNoNav.Checked = true;
                }
            }
        }

        /// <summary>
        /// Same as RadioButtonMultiPages_CheckedChanged, but stores Headings.
        /// </summary>
        private void RadioButtonMultiHeadings_CheckedChanged(object sender, EventArgs e)
        {
            if (!bDoingInit)
            {
                if (RadioButtonMultiHeadings.Checked)
                {
                    OptionsStorage.Current.HtmlMultipleUsing = HtmlSplittingUsing.Headings;
                    if (!RadioButtonMultiple.Checked)
                    {
                        RadioButtonMultiple.Checked = true;
                    }
                }
                if (OptionsStorage.Current.HtmlMultipleUsing == HtmlSplittingUsing.NoUsing)
                {
                    RadioButtonSingleNoNav.Checked = true;
                }
            }
        }

        /// <summary>
        /// Continuous and exact share PanelReconMode, so each handler acts only on Checked true and
        /// stores the matching HtmlExactMode value.
        /// </summary>
        private void RadioButtonContinuousHTML_CheckedChanged(object sender, EventArgs e)
        {
            if (!bDoingInit)
            {
                if (RadioButtonContinuousHTML.Checked)
                {
                    OptionsStorage.Current.HtmlExactMode = false;
                }
            }
        }

        private void RadioButtonExactHTML_CheckedChanged(object sender, EventArgs e)
        {
            if (!bDoingInit)
            {
                if (RadioButtonExactHTML.Checked)
                {
                    OptionsStorage.Current.HtmlExactMode = true;
                }
            }
        }

        /// <summary>
        /// Disposes the designer component container when it was created, then lets the base class
        /// release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree, loads texts and layout from the resource file, and wires each
        /// handler. Layout is suspended during setup and resumed at the end. The four
        /// ComboBoxImageFormat items are added in resource order, and that order is what the index
        /// mapping in Refresh and the combo handler relies on.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(HtmlOptions));
            this.PanelConvertHTML = new Panel();
            this.LabelReconDescHtml = new BlueLabel();
            this.LabelReconHeadingHtml = new Label();
            this.PanelReconMode = new Panel();
            this.RadioButtonExactHTML = new RadioButton();
            this.RadioButtonContinuousHTML = new RadioButton();
            this.PanelNav = new Panel();
            this.PiictureBoxHtmlPreview = new PictureBox();
            this.PanelMultiple = new Panel();
            this.RadioButtonMultiHeadings = new RadioButton();
            this.RadioButtonMultiBookmarks = new RadioButton();
            this.RadioButtonMultiPages = new RadioButton();
            this.RadioButtonMultiple = new RadioButton();
            this.CheckBoxNavHeadings = new CheckBox();
            this.CheckBoxNavBookmarks = new CheckBox();
            this.CheckBoxNavPages = new CheckBox();
            this.RadioButtonSingleFrame = new RadioButton();
            this.RadioButtonSingleNoNav = new RadioButton();
            this.LabelNavDesc = new BlueLabel();
            this.LabelNavHeader = new Label();
            this.label12 = new Label();
            this.CheckBoxWidth = new CheckBox();
            this.TableLayoutPix = new TableLayoutPanel();
            this.LabelWidthPix = new Label();
            this.TextBoxWidthPix = new TextBox();
            this.LabelWidthDesc = new BlueLabel();
            this.LabelWidthHeader = new Label();
            this.label7 = new Label();
            this.TableLayoutPanelFormat = new TableLayoutPanel();
            this.LabelFormat = new Label();
            this.ComboBoxImageFormat = new ComboBox();
            this.LabelImageFormatDesc = new BlueLabel();
            this.LabelImageFormatHeader = new Label();
            this.label4 = new Label();
            this.TableLayoutPictureBox = new TableLayoutPanel();
            this.PictureBoxImages = new PictureBox();
            this.PanelImages = new Panel();
            this.RadioButtonIncludeImages = new RadioButton();
            this.RadioButtonRemoveImages = new RadioButton();
            this.LabelImageDesc = new BlueLabel();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.panel2 = new Panel();
            this.PictureBoxIcon = new PictureBox();
            this.LabelHTMLHeader = new Label();
            this.LabelImageHeader = new Label();
            this.PanelConvertHTML.SuspendLayout();
            this.PanelReconMode.SuspendLayout();
            this.PanelNav.SuspendLayout();
            ((ISupportInitialize)(this.PiictureBoxHtmlPreview)).BeginInit();
            this.PanelMultiple.SuspendLayout();
            this.TableLayoutPix.SuspendLayout();
            this.TableLayoutPanelFormat.SuspendLayout();
            this.TableLayoutPictureBox.SuspendLayout();
            ((ISupportInitialize)(this.PictureBoxImages)).BeginInit();
            this.PanelImages.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.PictureBoxIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelConvertHTML
            // 
            resources.ApplyResources(this.PanelConvertHTML, "PanelConvertHTML");
            this.PanelConvertHTML.Controls.Add(this.LabelReconDescHtml);
            this.PanelConvertHTML.Controls.Add(this.LabelReconHeadingHtml);
            this.PanelConvertHTML.Controls.Add(this.PanelReconMode);
            this.PanelConvertHTML.Controls.Add(this.PanelNav);
            this.PanelConvertHTML.Controls.Add(this.LabelNavDesc);
            this.PanelConvertHTML.Controls.Add(this.LabelNavHeader);
            this.PanelConvertHTML.Controls.Add(this.label12);
            this.PanelConvertHTML.Controls.Add(this.CheckBoxWidth);
            this.PanelConvertHTML.Controls.Add(this.TableLayoutPix);
            this.PanelConvertHTML.Controls.Add(this.LabelWidthDesc);
            this.PanelConvertHTML.Controls.Add(this.LabelWidthHeader);
            this.PanelConvertHTML.Controls.Add(this.label7);
            this.PanelConvertHTML.Controls.Add(this.TableLayoutPanelFormat);
            this.PanelConvertHTML.Controls.Add(this.LabelImageFormatDesc);
            this.PanelConvertHTML.Controls.Add(this.LabelImageFormatHeader);
            this.PanelConvertHTML.Controls.Add(this.label4);
            this.PanelConvertHTML.Controls.Add(this.TableLayoutPictureBox);
            this.PanelConvertHTML.Controls.Add(this.PanelImages);
            this.PanelConvertHTML.Controls.Add(this.LabelImageDesc);
            this.PanelConvertHTML.Controls.Add(this.tableLayoutPanel3);
            this.PanelConvertHTML.Controls.Add(this.LabelImageHeader);
            this.PanelConvertHTML.Name = "PanelConvertHTML";
            // 
            // LabelReconDescHtml
            // 
            resources.ApplyResources(this.LabelReconDescHtml, "LabelReconDescHtml");
            this.LabelReconDescHtml.BackColor = Color.Transparent;
            this.LabelReconDescHtml.Name = "LabelReconDescHtml";
            // 
            // LabelReconHeadingHtml
            // 
            resources.ApplyResources(this.LabelReconHeadingHtml, "LabelReconHeadingHtml");
            this.LabelReconHeadingHtml.BackColor = Color.Transparent;
            this.LabelReconHeadingHtml.ForeColor = Color.RoyalBlue;
            this.LabelReconHeadingHtml.Name = "LabelReconHeadingHtml";
            // 
            // PanelReconMode
            // 
            resources.ApplyResources(this.PanelReconMode, "PanelReconMode");
            this.PanelReconMode.Controls.Add(this.RadioButtonExactHTML);
            this.PanelReconMode.Controls.Add(this.RadioButtonContinuousHTML);
            this.PanelReconMode.Name = "PanelReconMode";
            // 
            // RadioButtonExactHTML
            // 
            resources.ApplyResources(this.RadioButtonExactHTML, "RadioButtonExactHTML");
            this.RadioButtonExactHTML.Name = "RadioButtonExactHTML";
            this.RadioButtonExactHTML.TabStop = true;
            this.RadioButtonExactHTML.UseVisualStyleBackColor = true;
            this.RadioButtonExactHTML.CheckedChanged += new EventHandler(this.RadioButtonExactHTML_CheckedChanged);
            // 
            // RadioButtonContinuousHTML
            // 
            resources.ApplyResources(this.RadioButtonContinuousHTML, "RadioButtonContinuousHTML");
            this.RadioButtonContinuousHTML.Name = "RadioButtonContinuousHTML";
            this.RadioButtonContinuousHTML.TabStop = true;
            this.RadioButtonContinuousHTML.UseVisualStyleBackColor = true;
            this.RadioButtonContinuousHTML.CheckedChanged += new EventHandler(this.RadioButtonContinuousHTML_CheckedChanged);
            // 
            // PanelNav
            // 
            resources.ApplyResources(this.PanelNav, "PanelNav");
            this.PanelNav.Controls.Add(this.PiictureBoxHtmlPreview);
            this.PanelNav.Controls.Add(this.PanelMultiple);
            this.PanelNav.Controls.Add(this.RadioButtonMultiple);
            this.PanelNav.Controls.Add(this.CheckBoxNavHeadings);
            this.PanelNav.Controls.Add(this.CheckBoxNavBookmarks);
            this.PanelNav.Controls.Add(this.CheckBoxNavPages);
            this.PanelNav.Controls.Add(this.RadioButtonSingleFrame);
            this.PanelNav.Controls.Add(this.RadioButtonSingleNoNav);
            this.PanelNav.Name = "PanelNav";
            // 
            // PiictureBoxHtmlPreview
            // 
            resources.ApplyResources(this.PiictureBoxHtmlPreview, "PiictureBoxHtmlPreview");
            this.PiictureBoxHtmlPreview.Name = "PiictureBoxHtmlPreview";
            this.PiictureBoxHtmlPreview.TabStop = false;
            // 
            // PanelMultiple
            // 
            resources.ApplyResources(this.PanelMultiple, "PanelMultiple");
            this.PanelMultiple.Controls.Add(this.RadioButtonMultiHeadings);
            this.PanelMultiple.Controls.Add(this.RadioButtonMultiBookmarks);
            this.PanelMultiple.Controls.Add(this.RadioButtonMultiPages);
            this.PanelMultiple.Name = "PanelMultiple";
            // 
            // RadioButtonMultiHeadings
            // 
            resources.ApplyResources(this.RadioButtonMultiHeadings, "RadioButtonMultiHeadings");
            this.RadioButtonMultiHeadings.Name = "RadioButtonMultiHeadings";
            this.RadioButtonMultiHeadings.TabStop = true;
            this.RadioButtonMultiHeadings.UseVisualStyleBackColor = true;
            this.RadioButtonMultiHeadings.CheckedChanged += new EventHandler(this.RadioButtonMultiHeadings_CheckedChanged);
            // 
            // RadioButtonMultiBookmarks
            // 
            resources.ApplyResources(this.RadioButtonMultiBookmarks, "RadioButtonMultiBookmarks");
            this.RadioButtonMultiBookmarks.Name = "RadioButtonMultiBookmarks";
            this.RadioButtonMultiBookmarks.TabStop = true;
            this.RadioButtonMultiBookmarks.UseVisualStyleBackColor = true;
            this.RadioButtonMultiBookmarks.CheckedChanged += new EventHandler(this.RadioButtonMultiBookmarks_CheckedChanged);
            // 
            // RadioButtonMultiPages
            // 
            resources.ApplyResources(this.RadioButtonMultiPages, "RadioButtonMultiPages");
            this.RadioButtonMultiPages.Name = "RadioButtonMultiPages";
            this.RadioButtonMultiPages.TabStop = true;
            this.RadioButtonMultiPages.UseVisualStyleBackColor = true;
            this.RadioButtonMultiPages.CheckedChanged += new EventHandler(this.RadioButtonMultiPages_CheckedChanged);
            // 
            // RadioButtonMultiple
            // 
            resources.ApplyResources(this.RadioButtonMultiple, "RadioButtonMultiple");
            this.RadioButtonMultiple.Name = "RadioButtonMultiple";
            this.RadioButtonMultiple.TabStop = true;
            this.RadioButtonMultiple.UseVisualStyleBackColor = true;
            this.RadioButtonMultiple.CheckedChanged += new EventHandler(this.RadioButtonMultiple_CheckedChanged);
            // 
            // CheckBoxNavHeadings
            // 
            resources.ApplyResources(this.CheckBoxNavHeadings, "CheckBoxNavHeadings");
            this.CheckBoxNavHeadings.Name = "CheckBoxNavHeadings";
            this.CheckBoxNavHeadings.UseVisualStyleBackColor = true;
            this.CheckBoxNavHeadings.CheckedChanged += new EventHandler(this.CheckBoxNavHeadings_CheckedChanged);
            // 
            // CheckBoxNavBookmarks
            // 
            resources.ApplyResources(this.CheckBoxNavBookmarks, "CheckBoxNavBookmarks");
            this.CheckBoxNavBookmarks.Name = "CheckBoxNavBookmarks";
            this.CheckBoxNavBookmarks.UseVisualStyleBackColor = true;
            this.CheckBoxNavBookmarks.CheckedChanged += new EventHandler(this.CheckBoxNavBookmarks_CheckedChanged);
            // 
            // CheckBoxNavPages
            // 
            resources.ApplyResources(this.CheckBoxNavPages, "CheckBoxNavPages");
            this.CheckBoxNavPages.Name = "CheckBoxNavPages";
            this.CheckBoxNavPages.UseVisualStyleBackColor = true;
            this.CheckBoxNavPages.CheckedChanged += new EventHandler(this.CheckBoxNavPages_CheckedChanged);
            // 
            // RadioButtonSingleFrame
            // 
            resources.ApplyResources(this.RadioButtonSingleFrame, "RadioButtonSingleFrame");
            this.RadioButtonSingleFrame.Name = "RadioButtonSingleFrame";
            this.RadioButtonSingleFrame.TabStop = true;
            this.RadioButtonSingleFrame.UseVisualStyleBackColor = true;
            this.RadioButtonSingleFrame.CheckedChanged += new EventHandler(this.RadioButtonSingleFrame_CheckedChanged);
            // 
            // RadioButtonSingleNoNav
            // 
            resources.ApplyResources(this.RadioButtonSingleNoNav, "RadioButtonSingleNoNav");
            this.RadioButtonSingleNoNav.Name = "RadioButtonSingleNoNav";
            this.RadioButtonSingleNoNav.TabStop = true;
            this.RadioButtonSingleNoNav.UseVisualStyleBackColor = true;
            this.RadioButtonSingleNoNav.CheckedChanged += new EventHandler(this.RadioButtonSingleNoNav_CheckedChanged);
            // 
            // LabelNavDesc
            // 
            resources.ApplyResources(this.LabelNavDesc, "LabelNavDesc");
            this.LabelNavDesc.BackColor = Color.Transparent;
            this.LabelNavDesc.Name = "LabelNavDesc";
            // 
            // LabelNavHeader
            // 
            resources.ApplyResources(this.LabelNavHeader, "LabelNavHeader");
            this.LabelNavHeader.BackColor = Color.Transparent;
            this.LabelNavHeader.ForeColor = Color.RoyalBlue;
            this.LabelNavHeader.Name = "LabelNavHeader";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.BackColor = SystemColors.Control;
            this.label12.Name = "label12";
            // 
            // CheckBoxWidth
            // 
            resources.ApplyResources(this.CheckBoxWidth, "CheckBoxWidth");
            this.CheckBoxWidth.Name = "CheckBoxWidth";
            this.CheckBoxWidth.UseVisualStyleBackColor = true;
            this.CheckBoxWidth.CheckedChanged += new EventHandler(this.CheckBoxWidth_CheckedChanged);
            // 
            // TableLayoutPix
            // 
            resources.ApplyResources(this.TableLayoutPix, "TableLayoutPix");
            this.TableLayoutPix.Controls.Add(this.LabelWidthPix, 0, 0);
            this.TableLayoutPix.Controls.Add(this.TextBoxWidthPix, 1, 0);
            this.TableLayoutPix.Name = "TableLayoutPix";
            // 
            // LabelWidthPix
            // 
            resources.ApplyResources(this.LabelWidthPix, "LabelWidthPix");
            this.LabelWidthPix.Name = "LabelWidthPix";
            // 
            // TextBoxWidthPix
            // 
            resources.ApplyResources(this.TextBoxWidthPix, "TextBoxWidthPix");
            this.TextBoxWidthPix.Name = "TextBoxWidthPix";
            this.TextBoxWidthPix.TextChanged += new EventHandler(this.TextBoxWidthPix_TextChanged);
            this.TextBoxWidthPix.KeyPress += new KeyPressEventHandler(this.TextBoxWidthPix_KeyPress);
            // 
            // LabelWidthDesc
            // 
            resources.ApplyResources(this.LabelWidthDesc, "LabelWidthDesc");
            this.LabelWidthDesc.BackColor = Color.Transparent;
            this.LabelWidthDesc.Name = "LabelWidthDesc";
            // 
            // LabelWidthHeader
            // 
            resources.ApplyResources(this.LabelWidthHeader, "LabelWidthHeader");
            this.LabelWidthHeader.BackColor = Color.Transparent;
            this.LabelWidthHeader.ForeColor = Color.RoyalBlue;
            this.LabelWidthHeader.Name = "LabelWidthHeader";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = SystemColors.Control;
            this.label7.Name = "label7";
            // 
            // TableLayoutPanelFormat
            // 
            resources.ApplyResources(this.TableLayoutPanelFormat, "TableLayoutPanelFormat");
            this.TableLayoutPanelFormat.Controls.Add(this.LabelFormat, 0, 0);
            this.TableLayoutPanelFormat.Controls.Add(this.ComboBoxImageFormat, 1, 0);
            this.TableLayoutPanelFormat.Name = "TableLayoutPanelFormat";
            // 
            // LabelFormat
            // 
            this.LabelFormat.AutoEllipsis = true;
            resources.ApplyResources(this.LabelFormat, "LabelFormat");
            this.LabelFormat.Name = "LabelFormat";
            // 
            // ComboBoxImageFormat
            // 
            this.ComboBoxImageFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBoxImageFormat.FormattingEnabled = true;
            this.ComboBoxImageFormat.Items.AddRange(new object[] { resources.GetString("ComboBoxImageFormat.Items"), resources.GetString("ComboBoxImageFormat.Items1"), resources.GetString("ComboBoxImageFormat.Items2"), resources.GetString("ComboBoxImageFormat.Items3") });
            resources.ApplyResources(this.ComboBoxImageFormat, "ComboBoxImageFormat");
            this.ComboBoxImageFormat.Name = "ComboBoxImageFormat";
            this.ComboBoxImageFormat.SelectedIndexChanged += new EventHandler(this.ComboBoxImageFormat_SelectedIndexChanged);
            // 
            // LabelImageFormatDesc
            // 
            resources.ApplyResources(this.LabelImageFormatDesc, "LabelImageFormatDesc");
            this.LabelImageFormatDesc.BackColor = Color.Transparent;
            this.LabelImageFormatDesc.Name = "LabelImageFormatDesc";
            // 
            // LabelImageFormatHeader
            // 
            resources.ApplyResources(this.LabelImageFormatHeader, "LabelImageFormatHeader");
            this.LabelImageFormatHeader.BackColor = Color.Transparent;
            this.LabelImageFormatHeader.ForeColor = Color.RoyalBlue;
            this.LabelImageFormatHeader.Name = "LabelImageFormatHeader";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = SystemColors.Control;
            this.label4.Name = "label4";
            // 
            // TableLayoutPictureBox
            // 
            resources.ApplyResources(this.TableLayoutPictureBox, "TableLayoutPictureBox");
            this.TableLayoutPictureBox.Controls.Add(this.PictureBoxImages, 1, 0);
            this.TableLayoutPictureBox.Name = "TableLayoutPictureBox";
            // 
            // PictureBoxImages
            // 
            this.PictureBoxImages.BackColor = Color.Transparent;
            resources.ApplyResources(this.PictureBoxImages, "PictureBoxImages");
            this.PictureBoxImages.Name = "PictureBoxImages";
            this.PictureBoxImages.TabStop = false;
            // 
            // PanelImages
            // 
            resources.ApplyResources(this.PanelImages, "PanelImages");
            this.PanelImages.Controls.Add(this.RadioButtonIncludeImages);
            this.PanelImages.Controls.Add(this.RadioButtonRemoveImages);
            this.PanelImages.Name = "PanelImages";
            // 
            // RadioButtonIncludeImages
            // 
            resources.ApplyResources(this.RadioButtonIncludeImages, "RadioButtonIncludeImages");
            this.RadioButtonIncludeImages.Name = "RadioButtonIncludeImages";
            this.RadioButtonIncludeImages.TabStop = true;
            this.RadioButtonIncludeImages.UseVisualStyleBackColor = true;
            this.RadioButtonIncludeImages.CheckedChanged += new EventHandler(this.RadioButtonIncludeImages_CheckedChanged);
            // 
            // RadioButtonRemoveImages
            // 
            resources.ApplyResources(this.RadioButtonRemoveImages, "RadioButtonRemoveImages");
            this.RadioButtonRemoveImages.Name = "RadioButtonRemoveImages";
            this.RadioButtonRemoveImages.TabStop = true;
            this.RadioButtonRemoveImages.UseVisualStyleBackColor = true;
            this.RadioButtonRemoveImages.CheckedChanged += new EventHandler(this.RadioButtonRemoveImages_CheckedChanged);
            // 
            // LabelImageDesc
            // 
            resources.ApplyResources(this.LabelImageDesc, "LabelImageDesc");
            this.LabelImageDesc.BackColor = Color.Transparent;
            this.LabelImageDesc.Name = "LabelImageDesc";
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = Color.Transparent;
            this.tableLayoutPanel3.SetColumnSpan(this.panel2, 2);
            this.panel2.Controls.Add(this.PictureBoxIcon);
            this.panel2.Controls.Add(this.LabelHTMLHeader);
            this.panel2.Name = "panel2";
            // 
            // PictureBoxIcon
            // 
            resources.ApplyResources(this.PictureBoxIcon, "PictureBoxIcon");
            this.PictureBoxIcon.Name = "PictureBoxIcon";
            this.PictureBoxIcon.TabStop = false;
            // 
            // LabelHTMLHeader
            // 
            resources.ApplyResources(this.LabelHTMLHeader, "LabelHTMLHeader");
            this.LabelHTMLHeader.AutoEllipsis = true;
            this.LabelHTMLHeader.BackColor = Color.Transparent;
            this.LabelHTMLHeader.ForeColor = Color.Blue;
            this.LabelHTMLHeader.Name = "LabelHTMLHeader";
            // 
            // LabelImageHeader
            // 
            resources.ApplyResources(this.LabelImageHeader, "LabelImageHeader");
            this.LabelImageHeader.BackColor = Color.Transparent;
            this.LabelImageHeader.ForeColor = Color.RoyalBlue;
            this.LabelImageHeader.Name = "LabelImageHeader";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.PanelConvertHTML);
            this.MaximumSize = new Size(1280, 1280);
            this.MinimumSize = new Size(463, 365);
            this.Name = "HtmlOptions";
            this.PanelConvertHTML.ResumeLayout(false);
            this.PanelConvertHTML.PerformLayout();
            this.PanelReconMode.ResumeLayout(false);
            this.PanelNav.ResumeLayout(false);
            this.PanelNav.PerformLayout();
            ((ISupportInitialize)(this.PiictureBoxHtmlPreview)).EndInit();
            this.PanelMultiple.ResumeLayout(false);
            this.PanelMultiple.PerformLayout();
            this.TableLayoutPix.ResumeLayout(false);
            this.TableLayoutPix.PerformLayout();
            this.TableLayoutPanelFormat.ResumeLayout(false);
            this.TableLayoutPanelFormat.PerformLayout();
            this.TableLayoutPictureBox.ResumeLayout(false);
            ((ISupportInitialize)(this.PictureBoxImages)).EndInit();
            this.PanelImages.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((ISupportInitialize)(this.PictureBoxIcon)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Raised while code sets controls on purpose. Every handler checks it first and skips
        /// storing values, which keeps programmatic changes from cascading into OptionsStorage.
        /// </summary>
        private bool bDoingInit;
        /// <summary>
        /// Read only by TextBoxWidthPix_KeyPress: when true, a space key can reach the width box.
        /// </summary>
        private bool allowSpace;
        /// <summary>
        /// Read only by TextBoxWidthPix_KeyPress: when true, the culture's decimal separator, group
        /// separator and negative sign pass through unfiltered.
        /// </summary>
        private bool allowSeperators;
        /// <summary>
        /// True while the width box shows the gray default 320. In that state KeyPress blocks zero,
        /// backspace and space, and the first digit replaces the text.
        /// </summary>
        private bool bEditGray;
        /// <summary>
        /// Disposed in Dispose when not null.
        /// </summary>
        private IContainer components;
        private Panel PanelConvertHTML;
        private Panel panel2;
        private Label LabelHTMLHeader;
        private Label LabelImageHeader;
        private RadioButton RadioButtonRemoveImages;
        private RadioButton RadioButtonIncludeImages;
        private TableLayoutPanel TableLayoutPanelFormat;
        private Label LabelFormat;
        private ComboBox ComboBoxImageFormat;
        private TableLayoutPanel TableLayoutPix;
        private Label LabelWidthPix;
        private TextBox TextBoxWidthPix;
        private PictureBox PictureBoxIcon;
        private TableLayoutPanel tableLayoutPanel3;
        private BlueLabel LabelImageDesc;
        private Panel PanelImages;
        private TableLayoutPanel TableLayoutPictureBox;
        private PictureBox PictureBoxImages;
        private Label label4;
        private BlueLabel LabelImageFormatDesc;
        private Label LabelImageFormatHeader;
        private BlueLabel LabelWidthDesc;
        private Label LabelWidthHeader;
        private Label label7;
        private CheckBox CheckBoxWidth;
        private BlueLabel LabelNavDesc;
        private Label LabelNavHeader;
        private Label label12;
        private Panel PanelNav;
        /// <summary>
        /// RadioButtonMultiple shares PanelNav with RadioButtonSingleFrame and
        /// RadioButtonSingleNoNav, so WinForms keeps those three mutually exclusive.
        /// </summary>
        private RadioButton RadioButtonMultiple;
        private CheckBox CheckBoxNavHeadings;
        private CheckBox CheckBoxNavBookmarks;
        private CheckBox CheckBoxNavPages;
        private RadioButton RadioButtonSingleFrame;
        private RadioButton RadioButtonSingleNoNav;
        /// <summary>
        /// Holds the three multi-file radio buttons as a separate radio group, so their selection
        /// does not uncheck the navigation mode buttons in PanelNav.
        /// </summary>
        private Panel PanelMultiple;
        private RadioButton RadioButtonMultiHeadings;
        private RadioButton RadioButtonMultiBookmarks;
        private RadioButton RadioButtonMultiPages;
        private PictureBox PiictureBoxHtmlPreview;
        private BlueLabel LabelReconDescHtml;
        private Label LabelReconHeadingHtml;
        private Panel PanelReconMode;
        private RadioButton RadioButtonExactHTML;
        private RadioButton RadioButtonContinuousHTML;
    }
}
