/*
 * Shows and edits the general PDF creation settings in OptionsStorage.Current: document
 * properties, optimization, prompting for options, overwrite behaviour and the target folder.
 * Refresh calls InitializeOptions to copy the stored values into the controls under the bDoingInit
 * flag. Each change handler then writes its control's value back at once. The browse button keeps
 * the folder combo and the stored folder list in step, adding a newly chosen folder to both.
 */
using System;
using System.Windows.Forms;
using SolidFramework.Forms;

namespace BelsaTra.App.Options
{
    /// <summary>
    /// Creation time Options.
    /// </summary>
    public partial class CreateOptions : MyUserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CreateOptions"/> class.
        /// </summary>
        public CreateOptions()
        {
            InitializeComponent();

            PictureBoxIcon.Image = Properties.Resources.create_or_combine_pdf_32x32;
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
            // The assignments below fire the controls' change handlers, and while the flag is set
            // those handlers leave storage untouched.
            bDoingInit = true;
            CheckBoxIncludeProperties.Checked = OptionsStorage.Current.IncludeDocumentProperties;
            CheckBoxOptimize.Checked = OptionsStorage.Current.Optimize;
            // Convert.ToInt32 maps false to index 0 and true to index 1, the inverse of the
            // mapping in ComboBoxSaveOverWrite_SelectedIndexChanged.
            ComboBoxSaveOverWrite.SelectedIndex = Convert.ToInt32(OptionsStorage.Current.CreateOverwrite);
            // Fills the combo from the stored folder list and selects the stored current folder;
            // the flag mutes the SelectedIndexChanged this raises.
            DirectoryComboItem.LoadFromPathList(ComboTargetFolder, OptionsStorage.Current.CreateTargetFolderList, OptionsStorage.Current.CreateCurrentSelectedFolder);
            CheckBoxPromptOptions.Checked = OptionsStorage.Current.CreatePromptforOptions;
            bDoingInit = false;
        }

        private void CheckBoxIncludeProperties_CheckedChanged(object sender, EventArgs e)
        {
            if (!bDoingInit)
            {
                OptionsStorage.Current.IncludeDocumentProperties = CheckBoxIncludeProperties.Checked;
            }
        }

        private void CheckBoxOptimize_CheckedChanged(object sender, EventArgs e)
        {
            if (!bDoingInit)
            {
                OptionsStorage.Current.Optimize = CheckBoxOptimize.Checked;
            }
        }

        private void CheckBoxPromptOptions_CheckedChanged(object sender, EventArgs e)
        {
            if (!bDoingInit)
            {
                OptionsStorage.Current.CreatePromptforOptions = CheckBoxPromptOptions.Checked;
            }
        }

        private void ButtonSaveBrowse_Click(object sender, EventArgs e)
        {
            SolidFolderBrowserDialog fbDlg = new SolidFolderBrowserDialog(this.ParentForm);

            DialogResult ret = fbDlg.ShowDialog();
            if (ret == DialogResult.OK)
            {
                string sPath = fbDlg.SelectedPath;
                DirectoryComboItem dirItemToBeSelected = null;

                // Looks for a folder already in the combo using a case-insensitive path match, so
                // a chosen C:\Docs matches a listed c:\docs and the same folder is not added
                // twice.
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
                    // create a new directoryItem and add it into the combo
                    dirItemToBeSelected = new DirectoryComboItem(sPath, sPath);
                    ComboTargetFolder.Items.Add(dirItemToBeSelected);

                    // Select the new directory Item
                    ComboTargetFolder.SelectedItem = dirItemToBeSelected;

                    // save the settings
                    int nNumItems = ComboTargetFolder.Items.Count;
                    // The whole combo, including the new entry, is copied into a fresh array so
                    // the stored list matches what the user sees. With two existing folders plus
                    // the new one, pathList holds three paths in combo order.
                    string[] pathList = new string[nNumItems];
                    for (int i = 0; i < nNumItems; i++)
                    {
                        pathList[i] = (ComboTargetFolder.Items[i] as DirectoryComboItem).Path;
                    }
                    OptionsStorage.Current.CreateCurrentSelectedFolder = dirItemToBeSelected.Path;
                    OptionsStorage.Current.CreateTargetFolderList = pathList;
                }
                else
                {
                    // set this item to be the last selected one and then select it 
                    OptionsStorage.Current.CreateCurrentSelectedFolder = dirItemToBeSelected.Path;
                    // If the item was not already selected, this raises
                    // ComboTargetFolder_SelectedIndexChanged, which stores the same path again.
                    // The stored list is left as it is because the folder is already in it.
                    ComboTargetFolder.SelectedItem = dirItemToBeSelected;
                }
            }
        }

        private void ComboTargetFolder_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!bDoingInit)
            {
                OptionsStorage.Current.CreateCurrentSelectedFolder = (ComboTargetFolder.SelectedItem as DirectoryComboItem).Path;
            }
        }

        private void ComboBoxSaveOverWrite_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!bDoingInit)
            {
                // Index 0 stores false and any other index stores true, so reloading through
                // Convert.ToInt32 reselects the same entry.
                OptionsStorage.Current.CreateOverwrite = ComboBoxSaveOverWrite.SelectedIndex == 0 ? false : true;
            }
        }
    }
}
