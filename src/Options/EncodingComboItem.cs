using System;
using System.Windows.Forms;
using System.Text;

namespace BelsaTra.App.Options
{
    /// <summary>
    /// Combo box entry that pairs a display name with an Encoding. Encodings are matched by
    /// CodePage, not by reference.
    /// </summary>
    public class EncodingComboItem
    {
        /// <summary>
        /// Instantiate a new item for a combo box that holds an encoding to present in the list
        /// </summary>
        /// <param name="name">Text name to display in combo box</param>
        /// <param name="encoding">The encoding tied to the combo box entry</param>
        public EncodingComboItem(string name, Encoding encoding)
        {
            Name = name;
            Encoding = encoding;
        }

        /// <summary>
        /// The text name of the item to display in the combo box
        /// </summary>
        public String Name { get; set; }

        /// <summary>
        /// The encoding associated with the item in the combo box
        /// </summary>
        public Encoding Encoding { get; set; }

        /// <summary>
        /// Search through all entries in the combo box and adjust the width to fit the widest entry
        /// </summary>
        /// <param name="comboBox"></param>
        public static void AdjustWidth(ComboBox comboBox)
        {
            // Starting from the current width means the drop-down is never narrower than the combo
            // itself.
            int width = comboBox.Width;
            using (System.Drawing.Graphics g = comboBox.CreateGraphics())
            {
                System.Drawing.Font font = comboBox.Font;
                // A scroll bar appears only when there are more items than MaxDropDownItems, and
                // it takes up text width.
                int vertScrollBarWidth =
                    (comboBox.Items.Count > comboBox.MaxDropDownItems)
                    ? SystemInformation.VerticalScrollBarWidth : 0;
    
                foreach (object o in comboBox.Items)
                {
                    string itemName = "";
                    EncodingComboItem p = o as EncodingComboItem;
                    if (p != null)
                    {
                        itemName = p.Name;
                    }

                    // Every item must be an EncodingComboItem with a non-empty name. Any other
                    // item throws.
                    if (String.IsNullOrEmpty(itemName))
                        throw new InvalidOperationException();

                    int newWidth =
                        (int)g.MeasureString(itemName, font).Width
                            + vertScrollBarWidth;
                    if (width < newWidth)
                    {
                        width = newWidth;
                    }
                }
            }
            comboBox.DropDownWidth = width;
        }

        /// <summary>
        /// Selects the entry whose code page equals encoding's. If there is none, it selects the
        /// UTF-8 entry found in the same pass, and failing that the first item. encoding must not
        /// be null.
        /// </summary>
        public static void Select(ComboBox comboBox, Encoding encoding)
        {
            EncodingComboItem utf8Entry = null;

            foreach (object o in comboBox.Items)
            {
                // Assumes every item is an EncodingComboItem.
                EncodingComboItem p = o as EncodingComboItem;
                if (p.Encoding.CodePage == encoding.CodePage)
                {
                    comboBox.SelectedItem = p;            
                    return;
                }
                if(p.Encoding.CodePage == Encoding.UTF8.CodePage)
                {
                    utf8Entry = p;
                }
            }
            
            // wasn't found - attempt to find UTF8
            if (utf8Entry != null)
            {
                comboBox.SelectedItem = utf8Entry;
                return;
            }

            // wasn't found - return first item - can't be null, as should have UTF8 in the list
            comboBox.SelectedIndex = 0;

        }

        /// <summary>
        /// Fill the combox box with all supported Web/email encodings.
        /// </summary>
        /// <param name="comboBox">The combo obj to load</param>
        public static void Load(ComboBox comboBox, Encoding selected)
        {
            comboBox.Items.Clear();

            foreach (EncodingInfo ei in Encoding.GetEncodings())
            {
                Encoding e = ei.GetEncoding();
                // Only encodings marked usable for browser and mail/news, for both display and
                // save, are listed.
                if (e.IsBrowserSave && 
                    e.IsBrowserDisplay && 
                    e.IsMailNewsDisplay && 
                    e.IsMailNewsSave)
                {
                    EncodingComboItem p = new EncodingComboItem(ei.DisplayName, e);
                    comboBox.Items.Add(p);
                }
            }

            comboBox.DisplayMember = "Name";
            comboBox.ValueMember = "Encoding";
 
            // Width is measured only after the list is fully filled.
            AdjustWidth(comboBox);

            // Selection comes last, so it searches the complete list.
            Select(comboBox, selected);
        }
    }
}
