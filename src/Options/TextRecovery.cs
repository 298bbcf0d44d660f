using BelsaTra.App.Util;
using SolidFramework.Converters.Plumbing;
using SolidFramework.Imaging;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace BelsaTra.App.Options
{
    public class TextRecovery : MyUserControl
    {
        /// <summary>
        /// Set while InitializeOptions pushes stored settings into the controls, so the change
        /// handlers skip writing those same values back to OptionsStorage.
        /// </summary>
        private bool bDoingInit;
        /// <summary>
        /// Static, so every instance shares one list; each constructor and each rebuild replaces or
        /// clears its contents.
        /// </summary>
        private static List<OcrLanguage> OcrLanguages;

        private System.ComponentModel.IContainer components = null;
        private Panel PanelTextRecovery;
        private GroupBox GroupBoxOCR;
        private TableLayoutPanel TableLayoutLanguage;
        private Label LabelOCRLangTitle;
        private ComboBox ComboBoxOcrLang;
        private BlueLabel LabelTextRecoverDesc;
        private Label LabelTextRecoverHeading;
        private TableLayoutPanel tableLayoutPanel3;
        private Panel PanelHeading;
        private PictureBox PictureBoxIcon;
        private Label LabelTextRecoverHeader;
        private GroupBox GroupBoxRecogContent;
        private TableLayoutPanel TableLayoutRecogContent;
        private RadioButton RadioButtonPagesEvery;
        private RadioButton RadioButtonPagesAuto;
        private RadioButton RadioButtonPagesNever;
        private Label LabelRecogContentDesc;
        private GroupBox GroupBoxRecogText;
        private TableLayoutPanel TableLayoutRecogText;
        private Label LabelRecogTextDesc;
        private RadioButton RadioButtonTextEvery;
        private RadioButton RadioButtonTextAuto;
        private RadioButton RadioButtonTextNever;
        private BlueLabel LabelInvisibleTextDesc;
        private Label LabelInvisibleTextHeading;
        private CheckBox CheckBoxInvisibleText;
        private CheckBox CheckBoxBackgroundColorText;

        /// <summary>
        /// InitializeOptions must come after InitializeComponent, because it sets controls the
        /// designer code creates.
        /// </summary>
        public TextRecovery()
        {
            this.InitializeComponent();

            // Get application instance
            Application app = Application.Instance;

            // Load icon and banner
            this.PictureBoxIcon.Image = Properties.Resources.ocr;
            // The icon and banner come from resources at run time rather than from the designer.
            this.PanelHeading.BackgroundImage = Properties.Resources.options_header_tile_small_20x60;

            // Clear ocr language directory
            TextRecovery.OcrLanguages = new List<OcrLanguage>();

            // Set Ocr Language Combo Properties
            ComboBoxOcrLang.Sorted = true;

            // Initialise options from the registry
            this.InitializeOptions();
        }

        /// <summary>
        /// Finds the representation of a configuration entry within its master list
        ///
        /// </summary>
        /// <param name="comboBox">The Windows ComboBox</param>
        /// <param name="value">The value indicator to locate, the code or language-derived-name</param>
        /// <returns>The index of the list item for the caller to set as the ComboBox current selection</returns>
        private int FindIndexOfValue(ComboBox comboBox, string value)
        {
            // Reference the value member name of the ComboBox
            int indexer = 0;
            // With ValueMember set, each item's property of that name is compared as text,
            // ordinally and case-sensitively. Items without that property still advance the index.
            // Returns -1 when nothing matches.
            String valueKey = comboBox.ValueMember;
            if (!String.IsNullOrEmpty(valueKey))
            {
                // Enumerate the items to identify the Value Key details
                foreach (Object item in comboBox.Items)
                {
                    // Enumerate the properties of this item to find the one that returns the Value Key
                    foreach (PropertyInfo propertyInfo in item.GetType().GetProperties())
                        if (propertyInfo.Name == valueKey)

                            // If the data matches, this is the ComboBox item to initialise the control
                            if (propertyInfo.GetValue(item, null).ToString() == value)
                                return indexer;
                            else break;

                    // Increment if not found
                    indexer++;
                }
            }
            else
                // This ComboBox has no members so simply match the collection item with the search value
                foreach (Object item in comboBox.Items)
                    if (item.ToString() == value)
                        return indexer;
                    else
                        indexer++;

            // Signal problem
            return -1;
        }

        /// <summary>
        /// Finds the value of a list entry for a specified list index
        /// </summary>
        /// <param name="comboBox">The Windows ComboBox</param>
        /// <param name="index">The list index indicator</param>
        /// <returns>The value indication of this list entry</returns>
        internal static string FindValueOfIndex(ComboBox comboBox, int index)
        {
            // Reject invalid index
            if (index == -1)
                throw new InvalidOperationException();

            // Reference the value member name of the ComboBox
            String valueKey = comboBox.ValueMember;
            // Returns null only when the item has no property named by ValueMember; an index of -1
            // throws before this point.
            if (!String.IsNullOrEmpty(valueKey))
            {
                // Locate the item by index and interrogate it
                Object item = comboBox.Items[index];
                foreach (PropertyInfo propertyInfo in item.GetType().GetProperties())

                    // If matching the Value Member, answer the value
                    if (propertyInfo.Name == valueKey)
                        return propertyInfo.GetValue(item, null).ToString();
            }

            // Return the ToString representation of the list item
            else
                return comboBox.Items[index].ToString();

            // Indicate error in seeking item for index
            return null;
        }

        /// <summary>
        /// Initialise the options using settings
        /// </summary>
        private void InitializeOptions()
        {
            // Flag we are in initialisation
            this.bDoingInit = true;

            // Retrieve the text recovery options
            switch (OptionsStorage.Current.TextRecovery)
            {
                // Any stored value other than NEVER or ALWAYS is shown as Auto.
                case SolidFramework.Converters.Plumbing.TextRecovery.NEVER:
                    this.RadioButtonPagesNever.Checked = true;
                    break;
                case SolidFramework.Converters.Plumbing.TextRecovery.ALWAYS:
                    this.RadioButtonPagesEvery.Checked = true;
                    break;
                default:
                    this.RadioButtonPagesAuto.Checked = true;
                    break;
            }

            // Retrieve the text recovery on Normal Screen Export
            switch (OptionsStorage.Current.TextRecoveryNSE)
            {
                case SolidFramework.Converters.Plumbing.TextRecoveryNSE.NEVER:
                    this.RadioButtonTextNever.Checked = true;
                    break;
                case SolidFramework.Converters.Plumbing.TextRecoveryNSE.ALWAYS:
                    this.RadioButtonTextEvery.Checked = true;
                    break;
                default:
                    this.RadioButtonTextAuto.Checked = true;
                    break;
            }

            // Retrieve the OCR languages
            this.UpdateOCRLanguages(true);
            // The list has to be rebuilt before this lookup. Because bDoingInit is still true,
            // selecting an item here does not write OptionsStorage.
            int indexer = this.FindIndexOfValue(this.ComboBoxOcrLang, OptionsStorage.Current.OcrLanguageID);
            if (indexer != -1) {
                this.ComboBoxOcrLang.SelectedIndex = indexer;
            }
            else
            {
                // When the stored ID is not in the list, the stored ID becomes "en" whichever
                // language sits at index 0 of the sorted list.
                if (this.ComboBoxOcrLang.Items.Count > 0)
                    this.ComboBoxOcrLang.SelectedIndex = 0;

                // Force English on next iteration
                OptionsStorage.Current.OcrLanguageID = "en";
            }

            this.CheckBoxBackgroundColorText.Checked = OptionsStorage.Current.KeepBackgroundColorText ? true : false;
            this.CheckBoxInvisibleText.Checked = OptionsStorage.Current.KeepInvisibleText ? true : false;

            // Flag initialisation finished
            this.bDoingInit = false;
        }

        /// <summary>
        /// Refreshes our options
        /// </summary>
        public override void Refresh()
        {
            // Base implementation
            base.Refresh();

            // Reinitialize the options
            this.InitializeOptions();
        }

        /// <summary>
        /// Handles a click on the Text Recognition on Normal Screen Export button
        /// </summary>
        /// <param name="sender">Always radio button</param>
        /// <param name="e">Change event</param>
        private void RadioButtonTextEvery_CheckedChanged(object sender, EventArgs e)
        {
            // Commit change
            if (!this.bDoingInit)
            {
                // Only the newly checked button writes; unchecking its sibling in the same group
                // also raises CheckedChanged, and the Checked test ignores that.
                if (this.RadioButtonTextEvery.Checked) OptionsStorage.Current.TextRecoveryNSE = SolidFramework.Converters.Plumbing.TextRecoveryNSE.ALWAYS;
            }
        }

        /// <summary>
        /// Handles a click on the Text Recognition on Normal Screen Export button
        /// </summary>
        /// <param name="sender">Auto radio button</param>
        /// <param name="e">Change event</param>
        private void RadioButtonTextAuto_CheckedChanged(object sender, EventArgs e)
        {
            // Commit change
            if (!this.bDoingInit)
            {
                if (this.RadioButtonTextAuto.Checked) OptionsStorage.Current.TextRecoveryNSE = SolidFramework.Converters.Plumbing.TextRecoveryNSE.AUTO;
            }
        }

        /// <summary>
        /// Handles a click on the Text Recognition on Normal Screen Export button
        /// </summary>
        /// <param name="sender">Never radio button</param>
        /// <param name="e">Change event</param>
        private void RadioButtonTextNever_CheckedChanged(object sender, EventArgs e)
        {
            // Commit change
            if (!this.bDoingInit)
            {
                if (this.RadioButtonTextNever.Checked) OptionsStorage.Current.TextRecoveryNSE = SolidFramework.Converters.Plumbing.TextRecoveryNSE.NEVER;
            }
        }

        /// <summary>
        /// Change the OCR to >= Every Page
        /// Handles a click on the Text Recognition pages Force button
        /// </summary>
        /// <param name="sender">The radio button</param>
        /// <param name="e">Event</param>
        private void RadioButtonPagesEvery_CheckedChanged(object sender, EventArgs e)
        {
            // Commit change
            if (!bDoingInit)
            {
                if (this.RadioButtonPagesEvery.Checked) OptionsStorage.Current.TextRecovery = SolidFramework.Converters.Plumbing.TextRecovery.ALWAYS;
            }
        }

        /// <summary>
        /// Change the OCR to Auto
        /// Handles a click on the Text Recognition pages Auto button
        /// </summary>
        /// <param name="sender">The radio button</param>
        /// <param name="e">Event</param>
        private void RadioButtonPagesAuto_CheckedChanged(object sender, EventArgs e)
        {
            // Commit change
            if (!bDoingInit)
            {
                if (this.RadioButtonPagesAuto.Checked) OptionsStorage.Current.TextRecovery = SolidFramework.Converters.Plumbing.TextRecovery.AUTO;
            }
        }

        /// <summary>
        /// Change the OCR to Never
        /// Handles a click on the Text Recognition pages Suppress button
        /// </summary>
        /// <param name="sender">The radio button</param>
        /// <param name="e">Event</param>
        private void RadioButtonPagesNever_CheckedChanged(object sender, EventArgs e)
        {
            // Commit change
            if (!bDoingInit)
            {
                if (this.RadioButtonPagesNever.Checked) OptionsStorage.Current.TextRecovery = SolidFramework.Converters.Plumbing.TextRecovery.NEVER;
                return;
            }
        }

        /// <summary>
        /// Handles a Change of the Lanugage Combo value
        /// </summary>
        /// <param name="sender">The OCR Language Combo control object that fired this Event</param>
        /// <param name="e">The Event</param>
        private void ComboBoxOcrLang_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // Set new value
            if (!bDoingInit)
            {
                // Stores the engine Code, not the display name, because lookups match on Code.
                OcrLanguage ocrLang = ComboBoxOcrLang.Items[ComboBoxOcrLang.SelectedIndex] as OcrLanguage;
                OptionsStorage.Current.OcrLanguageID = ocrLang.Code;
            }
        }

        /// <summary>
        /// Updates OCR languages
        /// </summary>
        /// <param name="isSolidOCR">Not used; the languages always come from the OCR engine</param>
        private void UpdateOCRLanguages(bool isSolidOCR)
        {
            // Remembers the current language before the list is cleared so it can be restored by
            // Code afterwards; with no selection, the first item is the one remembered.
            int selectedIndex = this.ComboBoxOcrLang.SelectedIndex;
            if (selectedIndex == -1)
                selectedIndex = 0;
            OcrLanguage selectedOcrItem = ComboBoxOcrLang.Items.Count > 0 ? ComboBoxOcrLang.Items[selectedIndex] as OcrLanguage : null;

            // Clear all items
            ComboBoxOcrLang.Items.Clear();

            // Set display fields
            ComboBoxOcrLang.DisplayMember = "Name";
            // FindIndexOfValue matches on this name, so the stored OcrLanguageID is compared with
            // OcrLanguage.Code.
            ComboBoxOcrLang.ValueMember = "Code";

            // Clear the OCR Languages directory
            OcrLanguages.Clear();

            // Process the languages
            foreach (string ocrLangCode in SolidFramework.Imaging.Ocr.Languages)
            {
                // Sorted is set in the constructor, so combo indices need not follow OcrLanguages
                // order; positions are always looked up through FindIndexOfValue.
                OcrLanguage language = new OcrLanguage();
                language.Name = this.GetLanguageNameFromCode(ocrLangCode);
                language.Code = ocrLangCode;
                OcrLanguages.Add(language);
            }

            // Transfer the OCR languages to the control item collection
            foreach (OcrLanguage ocrLang in OcrLanguages)
            {
                ComboBoxOcrLang.Items.Add(ocrLang);
            }

            // Initialise the current selected item
            if (selectedOcrItem == null)
            {
                // An empty combo (first call from the constructor) has nothing to remember, so the
                // stored setting picks the initial item.
                int index = this.FindIndexOfValue(this.ComboBoxOcrLang, OptionsStorage.Current.OcrLanguageID);
                if (index != -1)
                    selectedOcrItem = ComboBoxOcrLang.Items[index] as OcrLanguage;
            }

            // Try to locate the index
            int newIndex = selectedOcrItem == null ? -1 : this.FindIndexOfValue(this.ComboBoxOcrLang, selectedOcrItem.Code);

            // Apply the list index on the rebuilt list, if found, and defaulting to English
            if (newIndex != -1)
                ComboBoxOcrLang.SelectedIndex = newIndex;
            else
            {
                // Same fallback as InitializeOptions: index 0 is shown and the stored ID is set to
                // "en".
                ComboBoxOcrLang.SelectedIndex = 0;

                // Force English on next iteration
                OptionsStorage.Current.OcrLanguageID = "en";
            }
        }

        /// <summary>
        /// Gets the language description from the code.
        /// </summary>
        /// <param name="code">The code.</param>
        private String GetLanguageNameFromCode(String code)
        {
            // The automatic entry is bracketed so it stands apart from real language names.
            if (code.ToLower() == "au")
            {
                return "<" + Properties.Resources.OCRAutomatic + ">";
            }
            else
            {
                // These two engine codes are mapped to the traditional and simplified Chinese
                // culture names before the CultureInfo lookup.
                if (code.ToLower() == "zt")
                    code = "zh-Hant";
                else if (code.ToLower() == "zh")
                    code = "zh-Hans";

                String name = new System.Globalization.CultureInfo(code, false).EnglishName;
                // The English culture name is the resource key. The localized text is cut at the
                // first parenthesis, e.g. "Deutsch (Deutschland)" becomes "Deutsch"; with no
                // resource the English name is kept.
                String localName = Properties.Resources.ResourceManager.GetString(name);
                if (localName != null)
                {
                    int idx = localName.IndexOf("(");
                    if (idx != -1)
                    {
                        localName = localName.Substring(0, idx).Trim();
                    }
                    name = localName;
                }
                return name;
            }

        }

        /// <summary>
        /// Convert string to start with upper case
        /// </summary>
        /// <param name="s">String</param>
        /// <returns>String with first word uppercase</returns>
        internal string UppercaseFirst(string s)
        {
            // Check for empty string.
            if (string.IsNullOrEmpty(s))
            {
                return string.Empty;
            }
            // Return char and concat substring.
            char[] a = s.ToCharArray();
            // Only the first character changes; null or empty input returns an empty string.
            a[0] = char.ToUpper(a[0]);
            return new string(a);
        }

        /// <summary>
        /// Repopulates languages for current input type when update languages button is clicked
        /// </summary>
        /// <param name="sender">Update Languages button</param>
        /// <param name="e">Event</param>
        private void ButtonUpdateLang_Click(object sender, EventArgs e)
        {
            // The finally block restores the cursor even if rebuilding the language list throws.
            try
            {
                this.Cursor = Cursors.WaitCursor;

                        this.UpdateOCRLanguages(true);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Handle OCR Background Color Text being toggled and save setting.
        /// </summary>
        private void CheckBoxBackgroundColorText_CheckedChanged(object sender, EventArgs e)
        {
            if (!bDoingInit)
            {
                // Written immediately on each toggle; there is no separate apply step on this
                // page.
                OptionsStorage.Current.KeepBackgroundColorText = this.CheckBoxBackgroundColorText.Checked;
            }
        }

        /// <summary>
        /// Handle OCR Invisible Text being toggled and save setting.
        /// </summary>
        private void CheckBoxInvisibleText_CheckedChanged(object sender, EventArgs e)
        {
            if (!bDoingInit)
            {
                OptionsStorage.Current.KeepInvisibleText = this.CheckBoxInvisibleText.Checked;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Builds the controls of this options page
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TextRecovery));
            this.PanelTextRecovery = new Panel();
            this.GroupBoxOCR = new GroupBox();
            this.TableLayoutLanguage = new TableLayoutPanel();
            this.LabelOCRLangTitle = new Label();
            this.ComboBoxOcrLang = new ComboBox();
            this.CheckBoxInvisibleText = new CheckBox();
            this.CheckBoxBackgroundColorText = new CheckBox();
            this.LabelInvisibleTextDesc = new BlueLabel();
            this.LabelInvisibleTextHeading = new Label();
            this.LabelTextRecoverDesc = new BlueLabel();
            this.LabelTextRecoverHeading = new Label();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.PanelHeading = new Panel();
            this.PictureBoxIcon = new PictureBox();
            this.LabelTextRecoverHeader = new Label();
            this.GroupBoxRecogContent = new GroupBox();
            this.TableLayoutRecogContent = new TableLayoutPanel();
            this.RadioButtonPagesEvery = new RadioButton();
            this.RadioButtonPagesAuto = new RadioButton();
            this.RadioButtonPagesNever = new RadioButton();
            this.LabelRecogContentDesc = new Label();
            this.GroupBoxRecogText = new GroupBox();
            this.TableLayoutRecogText = new TableLayoutPanel();
            this.LabelRecogTextDesc = new Label();
            this.RadioButtonTextEvery = new RadioButton();
            this.RadioButtonTextAuto = new RadioButton();
            this.RadioButtonTextNever = new RadioButton();
            this.PanelTextRecovery.SuspendLayout();
            this.GroupBoxOCR.SuspendLayout();
            this.TableLayoutLanguage.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.PanelHeading.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).BeginInit();
            this.GroupBoxRecogContent.SuspendLayout();
            this.TableLayoutRecogContent.SuspendLayout();
            this.GroupBoxRecogText.SuspendLayout();
            this.TableLayoutRecogText.SuspendLayout();
            this.SuspendLayout();
            //
            // PanelTextRecovery
            //
            resources.ApplyResources(this.PanelTextRecovery, "PanelTextRecovery");
            this.PanelTextRecovery.Controls.Add(this.GroupBoxOCR);
            this.PanelTextRecovery.Controls.Add(this.CheckBoxInvisibleText);
            this.PanelTextRecovery.Controls.Add(this.CheckBoxBackgroundColorText);
            this.PanelTextRecovery.Controls.Add(this.LabelInvisibleTextDesc);
            this.PanelTextRecovery.Controls.Add(this.LabelInvisibleTextHeading);
            this.PanelTextRecovery.Controls.Add(this.LabelTextRecoverDesc);
            this.PanelTextRecovery.Controls.Add(this.LabelTextRecoverHeading);
            this.PanelTextRecovery.Controls.Add(this.tableLayoutPanel3);
            this.PanelTextRecovery.Controls.Add(this.GroupBoxRecogContent);
            this.PanelTextRecovery.Controls.Add(this.GroupBoxRecogText);
            this.PanelTextRecovery.Name = "PanelTextRecovery";
            //
            // GroupBoxOCR
            //
            resources.ApplyResources(this.GroupBoxOCR, "GroupBoxOCR");
            this.GroupBoxOCR.Controls.Add(this.TableLayoutLanguage);
            this.GroupBoxOCR.Name = "GroupBoxOCR";
            this.GroupBoxOCR.TabStop = false;
            //
            // TableLayoutLanguage
            //
            resources.ApplyResources(this.TableLayoutLanguage, "TableLayoutLanguage");
            this.TableLayoutLanguage.Controls.Add(this.LabelOCRLangTitle, 0, 0);
            this.TableLayoutLanguage.Controls.Add(this.ComboBoxOcrLang, 1, 0);
            this.TableLayoutLanguage.Name = "TableLayoutLanguage";
            //
            // LabelOCRLangTitle
            //
            resources.ApplyResources(this.LabelOCRLangTitle, "LabelOCRLangTitle");
            this.LabelOCRLangTitle.Name = "LabelOCRLangTitle";
            //
            // ComboBoxOcrLang
            //
            this.ComboBoxOcrLang.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBoxOcrLang.FormattingEnabled = true;
            resources.ApplyResources(this.ComboBoxOcrLang, "ComboBoxOcrLang");
            this.ComboBoxOcrLang.Name = "ComboBoxOcrLang";
            this.ComboBoxOcrLang.SelectedIndexChanged += new EventHandler(this.ComboBoxOcrLang_SelectedIndexChanged);
            //
            // CheckBoxInvisibleText
            //
            resources.ApplyResources(this.CheckBoxInvisibleText, "CheckBoxInvisibleText");
            this.CheckBoxInvisibleText.Name = "CheckBoxInvisibleText";
            this.CheckBoxInvisibleText.UseVisualStyleBackColor = true;
            this.CheckBoxInvisibleText.CheckedChanged += new EventHandler(this.CheckBoxInvisibleText_CheckedChanged);
            //
            // CheckBoxBackgroundColorText
            //
            resources.ApplyResources(this.CheckBoxBackgroundColorText, "CheckBoxBackgroundColorText");
            this.CheckBoxBackgroundColorText.Name = "CheckBoxBackgroundColorText";
            this.CheckBoxBackgroundColorText.UseVisualStyleBackColor = true;
            this.CheckBoxBackgroundColorText.CheckedChanged += new EventHandler(this.CheckBoxBackgroundColorText_CheckedChanged);
            //
            // LabelInvisibleTextDesc
            //
            resources.ApplyResources(this.LabelInvisibleTextDesc, "LabelInvisibleTextDesc");
            this.LabelInvisibleTextDesc.BackColor = System.Drawing.Color.Transparent;
            this.LabelInvisibleTextDesc.Name = "LabelInvisibleTextDesc";
            //
            // LabelInvisibleTextHeading
            //
            resources.ApplyResources(this.LabelInvisibleTextHeading, "LabelInvisibleTextHeading");
            this.LabelInvisibleTextHeading.BackColor = System.Drawing.Color.Transparent;
            this.LabelInvisibleTextHeading.ForeColor = System.Drawing.Color.RoyalBlue;
            this.LabelInvisibleTextHeading.Name = "LabelInvisibleTextHeading";
            //
            // LabelTextRecoverDesc
            //
            resources.ApplyResources(this.LabelTextRecoverDesc, "LabelTextRecoverDesc");
            this.LabelTextRecoverDesc.BackColor = System.Drawing.Color.Transparent;
            this.LabelTextRecoverDesc.Name = "LabelTextRecoverDesc";
            //
            // LabelTextRecoverHeading
            //
            resources.ApplyResources(this.LabelTextRecoverHeading, "LabelTextRecoverHeading");
            this.LabelTextRecoverHeading.BackColor = System.Drawing.Color.Transparent;
            this.LabelTextRecoverHeading.ForeColor = System.Drawing.Color.RoyalBlue;
            this.LabelTextRecoverHeading.Name = "LabelTextRecoverHeading";
            //
            // tableLayoutPanel3
            //
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.PanelHeading, 0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            //
            // PanelHeading
            //
            resources.ApplyResources(this.PanelHeading, "PanelHeading");
            this.PanelHeading.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.SetColumnSpan(this.PanelHeading, 2);
            this.PanelHeading.Controls.Add(this.PictureBoxIcon);
            this.PanelHeading.Controls.Add(this.LabelTextRecoverHeader);
            this.PanelHeading.Name = "PanelHeading";
            //
            // PictureBoxIcon
            //
            resources.ApplyResources(this.PictureBoxIcon, "PictureBoxIcon");
            this.PictureBoxIcon.Name = "PictureBoxIcon";
            this.PictureBoxIcon.TabStop = false;
            //
            // LabelTextRecoverHeader
            //
            resources.ApplyResources(this.LabelTextRecoverHeader, "LabelTextRecoverHeader");
            this.LabelTextRecoverHeader.BackColor = System.Drawing.Color.Transparent;
            this.LabelTextRecoverHeader.ForeColor = System.Drawing.Color.Blue;
            this.LabelTextRecoverHeader.Name = "LabelTextRecoverHeader";
            //
            // GroupBoxRecogContent
            //
            resources.ApplyResources(this.GroupBoxRecogContent, "GroupBoxRecogContent");
            this.GroupBoxRecogContent.Controls.Add(this.TableLayoutRecogContent);
            this.GroupBoxRecogContent.Name = "GroupBoxRecogContent";
            this.GroupBoxRecogContent.TabStop = false;
            //
            // TableLayoutRecogContent
            //
            resources.ApplyResources(this.TableLayoutRecogContent, "TableLayoutRecogContent");
            this.TableLayoutRecogContent.Controls.Add(this.RadioButtonPagesEvery, 0, 1);
            this.TableLayoutRecogContent.Controls.Add(this.RadioButtonPagesAuto, 0, 2);
            this.TableLayoutRecogContent.Controls.Add(this.RadioButtonPagesNever, 0, 3);
            this.TableLayoutRecogContent.Controls.Add(this.LabelRecogContentDesc, 0, 0);
            this.TableLayoutRecogContent.Name = "TableLayoutRecogContent";
            //
            // RadioButtonPagesEvery
            //
            resources.ApplyResources(this.RadioButtonPagesEvery, "RadioButtonPagesEvery");
            this.RadioButtonPagesEvery.Name = "RadioButtonPagesEvery";
            this.RadioButtonPagesEvery.TabStop = true;
            this.RadioButtonPagesEvery.UseVisualStyleBackColor = true;
            this.RadioButtonPagesEvery.CheckedChanged += new EventHandler(this.RadioButtonPagesEvery_CheckedChanged);
            //
            // RadioButtonPagesAuto
            //
            resources.ApplyResources(this.RadioButtonPagesAuto, "RadioButtonPagesAuto");
            this.RadioButtonPagesAuto.Name = "RadioButtonPagesAuto";
            this.RadioButtonPagesAuto.TabStop = true;
            this.RadioButtonPagesAuto.UseVisualStyleBackColor = true;
            this.RadioButtonPagesAuto.CheckedChanged += new EventHandler(this.RadioButtonPagesAuto_CheckedChanged);
            //
            // RadioButtonPagesNever
            //
            resources.ApplyResources(this.RadioButtonPagesNever, "RadioButtonPagesNever");
            this.RadioButtonPagesNever.Name = "RadioButtonPagesNever";
            this.RadioButtonPagesNever.TabStop = true;
            this.RadioButtonPagesNever.UseVisualStyleBackColor = true;
            this.RadioButtonPagesNever.CheckedChanged += new EventHandler(this.RadioButtonPagesNever_CheckedChanged);
            //
            // LabelRecogContentDesc
            //
            resources.ApplyResources(this.LabelRecogContentDesc, "LabelRecogContentDesc");
            this.LabelRecogContentDesc.Name = "LabelRecogContentDesc";
            //
            // GroupBoxRecogText
            //
            resources.ApplyResources(this.GroupBoxRecogText, "GroupBoxRecogText");
            this.GroupBoxRecogText.Controls.Add(this.TableLayoutRecogText);
            this.GroupBoxRecogText.Name = "GroupBoxRecogText";
            this.GroupBoxRecogText.TabStop = false;
            //
            // TableLayoutRecogText
            //
            resources.ApplyResources(this.TableLayoutRecogText, "TableLayoutRecogText");
            this.TableLayoutRecogText.Controls.Add(this.LabelRecogTextDesc, 0, 0);
            this.TableLayoutRecogText.Controls.Add(this.RadioButtonTextEvery, 0, 1);
            this.TableLayoutRecogText.Controls.Add(this.RadioButtonTextAuto, 0, 2);
            this.TableLayoutRecogText.Controls.Add(this.RadioButtonTextNever, 0, 3);
            this.TableLayoutRecogText.Name = "TableLayoutRecogText";
            //
            // LabelRecogTextDesc
            //
            resources.ApplyResources(this.LabelRecogTextDesc, "LabelRecogTextDesc");
            this.LabelRecogTextDesc.Name = "LabelRecogTextDesc";
            //
            // RadioButtonTextEvery
            //
            resources.ApplyResources(this.RadioButtonTextEvery, "RadioButtonTextEvery");
            this.RadioButtonTextEvery.Name = "RadioButtonTextEvery";
            this.RadioButtonTextEvery.TabStop = true;
            this.RadioButtonTextEvery.UseVisualStyleBackColor = true;
            this.RadioButtonTextEvery.CheckedChanged += new EventHandler(this.RadioButtonTextEvery_CheckedChanged);
            //
            // RadioButtonTextAuto
            //
            resources.ApplyResources(this.RadioButtonTextAuto, "RadioButtonTextAuto");
            this.RadioButtonTextAuto.Name = "RadioButtonTextAuto";
            this.RadioButtonTextAuto.TabStop = true;
            this.RadioButtonTextAuto.UseVisualStyleBackColor = true;
            this.RadioButtonTextAuto.CheckedChanged += new EventHandler(this.RadioButtonTextAuto_CheckedChanged);
            //
            // RadioButtonTextNever
            //
            resources.ApplyResources(this.RadioButtonTextNever, "RadioButtonTextNever");
            this.RadioButtonTextNever.Name = "RadioButtonTextNever";
            this.RadioButtonTextNever.TabStop = true;
            this.RadioButtonTextNever.UseVisualStyleBackColor = true;
            this.RadioButtonTextNever.CheckedChanged += new EventHandler(this.RadioButtonTextNever_CheckedChanged);
            //
            // TextRecovery
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.PanelTextRecovery);
            this.Name = "TextRecovery";
            this.PanelTextRecovery.ResumeLayout(false);
            this.PanelTextRecovery.PerformLayout();
            this.GroupBoxOCR.ResumeLayout(false);
            this.TableLayoutLanguage.ResumeLayout(false);
            this.TableLayoutLanguage.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.PanelHeading.ResumeLayout(false);
            this.PanelHeading.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
            this.GroupBoxRecogContent.ResumeLayout(false);
            this.TableLayoutRecogContent.ResumeLayout(false);
            this.TableLayoutRecogContent.PerformLayout();
            this.GroupBoxRecogText.ResumeLayout(false);
            this.TableLayoutRecogText.ResumeLayout(false);
            this.TableLayoutRecogText.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }




    /// <summary>
    /// The property names must stay Name and Code, because the combo binds to them by the strings
    /// set in UpdateOCRLanguages.
    /// </summary>
    public class OcrLanguage
    {
        public string Name { get; set; }
        public string Code { get; set; }
    }
}
