/*
 * Ties the image-extraction settings in OptionsStorage.Current to this control's combo boxes and
 * radio buttons. InitializeOptions copies the stored values into the controls while bDoingInit is
 * set. Each change handler writes its control's value back to storage only when that flag is
 * clear, so loading never writes back. Refresh reloads everything from storage. Format indexes 0
 * to 5 map to Tiff, Jpeg, Bitmap, Gif, PNG and Psd in both directions, so the order of the
 * resource items must match both switches.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using SolidFramework.Converters.Plumbing;
using SolidFramework.Forms;

namespace BelsaTra.App.Options {
    public partial class ExtractImageOptions : MyUserControl {
        /// <summary>
        /// True only while InitializeOptions is setting control values; every handler checks it so
        /// those programmatic changes are not written back to OptionsStorage.
        /// </summary>
        bool bDoingInit = false;
        public ExtractImageOptions()
        {
            InitializeComponent();
            PictureBoxIcon.Image = Properties.Resources.extract_images_32x32;
            PanelConvertImages.BackgroundImage = Properties.Resources.options_header_tile_small_20x60;
            PictureBoxImages.Image = Properties.Resources.extract__images;
            Application application = Application.Instance;
            // The resource text is used as a format string with the product name as argument;
            // because Text is overwritten, this runs once here and not in InitializeOptions, which
            // Refresh repeats.
            LabelFormatDesc.Text = string.Format(LabelFormatDesc.Text, application.ProductName);
            // Must follow InitializeComponent, which creates the controls and wires the handlers
            // that bDoingInit suppresses.
            InitializeOptions();
        }
        private void InitializeOptions()
        {
            bDoingInit = true;
            // Any stored type outside the six listed throws, leaving bDoingInit stuck at true.
            switch(OptionsStorage.Current.ExtractFileFormatSelection) {
                case ImageDocumentType.Tiff:
                    ComboFileFormat.SelectedIndex = 0;
                    break;
                case ImageDocumentType.Jpeg:
                    ComboFileFormat.SelectedIndex = 1;
                    break;
                case ImageDocumentType.Bitmap:
                    ComboFileFormat.SelectedIndex = 2;
                    break;
                case ImageDocumentType.Gif:
                    ComboFileFormat.SelectedIndex = 3;
                    break;
                case ImageDocumentType.PNG:
                    ComboFileFormat.SelectedIndex = 4;
                    break;
                case ImageDocumentType.Psd:
                    ComboFileFormat.SelectedIndex = 5;
                    break;
                default:
                    throw new Exception("Invalid ImageType detected!");
            }
            // Convert.ToInt32 turns false into 0 and true into 1, matching the two items of
            // ComboBoxFileExists and the reverse mapping in its handler.
            ComboBoxFileExists.SelectedIndex = System.Convert.ToInt32(OptionsStorage.Current.ImageOverwriteFile);
            DirectoryComboItem.LoadFromPathList(ComboTargetFolder, OptionsStorage.Current.ImageTargetFolderList, OptionsStorage.Current.ImageCurrentSelectedFolder);
            // The stored index is used as is; with five items it must lie between -1 and 4, or the
            // SelectedIndex setter throws.
            ComboBoxImageDPI.SelectedIndex = OptionsStorage.Current.ComboBoxImageDPIIndex;

            // The DPI combo is enabled here directly, because the radio handlers that would
            // normally do it are suppressed during loading.
            if (OptionsStorage.Current.ExtractImages == true)
            {
                RadioButtonExtractImages.Checked = true;
                ComboBoxImageDPI.Enabled = false;
            }
            else
            {
                RadioButtonPagesAsImages.Checked = true;
                ComboBoxImageDPI.Enabled = true;
            }

            bDoingInit = false;
        }

        private void ComboFileFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!bDoingInit)
            {
                // The inverse of the switch in InitializeOptions; a SelectedIndex of -1 reaches
                // default and throws.
                switch (ComboFileFormat.SelectedIndex)
                {
                    case 0:
                        OptionsStorage.Current.ExtractFileFormatSelection = ImageDocumentType.Tiff;
                        break;
                    case 1:
                        OptionsStorage.Current.ExtractFileFormatSelection = ImageDocumentType.Jpeg;
                        break;
                    case 2:
                        OptionsStorage.Current.ExtractFileFormatSelection = ImageDocumentType.Bitmap;
                        break;
                    case 3:
                        OptionsStorage.Current.ExtractFileFormatSelection = ImageDocumentType.Gif;
                        break;
                    case 4:
                        OptionsStorage.Current.ExtractFileFormatSelection = ImageDocumentType.PNG;
                        break;
                    case 5:
                        OptionsStorage.Current.ExtractFileFormatSelection = ImageDocumentType.Psd;
                        break;
                    default:
                        throw new Exception("Invalid ImageType selected!");
                }
            }
        }

        /// <summary>
        /// Reloads all controls from OptionsStorage.Current so they show its current values.
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();
            InitializeOptions();
        }

        private void ButtonBrowse_Click(object sender, EventArgs e)
        {

            SolidFolderBrowserDialog folderBrowser = new SolidFolderBrowserDialog(this.ParentForm);
            if (folderBrowser.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string sNewFolder = folderBrowser.SelectedPath;
                DirectoryComboItem dtSelectedItem = null;
                // The case-insensitive comparison treats "C:\Out" and "c:\out" as one folder, so a
                // matching entry is selected, not added again.
                foreach (object o in ComboTargetFolder.Items)
                {
                    DirectoryComboItem dt = o as DirectoryComboItem;
                    if (dt.Path.ToUpperInvariant() == sNewFolder.ToUpperInvariant())
                    {
                        dtSelectedItem = dt;
                        break;
                    }
                }
                if (dtSelectedItem == null)
                {
                    dtSelectedItem = new DirectoryComboItem(sNewFolder, sNewFolder);
                    ComboTargetFolder.Items.Add(dtSelectedItem);
                    // Changing SelectedItem raises ComboTargetFolder_SelectedIndexChanged, which
                    // also stores the path.
                    ComboTargetFolder.SelectedItem = dtSelectedItem;
                    // The stored list is rebuilt from every combo item in display order, so the
                    // new folder ends up last.
                    int cb = ComboTargetFolder.Items.Count;
                    string[] folderPaths = new string[cb];
                    for (int i = 0; i < cb; i++)
                    {
                        folderPaths[i] = (ComboTargetFolder.Items[i] as DirectoryComboItem).Path;
                    }
                    OptionsStorage.Current.ImageCurrentSelectedFolder = dtSelectedItem.Path;
                    OptionsStorage.Current.ImageTargetFolderList = folderPaths;
                }
                else
                {
                    OptionsStorage.Current.ImageCurrentSelectedFolder = dtSelectedItem.Path;
                    ComboTargetFolder.SelectedItem = dtSelectedItem;
                }
            }

         }

        private void ComboTargetFolder_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!bDoingInit)
            {
                // The cast assumes every item is a DirectoryComboItem.
                OptionsStorage.Current.ImageCurrentSelectedFolder =  (ComboTargetFolder.SelectedItem as DirectoryComboItem).Path;
            }
        }

        private void ComboBoxFileExists_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!bDoingInit)
            {
                // Index 0 stores false; any other index stores true.
                OptionsStorage.Current.ImageOverwriteFile = (ComboBoxFileExists.SelectedIndex == 0 ? false : true);
            }

        }

        private void ComboBoxImageDPI_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!bDoingInit)
            {
                OptionsStorage.Current.ComboBoxImageDPIIndex = ComboBoxImageDPI.SelectedIndex;
            }
        }

        /// <summary>
        /// Both radio buttons share PanelExtract, so checking one unchecks the other and both
        /// handlers fire, each storing the same ExtractImages value.
        /// </summary>
        private void RadioButtonExtractImages_CheckedChanged(object sender, EventArgs e)
        {
            if (!bDoingInit)
            {
                OptionsStorage.Current.ExtractImages =  RadioButtonExtractImages.Checked;
            }
        }

        private void RadioButtonPagesAsImages_CheckedChanged(object sender, EventArgs e)
        {
            if (!bDoingInit)
            {
                OptionsStorage.Current.ExtractImages = !(RadioButtonPagesAsImages.Checked);
                // Only this handler updates the DPI combo, which is enabled only while pages are
                // rendered as images.
                ComboBoxImageDPI.Enabled = RadioButtonPagesAsImages.Checked;
            }
        }
    }
}
