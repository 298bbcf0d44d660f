/*
 * Builds a modal options dialog with a tree of option pages on the left and one page shown at a
 * time on the right. Create turns capabilities into OptionPanels flags. The constructor builds the
 * full tree, removes the nodes whose flag is absent and adds one hidden, docked control per kept
 * page to the panels dictionary, keyed by node name. Selecting a node swaps the visible control
 * and records it in currentControl and currentControlName. OK saves OptionsStorage.Current, Cancel
 * reloads it, and window placement persists through AppDataStorage.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using BelsaTra.App.Properties;
using SolidFramework.Forms;
using SolidFramework.Pdf;

namespace BelsaTra.App.Options
{
	public partial class OptionsForm : Form
	{
		/// <summary>
		/// Interval of the one-shot Windows Forms timer in DoAsyncFocus, in milliseconds.
		/// </summary>
		private const int CallbackTime = 10;

		/// <summary>
		/// Page currently shown; it is null until the first AfterSelect shows a page.
		/// </summary>
		private MyUserControl currentControl;
		private OptionPanels Panels;
		private Image FeatureImage;
		/// <summary>
		/// Key of the shown page. AfterSelect compares it so that reselecting the same page does
		/// nothing.
		/// </summary>
		private string currentControlName = string.Empty;
		/// <summary>
		/// One control per enabled page, keyed by the same string as its tree node's Name.
		/// AfterSelect looks pages up by that key.
		/// </summary>
		private Dictionary<string, MyUserControl> panels = new Dictionary<string, MyUserControl>(20);

		/// <summary>
		/// Opens on the Convert page by default.
		/// </summary>
		public OptionsForm(OptionPanels panelbits, Image feature, SolidFramework.StringsArray ocrLanguages)
		{
			CreateOptionsForm(panelbits, feature, OptionPanels.Convert, ocrLanguages);
		}

		public OptionsForm(OptionPanels panelbits, Image feature, OptionPanels defaultPanel, SolidFramework.StringsArray ocrLanguages)
		{
			CreateOptionsForm(panelbits, feature, defaultPanel, ocrLanguages);
		}

		/// <summary>
		/// The order matters. InitializeComponent creates TreeViewOptions and PanelOptions before
		/// they are filled. All nodes are added before pruning so that Find can locate each one by
		/// name. The panels are added before a node is selected, so that the selection can show
		/// one.
		/// </summary>
		private void CreateOptionsForm(OptionPanels panelbits, Image feature, OptionPanels defaultPanel, SolidFramework.StringsArray ocrLanguages)
		{
			MacroForm.Attach(this, null);
			this.Panels = panelbits;
			this.FeatureImage = feature;
			this.InitializeComponent();

			// Convert-related pages are children of ConvertTop. The node names are the keys used
			// by panels and by AfterSelect.
			TreeNode nodeConvert = new TreeNode(Resources.OptionsConvertConvertTop);
			nodeConvert.Name = "ConvertTop";
			TreeNode nodeSave = new TreeNode(Resources.OptionsConvertGeneral);
			nodeSave.Name = "Convert";
			nodeConvert.Nodes.Add(nodeSave);				
			TreeNode nodeReconstruction = new TreeNode(Resources.OptionsConvertReconstruction);
			nodeReconstruction.Name = "Reconstruction";
			nodeConvert.Nodes.Add(nodeReconstruction);
			TreeNode nodeOCR = new TreeNode(Resources.OptionsConvertOCR);
			nodeOCR.Name = "OCR";
			nodeConvert.Nodes.Add(nodeOCR);
			TreeNode nodeLayoutFormatting = new TreeNode(Resources.OptionsConvertLayoutFormatting);
			nodeLayoutFormatting.Name = "LayoutFormatting";
			nodeConvert.Nodes.Add(nodeLayoutFormatting);
			TreeNode nodeExcel = new TreeNode(Resources.OptionsConvertExcel);
			nodeExcel.Name = "Excel";
			nodeConvert.Nodes.Add(nodeExcel);
			TreeNode nodeHtml = new TreeNode(Resources.OptionsConvertHtml);
			nodeHtml.Name = "Html";
			nodeConvert.Nodes.Add(nodeHtml);
			TreeNode nodeImages = new TreeNode(Resources.OptionsConvertImages);
			nodeImages.Name = "Images";
			nodeConvert.Nodes.Add(nodeImages);
			TreeNode nodeText = new TreeNode(Resources.OptionsConvertText);
			nodeText.Name = "Text";
			nodeConvert.Nodes.Add(nodeText);
			TreeNode nodeData = new TreeNode(Resources.OptionsConvertData);
			nodeData.Name = "Data";
			nodeConvert.Nodes.Add(nodeData);
			this.TreeViewOptions.Nodes.Add(nodeConvert);

			TreeNode nodeCreate = new TreeNode(Resources.OptionsCreateTop);
			nodeCreate.Name = "CreateTop";
			TreeNode nodeCreatePDF = new TreeNode(Resources.OptionsCreateGeneral);
			nodeCreatePDF.Name = "Create";
			nodeCreate.Nodes.Add(nodeCreatePDF);
			TreeNode nodeCreateWord = new TreeNode(Resources.OptionsCreateWord);
			nodeCreateWord.Name = "CreateWord";
			nodeCreate.Nodes.Add(nodeCreateWord);
			TreeNode nodeCreatePowerPoint = new TreeNode(Resources.OptionsCreatePowerPoint);
			nodeCreatePowerPoint.Name = "CreatePowerPoint";
			nodeCreate.Nodes.Add(nodeCreatePowerPoint);
			TreeNode nodeInitialView = new TreeNode(Resources.OptionsCreateIntialView);
			nodeInitialView.Name = "InitialView";
			nodeCreate.Nodes.Add(nodeInitialView);
			TreeNode nodeSecurity = new TreeNode(Resources.OptionsCreateSecurity);
			nodeSecurity.Name = "Security";
			nodeCreate.Nodes.Add(nodeSecurity);
			this.TreeViewOptions.Nodes.Add(nodeCreate);

			TreeNode nodeCompliance = new TreeNode(Resources.OptionsCompliance);
			nodeCompliance.Name = "Compliance";
			this.TreeViewOptions.Nodes.Add(nodeCompliance);
			TreeNode nodeWarning = new TreeNode(Resources.OptionsWarnings);
			nodeWarning.Name = "Warnings";
			this.TreeViewOptions.Nodes.Add(nodeWarning);
			TreeNode nodeLanguage = new TreeNode(Resources.OptionsLanguage);
			nodeLanguage.Name = "Language";
			this.TreeViewOptions.Nodes.Add(nodeLanguage);

			// remember initial roots
			List<string> rootNames = new List<string>();
			foreach (TreeNode root in this.TreeViewOptions.Nodes)
				rootNames.Add(root.Name);

			// expand all nodes
			this.TreeViewOptions.ExpandAll();

			// restore user placement (but not custom defaults)
			Rectangle rcPlacement = AppDataStorage.Current.OptionsPlacement;

			// use only is the bounds are known (-1,-1,0,0)
			if (rcPlacement.Width > 0 && rcPlacement.Height > 0)
			{
				// A stored rectangle counts as valid only when its width and height are positive;
				// anything else keeps the designer size and location.
				this.Location = new Point(rcPlacement.X, rcPlacement.Y);
				this.Size = new Size(rcPlacement.Width, rcPlacement.Height);
			}
			this.StartPosition = FormStartPosition.CenterParent;

			// keep form within screen dimensions
			Screen screen = Screen.FromControl(this);
			// Only the height is clamped to the working area of the screen holding the form. The
			// width is left as stored.
			if (this.Height > screen.WorkingArea.Height)
				this.Height = screen.WorkingArea.Height;

			TreeNodeCollection nodes = TreeViewOptions.Nodes;

			// now show only relevant panels and rearrange so roots are first if they are not top options

			// create the panel storage and populate what we need
			bool everythingRelevant = true;

			// When the Convert page is absent, everythingRelevant becomes false. Some later pages
			// are then lifted out of ConvertTop to top level, so they are not buried under a group
			// without its general page.
			if ((this.Panels & OptionPanels.Convert) == OptionPanels.Convert)
				panels.Add("Convert", new SaveOptions());
			else
			{
				everythingRelevant = false;
				TreeNode[] toRemove = nodes.Find("Convert", true);
				if (toRemove.Length > 0)
					toRemove[0].Remove();
			}

			// Each promoted node is inserted at index 0, so the last one promoted ends up first.
			// With OCR, Reconstruction, Images, Text and LayoutFormatting all kept and Convert
			// absent, the top-level order becomes LayoutFormatting, Text, Images, Reconstruction,
			// OCR, and the remaining roots follow.
			if ((this.Panels & OptionPanels.OCR) == OptionPanels.OCR)
			{
				panels.Add("OCR", new TextRecovery());
				if (!everythingRelevant)
				{
					// make root
					TreeNode[] move = nodes.Find("OCR", true);
					// The OCR node has not been removed at this point, so Find returns it. Remove
					// detaches it from ConvertTop before it is reinserted at top level.
					move[0].Remove();
					TreeViewOptions.Nodes.Insert(0, move[0]);
				}
			}
			else
			{
				TreeNode[] toRemove = nodes.Find("OCR", true);
				if (toRemove.Length > 0)
					toRemove[0].Remove();
			}

			if ((this.Panels & OptionPanels.Reconstruction) == OptionPanels.Reconstruction)
			{
				panels.Add("Reconstruction", new Reconstruction());
				if (!everythingRelevant)
				{
					// make root
					TreeNode[] move = nodes.Find("Reconstruction", true);
					move[0].Remove();
					TreeViewOptions.Nodes.Insert(0, move[0]);
				}
			}
			else
			{
				TreeNode[] toRemove = nodes.Find("Reconstruction", true);
				if (toRemove.Length > 0)
					toRemove[0].Remove();
			}

			// Excel, Html and Data are never promoted. They stay under ConvertTop even when
			// Convert is absent.
			if ((Panels & OptionPanels.Excel) == OptionPanels.Excel)
				panels.Add("Excel", new ExcelOptions());
			else
			{
				TreeNode[] toRemove = nodes.Find("Excel", true);
				if (toRemove.Length > 0)
					toRemove[0].Remove();
			}

			if ((Panels & OptionPanels.Html) == OptionPanels.Html)
				panels.Add("Html", new HtmlOptions());
			else
			{
				TreeNode[] toRemove = nodes.Find("Html", true);
				if (toRemove.Length > 0)
					toRemove[0].Remove();
			}

			if ((Panels & OptionPanels.Images) == OptionPanels.Images)
			{
				panels.Add("Images", new ExtractImageOptions());
				if (!everythingRelevant)
				{
					// make root
					TreeNode[] move = nodes.Find("Images", true);
					move[0].Remove();
					TreeViewOptions.Nodes.Insert(0, move[0]);
				}
			}
			else
			{
				TreeNode[] toRemove = nodes.Find("Images", true);
				if (toRemove.Length > 0)
					toRemove[0].Remove();
			}

			if ((Panels & OptionPanels.Text) == OptionPanels.Text)
			{
				panels.Add("Text", new ExtractTextOptions());
				if (!everythingRelevant)
				{
					// make root
					TreeNode[] move = nodes.Find("Text", true);
					move[0].Remove();
					TreeViewOptions.Nodes.Insert(0, move[0]);
				}
			}
			else
			{
				TreeNode[] toRemove = nodes.Find("Text", true);
				if (toRemove.Length > 0)
					toRemove[0].Remove();
			}

			if ((Panels & OptionPanels.Data) == OptionPanels.Data)
			{
				panels.Add("Data", new ExtractDataOptions());
			}
			else
			{
				TreeNode[] toRemove = nodes.Find("Data", true);
				if (toRemove.Length > 0)
					toRemove[0].Remove();
			}

			// If both layout flags are set, the Office variant wins and LayoutFormatting(true) is
			// created.
			if ((Panels & OptionPanels.LayoutFormatting) == OptionPanels.LayoutFormatting || (Panels & OptionPanels.LayoutFormattingOffice) == OptionPanels.LayoutFormattingOffice)
			{
				if ((Panels & OptionPanels.LayoutFormattingOffice) == OptionPanels.LayoutFormattingOffice)
					panels.Add("LayoutFormatting", new LayoutFormatting(true));
				else
					panels.Add("LayoutFormatting", new LayoutFormatting(false));
				if (!everythingRelevant)
				{
					// make root
					TreeNode[] move = nodes.Find("LayoutFormatting", true);
					move[0].Remove();
					TreeViewOptions.Nodes.Insert(0, move[0]);
				}
			}
			else
			{
				// Indexing without a length check works because the LayoutFormatting node is
				// created above and not removed anywhere earlier. The same holds for Warnings and
				// Language below.
				nodes.Find("LayoutFormatting", true)[0].Remove();
			}

			if ((Panels & OptionPanels.Warnings) == OptionPanels.Warnings)
				panels.Add("Warnings", new WarningOptions());
			else
				nodes.Find("Warnings", true)[0].Remove();

			if ((Panels & OptionPanels.Language) == OptionPanels.Language)
				panels.Add("Language", new LanguageOptions(ocrLanguages));
			else
				nodes.Find("Language", true)[0].Remove();

			if ((Panels & OptionPanels.Compliance) == OptionPanels.Compliance)
				panels.Add("Compliance", new PdfAOptions());
			else
			{
				TreeNode[] toRemove = nodes.Find("Compliance", true);
				if (toRemove.Length > 0)
					toRemove[0].Remove();
			}

			if ((Panels & OptionPanels.Create) == OptionPanels.Create)
				panels.Add("Create", new CreateOptions());
			else
			{
				TreeNode[] toRemove = nodes.Find("Create", true);
				if (toRemove.Length > 0)
					toRemove[0].Remove();
			}

			if ((Panels & OptionPanels.CreateWord) == OptionPanels.CreateWord)
				panels.Add("CreateWord", new CreateFromWord());
			else
			{
				TreeNode[] toRemove = nodes.Find("CreateWord", true);
				if (toRemove.Length > 0)
					toRemove[0].Remove();
			}

			if ((Panels & OptionPanels.CreatePowerPoint) == OptionPanels.CreatePowerPoint)
				panels.Add("CreatePowerPoint", new CreateFromPowerPoint());
			else
			{
				TreeNode[] toRemove = nodes.Find("CreatePowerPoint", true);
				if (toRemove.Length > 0)
					toRemove[0].Remove();
			}

			if ((Panels & OptionPanels.Security) == OptionPanels.Security)
				panels.Add("Security", new Security());
			else
			{
				TreeNode[] toRemove = nodes.Find("Security", true);
				if (toRemove.Length > 0)
					toRemove[0].Remove();
			}

			if ((Panels & OptionPanels.InitialView) == OptionPanels.InitialView)
				panels.Add("InitialView", new InitialView());
			else
			{
				TreeNode[] toRemove = nodes.Find("InitialView", true);
				if (toRemove.Length > 0)
					toRemove[0].Remove();
			}

			// clean up roots that no longer have children
			TreeNode[] roots = nodes.Find("ConvertTop", true);
			if (roots.Length > 0 && roots[0].Nodes.Count == 0)
				nodes.Remove(roots[0]);
			roots = nodes.Find("CreateTop", true);
			if (roots.Length > 0 && roots[0].Nodes.Count == 0)
				nodes.Remove(roots[0]);


			// move panels in, but don't enable them yet, they will bring performance down to its knees
			foreach (KeyValuePair<string, MyUserControl> pair in panels)
			{
				MyUserControl panel = pair.Value;

				panel.AutoScroll = true;	// allow entry fields to flow out of the options window
				panel.Name = pair.Key;

				panel.Dock = DockStyle.Fill;

				panel.Hide();
				this.PanelOptions.Controls.Add(panel);
			}

			// decide what node to display

			string nodeName = defaultPanel.ToString();
			TreeNode[] updateNodes = nodes.Find(nodeName, true);
			TreeNode updateNode;

			// None selects the first root, which after promotion may be a lifted page such as OCR.
			if (nodeName.ToUpperInvariant() == "NONE")
			{
				// check parent of first node to set start view position
				updateNode = nodes[0];
			}
			else if (updateNodes.Length > 0)
			{
				updateNode = updateNodes[0];
			}
			else
			{
				// there is no panel to show, must be a root
				// try top node
				nodeName = defaultPanel.ToString() + "Top";
				updateNodes = nodes.Find(nodeName, true);
				if (updateNodes.Length > 0)
				{
					updateNode = updateNodes[0];
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Root options node not found");
					throw new InvalidOperationException();
				}
			}

			// Selecting the node is what leads TreeViewOptions_AfterSelect to show the first page.
			this.TreeViewOptions.SelectedNode = updateNode;
			// Wheel turns over the tree are passed to the shown page, so it scrolls while the tree
			// has focus.
			this.TreeViewOptions.MouseWheel += new MouseEventHandler(this.treeViewOptions_MouseWheel);
			this.Cursor = Cursors.Default;
		}		

		/// <summary>
		/// The reset button of the form
		/// </summary>
		public Button ResetButton
		{
			get { return this.ButtonReset; }
		}

		/// <summary>
		/// The caption of the form
		/// </summary>
		public string Title
		{
			get { return this.Text; }
			set { this.Text = value; }
		}

		/// <summary>
		/// Process mouse wheel event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void treeViewOptions_MouseWheel(object sender, MouseEventArgs e)
		{
			this.currentControl.MyMouseWheel(e);
		}

		/// <summary>
		/// Shows the correct panel when the user selects a node
		/// </summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void TreeViewOptions_AfterSelect(object sender, TreeViewEventArgs e)
		{
			// Layout is suspended so the hide and show in a branch are laid out once. At most one
			// branch runs per selection.
			this.PanelOptions.SuspendLayout();

			// Both ConvertTop and Convert show the Convert page, but only when that page exists.
			// With the page absent, no branch matches ConvertTop and the previous page stays
			// visible. The Create branch treats CreateTop the same way.
			if ((e.Node.Name == "Convert" || e.Node.Name == "ConvertTop") && this.currentControlName != "Convert" && this.panels.ContainsKey("Convert"))
			{
				MyUserControl newControl = null;
				this.panels.TryGetValue("Convert", out newControl);

				if (this.currentControl != null)
					this.currentControl.Hide();

				this.currentControl = newControl;
				this.currentControlName = "Convert";		// should be same as node
				this.currentControl.Show();
			}
			else if ((e.Node.Name == "Word" || e.Node.Name == "LayoutFormatting") && this.currentControlName != "LayoutFormatting")
			{
				// In the other branches, TryGetValue finds its page because each node is kept only
				// when its page was added to panels.
				MyUserControl newControl = null;
				this.panels.TryGetValue("LayoutFormatting", out newControl);

				if (this.currentControl != null)
					this.currentControl.Hide();

				this.currentControl = newControl;
				this.currentControlName = "LayoutFormatting";
				this.currentControl.Show();
			}
			else if (e.Node.Name == "Warnings" && this.currentControlName != "Warnings")
			{
				MyUserControl newControl = null;
				this.panels.TryGetValue("Warnings", out newControl);

				if (this.currentControl != null)
					this.currentControl.Hide();

				this.currentControl = newControl;
				this.currentControlName = "Warnings";
				this.currentControl.Show();
			}
			else if (e.Node.Name == "Language" && this.currentControlName != "Language")
			{
				MyUserControl newControl = null;
				this.panels.TryGetValue("Language", out newControl);

				if (this.currentControl != null)
					this.currentControl.Hide();

				this.currentControl = newControl;
				this.currentControlName = "Language";
				this.currentControl.Show();
			}
			else if (e.Node.Name == "OCR" && this.currentControlName != "OCR")
			{
				MyUserControl newControl = null;
				this.panels.TryGetValue("OCR", out newControl);

				if (this.currentControl != null)
					this.currentControl.Hide();

				this.currentControl = newControl;
				this.currentControlName = "OCR";
				this.currentControl.Show();
			}
			else if (e.Node.Name == "Reconstruction" && this.currentControlName != "Reconstruction")
			{
				MyUserControl newControl = null;
				this.panels.TryGetValue("Reconstruction", out newControl);

				if (this.currentControl != null)
					this.currentControl.Hide();

				this.currentControl = newControl;
				this.currentControlName = "Reconstruction";
				this.currentControl.Show();
			}
			else if (e.Node.Name == "Excel" && this.currentControlName != "Excel")
			{
				MyUserControl newControl = null;
				this.panels.TryGetValue("Excel", out newControl);

				if (this.currentControl != null)
					this.currentControl.Hide();

				this.currentControl = newControl;
				this.currentControlName = "Excel";
				this.currentControl.Show();
			}
			else if (e.Node.Name == "Html" && this.currentControlName != "Html")
			{
				MyUserControl newControl = null;
				this.panels.TryGetValue("Html", out newControl);

				if (this.currentControl != null)
					this.currentControl.Hide();

				this.currentControl = newControl;
				this.currentControlName = "Html";
				this.currentControl.Show();
			}
			else if (e.Node.Name == "Images" && this.currentControlName != "Images")
			{
				MyUserControl newControl = null;
				this.panels.TryGetValue("Images", out newControl);

				if (this.currentControl != null)
					this.currentControl.Hide();

				this.currentControl = newControl;
				this.currentControlName = "Images";
				this.currentControl.Show();
			}
			else if (e.Node.Name == "Text" && this.currentControlName != "Text")
			{
				MyUserControl newControl = null;
				this.panels.TryGetValue("Text", out newControl);

				if (this.currentControl != null)
					this.currentControl.Hide();

				this.currentControl = newControl;
				this.currentControlName = "Text";
				this.currentControl.Show();
			}
			else if (e.Node.Name == "Data" && this.currentControlName != "Data")
			{
				MyUserControl newControl = null;
				this.panels.TryGetValue("Data", out newControl);

				if (this.currentControl != null)
					this.currentControl.Hide();

				this.currentControl = newControl;
				this.currentControlName = "Data";
				this.currentControl.Show();
			}
			else if (e.Node.Name == "Compliance" && this.currentControlName != "Compliance")
			{
				MyUserControl newControl = null;
				this.panels.TryGetValue("Compliance", out newControl);

				if (this.currentControl != null)
					this.currentControl.Hide();

				this.currentControl = newControl;
				this.currentControlName = "Compliance";
				this.currentControl.Show();
			}
			else if ((e.Node.Name == "Create" || e.Node.Name == "CreateTop") && this.currentControlName != "Create" && this.panels.ContainsKey("Create"))
			{
				MyUserControl newControl = null;
				this.panels.TryGetValue("Create", out newControl);

				if (this.currentControl != null)
					this.currentControl.Hide();

				this.currentControl = newControl;
				this.currentControlName = "Create";
				this.currentControl.Show();
			}
			else if (e.Node.Name == "CreateWord" && this.currentControlName != "CreateWord")
			{
				MyUserControl newControl = null;
				this.panels.TryGetValue("CreateWord", out newControl);

				if (this.currentControl != null)
					this.currentControl.Hide();

				this.currentControl = newControl;
				this.currentControlName = "CreateWord";
				this.currentControl.Show();
			}
			else if (e.Node.Name == "CreatePowerPoint" && this.currentControlName != "CreatePowerPoint")
			{
				MyUserControl newControl = null;
				this.panels.TryGetValue("CreatePowerPoint", out newControl);

				if (this.currentControl != null)
					this.currentControl.Hide();

				this.currentControl = newControl;
				this.currentControlName = "CreatePowerPoint";
				this.currentControl.Show();
			}
			else if (e.Node.Name == "Security" && this.currentControlName != "Security")
			{
				MyUserControl newControl = null;
				this.panels.TryGetValue("Security", out newControl);

				if (this.currentControl != null)
					this.currentControl.Hide();

				this.currentControl = newControl;
				this.currentControlName = "Security";
				this.currentControl.Show();
			}
			else if (e.Node.Name == "InitialView" && this.currentControlName != "InitialView")
			{
				MyUserControl newControl = null;
				this.panels.TryGetValue("InitialView", out newControl);

				if (this.currentControl != null)
					this.currentControl.Hide();

				this.currentControl = newControl;
				this.currentControlName = "InitialView";
				this.currentControl.Show();
			}

			this.PanelOptions.ResumeLayout();
		}

		/// <summary>
		/// This part is needed for the mouse wheel event
		/// </summary>
		private void DoAsyncFocus()
		{
			// A new timer is created on every call and disposes itself on its first tick. Focus
			// moves to the current page about CallbackTime ms later, after the current event has
			// finished.
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = CallbackTime;
			timer.Tick += new EventHandler(this.timer_Tick);
			timer.Enabled = true;
			timer.Start();
		}

		private void timer_Tick(object sender, EventArgs e)
		{
			((System.Windows.Forms.Timer)sender).Enabled = false;
			((System.Windows.Forms.Timer)sender).Stop();
			((System.Windows.Forms.Timer)sender).Dispose();
			// Focus goes to the current page, so currentControl must be set before the timer
			// fires.
			this.ActiveControl = currentControl;
			this.currentControl.Focus();
		}

		/// <summary>
		/// User pressed OK
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event arguments</param>
		private void ButtonOK_Click(object sender, EventArgs e)
		{
			// Encryption combined with always creating PDF/A is refused. The warning is shown and
			// the dialog stays open with nothing saved. ButtonOK has no designer DialogResult, so
			// returning here leaves the form open.
			if ((OptionsStorage.Current.SecurityEncryptionAlgorithm != EncryptionAlgorithm.Disabled) &&
				OptionsStorage.Current.PdfACreateAlways)
			{
				SolidMessageBox.Show(
					this,
					Properties.Resources.SecureAndPDFA,
					Application.Instance.ProductName,
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning
					);
				return;
			}
				// Saving happens before the dialog closes, so the caller reading DialogResult.OK
				// finds the options already stored.
				OptionsStorage.Current.Save();
				DialogResult = DialogResult.OK;
				Close();
		}

		/// <summary>
		/// User pressed Reset on the options form
		/// </summary>
		/// <param name="sender">Reset button</param>
		/// <param name="e">Event Arguments</param>
		private void ButtonReset_Click(object sender, EventArgs e)
		{
			// Defaults are restored in OptionsStorage.Current. Every page, hidden ones included,
			// is then refreshed, and focus returns to the tree.
			OptionsStorage.Current.ResetOptions(true);			
		
            foreach (KeyValuePair<string, MyUserControl> pair in this.panels)
			{
				pair.Value.Refresh();
			}

			this.TreeViewOptions.Focus();
		}

		/// <summary>
		/// User pressed cancel. The Form will no longer exit with code OK
		/// </summary>
		/// <param name="sender">Cancel Button</param>
		/// <param name="e">Event arguments</param>
		private void ButtonCancel_Click(object sender, EventArgs e)
		{
			// The designer gives ButtonCancel DialogResult.Cancel, so the form closes after this
			// handler. Because it is also the CancelButton, Esc runs the reload too.
			OptionsStorage.Current.Reload();	// undo modified state
		}

		/// <summary>
		/// Save position using the current size and location now that they are in screen coordinates
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event arguments</param>
		private void OptionsForm_ResizeEnd(object sender, EventArgs e)
		{
			// ResizeEnd is raised after a move as well as a resize. The stored rectangle is what
			// CreateOptionsForm restores the next time the dialog opens.
			Rectangle placement = new Rectangle(this.Location, this.Size);
			AppDataStorage.Current.OptionsPlacement = placement;
		}

        /// <summary>
        /// Builds the page flags from capabilities, then limits them to visiblePanels unless that
        /// is None. Example: a non-batch build with only PDFtoExcel gives Language, Convert,
        /// Warnings, Excel, OCR and Reconstruction. With visiblePanels = OCR | Excel it gives just
        /// OCR | Excel, so Convert is absent and OCR is promoted to a root.
        /// </summary>
        public static OptionsForm Create(Capabilities capabilities, OptionPanels defaultPanel, OptionPanels visiblePanels, Bitmap featureImage, SolidFramework.StringsArray ocrLanguages)
        {
            OptionPanels optionPanels = OptionPanels.None;

            // Language is always included, and Convert and Warnings are added only for non-batch
            // builds.
            optionPanels = OptionPanels.Language;
			if (!capabilities.BatchApplication)
			{
            optionPanels |= OptionPanels.Convert;
				optionPanels |= OptionPanels.Warnings;
			}

            if (capabilities.PDFtoWord)
			{
				// The Office layout variant is chosen only when the caller's visiblePanels carries
				// that bit. With visiblePanels None, the plain variant is used.
				if ((visiblePanels & OptionPanels.LayoutFormattingOffice) != 0)
					optionPanels |= OptionPanels.LayoutFormattingOffice;
				else
					optionPanels |= OptionPanels.LayoutFormatting;
                optionPanels |= OptionPanels.OCR;
                optionPanels |= OptionPanels.Reconstruction;
            }

            if (capabilities.PDFtoPowerPoint)
			{
                optionPanels |= OptionPanels.OCR;
                optionPanels |= OptionPanels.Reconstruction;
            }

            if (capabilities.PDFtoExcel)
			{
                optionPanels |= OptionPanels.Excel;
                optionPanels |= OptionPanels.OCR;
                optionPanels |= OptionPanels.Reconstruction;
            }

            if (capabilities.PDFtoHTML)
			{
                optionPanels |= OptionPanels.Html;
                optionPanels |= OptionPanels.OCR;
                optionPanels |= OptionPanels.Reconstruction;
            }

            if (capabilities.ExtractImages)
			{
                optionPanels |= OptionPanels.Images;
            }

			if (capabilities.ExtractData)
			{
				optionPanels |= OptionPanels.Data;
                optionPanels |= OptionPanels.OCR;
			}

            if (capabilities.ValidatePDFA | capabilities.PDFtoPDFA)
			{
                optionPanels |= OptionPanels.Compliance;
                optionPanels |= OptionPanels.OCR;
            }

            if (capabilities.PDFtoText)
			{
                optionPanels |= OptionPanels.Text;
                optionPanels |= OptionPanels.OCR;
            }

            if (capabilities.SolidPDFCreator)
			{
                optionPanels |= OptionPanels.Create;
                optionPanels |= OptionPanels.Security;
                optionPanels |= OptionPanels.InitialView;
            }

            if (capabilities.WordtoPDF)
            {
                optionPanels |= OptionPanels.CreateWord;
            }

            if (capabilities.PowerPointtoPDF)
            {
                optionPanels |= OptionPanels.CreatePowerPoint;
            }

            // visiblePanels can only remove pages here. It never adds a page that the capabilities
            // did not grant.
            if (visiblePanels != OptionPanels.None)
                optionPanels &= visiblePanels;

            return new OptionsForm(optionPanels, featureImage, defaultPanel, ocrLanguages);
        }

	}		
	}
