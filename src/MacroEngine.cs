/*
 * Records user actions on the application's forms as a list of macro steps, shows them as text,
 * saves and loads them as .sdam files, and replays them on a background thread. Other code reports
 * form activations through SetCurrentForm and UnSetCurrentForm, which keep a stack of form
 * contexts. It reports user actions through Record and the command methods. While recording, each
 * step is appended or folded into the previous one, and the text box is rebuilt from the list.
 * Playback first re-parses the text if it was hand-edited; a worker thread then waits for each
 * step's target to appear on the topmost form and drives it through Invoke on the UI thread. The
 * static IsActive flag gates all tracking and is turned off around the editor's own dialogs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Text;
using SolidFramework;
using SolidFramework.Forms;
using System.Drawing;
using System.ComponentModel;
using BelsaTra.App.Options;
using BelsaTra.App.Util;
using BelsaTra.App.Forms;
using System.Threading;
using System.Security.Permissions;
using SolidFramework.Plumbing;
using System.Reflection;

namespace BelsaTra.App
{
	/// <summary>
	/// The single editor window, reached through Instance; the LinkDemand requires any caller that
	/// links to it to hold unmanaged-code permission.
	/// </summary>
	[SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
	public class MacroEngine : Form, IMacroEngine
	{
		/// <summary>
		/// Set by the constructor itself, so creating a MacroEngine makes it the instance; volatile
		/// lets the double-checked lock in Instance read it without taking the lock.
		/// </summary>
		private static volatile MacroEngine _instance;

		/// <summary>
		/// One context per tracked form, newest on top; playback acts on the top entry, and the
		/// push, pop and the worker's peek all take lock(this).
		/// </summary>
		private Stack<FormContext> formStack = new Stack<FormContext>();
		/// <summary>
		/// Steps removed by Undo, restored by Redo in reverse order; recording any new step clears
		/// it.
		/// </summary>
		private Stack<MacroStep> redoStack = new Stack<MacroStep>();

		/// <summary>
		/// The macro as parsed steps; the text box is a rendering of it except after hand edits,
		/// when RequiresCompile marks the text as newer.
		/// </summary>
		private List<MacroStep> currentMacro;
		/// <summary>
		/// Set when the window closes or when playback clicks an exit item, so the worker stops
		/// making Invoke calls on a window that may be gone.
		/// </summary>
		private bool closing;
		/// <summary>
		/// Arguments of a Path step, taken by the worker one step early so that code run by the
		/// step before it can read them through FetchMacroPaths.
		/// </summary>
		private List<string> fetchMacroPaths;
		/// <summary>
		/// Written by ButtonAbort on the UI thread and polled by the worker in its wait loops;
		/// DoAbort and each new step reset it.
		/// </summary>
		private bool abort;

		private IContainer components;
		private TextBox OutputMacro;
		private ToolStrip toolStrip1;
		private ToolStripButton ButtonRecord;
		private ToolStripButton ButtonPlay;
		private ToolStripButton ButtonStop;
		private ToolStripButton ButtonNew;
		private ToolStripButton ButtonOpen;
		private ToolStripButton ButtonSave;
		private ToolStripButton ButtonSaveAs;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton ButtonUndo;
		private ToolStripButton ButtonRedo;
		private ToolStripSeparator toolStripSeparator3;
		private TextBox TextBoxBasePath;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripSplitButton ButtonFunctions;
		private ToolStripMenuItem MenuSetWorkingDirectory;
		private ToolStripMenuItem MenuFileExistsTest;
		private ToolStripMenuItem MenuWriteToLog;
		private ToolStripButton ButtonAbort;

		public MacroEngine()
		{
			// Created before any UI handler can run, since UpdateUI reads its Count.
			currentMacro = new List<MacroStep>();

			InitializeComponent();

			// Relative paths in recorded steps are resolved against this box; it starts at the
			// process working directory and changes only through Set Working Directory or when a
			// macro is launched from a file.
			TextBoxBasePath.Text = Environment.CurrentDirectory;

			_instance = this;
			// Captures the designer caption before UpdateUI starts appending the file name and
			// modified marker to Text.
			this.Title = Text;
			// Registers this window as the program-wide macro engine; FormClosing clears the
			// registration.
			SolidEnvironment.IMacroEngine = this;

			// Restores saved placement: positive Width and Height mean a normal window, and -1 for
			// both is the marker ResizeEnd writes when maximized. Example:
			// {X=100,Y=50,W=600,H=400} gives a 600x400 window at (100,50), while
			// {X=0,Y=0,W=600,H=400} keeps the size but centres it, since a coordinate of zero is
			// treated as unset.
			var rect = AppDataStorage.Current.MacroPlacement;
			if (rect.Width > 0 && rect.Height > 0)
			{
				this.Size = new Size(rect.Width, rect.Height);
				if (rect.X > 0 && rect.Y > 0)
				{
					Location = new Point(rect.X, rect.Y);
					StartPosition = FormStartPosition.Manual;
				}
				else
					StartPosition = FormStartPosition.CenterParent;
			}
			else if (rect.Width == -1 && rect.Height == -1)
			{
				if (rect.X > 0 && rect.Y > 0)
				{
					Location = new Point(rect.X, rect.Y);
					StartPosition = FormStartPosition.Manual;
				}
				WindowState = FormWindowState.Maximized;
			}
			else
				StartPosition = FormStartPosition.WindowsDefaultLocation;

			// Falls back to the default position when the saved rectangle does not intersect the
			// virtual screen.
			if (!SystemInformation.VirtualScreen.IntersectsWith(rect))
				StartPosition = FormStartPosition.WindowsDefaultLocation;

			// AutoExec has to be set before the first construction for a macro to run at start-up.
			if (!string.IsNullOrEmpty(AutoExec))
				LaunchMacro(AutoExec);

			UpdateUI();
		}

		/// <summary>
		/// Points the base path at the macro's folder so relative paths inside it resolve there,
		/// then plays it only if every line parsed.
		/// </summary>
		public void LaunchMacro(string path)
		{
			if (OfferSave() == DialogResult.Cancel)
				return;

			TextBoxBasePath.Text = System.IO.Path.GetDirectoryName(path);
			if (DoLoad(path, false))
				ButtonPlay_Click(null, null);
		}

		public void WriteLine(string text)
		{
		}

		public static MacroEngine Instance
		{
			get
			{
				// Double-checked locking: the second null test inside the lock stops two threads
				// from both constructing; the constructor assigns _instance, which is why the
				// result of new is discarded.
				if (_instance == null)
					lock (typeof(MacroEngine))
						if (_instance == null)
						{
							new MacroEngine();
							// Shown only when tracking is on, so the editor can exist hidden.
							if (IsActive)
								_instance.Show();
						}
				return _instance;
			}
		}

		public static string AutoExec { get; set; }

		public static bool IsActive { get; set; }

		private string Title { get; set; }

		public void SetCurrentForm(Form form, List<Component> extraStuff = null)
		{
			// No-op while tracking is off, which includes the times the editor's own dialogs are
			// open.
			if (!IsActive)
				return;

			lock (this)
			{
				// Re-registering the form already on top replaces its context instead of stacking
				// a duplicate; the old context is closed first, and any extra components are
				// scanned into the new one along with the form.
				if (formStack.Count > 0 && ReferenceEquals(formStack.Peek().Form, form))
					formStack.Pop().Close();
				
				var context = new FormContext(form);
				if (extraStuff != null)
				{
					foreach (Component component in extraStuff)
						context.FindControls(component);
				}
				formStack.Push(context);
			}
		}

		internal void UnSetCurrentForm(Form form)
		{
			if (!IsActive)
				return;

			lock (this)
			{
				// Only the top entry is removed; a form that is not on top stays on the stack.
				if (formStack.Count > 0 && ReferenceEquals(formStack.Peek().Form, form))
					formStack.Pop().Close();
			}
		}

		public void SurrogateButtonClickRecord(Button button)
		{
			if (!IsActive)
				return;

			// Forwarded to the top context; ignored when no form is tracked.
			if (formStack.Count > 0)
				formStack.Peek().SurrogateButtonClickRecord(button);
		}

		private bool IsModified { get; set; }

		private bool IsRecording { get; set; }

		private bool IsPlaying { get; set; }

		public bool InPath { get; set; }

		private string Path { get; set; }

		/// <summary>
		/// Single-argument convenience; the step name comes from FormContext.GetName.
		/// </summary>
		internal void Record(Component component, ControlType controlType, string argument)
		{
			var arguments = new List<string>();
			arguments.Add(argument);
			Record(component, controlType, arguments);
		}

		internal void Record(Component component, ControlType controlType, List<string> arguments)
		{
			Record(component, FormContext.GetName(component), controlType, arguments);
		}

		private void Record(Component component, string name, ControlType controlType, string argument)
		{
			var arguments = new List<string>();
			arguments.Add(argument);
			Record(component, name, controlType, arguments);
		}

		/// <summary>
		/// Core recorder, ignored unless recording. A null component is allowed only for command
		/// steps such as Path, FileExists and Log.
		/// </summary>
		private void Record(Component component, string name, ControlType controlType, List<string> arguments)
		{
			if (!IsRecording)
				return;

			if (component == null && controlType != ControlType.Command)
				throw new NotImplementedException();
			
			var step = new MacroStep();
			step.Component = component;
			step.ComponentName = name;
			step.ControlType = controlType;
			step.Arguments = arguments;

			// If the last step's Fold accepts the new step, the last step takes the new arguments
			// and the list length stays the same; otherwise the step is appended. Either way the
			// redo history no longer fits the list and is cleared.
			if (currentMacro.Count == 0)
				currentMacro.Add(step);
			else
			{
				var predecessor = currentMacro[currentMacro.Count - 1];
				if (predecessor.Fold(step))
					predecessor.Arguments = step.Arguments;
				else
					currentMacro.Add(step);
			}
			redoStack.Clear();

			UpdateOutput(true);
		}

		/// <summary>
		/// Assigning the text fires TextChanged, which outside recording sets IsModified and
		/// RequiresCompile; both are assigned after the text so the caller's values win.
		/// </summary>
		private void UpdateOutput(bool modified)
		{
			var sb = new StringBuilder();

			foreach (var step in currentMacro)
				sb.AppendLine(step.ToString());

			OutputMacro.Text = sb.ToString();
			RequiresCompile = false;

			IsModified = modified;

			UpdateUI();
		}

		private void UpdateUI()
		{
			// Undo and Redo need recording and an up-to-date list, Record needs the text compiled,
			// and Play needs a non-empty list with no recording in progress.
			ButtonUndo.Enabled = currentMacro.Count > 0 && !IsPlaying && !RequiresCompile && IsRecording;
			ButtonRedo.Enabled = redoStack.Count > 0 && !IsPlaying && !RequiresCompile && IsRecording;
			ButtonRecord.Enabled = !IsRecording && !IsPlaying && !RequiresCompile;
			ButtonStop.Enabled = IsRecording && !IsPlaying;
			ButtonSave.Enabled = IsModified && !IsPlaying;
			ButtonSaveAs.Enabled = currentMacro.Count > 0 && !IsPlaying;
			ButtonPlay.Enabled = currentMacro.Count > 0 && !IsRecording && !IsPlaying;
			ButtonAbort.Enabled = IsPlaying;

			ButtonNew.Enabled = !IsPlaying;
			ButtonOpen.Enabled = !IsPlaying;
			OutputMacro.Enabled = !IsPlaying && !IsRecording;
			MenuFileExistsTest.Enabled = IsRecording && !IsPlaying;

			// The caption is rebuilt from Title each time: Title "Editor", Path "C:\m\a.sdam" and
			// unsaved edits give "Editor - a.sdam *"; with no path but some text it shows
			// "<Untitled>".
			var title = this.Title;

			if (!string.IsNullOrEmpty(Path))
				title += " - " + System.IO.Path.GetFileName(Path);
			else if (OutputMacro.Text.Length > 0)
				title += " - <Untitled>";
			if (IsModified)
				title += " *";

			Text = title;
		}

		/// <summary>
		/// Clears steps, redo history and path; the text becomes empty and the macro unmodified.
		/// </summary>
		private void DoNew()
		{
			currentMacro.Clear();
			redoStack.Clear();

			Path = null;

			UpdateOutput(false);
		}

		private void ButtonNew_Click(object sender, EventArgs e)
		{
			if (OfferSave() == DialogResult.Cancel)
				return;

			DoNew();
		}

		/// <summary>
		/// Returns OK when nothing needs saving, Cancel when the user backs out, No when changes
		/// are discarded, and otherwise the save result; callers stop only on Cancel. With exiting
		/// set, an untitled macro is asked with Yes and No only.
		/// </summary>
		private DialogResult OfferSave(bool exiting = false)
		{
			if (!IsModified)
				return DialogResult.OK;

			if (string.IsNullOrEmpty(Path))
			{
				// Tracking is off while the prompt is up so the message box is not pushed as a
				// form context; it is turned back on in the Cancel and No branches and by DoSaveAs
				// on the Yes path.
				IsActive = false;
				switch(SolidMessageBox.Show(this, "Save changes to '<Untitled>'?", Title, exiting ? MessageBoxButtons.YesNo : MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning))
				{
					case DialogResult.Cancel:
						IsActive = true;
						return DialogResult.Cancel;
					case DialogResult.No:
						IsActive = true;
						return DialogResult.No;
				}
				// Yes on an untitled macro goes through Save As, whose Cancel is passed back.
				return DoSaveAs();
			}
			else
			{
				IsActive = false;
				switch (SolidMessageBox.Show(this, "Save changes to '" + System.IO.Path.GetFileName(Path) + "'?", Title, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning))
				{
					case DialogResult.Cancel:
						IsActive = true;
						return DialogResult.Cancel;
					case DialogResult.No:
						IsActive = true;
						return DialogResult.No;
					default:
						IsActive = true;
						DoSave();
						return DialogResult.Yes;
				}
			}
		}

		/// <summary>
		/// Writes the text box content, not the step list, so hand edits are saved as typed even if
		/// they do not parse. Path must already be set.
		/// </summary>
		internal void DoSave()
		{
			File.WriteAllText(Path, OutputMacro.Text);
			IsModified = false;
			UpdateUI();
		}

		/// <summary>
		/// Starts in the current file's folder with its name when there is one. Cancel leaves Path
		/// unchanged; otherwise Path becomes the chosen file and it is written.
		/// </summary>
		internal DialogResult DoSaveAs()
		{
			var dialog = new SolidSaveFileDialog(this);
			if (!string.IsNullOrEmpty(Path))
			{
				dialog.InitialDirectory = System.IO.Path.GetDirectoryName(Path);
				dialog.FileName = System.IO.Path.GetFileName(Path);
			}
			dialog.DefaultExt = ".sdam";
			dialog.Filter = "Fabrikam Automation Macro|*.sdam";

			IsActive = false;
			if (dialog.ShowDialog() == DialogResult.Cancel)
			{
				IsActive = true;
				return DialogResult.Cancel;
			}
			IsActive = true;

			Path = dialog.FileName;
			DoSave();

			return DialogResult.OK;
		}

		private void ButtonOpen_Click(object sender, EventArgs e)
		{
			if (OfferSave() == DialogResult.Cancel)
				return;

			var dialog = new SolidOpenFileDialog(this);
			if (!string.IsNullOrEmpty(Path))
				dialog.InitialDirectory = System.IO.Path.GetDirectoryName(Path);
			dialog.Filter = "Fabrikam Automation Macro|*.sdam";

			IsActive = false;
			if (dialog.ShowDialog() == DialogResult.Cancel)
			{
				UpdateUI();
				IsActive = true;
				return;
			}
			IsActive = true;

			DoLoad(dialog.FileName, false);
		}

		/// <summary>
		/// Parses a file into currentMacro, skipping blank lines. With temporary set, the file is a
		/// scratch copy and Path keeps the real file name; DoNew clears Path, so it is put back
		/// right after.
		/// </summary>
		private bool DoLoad(string path, bool temporary)
		{
			var savePath = path;
			if (temporary)
				savePath = Path;

			DoNew();
			Path = savePath;

			var lines = File.ReadAllLines(path);
			var lineCount = 0;
			foreach (string line in lines)
			{
				lineCount++;
				MacroStep step = null;

				var message = string.Empty;
				// On the first line that fails to parse, the raw file text is shown with that line
				// selected and an error box names the line number; steps parsed before it stay in
				// the list.
				if (line.Trim().Length != 0 && !MacroStep.TryParse(line, out step, ref message))
				{
					int caretPos = -1;
					int caretLength = 0;
					int currentLine = 0;
					var sb = new StringBuilder();
					foreach (string each in lines)
					{
						currentLine++;
						if (currentLine == lineCount)
						{
							caretPos = sb.Length;
							caretLength = each.Length;
						}
						sb.AppendLine(each);
					}
					OutputMacro.Text = sb.ToString();
					// Set after the text assignment because TextChanged may have set it true; a
					// failed load is shown as unmodified.
					IsModified = false;
					UpdateUI();
					if (caretPos != -1)
					{
						OutputMacro.Select(caretPos, caretLength);
						OutputMacro.Update();
					}
					IsActive = false;
					SolidMessageBox.Show(this, "Error opening '" + System.IO.Path.GetFileName(Path) + "' on line " + lineCount + Environment.NewLine + message, Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
					IsActive = true;
					return false;
				}
				
				if (step != null)
					currentMacro.Add(step);
			}

			UpdateOutput(false);

			return true;
		}

		/// <summary>
		/// Without a path, Save behaves as Save As.
		/// </summary>
		private void ButtonSave_Click(object sender, EventArgs e)
		{
			if (!string.IsNullOrEmpty(Path))
				DoSave();
			else
				DoSaveAs();
		}

		private void ButtonSaveAs_Click(object sender, EventArgs e)
		{
			DoSaveAs();
		}

		private void ButtonRecord_Click(object sender, EventArgs e)
		{
			IsRecording = true;
			UpdateUI();
		}

		private void ButtonPlay_Click(object sender, EventArgs e)
		{
			// Prevents a second worker from starting.
			if (IsPlaying)
				return;

			// Hand-edited text is re-parsed through a temporary file via DoLoad, and the temp file
			// is deleted whatever the outcome. IsModified is set back to true because DoLoad
			// cleared it while the edits are still unsaved, and playback is refused when parsing
			// failed.
			if (RequiresCompile)
			{
				var tempPath = Utilities.CreateUniqueTempFileName(".sdam");

				File.WriteAllText(tempPath, OutputMacro.Text);
				var success = DoLoad(tempPath, true);
				File.Delete(tempPath);

				IsModified = true;

				if (!success)
				{
					UpdateUI();
					return;
				}
			}

			IsPlaying = true;
			UpdateUI();

			// Playback runs on a background thread so the UI thread stays free to show and enable
			// the forms the macro drives; control access goes back through Invoke.
			var t = new Thread(DoPlayWorker);
			t.Name = "MacroEngine worker thread";
			t.IsBackground = true;
			t.Start(this);
		}

		public delegate void MethodNoArguments();
		/// <summary>
		/// Thread entry; the argument is this instance.
		/// </summary>
		private void DoPlayWorker(object argument)
		{
			(argument as MacroEngine).DoPlay();
		}

		public delegate void MethodSetterArgument(Component control, string argument);
		/// <summary>
		/// Applies a recorded string to a settable control on the UI thread. Combo boxes use
		/// per-name mappings from recorded words or numbers to indexes, and unknown control types
		/// throw.
		/// </summary>
		private void SetValue(Component control, string value)
		{
			var textBox = control as TextBox;
			if (textBox != null)
			{
				textBox.Text = value;
				return;
			}
			var comboBox = control as ComboBox;
			if (comboBox != null)
			{
				// Encoding lists are matched by the encoding's WebName; if none matches, nothing
				// is selected and the method returns.
				if (comboBox.Items[0] is EncodingComboItem)
				{
					foreach (var item in comboBox.Items)
						if ((item as EncodingComboItem).Encoding.WebName == value)
						{
							comboBox.SelectedItem = item;
							return;
						}
				}
				else
				{
					// "rtf" and "docx" map to the first two entries of any combo box, before the
					// name checks. For the names in the next group the value is the index itself,
					// so "2" selects the third entry.
					if (value == "rtf")
						comboBox.SelectedIndex = 0;
					else if (value == "docx")
						comboBox.SelectedIndex = 1;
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
						|| comboBox.Name == "ComboBoxShowTitle")
						comboBox.SelectedIndex = int.Parse(value);
					else if (comboBox.Name == "ComboBoxIfExists"
						|| comboBox.Name == "ComboBoxFileExists"
						|| comboBox.Name == "ComboBoxSaveOverWrite")
					{
						// In this and the following word tables, a word that is not listed leaves
						// the selection unchanged.
						if (value == "Warn")
							comboBox.SelectedIndex = 0;
						else if (value == "Overwrite")
							comboBox.SelectedIndex = 1;
					}
					else if (comboBox.Name == "ComboBoxImageFormat")
					{
						if (value == "Optimal")
							comboBox.SelectedIndex = 0;
						else if (value == "gif")
							comboBox.SelectedIndex = 1;
						else if (value == "jpg")
							comboBox.SelectedIndex = 2;
						else if (value == "png")
							comboBox.SelectedIndex = 3;
					}
					else if (comboBox.Name == "ComboBoxDelimiter")
					{
						if (value == "Comma")
							comboBox.SelectedIndex = 0;
						else if (value == "Semicolon")
							comboBox.SelectedIndex = 1;
						else if (value == "Tab")
							comboBox.SelectedIndex = 2;
					}
					else if (comboBox.Name == "ComboFileFormat")
					{
						if (value == "Optimal")
							comboBox.SelectedIndex = 0;
						else if (value == "bmp")
							comboBox.SelectedIndex = 1;
						else if (value == "jpg")
							comboBox.SelectedIndex = 2;
						else if (value == "png")
							comboBox.SelectedIndex = 3;
						else if (value == "tif")
							comboBox.SelectedIndex = 4;
						else if (value == "gif")
							comboBox.SelectedIndex = 5;
					}
					else
					{
						// Fallback: match by ValueMember text or item text, and if nothing matches
						// treat the value as an index, so "3" with no item valued "3" selects
						// index 3; a value that is neither throws from int.Parse.
						var index = FindIndexOfValue(comboBox, value);
						if (index == -1)
							comboBox.SelectedIndex = int.Parse(value);
						else
							comboBox.SelectedIndex = index;
					}
				}
				return;
			}
			var toolStripComboBox = control as ToolStripComboBox;
			if (toolStripComboBox != null)
			{
				// Reconstruction boxes map three words to fixed indexes; any other value falls
				// through to the general handling below.
				if (toolStripComboBox.Name.Contains("Reconstruction"))
				{
					switch (value)
					{
						case "Flowing":
							toolStripComboBox.SelectedIndex = 0;
							return;
						case "Continuous":
							toolStripComboBox.SelectedIndex = 1;
							return;
						case "Exact":
							toolStripComboBox.SelectedIndex = 2;
							return;
					}
				}

				// Unlike the ComboBox case, an unmatched encoding falls through to the name
				// checks.
				if (toolStripComboBox.ComboBox.Items[0] is EncodingComboItem)
				{
					foreach (var item in toolStripComboBox.ComboBox.Items)
						if ((item as EncodingComboItem).Encoding.WebName == value)
						{
							toolStripComboBox.SelectedItem = item;
							return;
						}
				}

				if (toolStripComboBox.Name == "ComboBoxZoomScale")
					toolStripComboBox.SelectedIndex = int.Parse(value);
				else if (toolStripComboBox.Name == "ToolStripComboBoxPDFACompliance" || toolStripComboBox.Name == "ToolStripComboBoxScanPDFACompliance")
				{
					// These lists are matched on the displayed text rather than the value.
					var index = FindIndexOfName(toolStripComboBox.ComboBox, value);
					if (index == -1)
						toolStripComboBox.SelectedIndex = int.Parse(value);
					else
						toolStripComboBox.SelectedIndex = index;
				}
				else
				{
					var index = FindIndexOfValue(toolStripComboBox.ComboBox, value);
					if (index == -1)
						toolStripComboBox.SelectedIndex = int.Parse(value);
					else
						toolStripComboBox.SelectedIndex = index;
				}
				return;
			}
			var tabControl = control as TabControl;
			if (tabControl != null)
			{
				// Tab pages are found by their Name key; an unknown name leaves the selection as
				// it is.
				var index = tabControl.TabPages.IndexOfKey(value);
				if (index != -1)
					tabControl.SelectedIndex = index;
				return;
			}
			var treeView = control as TreeView;
			if (treeView != null)
			{
				// Searches the whole tree by node key and selects only when exactly one node
				// matches.
				var nodes = treeView.Nodes.Find(value, true);
				if (nodes.Length == 1)
					treeView.SelectedNode = nodes[0];
				return;
			}
			var toolStripTextBox = control as ToolStripTextBox;
			if (toolStripTextBox != null)
			{
				toolStripTextBox.Text = value;
				return;
			}
			throw new NotImplementedException();
		}

		/// <summary>
		/// Returns the index of the first item whose ValueMember property, read by reflection, has
		/// the given text, or whose ToString does when no ValueMember is set; -1 when none matches.
		/// Only the first property with that name is checked before moving to the next item, and an
		/// item lacking it is skipped.
		/// </summary>
		private int FindIndexOfValue(ComboBox comboBox, string value)
		{
			var i = 0;
			var valueMember = comboBox.ValueMember;
			if (!string.IsNullOrEmpty(valueMember))
			{
				foreach (object item in comboBox.Items)
				{
					foreach (PropertyInfo member in item.GetType().GetProperties())
					{
						if (member.Name == valueMember)
						{
							if (member.GetValue(item, new object[] { }).ToString() == value)
								return i;
							break;
						}
					}
					i++;
				}
			}
			else
			{ 
				foreach (object item in comboBox.Items)
				{
					if (item.ToString() == value)
						return i;
					i++;
				}
			}
			return -1;
		}

		/// <summary>
		/// Same search as FindIndexOfValue, but over DisplayMember.
		/// </summary>
		private int FindIndexOfName(ComboBox comboBox, string value)
		{
			var i = 0;
			var displayMember = comboBox.DisplayMember;
			if (!string.IsNullOrEmpty(displayMember))
			{
				foreach (object item in comboBox.Items)
				{
					foreach (PropertyInfo member in item.GetType().GetProperties())
					{
						if (member.Name == displayMember)
						{
							if (member.GetValue(item, new object[] { }).ToString() == value)
								return i;
							break;
						}
					}
					i++;
				}
			}
			else
			{
				foreach (object item in comboBox.Items)
				{
					if (item.ToString() == value)
						return i;
					i++;
				}
			}
			return -1;
		}

		/// <summary>
		/// Reverse of FindIndexOfValue for a known index; throws for -1, the no-selection index,
		/// and returns null when the item lacks the ValueMember property.
		/// </summary>
		internal static string FindValueOfIndex(ComboBox comboBox, int index)
		{
			if (index == -1)
				throw new InvalidOperationException();

			var valueMember = comboBox.ValueMember;
			if (!string.IsNullOrEmpty(valueMember))
			{
				var item = comboBox.Items[index];
				foreach (PropertyInfo member in item.GetType().GetProperties())
				{
					if (member.Name == valueMember)
						return member.GetValue(item, new object[] { }).ToString();
				}
			}
			else
				return comboBox.Items[index].ToString();
			return null;
		}

		/// <summary>
		/// Display-text counterpart of FindValueOfIndex, with the same -1 and null cases.
		/// </summary>
		internal static string FindNameOfIndex(ComboBox comboBox, int index)
		{
			if (index == -1)
				throw new InvalidOperationException();

			var displayMember = comboBox.DisplayMember;
			if (!string.IsNullOrEmpty(displayMember))
			{
				var item = comboBox.Items[index];
				foreach (PropertyInfo member in item.GetType().GetProperties())
				{
					if (member.Name == displayMember)
						return member.GetValue(item, new object[] { }).ToString();
				}
			}
			else
				return comboBox.Items[index].ToString();
			return null;
		}

		public delegate void MethodBooleanArgument(Component control, bool argument);
		/// <summary>
		/// Sets the checked state for check boxes, radio buttons, tool strip buttons and menu
		/// items, tested in that order; anything else throws.
		/// </summary>
		private void SetChecked(Component control, bool isChecked)
		{
			var checkBox = control as CheckBox;
			if (checkBox != null)
			{
				checkBox.Checked = isChecked;
				return;
			}
			var radioButton = control as RadioButton;
			if (radioButton != null)
			{
				radioButton.Checked = isChecked;
				return;
			}
			var toolStripButton = control as ToolStripButton;
			if (toolStripButton != null)
			{
				toolStripButton.Checked = isChecked;
				return;
			}
			var toolStripMenuItem = control as ToolStripMenuItem;
			if (toolStripMenuItem != null)
			{
				toolStripMenuItem.Checked = isChecked;
				return;
			}
			throw new NotImplementedException("Control not checkable");
		}

		public delegate void MethodStringArgument(string message);
		/// <summary>
		/// Moves the caret to the end, removing the step highlight once playback ends.
		/// </summary>
		private void TraceClear()
		{
			OutputMacro.Select(OutputMacro.Text.Length, 0);
			OutputMacro.Update();
		}

		public delegate void MethodStringIntArgument(string message, int i);
		/// <summary>
		/// Uses currentCommand as a line index into the text box and selects that line up to its
		/// newline.
		/// </summary>
		private void TraceLine(string message, int currentCommand)
		{
			WriteLine(message);

			var lineStart = OutputMacro.GetFirstCharIndexFromLine(currentCommand);
			var lineLength = OutputMacro.Text.IndexOf(Environment.NewLine, lineStart);
			if (lineLength == -1)
				lineLength = OutputMacro.Text.Length - lineLength;
			else
				lineLength = lineLength - lineStart;
			
			OutputMacro.Select(lineStart, lineLength);
			OutputMacro.Update();
		}

		/// <summary>
		/// Ends playback at the current step: resets the flag, then marks not playing and refreshes
		/// the buttons on the UI thread.
		/// </summary>
		private void DoAbort(MacroStep currentStep)
		{
			abort = false;
			Invoke(new MethodStringArgument(WriteLine), currentStep.ToString() + " aborted");
			IsPlaying = false;
			Invoke(new MethodNoArguments(UpdateUI));
		}

		/// <summary>
		/// Worker loop. It first polls every 10 ms until the window handle exists and some form is
		/// tracked, because Invoke needs a handle and each step needs a context.
		/// </summary>
		private void DoPlay()
		{
			var currentCommand = 0;

			while (!IsHandleCreated || formStack.Count == 0)
				Thread.Sleep(10);
			Invoke(new MethodStringArgument(WriteLine), string.Empty);

			while (currentCommand < currentMacro.Count)
			{
				var currentStep = currentMacro[currentCommand];

				// Looks one step ahead: a Path step's arguments are stored before the current step
				// runs, so code triggered by the current step can read them; when the Path step
				// itself comes up it does nothing.
				if (currentCommand + 1 < currentMacro.Count)
				{
					var nextStep = currentMacro[currentCommand + 1];
					if (nextStep.ComponentName == "Path")
						fetchMacroPaths = nextStep.Arguments;
				}
				if (formStack.Count == 0)
					throw new NotImplementedException("No form context error");

				FormContext context = null;
				abort = false;
				// Polls every millisecond until the top form is enabled and holds the target;
				// command steps and OfficeButton need no target. The context is re-read from the
				// stack on each pass, so a form registered meanwhile becomes the target, and abort
				// is honoured while waiting.
				while (true)
				{
					lock (this)
					{
						if (formStack.Count > 0)
							context = formStack.Peek();
					}
					if (context != null && context.Form.Enabled && (currentStep.ControlType == ControlType.Command || context.FindControlByName(currentStep.ComponentName) != null || context.FindToolStripItemByName(currentStep.ComponentName) != null || currentStep.ComponentName == "OfficeButton"))
						break;
					if (abort)
					{
						DoAbort(currentStep);
						return;
					}
					Thread.Sleep(1);
				}

				var message = currentStep.ToString();
				Invoke(new MethodStringIntArgument(TraceLine), message + " executed", currentCommand);
				// Fixed 100 ms pause after highlighting, before acting.
				Thread.Sleep(100);

				switch (currentStep.ControlType)
				{
					case ControlType.Checkable:
						{
							// "Checked" means checked; any other first argument means unchecked.
							var isChecked = currentStep.Arguments[0] == "Checked";
							var control = context.FindControlByName(currentStep.ComponentName);
							if (control == null)
							{
								var toolStripItem = context.FindToolStripItemByName(currentStep.ComponentName);
								if (toolStripItem == null)
									throw new NotImplementedException("Control not found error");
								// Each action is followed by DoEvents on the UI thread so messages
								// raised by the change are handled before the next step.
								Invoke(new MethodBooleanArgument(SetChecked), toolStripItem, isChecked);
								Invoke(new MethodNoArguments(System.Windows.Forms.Application.DoEvents));
							}
							else
							{
								Invoke(new MethodBooleanArgument(SetChecked), control, isChecked);
								Invoke(new MethodNoArguments(System.Windows.Forms.Application.DoEvents));
							}
							break;
						}
					case ControlType.Clickable:
						{
							var control = context.FindControlByName(currentStep.ComponentName);
							// An exit item is about to be clicked, so closing is set first to stop
							// later Invokes.
							if (currentStep.ComponentName == "MenuPanelButtonExit" || currentStep.ComponentName == "exitToolStripMenuItem")
								closing = true;
							// OfficeButton steps are accepted by the wait but perform no action.
							if (currentStep.ComponentName != "OfficeButton")
							{
								if (control == null)
								{
									var toolStripItem = context.FindToolStripItemByName(currentStep.ComponentName);
									if (toolStripItem == null)
										throw new NotImplementedException("Control not found error");

									var toolStripButton = toolStripItem as ToolStripButton;
									if (toolStripButton != null)
									{
										// Waits for the item to be enabled before clicking,
										// checking abort each millisecond; split buttons, menu
										// items and buttons follow the same pattern.
										while (!toolStripButton.Enabled)
										{
											if (abort)
											{
												DoAbort(currentStep);
												return;
											}
											Thread.Sleep(1);
										}
										Invoke(new MethodNoArguments(toolStripButton.PerformClick));
										Invoke(new MethodNoArguments(System.Windows.Forms.Application.DoEvents));
									}
									else
									{
										var splitButton = toolStripItem as ToolStripSplitButton;
										if (splitButton != null)
										{
											while (!splitButton.Enabled)
											{
												if (abort)
												{
													DoAbort(currentStep);
													return;
												}
												Thread.Sleep(1);
											}

											// A split button is driven through its button part,
											// not its drop-down.
											Invoke(new MethodNoArguments(splitButton.PerformButtonClick));
											Invoke(new MethodNoArguments(System.Windows.Forms.Application.DoEvents));
										}
										else
										{
											var menuItem = toolStripItem as ToolStripMenuItem;
											if (menuItem != null)
											{
												while (!menuItem.Enabled)
												{
													if (abort)
													{
														DoAbort(currentStep);
														return;
													}
													Thread.Sleep(1);
												}

												Invoke(new MethodNoArguments(menuItem.PerformClick));
												Invoke(new MethodNoArguments(System.Windows.Forms.Application.DoEvents));
											}
											else
												throw new NotImplementedException("Control not clickable");
										}
									}
								}
								else
								{
									var button = control as Button;
									if (button != null)
									{
										while (!button.Enabled)
										{
											if (abort)
											{
												DoAbort(currentStep);
												return;
											}
											Thread.Sleep(1);
										}
										Invoke(new MethodNoArguments(button.PerformClick));
										Invoke(new MethodNoArguments(System.Windows.Forms.Application.DoEvents));
									}
									else
										throw new NotImplementedException("Control not clickable");
								}
							}
							break;
						}
					case ControlType.Setable:
						{
							var control = context.FindControlByName(currentStep.ComponentName);
							if (control == null)
							{
								var toolStripItem = context.FindToolStripItemByName(currentStep.ComponentName);
								if (toolStripItem == null)
									throw new NotImplementedException("Control not found error");
								Invoke(new MethodSetterArgument(SetValue), toolStripItem, currentStep.Arguments[0]);
								Invoke(new MethodNoArguments(System.Windows.Forms.Application.DoEvents));
							}
							else
							{
								Invoke(new MethodSetterArgument(SetValue), control, currentStep.Arguments[0]);
								Invoke(new MethodNoArguments(System.Windows.Forms.Application.DoEvents));
							}
							break;
						}
					case ControlType.Command:
						switch (currentStep.ComponentName)
						{
							// Already consumed by the look-ahead above.
							case "Path":
								break;
							case "FileExists":
								FileExists(currentStep);
								break;
							case "Log":
								Log(currentStep);
								break;
							default:
								// Blank command names are skipped; any other unknown command
								// throws on the worker thread.
								if (!string.IsNullOrEmpty(currentStep.ComponentName.Trim()))
									throw new NotImplementedException();
								break;
						}
						break;
				}

				// Skipped once the window is closing or gone, since Invoke needs a live window.
				if (!closing && Created)
					Invoke(new MethodStringArgument(WriteLine), string.Empty);

				currentCommand++;
			}

			// IsPlaying is cleared on the worker thread before the UI refresh is queued.
			IsPlaying = false;
			if (!closing && Created)
				Invoke(new MethodNoArguments(TraceClear));
			// Queued with BeginInvoke rather than waited on.
			if (!closing && Created)
				BeginInvoke(new MethodNoArguments(UpdateUI));
		}

		private void Log(MacroStep currentStep)
		{
			Logging.Instance.WriteLine(currentStep.Arguments[0]);
		}

		private void FileExists(MacroStep currentStep)
		{
			// The step's path is resolved against the base folder. When the file is missing, the
			// failure is written to the log and the whole process is ended.
			if (!File.Exists(ToAbsolute(currentStep.Arguments[0])))
			{
				var message = currentStep.ToString();
				Invoke(new MethodStringArgument(WriteLine), message + " failed");
				Logging.Instance.WriteLine(message + " failed");
				System.Diagnostics.Process.GetCurrentProcess().Kill();
			}
		}

		/// <summary>
		/// Getter returns null when no Path step has been seen or it had no arguments, and
		/// otherwise the paths made absolute. Setter accepts only null, which clears the stored
		/// paths.
		/// </summary>
		public List<string> FetchMacroPaths
		{
			get
			{
				if (fetchMacroPaths == null || fetchMacroPaths.Count == 0)
					return null;
				var list = new List<string>();
				foreach (var path in fetchMacroPaths)
					list.Add(ToAbsolute(path));
				return list;
			}
			set
			{
				if (value != null)
					throw new InvalidOperationException();
				fetchMacroPaths = null;
			}
		}

		/// <summary>
		/// Records a FileExists command with the path relative to the base folder:
		/// "C:\Work\out\a.pdf" with base "C:\Work" becomes ".\out\a.pdf". Unlike PathsCommand it
		/// does not check IsActive; Record still requires recording.
		/// </summary>
		public void FileExistsCommand(string path)
		{
			var sb = new StringBuilder();
			sb.Append("FileExists");

			var relativePath = ToRelative(path);
			sb.Append(" \"" + relativePath + "\"");

			WriteLine(sb.ToString());
			Record(null, "FileExists", ControlType.Command, relativePath);
		}

		/// <summary>
		/// Records one Path command carrying all given paths in relative form; nothing is recorded
		/// while tracking is off.
		/// </summary>
		public void PathsCommand(string[] paths)
		{
			if (!IsActive)
				return;

			var sb = new StringBuilder();
			sb.Append("Path");

			var arguments = new List<string>();
			foreach (var path in paths)
			{
				var relativePath = ToRelative(path);
				sb.Append(" \"" + relativePath + "\"");
				arguments.Add(relativePath);
			}

			WriteLine(sb.ToString());
			Record(null, "Path", ControlType.Command, arguments);
		}

		public void PathCommand(string path)
		{
			PathsCommand(new[] { path });
		}

		/// <summary>
		/// The chosen folder becomes the base for later relative paths; tracking is off while the
		/// dialog is open.
		/// </summary>
		private void MenuSetWorkingDirectory_Click(object sender, EventArgs e)
		{
			IsActive = false;
			var dialog = new SolidFolderBrowserDialog(this);
			dialog.SelectedPath = TextBoxBasePath.Text;
			dialog.Description = "Select the base folder for relative paths";
			if (dialog.ShowDialog() == DialogResult.OK)
				TextBoxBasePath.Text = dialog.SelectedPath;
			IsActive = true;
		}

		/// <summary>
		/// Clicking the main part of the split button opens its drop-down at the tool strip's
		/// origin.
		/// </summary>
		private void ButtonFunctions_ButtonClick(object sender, EventArgs e)
		{
			var parent = ButtonFunctions.GetCurrentParent();

			ButtonFunctions.DropDown.Show(parent, 0, 0);
		}

		/// <summary>
		/// Enabled only while recording; the selected file becomes a FileExists step.
		/// </summary>
		private void MenuFileExistsTest_Click(object sender, EventArgs e)
		{
			IsActive = false;
			var dialog = new SolidOpenFileDialog(this);
			dialog.Multiselect = false;
			if (dialog.ShowDialog() != DialogResult.Cancel)
				FileExistsCommand(dialog.FileName);
			IsActive = true;
		}

		/// <summary>
		/// True after hand edits to the text; UpdateOutput clears it, and ButtonPlay re-parses the
		/// text while it is set.
		/// </summary>
		public bool RequiresCompile { get; set; }

		/// <summary>
		/// The dialog's text becomes a Log step; the dialog is disposed whatever the result.
		/// </summary>
		private void MenuWriteToLog_Click(object sender, EventArgs e)
		{
			IsActive = false;
			var logDialog = new MacroLog();
			var result = logDialog.ShowDialog(this);
			if (result != DialogResult.Cancel)
			{
				WriteLine("Log " + logDialog.TextBoxLog.Text);
				Record(null, "Log", ControlType.Command, logDialog.TextBoxLog.Text);
			}
			logDialog.Dispose();
			IsActive = true;
		}

		/// <summary>
		/// Changes made while not recording are user edits that mark the macro modified and the
		/// list out of date. While recording, changes come from UpdateOutput, so the box is only
		/// scrolled to the end.
		/// </summary>
		private void OutputMacro_TextChanged(object sender, EventArgs e)
		{
			if (!IsRecording)
			{
				IsModified = true;
				RequiresCompile = true;
				UpdateUI();
			}
			else
			{
				OutputMacro.Select(OutputMacro.TextLength, 0);
				OutputMacro.ScrollToCaret();
				OutputMacro.Update();
			}
		}

		private void ButtonStop_Click(object sender, EventArgs e)
		{
			IsRecording = false;
			UpdateUI();
		}

		/// <summary>
		/// Moves the last step onto the redo stack; the button is enabled only when there is at
		/// least one step.
		/// </summary>
		private void ButtonUndo_Click(object sender, EventArgs e)
		{
			redoStack.Push(currentMacro[currentMacro.Count - 1]);
			currentMacro.Remove(currentMacro[currentMacro.Count - 1]);
			UpdateOutput(true);
		}

		private void ButtonRedo_Click(object sender, EventArgs e)
		{
			var step = redoStack.Pop();
			currentMacro.Add(step);
			UpdateOutput(true);
		}

		/// <summary>
		/// Sets the flag only; the worker sees it at its next poll in a wait loop, so an action
		/// already running is not interrupted.
		/// </summary>
		private void ButtonAbort_Click(object sender, EventArgs e)
		{
			abort = true;
		}

		/// <summary>
		/// The prompt's result is not used; tracking is then turned off for the rest of the
		/// shutdown.
		/// </summary>
		public void OfferExit()
		{
			OfferSave(true);
			IsActive = false;
		}

        /// <summary>
        /// Saves placement for the next start: the real rectangle when normal, or the location with
        /// size -1 by -1 when maximized, which the constructor reads back as maximized. A minimized
        /// window is not stored here.
        /// </summary>
        private void MacroEngine_ResizeEnd(object sender, EventArgs e)
		{
			if (WindowState == FormWindowState.Normal)
			{
				var rect = new Rectangle(this.Location, this.Size);
				AppDataStorage.Current.MacroPlacement = rect;
				AppDataStorage.Current.IsModified = true;
			}
			else if (WindowState == FormWindowState.Maximized)
			{
				var rect = new Rectangle(this.Location, new Size(-1, -1));
				AppDataStorage.Current.MacroPlacement = rect;
				AppDataStorage.Current.IsModified = true;
			}

			if (IsRecording)
			{
				OutputMacro.Select(OutputMacro.TextLength, 0);
				OutputMacro.ScrollToCaret();
				OutputMacro.Update();
			}
		}

		/// <summary>
		/// Each move stores the current location and size.
		/// </summary>
		private void MacroEngine_Move(object sender, EventArgs e)
		{
			var rect = new Rectangle(this.Location, this.Size);
			AppDataStorage.Current.MacroPlacement = rect;
			AppDataStorage.Current.IsModified = true;
		}

		/// <summary>
		/// Accepts a drop only of exactly one file with the .sdam extension, in any letter case.
		/// </summary>
		private void MacroEngine_DragEnter(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				Array files = (Array)e.Data.GetData(DataFormats.FileDrop);
				if (files != null && files.Length == 1 && System.IO.Path.GetExtension(files.GetValue(0).ToString()).ToUpperInvariant() == ".SDAM")
					e.Effect = DragDropEffects.Move;
				else
					e.Effect = DragDropEffects.None;
			}
			else
				e.Effect = DragDropEffects.None;
		}

		/// <summary>
		/// A dropped macro is loaded and played through LaunchMacro, which first offers to save.
		/// </summary>
		private void MacroEngine_DragDrop(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				Array files = (Array)e.Data.GetData(DataFormats.FileDrop);
				if (files != null && files.Length == 1)
				{
					var path = files.GetValue(0).ToString();

					if (System.IO.Path.GetExtension(path).ToUpperInvariant() == ".SDAM")
						LaunchMacro(path);
				}
			}
		}

		/// <summary>
		/// Marks closing for the worker and removes this window as the program-wide engine.
		/// </summary>
		private void MacroEngine_FormClosing(object sender, FormClosingEventArgs e)
		{
			closing = true;
			SolidEnvironment.IMacroEngine = null;
		}

		/// <summary>
		/// Expands a leading "." separator against the base folder and ".." separator against its
		/// parent; other paths, and all paths when the base is empty, are returned unchanged. With
		/// base "C:\Work", ".\out\a.pdf" gives "C:\Work\out\a.pdf" and "..\b.pdf" gives "C:\b.pdf".
		/// </summary>
		private string ToAbsolute(string path)
		{
			if (TextBoxBasePath.Text.Length > 0)
			{
				if (path.StartsWith("." + System.IO.Path.DirectorySeparatorChar))
					path = System.IO.Path.Combine(TextBoxBasePath.Text, path.Substring(2));
				else if (TextBoxBasePath.Text.Length > 0 && path.StartsWith(".." + System.IO.Path.DirectorySeparatorChar))
					path = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(TextBoxBasePath.Text), path.Substring(3));
			}
			return path;
		}

		/// <summary>
		/// Replaces a base-folder prefix, matched without regard to case, with ".". The prefix must
		/// end at a separator, so with base "C:\Work" the path "c:\work\in\a.pdf" becomes
		/// ".\in\a.pdf" while "C:\Workspace\a.pdf" is left as it is; parent-relative forms are
		/// never produced.
		/// </summary>
		private string ToRelative(string path)
		{
			if (path.ToUpperInvariant().StartsWith(TextBoxBasePath.Text.ToUpperInvariant())
				&& (TextBoxBasePath.Text.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()) || path.Substring(TextBoxBasePath.Text.Length).StartsWith(System.IO.Path.DirectorySeparatorChar.ToString())))
			{
				path = path.Substring(TextBoxBasePath.Text.Length);
				if (!path.StartsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
					path = System.IO.Path.DirectorySeparatorChar + path;
				path = "." + path;
			}
			return path;
		}

		public void Attach(Form form)
		{
			MacroForm.Attach(form, null);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: HideSelection is off on the macro text box, so the highlight TraceLine
		/// sets stays visible when the editor is not focused. The base-path box is read-only, and
		/// the form accepts drops and has no control box.
		/// </summary>
		private void InitializeComponent()
		{
			var resources = new ComponentResourceManager(typeof(MacroEngine));
			OutputMacro = new TextBox();
			toolStrip1 = new ToolStrip();
			ButtonNew = new ToolStripButton();
			ButtonOpen = new ToolStripButton();
			ButtonSave = new ToolStripButton();
			ButtonSaveAs = new ToolStripButton();
			toolStripSeparator1 = new ToolStripSeparator();
			ButtonRecord = new ToolStripButton();
			ButtonStop = new ToolStripButton();
			ButtonUndo = new ToolStripButton();
			ButtonRedo = new ToolStripButton();
			toolStripSeparator3 = new ToolStripSeparator();
			ButtonPlay = new ToolStripButton();
			ButtonAbort = new ToolStripButton();
			toolStripSeparator4 = new ToolStripSeparator();
			ButtonFunctions = new ToolStripSplitButton();
			MenuSetWorkingDirectory = new ToolStripMenuItem();
			MenuFileExistsTest = new ToolStripMenuItem();
			MenuWriteToLog = new ToolStripMenuItem();
			TextBoxBasePath = new TextBox();
			toolStrip1.SuspendLayout();
			SuspendLayout();
			// 
			// OutputMacro
			// 
			OutputMacro.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			OutputMacro.HideSelection = false;
			OutputMacro.Location = new Point(12, 62);
			OutputMacro.Multiline = true;
			OutputMacro.Name = "OutputMacro";
			OutputMacro.ScrollBars = ScrollBars.Both;
			OutputMacro.Size = new Size(384, 311);
			OutputMacro.TabIndex = 0;
			OutputMacro.WordWrap = false;
			OutputMacro.TextChanged += new EventHandler(OutputMacro_TextChanged);
			// 
			// toolStrip1
			// 
			toolStrip1.Items.AddRange(new ToolStripItem[] {
				ButtonNew,
				ButtonOpen,
				ButtonSave,
				ButtonSaveAs,
				toolStripSeparator1,
				ButtonRecord,
				ButtonStop,
				ButtonUndo,
				ButtonRedo,
				toolStripSeparator3,
				ButtonPlay,
				ButtonAbort,
				toolStripSeparator4,
				ButtonFunctions});
			toolStrip1.Location = new Point(0, 0);
			toolStrip1.Name = "toolStrip1";
			toolStrip1.Size = new Size(408, 31);
			toolStrip1.TabIndex = 1;
			toolStrip1.Text = "toolStrip1";
			// 
			// ButtonNew
			// 
			ButtonNew.DisplayStyle = ToolStripItemDisplayStyle.Image;
			ButtonNew.Image = Properties.Resources.document_new;
			ButtonNew.ImageScaling = ToolStripItemImageScaling.None;
			ButtonNew.ImageTransparentColor = Color.Magenta;
			ButtonNew.Name = "ButtonNew";
			ButtonNew.Size = new Size(28, 28);
			ButtonNew.Text = "New";
			ButtonNew.Click += new EventHandler(ButtonNew_Click);
			// 
			// ButtonOpen
			// 
			ButtonOpen.DisplayStyle = ToolStripItemDisplayStyle.Image;
			ButtonOpen.Image = Properties.Resources.open;
			ButtonOpen.ImageScaling = ToolStripItemImageScaling.None;
			ButtonOpen.ImageTransparentColor = Color.Magenta;
			ButtonOpen.Name = "ButtonOpen";
			ButtonOpen.Size = new Size(28, 28);
			ButtonOpen.Text = "Open";
			ButtonOpen.Click += new EventHandler(ButtonOpen_Click);
			// 
			// ButtonSave
			// 
			ButtonSave.DisplayStyle = ToolStripItemDisplayStyle.Image;
			ButtonSave.Image = Properties.Resources.save;
			ButtonSave.ImageScaling = ToolStripItemImageScaling.None;
			ButtonSave.ImageTransparentColor = Color.Magenta;
			ButtonSave.Name = "ButtonSave";
			ButtonSave.Size = new Size(28, 28);
			ButtonSave.Text = "Save";
			ButtonSave.Click += new EventHandler(ButtonSave_Click);
			// 
			// ButtonSaveAs
			// 
			ButtonSaveAs.DisplayStyle = ToolStripItemDisplayStyle.Image;
			ButtonSaveAs.Image = Properties.Resources.save_as;
			ButtonSaveAs.ImageScaling = ToolStripItemImageScaling.None;
			ButtonSaveAs.ImageTransparentColor = Color.Magenta;
			ButtonSaveAs.Name = "ButtonSaveAs";
			ButtonSaveAs.Size = new Size(28, 28);
			ButtonSaveAs.Text = "SaveAs";
			ButtonSaveAs.Click += new EventHandler(ButtonSaveAs_Click);
			// 
			// toolStripSeparator1
			// 
			toolStripSeparator1.Name = "toolStripSeparator1";
			toolStripSeparator1.Size = new Size(6, 31);
			// 
			// ButtonRecord
			// 
			ButtonRecord.DisplayStyle = ToolStripItemDisplayStyle.Image;
			ButtonRecord.Image = Properties.Resources.document_control_record;
			ButtonRecord.ImageScaling = ToolStripItemImageScaling.None;
			ButtonRecord.ImageTransparentColor = Color.Magenta;
			ButtonRecord.Name = "ButtonRecord";
			ButtonRecord.Size = new Size(28, 28);
			ButtonRecord.Text = "Record UI Steps";
			ButtonRecord.Click += new EventHandler(ButtonRecord_Click);
			// 
			// ButtonStop
			// 
			ButtonStop.DisplayStyle = ToolStripItemDisplayStyle.Image;
			ButtonStop.Image = Properties.Resources.document_control_stop;
			ButtonStop.ImageScaling = ToolStripItemImageScaling.None;
			ButtonStop.ImageTransparentColor = Color.Magenta;
			ButtonStop.Name = "ButtonStop";
			ButtonStop.Size = new Size(28, 28);
			ButtonStop.Text = "Stop Recording";
			ButtonStop.Click += new EventHandler(ButtonStop_Click);
			// 
			// ButtonUndo
			// 
			ButtonUndo.DisplayStyle = ToolStripItemDisplayStyle.Image;
			ButtonUndo.Image = Properties.Resources.undo;
			ButtonUndo.ImageScaling = ToolStripItemImageScaling.None;
			ButtonUndo.ImageTransparentColor = Color.Magenta;
			ButtonUndo.Name = "ButtonUndo";
			ButtonUndo.Size = new Size(28, 28);
			ButtonUndo.Text = "Undo Last Step";
			ButtonUndo.Click += new EventHandler(ButtonUndo_Click);
			// 
			// ButtonRedo
			// 
			ButtonRedo.DisplayStyle = ToolStripItemDisplayStyle.Image;
			ButtonRedo.Image = Properties.Resources.redo;
			ButtonRedo.ImageScaling = ToolStripItemImageScaling.None;
			ButtonRedo.ImageTransparentColor = Color.Magenta;
			ButtonRedo.Name = "ButtonRedo";
			ButtonRedo.Size = new Size(28, 28);
			ButtonRedo.Text = "Redo";
			ButtonRedo.Click += new EventHandler(ButtonRedo_Click);
			// 
			// toolStripSeparator3
			// 
			toolStripSeparator3.Name = "toolStripSeparator3";
			toolStripSeparator3.Size = new Size(6, 31);
			// 
			// ButtonPlay
			// 
			ButtonPlay.DisplayStyle = ToolStripItemDisplayStyle.Image;
			ButtonPlay.Image = Properties.Resources.document_control_play;
			ButtonPlay.ImageScaling = ToolStripItemImageScaling.None;
			ButtonPlay.ImageTransparentColor = Color.Magenta;
			ButtonPlay.Name = "ButtonPlay";
			ButtonPlay.Size = new Size(28, 28);
			ButtonPlay.Text = "Play Macro";
			ButtonPlay.Click += new EventHandler(ButtonPlay_Click);
			// 
			// ButtonAbort
			// 
			ButtonAbort.DisplayStyle = ToolStripItemDisplayStyle.Image;
			ButtonAbort.Image = Properties.Resources.document_delete;
			ButtonAbort.ImageScaling = ToolStripItemImageScaling.None;
			ButtonAbort.ImageTransparentColor = Color.Magenta;
			ButtonAbort.Name = "ButtonAbort";
			ButtonAbort.Size = new Size(28, 28);
			ButtonAbort.Text = "Abort";
			ButtonAbort.Click += new EventHandler(ButtonAbort_Click);
			// 
			// toolStripSeparator4
			// 
			toolStripSeparator4.Name = "toolStripSeparator4";
			toolStripSeparator4.Size = new Size(6, 31);
			// 
			// ButtonFunctions
			// 
			ButtonFunctions.DisplayStyle = ToolStripItemDisplayStyle.Text;
			ButtonFunctions.DropDownItems.AddRange(new ToolStripItem[] {
				MenuSetWorkingDirectory,
				MenuFileExistsTest,
				MenuWriteToLog});
			ButtonFunctions.Image = (Image)resources.GetObject("ButtonFunctions.Image");
			ButtonFunctions.ImageTransparentColor = Color.Magenta;
			ButtonFunctions.Name = "ButtonFunctions";
			ButtonFunctions.Size = new Size(69, 28);
			ButtonFunctions.Text = "Functions";
			ButtonFunctions.ButtonClick += new EventHandler(ButtonFunctions_ButtonClick);
			// 
			// MenuSetWorkingDirectory
			// 
			MenuSetWorkingDirectory.Name = "MenuSetWorkingDirectory";
			MenuSetWorkingDirectory.Size = new Size(179, 22);
			MenuSetWorkingDirectory.Text = "Set Working Directory";
			MenuSetWorkingDirectory.Click += new EventHandler(MenuSetWorkingDirectory_Click);
			// 
			// MenuFileExistsTest
			// 
			MenuFileExistsTest.Name = "MenuFileExistsTest";
			MenuFileExistsTest.Size = new Size(179, 22);
			MenuFileExistsTest.Text = "File Exists Test";
			MenuFileExistsTest.Click += new EventHandler(MenuFileExistsTest_Click);
			// 
			// MenuWriteToLog
			// 
			MenuWriteToLog.Name = "MenuWriteToLog";
			MenuWriteToLog.Size = new Size(179, 22);
			MenuWriteToLog.Text = "Write to Log";
			MenuWriteToLog.Click += new EventHandler(MenuWriteToLog_Click);
			// 
			// TextBoxBasePath
			// 
			TextBoxBasePath.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			TextBoxBasePath.Location = new Point(12, 36);
			TextBoxBasePath.Name = "TextBoxBasePath";
			TextBoxBasePath.ReadOnly = true;
			TextBoxBasePath.Size = new Size(384, 20);
			TextBoxBasePath.TabIndex = 7;
			TextBoxBasePath.TabStop = false;
			// 
			// MacroEngine
			// 
			AllowDrop = true;
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(408, 386);
			ControlBox = false;
			Controls.Add(TextBoxBasePath);
			Controls.Add(toolStrip1);
			Controls.Add(OutputMacro);
			MaximizeBox = false;
			MinimizeBox = false;
			MinimumSize = new Size(380, 240);
			Name = "MacroEngine";
			SizeGripStyle = SizeGripStyle.Show;
			Text = "Fabrikam Macro Editor";
			FormClosing += new FormClosingEventHandler(MacroEngine_FormClosing);
			ResizeEnd += new EventHandler(MacroEngine_ResizeEnd);
			DragDrop += new DragEventHandler(MacroEngine_DragDrop);
			DragEnter += new DragEventHandler(MacroEngine_DragEnter);
			Move += new EventHandler(MacroEngine_Move);
			toolStrip1.ResumeLayout(false);
			toolStrip1.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
