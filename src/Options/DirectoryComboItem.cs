/*
 * Pairs a folder path with the text a ComboBox shows for it, and fills a ComboBox from a list of
 * such paths. The combo displays Name and returns Path as its value. Entries that are neither of
 * the two placeholder tokens and no longer exist on disk are left out. The entry matching the
 * current path is then selected.
 */
using System;
using System.Windows.Forms;

using BelsaTra.App.Properties;
using SolidFramework;
using SolidFramework.Forms;

namespace BelsaTra.App.Options
{
    public class DirectoryComboItem
    {
        public DirectoryComboItem(string path, string name)
        {
            Name = name;
            Path = path;
        }

        public string Name { get; set; }
        public string Path { get; set; }

        /// <summary>
        /// Binding by member name means Name and Path must stay public properties with these exact
        /// names, or the combo falls back to ToString and loses its values.
        /// </summary>
        internal static void LoadFromPathList(ComboBox combo, string[] pathList, string currentPath)
        {
            combo.DisplayMember = "Name";
            combo.ValueMember = "Path";

			combo.Items.Clear();
            DirectoryComboItem itemToSelect = null;

            foreach (string path in pathList)
            {
                string displayName = path;
                // The two placeholder tokens are kept even though they are not real folders; only
                // their display text comes from resources.
                if (path == "<Default documents folder>")
                {
                    displayName = Resources.TargetFolderDocuments;
                }
                else
                if (path == "<Same as source>")
                {
                    displayName = Resources.TargetFolderSource;
                }
                else 
                {
                    // attempt to validate all other paths are credible
                    if (!System.IO.Directory.Exists(path))
                        continue;
                }

                DirectoryComboItem item = new DirectoryComboItem(path, displayName);
                // The comparison ignores case, so "C:\Docs" matches "c:\docs". currentPath must
                // not be null, because it is upper-cased here.
                if (path.ToUpperInvariant() == currentPath.ToUpperInvariant())
                    itemToSelect = item;

                combo.Items.Add(item);
            }

            // If nothing matched, the first entry is selected, so at least one entry must survive
            // the existence check.
            if (itemToSelect == null)
                combo.SelectedIndex = 0;
            else
                combo.SelectedItem = itemToSelect;
        }
    }
}
