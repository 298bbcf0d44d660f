/*
 * Hooks a form's interactive controls so that user actions become macro lines. The constructor
 * walks the whole component tree through FindControls. Each component is sorted as clickable,
 * checkable or settable, given one of the handlers below, and stored in clickableControls;
 * containers are only descended into, and component types not listed throw
 * NotImplementedException. Each handler checks IsActive, turns the event into a text value, names
 * its source with GetFullName and passes both to MacroEngine.Instance through WriteLine and
 * Record. Close detaches every handler stored in the dictionary, and the name lookups search only
 * that dictionary.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace BelsaTra.App
{
    /// <summary>
    /// Holds the handler subscriptions for one form, from construction until Close empties them.
    /// </summary>
    public class FormContext
    {
        #region Public Properties

        /// <summary>
        /// Its Name is the prefix of every recorded control name built in GetFullName, so it must
        /// stay set while events can still arrive.
        /// </summary>
        public Form Form { get; set; }

        #endregion Public Properties

        #region Public Constructors

        public FormContext(Form form)
        {
            Form = form;
            // The dictionary must exist before FindControls runs, because FindControls both reads
            // it and adds to it.
            clickableControls = new Dictionary<Component, ControlType>();
            FindControls(form);
        }

        #endregion Public Constructors

        #region Internal Fields

        /// <summary>
        /// Maps each hooked component to the kind of handler attached to it. Close uses that kind
        /// to choose which event to detach, and FindControlByName and FindToolStripItemByName
        /// search only these keys. Components left at ControlType.None, such as labels and
        /// containers, are never stored.
        /// </summary>
        internal Dictionary<Component, ControlType> clickableControls;

        #endregion Internal Fields

        #region Internal Methods

        /// <summary>
        /// Classifies one component, attaches a handler if it is interactive, then recurses into
        /// its children. In the if-chain the first branch that matches wins, so where a new branch
        /// goes changes which handler a component gets. Components whose type matches no branch
        /// throw NotImplementedException instead of being ignored.
        /// </summary>
        internal void FindControls(Component component)
        {
            // A component already hooked is skipped together with its children, so reaching it a
            // second time cannot attach the same handler twice.
            if (clickableControls.Keys.Contains(component))
            {
                return;
            }

            string componentType = component.GetType().ToString();

            // Type.ToString separates a nested type from its declaring type with '+', so these two
            // tests catch types nested inside ToolStripComboBox or ToolStripTextBox. Such
            // components are skipped entirely, children included.
            if (componentType.Contains("ToolStripComboBox+"))
            {
                return;
            }

            if (componentType.Contains("ToolStripTextBox+"))
            {
                return;
            }

            // Each 'as' cast yields null when the component is not of that type, and casting a
            // null toolStripItem again yields null. The chain below only tests which of these
            // casts are non-null.
            Button button = component as Button;
            ToolStripItem toolStripItem = component as ToolStripItem;
            ToolStripComboBox toolStripComboBox = component as ToolStripComboBox;
            ToolStripTextBox toolStripTextBox = toolStripItem as ToolStripTextBox;
            ToolStripSplitButton toolStripSplitButton = toolStripItem as ToolStripSplitButton;
            ToolStripButton toolStripButton = component as ToolStripButton;
            ToolStripLabel toolStripLabel = toolStripItem as ToolStripLabel;
            ToolStripSeparator toolStripSeparator = toolStripItem as ToolStripSeparator;
            ToolStripMenuItem toolStripMenuItem = toolStripItem as ToolStripMenuItem;
            ToolStripDropDownButton toolStripDropDownButton = toolStripItem as ToolStripDropDownButton;
            CheckBox checkBox = component as CheckBox;
            RadioButton radioButton = component as RadioButton;
            Label label = component as Label;
            TextBox textBox = component as TextBox;
            ComboBox comboBox = component as ComboBox;
            ControlType controlType = ControlType.None;
            TabControl tabControl = component as TabControl;
            TreeView treeView = component as TreeView;

            // A menu item with CheckOnClick records its checked state. Any other menu item records
            // a click.
            if (toolStripMenuItem != null)
            {
                if (toolStripMenuItem.CheckOnClick)
                {
                    controlType = ControlType.Checkable;
                    toolStripMenuItem.CheckedChanged += control_CheckedChanged;
                }
                else
                {
                    controlType = ControlType.Clickable;
                    toolStripMenuItem.Click += button_Click;
                }
            }
            else if (toolStripSplitButton != null)
            {
                // ButtonClick is raised for the button part of a split button only. Items in its
                // drop-down are walked further down and get their own handlers.
                controlType = ControlType.Clickable;
                toolStripSplitButton.ButtonClick += button_Click;
            }
            else if (toolStripButton != null)
            {
                if (toolStripButton.CheckOnClick)
                {
                    controlType = ControlType.Checkable;
                    toolStripButton.CheckedChanged += control_CheckedChanged;
                }
                else if (componentType.Contains("RadioButton"))
                {
                    controlType = ControlType.Checkable;
                    toolStripButton.CheckedChanged += control_CheckedChanged;
                }
                else if (componentType.Contains("CheckBox"))
                {
                    controlType = ControlType.Checkable;
                    toolStripButton.CheckedChanged += control_CheckedChanged;
                }
                else
                {
                    controlType = ControlType.Clickable;
                    toolStripButton.Click += button_Click;
                }
            }
            else if (button != null)
            {
                controlType = ControlType.Clickable;
                button.Click += button_Click;
            }
            else if (checkBox != null)
            {
                controlType = ControlType.Checkable;
                checkBox.CheckedChanged += control_CheckedChanged;
            }
            else if (radioButton != null)
            {
                controlType = ControlType.Checkable;
                radioButton.CheckedChanged += control_CheckedChanged;
            }
            else if (toolStripTextBox != null)
            {
                // TextChanged fires on every edit, so each change of the text reaches
                // textBox_TextChanged.
                controlType = ControlType.Setable;
                toolStripTextBox.TextChanged += textBox_TextChanged;
            }
            else if (textBox != null)
            {
                controlType = ControlType.Setable;
                textBox.TextChanged += textBox_TextChanged;
            }
            else if (toolStripComboBox != null)
            {
                controlType = ControlType.Setable;
                toolStripComboBox.SelectedIndexChanged += comboBox_SelectedIndexChanged;
            }
            else if (tabControl != null)
            {
                // A tab control shares the combo box handler, which records the Name of the
                // selected tab page.
                controlType = ControlType.Setable;
                tabControl.SelectedIndexChanged += comboBox_SelectedIndexChanged;
            }
            else if (treeView != null)
            {
                controlType = ControlType.Setable;
                // A tree view records the Name of the selected node after each selection.
                treeView.AfterSelect += treeView_AfterSelect;
            }
            else if (comboBox != null)
            {
                controlType = ControlType.Setable;
                comboBox.SelectedIndexChanged += comboBox_SelectedIndexChanged;
            }
            else if (label != null
                || toolStripLabel != null
                || toolStripSeparator != null
                || toolStripDropDownButton != null
                )
            {
            }
            else if (toolStripItem != null && controlType == ControlType.None)
            {
                // Reached only by tool strip items that no earlier branch matched. The exact full
                // type name decides what happens: host and panel items are left unhooked, the menu
                // button is hooked as clickable, and any other name throws.
                switch (componentType)
                {
                    case "Syncfusion.Windows.Forms.Tools.QuickToolstripReflectable":
                    case "Syncfusion.Windows.Forms.Tools.ToolStripPanelItem":
                    case "System.Windows.Forms.ToolStripControlHost":
                        break;
                    case "Syncfusion.Windows.Forms.Tools.ToolStripMenuButton":
                        controlType = ControlType.Clickable;
                        // An unnamed menu button is given a fixed Name. GetName then returns that
                        // Name rather than the '<Text>(Type)' fallback.
                        if (string.IsNullOrEmpty(toolStripItem.Name))
                        {
                            toolStripItem.Name = "OfficeButton";
                        }
                        toolStripItem.Click += button_Click;
                        break;
                    default:
                        throw new NotImplementedException();
                }
            }
            else if (
                    component is ListView
                    || component is RichTextBox
                    || component is Form
                    || component is TableLayoutPanel
                    || component is PictureBox
                    || component is TabControl
                    || component is SolidFramework.Forms.PdfViewer
                    || component is SolidFramework.Forms.Thumbnails
                    || component is SolidFramework.Forms.PageView
                    || component is NewsBrowser
                    || component is ToolStrip
                    || component is SplitContainer
                    || component is SplitterPanel
                    || component is Panel
                    || component is GroupBox
                    || component is WebBrowser
                    || component is ProgressBar
                    || componentType.Contains("RibbonControl")
                    || componentType.Contains("RibbonPanel")
                    || componentType.Contains("StartupControl")
                    || component is UserControl)
            {
            }
            else
            {
                // Any component type not classified above throws. Putting a new kind of control on
                // a form therefore needs a branch in this chain.
                throw new NotImplementedException();
            }

            // Only components that received a handler are stored, so the dictionary holds exactly
            // what Close must detach.
            if (controlType != ControlType.None)
            {
                if (!clickableControls.Keys.Contains(component))
                {
                    clickableControls.Add(component, controlType);
                }
            }

            // These casts drive the recursion below, which reaches children through type-specific
            // collections.
            Control control = component as Control;
            SplitContainer split = component as SplitContainer;
            UserControl userControl = component as UserControl;
            ToolStrip toolStrip = component as ToolStrip;
            SolidFramework.Forms.PdfViewer pdfViewer = component as SolidFramework.Forms.PdfViewer;
            // The viewer's two tool bars and its context menu are walked explicitly through its
            // properties.
            if (pdfViewer != null)
            {
                FindControls(pdfViewer.FileListToolBar);
                FindControls(pdfViewer.PageViewToolBar);
                FindControls(pdfViewer.PageViewContextMenu);
            }

            SolidFramework.Forms.Thumbnails thumbnails = component as SolidFramework.Forms.Thumbnails;
            if (thumbnails != null)
            {
                // The thumbnails' context menu is reached through the Control view of the object.
                FindControls(((Control)thumbnails).ContextMenuStrip);
            }

            // Recursing into DropDownItems hooks submenus at any depth.
            if (toolStripMenuItem != null)
            {
                foreach (ToolStripItem childItem in toolStripMenuItem.DropDownItems)
                {
                    FindControls(childItem);
                }
            }
            // The cast holds because split and drop-down buttons both derive from
            // ToolStripDropDownItem. A drop-down button is not hooked itself, but the items in its
            // list are.
            if (toolStripSplitButton != null || toolStripDropDownButton != null)
            {
                foreach (ToolStripItem childItem in ((ToolStripDropDownItem)toolStripItem).DropDownItems)
                {
                    FindControls(childItem);
                }
            }

            // Tool strip items are not in Controls, so they are walked through Items. A ToolStrip
            // is also a Control, so the branch below can still see hosted controls.
            if (toolStrip != null)
            {
                foreach (ToolStripItem childItem in toolStrip.Items)
                {
                    FindControls(childItem);
                }
            }

            if (split != null)
            {
                // A split container's children are its splitter panels, which in turn lead to the
                // controls inside them.
                foreach (Control childControl in split.Controls)
                {
                    FindControls(childControl);
                }
            }
            else if (control != null && control.Controls.Count > 0)
            {
                // Ordinary containers are walked through Controls. A control with no children ends
                // the recursion here.
                foreach (Control childControl in control.Controls)
                {
                    FindControls(childControl);
                }
            }
            else if (userControl != null
                && !(userControl is SolidFramework.Forms.PageView)
                && !componentType.Contains("PushGraph"))
            {
                // A UserControl with no child controls throws, except for the page view and for
                // types whose name contains PushGraph.
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Records the Name of the selected node as a settable value. An inactive tree, a null
        /// selection or an unnamed node leaves the value empty, and nothing is recorded.
        /// </summary>
        private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string value = string.Empty;

            if (sender is TreeView)
            {
                if (IsActive(sender))
                {
                    TreeView treeView = sender as TreeView;
                    if (treeView.SelectedNode != null)
                    {
                        value = treeView.SelectedNode.Name;
                    }
                }
            }
            else
            {
                // Only tree views are subscribed to this handler, so any other sender throws.
                throw new NotImplementedException();
            }

            // An empty value means there is nothing to replay, so no step is written.
            if (!string.IsNullOrEmpty(value))
            {
                MacroEngine.Instance.Record((sender as Component), ControlType.Setable, value);
                MacroEngine.Instance.WriteLine(GetFullName(sender) + " \"" + value + "\"");
            }
        }

        /// <summary>
        /// Shared by ComboBox, ToolStripComboBox and TabControl. It starts from
        /// MacroEngine.FindValueOfIndex and, for known boxes, replaces that with a stable token: an
        /// encoding's WebName, a bare file extension, the raw index, or a fixed word per index. For
        /// example, ComboBoxImageFormat at index 2 records "jpg", and ComboBoxPageSize at index 3
        /// records "3".
        /// </summary>
        private void comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            string value = string.Empty; //don't use null

            if (sender is ComboBox)
            {
                if (IsActive(sender))
                {
                    ComboBox comboBox = sender as ComboBox;
                    int selectedIndex = comboBox.SelectedIndex;
                    // SelectedIndex is -1 when nothing is selected. In that case the value stays
                    // empty and nothing is recorded.
                    if (selectedIndex != -1)
                    {
                        value = MacroEngine.FindValueOfIndex(comboBox, selectedIndex);
                        // The encoding item test comes first here, so it overrides every
                        // name-based rule below.
                        if (comboBox.Items[selectedIndex] is BelsaTra.App.Options.EncodingComboItem)
                        {
                            value = (comboBox.Items[selectedIndex] as BelsaTra.App.Options.EncodingComboItem).Encoding.WebName;
                        }
                        else if (value.Contains("*.rtf"))
                        {
                            value = "rtf";
                        }
                        else if (value.Contains("*.docx"))
                        {
                            value = "docx";
                        }
                        else if (comboBox.Name == "ComboBoxWhat"
                            || comboBox.Name == "ComboBoxSlidesPerPage"
                            || comboBox.Name == "ComboBoxScanType"
                            || comboBox.Name == "ComboBoxPageSize"
                            || comboBox.Name == "ComboBoxEncryptionLevel"
                            || comboBox.Name == "ComboBoxPrinting"
                            || comboBox.Name == "ComboBoxChanges"
                            || comboBox.Name == "ComboBoxNavigationTab"
                            || comboBox.Name == "ComboBoxPageLayout"
                            || comboBox.Name == "ComboBoxMagnification"
                            || comboBox.Name == "ComboBoxShowTitle"
                            )
                        {
                            // For these boxes the recorded value is the index itself, for example
                            // "2" for the third entry, so it does not depend on the displayed
                            // text.
                            value = selectedIndex.ToString();
                        }
                        else if (comboBox.Name == "ComboBoxIfExists"
                            || comboBox.Name == "ComboBoxFileExists"
                            || comboBox.Name == "ComboBoxSaveOverWrite"
                            )
                        {
                            // Only indices 0 and 1 are mapped. Any other index keeps the text from
                            // FindValueOfIndex, and the same fallback applies to every switch
                            // below.
                            switch (selectedIndex)
                            {
                                case 0:
                                    value = "Warn";
                                    break;

                                case 1:
                                    value = "Overwrite";
                                    break;
                            }
                        }
                        else if (comboBox.Name == "ComboBoxImageFormat")
                        {
                            // Index 0 records "Optimal" and indices 1 to 3 record the matching
                            // extension. Index 4 or above keeps the looked-up text.
                            switch (selectedIndex)
                            {
                                case 0:
                                    value = "Optimal";
                                    break;

                                case 1:
                                    value = "gif";
                                    break;

                                case 2:
                                    value = "jpg";
                                    break;

                                case 3:
                                    value = "png";
                                    break;
                            }
                        }
                        else if (comboBox.Name == "ComboBoxDelimiter")
                        {
                            // Delimiters are recorded by name: Comma, Semicolon or Tab for indices
                            // 0, 1 and 2.
                            switch (selectedIndex)
                            {
                                case 0:
                                    value = "Comma";
                                    break;

                                case 1:
                                    value = "Semicolon";
                                    break;

                                case 2:
                                    value = "Tab";
                                    break;
                            }
                        }
                        else if (comboBox.Name == "ComboFileFormat")
                        {
                            // Six fixed tokens cover indices 0 to 5. Index 6 or above keeps the
                            // FindValueOfIndex text.
                            switch (selectedIndex)
                            {
                                case 0:
                                    value = "Optimal";
                                    break;

                                case 1:
                                    value = "bmp";
                                    break;

                                case 2:
                                    value = "jpg";
                                    break;

                                case 3:
                                    value = "png";
                                    break;

                                case 4:
                                    value = "tif";
                                    break;

                                case 5:
                                    value = "gif";
                                    break;
                            }
                        }
                    }
                }
            }
            else if (sender is ToolStripComboBox)
            {
                if (IsActive(sender))
                {
                    ToolStripComboBox toolStripComboBox = sender as ToolStripComboBox;
                    int selectedIndex = toolStripComboBox.SelectedIndex;
                    if (selectedIndex != -1)
                    {
                        // The lookup goes through the ComboBox hosted by the tool strip item.
                        value = MacroEngine.FindValueOfIndex(toolStripComboBox.ComboBox, selectedIndex);
                        // A Name containing Reconstruction maps indices 0 to 2 to
                        // ReconstructionMode member names. For example, index 1 records
                        // "AbsoluteWordPerline".
                        if (toolStripComboBox.Name.Contains("Reconstruction"))
                        {
                            switch (selectedIndex)
                            {
                                case 0:
                                    value = SolidFramework.Converters.Plumbing.ReconstructionMode.Word2007.ToString();
                                    break;

                                case 1:
                                    value = SolidFramework.Converters.Plumbing.ReconstructionMode.AbsoluteWordPerline.ToString();
                                    break;

                                case 2:
                                    value = SolidFramework.Converters.Plumbing.ReconstructionMode.StylesAndFonts.ToString();
                                    break;
                            }
                        }
                        else if (toolStripComboBox.Name == "ComboBoxZoomScale")
                        {
                            // The zoom box records its index, as the plain ComboBox branch does
                            // for its list of names.
                            value = selectedIndex.ToString();
                        }
                        else if (toolStripComboBox.Name == "ToolStripComboBoxPDFACompliance"
                            || toolStripComboBox.Name == "ToolStripComboBoxScanPDFACompliance"
                            )
                        {
                            // The PDF/A boxes record FindNameOfIndex instead of the looked-up
                            // value.
                            value = MacroEngine.FindNameOfIndex(toolStripComboBox.ComboBox, selectedIndex);
                        }
                        else if (toolStripComboBox.ComboBox.Items[selectedIndex] is BelsaTra.App.Options.EncodingComboItem)
                        {
                            // Unlike the ComboBox branch, the encoding test here runs only after
                            // all the name tests.
                            value = (toolStripComboBox.ComboBox.Items[selectedIndex] as BelsaTra.App.Options.EncodingComboItem).Encoding.WebName;
                        }
                    }
                }
            }
            else if (sender is TabControl)
            {
                if (IsActive(sender))
                {
                    TabControl tabControl = sender as TabControl;
                    if (tabControl.SelectedIndex != -1)
                    {
                        // An unnamed tab page gives an empty value, so nothing is recorded.
                        value = tabControl.TabPages[tabControl.SelectedIndex].Name;
                    }
                }
            }
            else
            {
                // Only the three sender types subscribed in FindControls are expected here, and
                // any other sender throws.
                throw new NotImplementedException();
            }

            if (!string.IsNullOrEmpty(value))
            {
                // Record and WriteLine get the same value and the same source.
                MacroEngine.Instance.Record((sender as Component), ControlType.Setable, value);
                MacroEngine.Instance.WriteLine(GetFullName(sender) + " \"" + value + "\"");
            }
        }

        /// <summary>
        /// Records the whole current text after every change, so typing "abc" produces a step for
        /// "a", then "ab", then "abc". Read-only, hidden or disabled boxes fail IsActive, and an
        /// empty text, as after clearing the box, records nothing.
        /// </summary>
        private void textBox_TextChanged(object sender, EventArgs e)
        {
            if (!IsActive(sender))
            {
                return;
            }
            string value = string.Empty; //don't use null
            if (sender is ToolStripTextBox)
            {
                if (IsActive(sender))
                {
                    value = (sender as ToolStripTextBox).Text;
                }
            }
            else if (sender is TextBox)
            {
                if (IsActive(sender))
                {
                    value = (sender as TextBox).Text;
                }
            }
            else
            {
                // Senders other than the two text box types throw.
                throw new NotImplementedException();
            }

            if (!string.IsNullOrEmpty(value))
            {
                // Here WriteLine runs before Record, the reverse of the other handlers.
                MacroEngine.Instance.WriteLine(GetFullName(sender) + " \"" + value + "\"");
                MacroEngine.Instance.Record((sender as Component), ControlType.Setable, value);
            }
        }

        /// <summary>
        /// Records "Checked" or "UnChecked". Selecting a radio button in a group raises
        /// CheckedChanged on both the old and the new button. Returning early on the uncheck event
        /// keeps one step per choice; tool strip buttons named as tab items or radio buttons are
        /// treated the same way.
        /// </summary>
        private void control_CheckedChanged(object sender, EventArgs e)
        {
            Control control = sender as Control;
            bool isChecked = false;
            // control is null for tool strip items, so they fall through to the tests on sender.
            if (control is CheckBox)
            {
                isChecked = (control as CheckBox).Checked;
            }
            else if (control is RadioButton)
            {
                isChecked = (control as RadioButton).Checked;
                if (!isChecked)
                {
                    return;
                }
            }
            else if (sender is ToolStripMenuItem)
            {
                // A menu item records unchecking as well as checking.
                isChecked = (sender as ToolStripMenuItem).Checked;
            }
            else if (sender is ToolStripButton)
            {
                isChecked = (sender as ToolStripButton).Checked;
                string senderType = sender.GetType().ToString();
                if (!isChecked && (senderType.Contains("ToolStripTabItem") || senderType.Contains("RadioButton")))
                {
                    return;
                }
            }
            else
            {
                throw new NotImplementedException();
            }

            // The state is read before the activity test, but an inactive sender records nothing.
            if (IsActive(sender))
            {
                MacroEngine.Instance.WriteLine(GetFullName(sender) + " " + (isChecked ? "Checked" : "UnChecked"));
                MacroEngine.Instance.Record((sender as Component), ControlType.Checkable, isChecked ? "Checked" : "UnChecked");
            }
        }

        /// <summary>
        /// Decides whether an event is recorded. Read-only text boxes never count, and controls
        /// need both Visible and Enabled. A menu item or tool strip button whose Name contains Menu
        /// needs only Enabled; other tool strip items need both. Any other sender type throws.
        /// </summary>
        internal static bool IsActive(object sender)
        {
            Control control = sender as Control;
            ToolStripItem toolStripItem = sender as ToolStripItem;
            TextBox textBox = sender as TextBox;
            ToolStripTextBox toolStripTextBox = sender as ToolStripTextBox;
            ToolStripButton toolStripButton = sender as ToolStripButton;
            ToolStripMenuItem toolStripMenuItem = sender as ToolStripMenuItem;

            // The read-only tests come first because a TextBox is also a Control and would
            // otherwise pass on Visible and Enabled alone.
            if (toolStripTextBox != null && toolStripTextBox.ReadOnly)
            {
                return false;
            }
            if (textBox != null && textBox.ReadOnly)
            {
                return false;
            }
            if (control != null)
            {
                return control.Visible && control.Enabled;
            }
            else if (toolStripMenuItem != null)
            {
                if (toolStripMenuItem.Name.Contains("Menu"))
                {
                    return toolStripMenuItem.Enabled;
                }
                else
                {
                    // toolStripItem is the same object as toolStripMenuItem here, seen through its
                    // base type.
                    return toolStripItem.Visible && toolStripItem.Enabled;
                }
            }
            else if (toolStripButton != null)
            {
                if (toolStripItem.Name.Contains("Menu"))
                {
                    return toolStripItem.Enabled;
                }
                else
                {
                    return toolStripItem.Visible && toolStripItem.Enabled;
                }
            }
            else if (toolStripItem != null)
            {
                return toolStripItem.Visible && toolStripItem.Enabled;
            }

            // Reached only when sender is neither a Control nor a ToolStripItem.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Joins the form name and the control name. For example, form "MainForm" and button
        /// "ButtonOk" give "MainForm.ButtonOk", the text written by WriteLine.
        /// </summary>
        internal string GetFullName(object sender)
        {
            return Form.Name + "." + GetName(sender);
        }

        /// <summary>
        /// Returns the Name, or for an unnamed object the fallback "&lt;Text&gt;(full type name)",
        /// for example "&lt;OK&gt;(System.Windows.Forms.Button)". ToolStripComboBox is itself a
        /// ToolStripItem, so the ToolStripItem block below sets its name again.
        /// </summary>
        internal static string GetName(object sender)
        {
            string name = string.Empty;
            Control control = sender as Control;
            ToolStripItem toolStripItem = sender as ToolStripItem;
            ToolStripComboBox toolStripComboBox = sender as ToolStripComboBox;

            if (toolStripComboBox != null)
            {
                name = toolStripComboBox.Name;
                if (string.IsNullOrEmpty(name))
                {
                    name = "<" + toolStripComboBox.Text + ">(" + toolStripComboBox.GetType().ToString() + ")";
                }
            }
            else if (control != null)
            {
                name = control.Name;
                if (string.IsNullOrEmpty(name))
                {
                    name = "<" + control.Text + ">(" + control.GetType().ToString() + ")";
                }
            }

            if (toolStripItem != null)
            {
                name = toolStripItem.Name;
                if (string.IsNullOrEmpty(name))
                {
                    name = "<" + toolStripItem.Text + ">(" + toolStripItem.GetType().ToString() + ")";
                }
            }

            // The fallback text is never empty, so this throws only for a sender that is neither a
            // Control nor a ToolStripItem.
            if (string.IsNullOrEmpty(name))
            {
                throw new NotImplementedException();
            }

            return name;
        }

        private void button_Click(object sender, EventArgs e)
        {
            // Plain Buttons are recorded without the IsActive test. Every other clickable sender
            // must pass it.
            if (sender is Button || IsActive(sender))
            {
                MacroEngine.Instance.WriteLine(GetFullName(sender) + " Clicked");
                MacroEngine.Instance.Record((sender as Component), ControlType.Clickable, "Clicked");
            }
        }

        /// <summary>
        /// Detaches each handler according to the kind stored with it, mirroring the subscriptions
        /// made by FindControls and SurrogateButtonClickRecord. It then empties the dictionary, so
        /// a second Close does nothing and the lookups find nothing. An unknown type stored as
        /// Clickable or Checkable throws; a Setable one is left attached.
        /// </summary>
        internal void Close()
        {
            foreach (KeyValuePair<Component, ControlType> kp in clickableControls)
            {
                switch (kp.Value)
                {
                    case ControlType.Clickable:
                        // The specific tool strip types are tested before the general
                        // ToolStripItem, which covers the menu button hooked from the switch in
                        // FindControls.
                        if (kp.Key is ToolStripMenuItem)
                        {
                            (kp.Key as ToolStripMenuItem).Click -= button_Click;
                        }
                        else if (kp.Key is ToolStripSplitButton)
                        {
                            (kp.Key as ToolStripSplitButton).ButtonClick -= button_Click;
                        }
                        else if (kp.Key is ToolStripButton)
                        {
                            string keyType = kp.Key.GetType().ToString();
                            if (keyType.Contains("RadioButton") || keyType.Contains("CheckBox"))
                            {
                                (kp.Key as ToolStripMenuItem).CheckedChanged -= control_CheckedChanged;
                            }
                            else
                            {
                                (kp.Key as ToolStripButton).Click -= button_Click;
                            }
                        }
                        else if (kp.Key is Button)
                        {
                            (kp.Key as Button).Click -= button_Click;
                        }
                        else if (kp.Key is ToolStripItem)
                        {
                            (kp.Key as ToolStripItem).Click -= button_Click;
                        }
                        else
                        {
                            throw new NotImplementedException();
                        }
                        break;

                    case ControlType.Checkable:
                        if (kp.Key is ToolStripMenuItem)
                        {
                            (kp.Key as ToolStripMenuItem).CheckedChanged -= control_CheckedChanged;
                        }
                        else if (kp.Key is ToolStripButton)
                        {
                            (kp.Key as ToolStripButton).CheckedChanged -= control_CheckedChanged;
                        }
                        else if (kp.Key is CheckBox)
                        {
                            (kp.Key as CheckBox).CheckedChanged -= control_CheckedChanged;
                        }
                        else if (kp.Key is RadioButton)
                        {
                            (kp.Key as RadioButton).CheckedChanged -= control_CheckedChanged;
                        }
                        else
                        {
                            throw new NotImplementedException();
                        }
                        break;

                    case ControlType.Setable:
                        if (kp.Key is ToolStripTextBox)
                        {
                            (kp.Key as ToolStripTextBox).TextChanged -= textBox_TextChanged;
                        }
                        else if (kp.Key is TextBox)
                        {
                            (kp.Key as TextBox).TextChanged -= textBox_TextChanged;
                        }
                        else if (kp.Key is ToolStripComboBox)
                        {
                            (kp.Key as ToolStripComboBox).SelectedIndexChanged -= comboBox_SelectedIndexChanged;
                        }
                        else if (kp.Key is ComboBox)
                        {
                            (kp.Key as ComboBox).SelectedIndexChanged -= comboBox_SelectedIndexChanged;
                        }
                        else if (kp.Key is TabControl)
                        {
                            (kp.Key as TabControl).SelectedIndexChanged -= comboBox_SelectedIndexChanged;
                        }
                        else if (kp.Key is TreeView)
                        {
                            (kp.Key as TreeView).AfterSelect -= treeView_AfterSelect;
                        }
                        break;
                }
            }

            // Clearing drops the references to the form's components once every handler is
            // detached.
            clickableControls.Clear();
        }

        /// <summary>
        /// Hooks a button the constructor's walk did not reach, so its clicks are recorded and
        /// Close detaches it. The ContainsKey check keeps it to one subscription however often this
        /// is called.
        /// </summary>
        internal void SurrogateButtonClickRecord(Button button)
        {
            if (!clickableControls.ContainsKey(button))
            {
                button.Click += button_Click;
                clickableControls.Add(button, ControlType.Clickable);
            }
        }

        /// <summary>
        /// Linear search that returns the first hooked Control with this Name, or null. Containers
        /// and labels are never stored, so they cannot be found here.
        /// </summary>
        internal Control FindControlByName(string name)
        {
            foreach (KeyValuePair<Component, ControlType> kp in clickableControls)
            {
                Control control = kp.Key as Control;
                if (control != null && control.Name == name)
                {
                    return control;
                }
            }

            return null;
        }

        /// <summary>
        /// Same search for tool strip items. Items whose types were skipped during the walk are
        /// never found.
        /// </summary>
        internal ToolStripItem FindToolStripItemByName(string name)
        {
            foreach (KeyValuePair<Component, ControlType> kp in clickableControls)
            {
                ToolStripItem item = kp.Key as ToolStripItem;
                if (item != null && item.Name == name)
                {
                    return item;
                }
            }

            return null;
        }

        #endregion Internal Methods
    }
}
