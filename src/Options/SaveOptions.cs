/*
 * Mirrors the save settings in OptionsStorage.Current into this panel's controls and writes each
 * user change straight back. The constructor sets the header images and calls Refresh, which
 * reloads every control from storage while bDoingInit keeps the change handlers silent. The browse
 * button reuses a folder entry that matches case-insensitively, or else adds one and stores the
 * whole list, and then selects it.
 */
using System;
using System.Windows.Forms;
using SolidFramework.Forms;

namespace BelsaTra.App.Options
{
    /// <summary>
    /// Conversion time Options: where and how the converted files are saved.
    /// </summary>
    public partial class SaveOptions : MyUserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SaveOptions"/> class.
        /// </summary>
        public SaveOptions()
        {
            InitializeComponent();

            PictureBoxIcon.Image = Properties.Resources.filesave_32x32;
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
            // Raised before the first assignment because each one below can fire that control's
            // change handler, which without the flag would write values back into storage
            // mid-load.
            bDoingInit = true;
            DirectoryComboItem.LoadFromPathList(ComboTargetFolder, OptionsStorage.Current.TargetFolderList, OptionsStorage.Current.CurrentSelectedFolder);
            // Convert.ToInt32 turns false into 0 and true into 1, so the first list item stands
            // for OverwriteFile false; the handler maps back with index != 0, so the two items
            // must keep this order.
            ComboBoxIfExists.SelectedIndex = Convert.ToInt32(OptionsStorage.Current.OverwriteFile);
            CheckBoxLaunchAssociated.Checked = OptionsStorage.Current.LaunchAssociated;
            CheckBoxPromptForOptions.Checked = OptionsStorage.Current.PromptForOptions;
            CheckBoxPromptForPageRange.Checked = OptionsStorage.Current.PromptForPageRange;
            CheckBoxCloseProgress.Checked = OptionsStorage.Current.CloseProgress;
            bDoingInit = false;
        }

        private void ButtonBrowse_Click(object sender, EventArgs e)
        {
            SolidFolderBrowserDialog fbDlg = new SolidFolderBrowserDialog(this.ParentForm);

            // Any result other than OK returns with the list and the stored selection untouched.
            if (fbDlg.ShowDialog() != DialogResult.OK)
                return;

            string sPath = fbDlg.SelectedPath;
            DirectoryComboItem dirItemToBeSelected = null;

            // Both paths are upper-cased before comparing, so choosing C:\Data while c:\data is
            // listed selects the existing entry instead of adding a second one; every item is
            // taken to be a DirectoryComboItem.
            foreach (var item in ComboTargetFolder.Items)
            {
                DirectoryComboItem itemToCompare = item as DirectoryComboItem;
                if (itemToCompare.Path.ToUpperInvariant() == sPath.ToUpperInvariant())
                {
                    dirItemToBeSelected = itemToCompare;
                    break;
                }
            }

            if (dirItemToBeSelected == null)
            {
                // add the new folder to the list and keep the list
                dirItemToBeSelected = new DirectoryComboItem(sPath, sPath);
                ComboTargetFolder.Items.Add(dirItemToBeSelected);

                // The stored list is rebuilt from every combo item in display order, so a newly
                // added folder ends up last in TargetFolderList.
                string[] pathList = new string[ComboTargetFolder.Items.Count];
                for (int i = 0; i < pathList.Length; i++)
                {
                    pathList[i] = (ComboTargetFolder.Items[i] as DirectoryComboItem).Path;
                }
                OptionsStorage.Current.TargetFolderList = pathList;
            }

            // Storage is updated first; setting SelectedItem to a different entry then raises
            // SelectedIndexChanged, which, with bDoingInit false, stores the same path again.
            OptionsStorage.Current.CurrentSelectedFolder = dirItemToBeSelected.Path;
            ComboTargetFolder.SelectedItem = dirItemToBeSelected;
        }

        private void ComboTargetFolder_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!bDoingInit)
            {
                OptionsStorage.Current.CurrentSelectedFolder = (ComboTargetFolder.SelectedItem as DirectoryComboItem).Path;
            }
        }

        private void ComboBoxIfExists_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!bDoingInit)
            {
                // Stores false only for index 0, the inverse of the Convert.ToInt32 mapping used
                // when loading.
                OptionsStorage.Current.OverwriteFile = ComboBoxIfExists.SelectedIndex != 0;
            }
        }

        /// <summary>
        /// Each check box handler copies only its own box into the matching storage property,
        /// leaving the other settings as stored.
        /// </summary>
        private void CheckBoxLaunchAssociated_CheckedChanged(object sender, EventArgs e)
        {
            if (!bDoingInit)
            {
                OptionsStorage.Current.LaunchAssociated = CheckBoxLaunchAssociated.Checked;
            }
        }

        private void CheckBoxPromptForOptions_CheckedChanged(object sender, EventArgs e)
        {
            if (!bDoingInit)
            {
                OptionsStorage.Current.PromptForOptions = CheckBoxPromptForOptions.Checked;
            }
        }

        private void CheckBoxPromptForPageRange_CheckedChanged(object sender, EventArgs e)
        {
            if (!bDoingInit)
            {
                OptionsStorage.Current.PromptForPageRange = CheckBoxPromptForPageRange.Checked;
            }
        }

        private void CheckBoxCloseProgress_CheckedChanged(object sender, EventArgs e)
        {
            if (!bDoingInit)
            {
                OptionsStorage.Current.CloseProgress = CheckBoxCloseProgress.Checked;
            }
        }
    }
}
