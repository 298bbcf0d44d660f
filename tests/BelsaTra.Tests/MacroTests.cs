/*
 * Tests the macro editor that records and plays user actions on the Options dialog. Some tests
 * start the built program in its own process through ProgramRun and check its exit code, output,
 * options file or log. The rest build the Options dialog in this process with MacroEngine.IsActive
 * set, which brings the editor up beside it. The editor instance is kept in a private static
 * field, and IsActive and OptionsStorage.Current are static too. So Dispose closes the editor,
 * clears that field and resets the options before the next test builds its own.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using BelsaTra.App;
using BelsaTra.App.Options;
using Xunit;

namespace BelsaTra.Tests
{
	public class MacroTests : IDisposable
	{
		/// <summary>
		/// Set only by ShowOptionsWithEditor; Dispose tears down the editor and the options only
		/// when it was set.
		/// </summary>
		private OptionsForm form;

		public MacroTests()
		{
			TestEnvironment.Init();
		}

		public void Dispose()
		{
			if (form != null)
			{
				form.Close();
				form.Dispose();
				// The editor's single instance lives in a private static field; clearing it means
				// the next test does not start with this test's editor.
				FieldInfo instance = typeof(MacroEngine).GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic);
				MacroEngine editor = (MacroEngine)instance.GetValue(null);
				if (editor != null)
				{
					editor.Close();
					editor.Dispose();
					instance.SetValue(null, null);
				}
				// Puts back the defaults that a played or recorded step changed, so later tests
				// start from the same options.
				OptionsStorage.Current.ResetOptions(true);
			}
			// IsActive is static, so it is turned off after every test.
			MacroEngine.IsActive = false;
		}

		/// <summary>The Options dialog shown with the editor active, as after a start with -macro; the editor shown beside it.</summary>
		private MacroEngine ShowOptionsWithEditor(params ToolStrip[] strips)
		{
			MacroEngine.IsActive = true;
			form = OptionsForm.Create(new Program.ProgramCapabilities(), OptionPanels.Convert, OptionPanels.None, null, SolidFramework.Imaging.Ocr.Languages);
			// Extra menus or tool strips are added before Show so they belong to the dialog, and
			// the recording test can click them like its own controls.
			form.Controls.AddRange(strips);
			form.Show();
			System.Windows.Forms.Application.DoEvents();
			// Single fails unless exactly one visible editor is open.
			return System.Windows.Forms.Application.OpenForms.OfType<MacroEngine>().Single(editor => editor.Visible);
		}

		private static T Find<T>(Control parent, string name) where T : Control
		{
			return (T)parent.Controls.Find(name, true)[0];
		}

		private static ToolStripItem Tool(MacroEngine editor, string name)
		{
			return Find<ToolStrip>(editor, "toolStrip1").Items[name];
		}

		/// <summary>Mono's PerformClick clicks a disabled item too: a user cannot.</summary>
		private static void Press(MacroEngine editor, string name)
		{
			Assert.True(Tool(editor, name).Enabled, name);
			Tool(editor, name).PerformClick();
		}

		private void SelectPanel(string name)
		{
			TreeView tree = Find<TreeView>(form, "TreeViewOptions");
			// Selecting a tree node switches the panel that is shown; while recording, it also
			// writes a TreeViewOptions line with the node's name.
			tree.SelectedNode = tree.Nodes.Find(name, true)[0];
		}

		private static string Lines(params string[] lines)
		{
			// Every line, the last one included, ends with the platform newline, as the editor's
			// text does.
			return string.Join(Environment.NewLine, lines) + Environment.NewLine;
		}

		private static string WriteMacro(string name, params string[] lines)
		{
			// Each macro gets a fresh folder, so its relative paths and its name are its own.
			string path = Path.Combine(TestEnvironment.NewFolder(), name);
			File.WriteAllLines(path, lines);
			return path;
		}

		[Fact]
		public void AMacroGivenAtTheStartPlaysOnTheOptionsDialogAndItsOKEndsTheProgram()
		{
			using (ProgramRun run = new ProgramRun())
			{
				// The macro path is the only argument, so no -macro switch is needed to play it.
				// Each TreeViewOptions step opens a panel before its controls are set, and
				// ButtonOK both keeps the options and ends the program.
				run.Start(null, WriteMacro("options.sdam",
					"TreeViewOptions \"Warnings\"",
					"CheckBoxNoTables UnChecked",
					"TreeViewOptions \"Text\"",
					"TextBoxLineLength \"80\"",
					"RadioButtonMac Checked",
					"TreeViewOptions \"Convert\"",
					"ComboBoxIfExists \"Overwrite\"",
					"ButtonOK Clicked"));

				Assert.True(run.WaitForExit(60), run.Output);
				Assert.Equal(0, run.ExitCode);
				string[] options = File.ReadAllLines(run.OptionsFile);
				// Each played step shows up as a key in the options file: the unticked warning,
				// the length 80, Mac line ends stored as OSX, and Overwrite stored as
				// overwrite:=True.
				Assert.Contains("bNoTablesWarning:=False", options);
				Assert.Contains("textlinelength:=80", options);
				Assert.Contains("textTerminator:=OSX", options);
				Assert.Contains("overwrite:=True", options);
			}
		}

		[Fact]
		public void WhatAUserRecordsOnTheOptionsDialogIsOfferedForSavingAtTheEnd()
		{
			using (ProgramRun run = new ProgramRun())
			{
				// -macro with no file starts the dialog with the editor; this test drives both
				// windows from outside, using window titles, clicks at window coordinates and
				// keys.
				run.Start(null, "-macro");
				string options = ProgramRun.FindWindow("Options", 60);
				string editor = ProgramRun.FindWindow("Fabrikam Macro Editor", 10);
				Assert.NotNull(editor);

				// Without a window manager the editor covers the dialog's left part: Record, then "If the file exists"
				// set to Overwrite and OK, all outside it; Yes to saving the macro, and its name in the Save As dialog.
				ProgramRun.Click(editor, 119, 15);
				ProgramRun.Click(options, 509, 195);
				ProgramRun.Click(options, 356, 230);
				ProgramRun.Click(options, 569, 490);
				ProgramRun.Key(ProgramRun.FindWindow("Fabrikam Macro Editor", 30, editor), "Return");
				// Keys are given as names separated by spaces, so the name is typed letter by
				// letter and the macro is saved as macro.sdam in the run's home folder.
				ProgramRun.Key(ProgramRun.FindWindow("Save As", 30), "m a c r o Return");

				Assert.True(run.WaitForExit(60), run.Output);
				// Only the steps after Record was pressed are saved; the click on Record itself
				// writes nothing.
				Assert.Equal(Lines("ComboBoxIfExists \"Overwrite\"", "ButtonOK Clicked"), File.ReadAllText(Path.Combine(run.Home, "macro.sdam")));
				Assert.Contains("overwrite:=True", File.ReadAllLines(run.OptionsFile));
			}
		}

		[Fact]
		public void RecordingWritesTheDialogsChangesAsMacroLinesWithUndoAndRedo()
		{
			MacroEngine editor = ShowOptionsWithEditor();
			TextBox output = Find<TextBox>(editor, "OutputMacro");
			TextBox lineLength = Find<TextBox>(form, "TextBoxLineLength");

			Press(editor, "ButtonRecord");
			SelectPanel("Warnings");
			Find<CheckBox>(form, "CheckBoxNoTables").Checked = false;
			SelectPanel("Text");
			Find<RadioButton>(form, "RadioButtonMac").Checked = true;
			// Two edits of the same text box in a row leave a single line holding the last value,
			// 80.
			lineLength.Text = "8";
			lineLength.Text = "80";
			SelectPanel("Convert");
			Find<ComboBox>(form, "ComboBoxIfExists").SelectedIndex = 1;
			Find<Button>(form, "ButtonCancel").PerformClick();

			// Lines follow the order of the actions, the Cancel click included.
			string recorded = Lines(
				"TreeViewOptions \"Warnings\"",
				"CheckBoxNoTables UnChecked",
				"TreeViewOptions \"Text\"",
				"RadioButtonMac Checked",
				"TextBoxLineLength \"80\"",
				"TreeViewOptions \"Convert\"",
				"ComboBoxIfExists \"Overwrite\"",
				"ButtonCancel Clicked");
			Assert.Equal(recorded, output.Text);

			// Each Undo takes off the last line, first Cancel and then the combo line; Redo brings
			// back only the combo line.
			Press(editor, "ButtonUndo");
			Press(editor, "ButtonUndo");
			Assert.Equal(recorded.Substring(0, recorded.IndexOf("ComboBoxIfExists")), output.Text);
			Press(editor, "ButtonRedo");
			Assert.Equal(recorded.Substring(0, recorded.IndexOf("ButtonCancel")), output.Text);

			Press(editor, "ButtonStop");
			// After Stop, a change is no longer written and Undo is off.
			Find<ComboBox>(form, "ComboBoxIfExists").SelectedIndex = 0;
			Assert.Equal(recorded.Substring(0, recorded.IndexOf("ButtonCancel")), output.Text);
			Assert.False(Tool(editor, "ButtonUndo").Enabled);
		}

		[Fact]
		public void ACheckOnClickMenuItemAndTheItemsOfADropDownButtonAreRecorded()
		{
			// A CheckOnClick item records its new check state, while a plain item, even one inside
			// a drop-down button, records a click; both are written under their Name, not their
			// text.
			ToolStripMenuItem wrap = new ToolStripMenuItem("Wrap") { Name = "MenuWrap", CheckOnClick = true };
			ToolStripMenuItem copy = new ToolStripMenuItem("Copy") { Name = "MenuCopy" };
			MenuStrip menu = new MenuStrip();
			menu.Items.Add(new ToolStripMenuItem("View", null, wrap) { Name = "MenuView" });
			ToolStripDropDownButton edit = new ToolStripDropDownButton("Edit") { Name = "ButtonEdit" };
			edit.DropDownItems.Add(copy);
			MacroEngine editor = ShowOptionsWithEditor(menu, new ToolStrip(edit));

			Press(editor, "ButtonRecord");
			wrap.PerformClick();
			copy.PerformClick();

			Assert.Equal(Lines("MenuWrap Checked", "MenuCopy Clicked"), Find<TextBox>(editor, "OutputMacro").Text);
		}

		[Fact]
		public void ABadLineIsRefusedWithItsNumberAndSelectedAndTheMendedTextPlays()
		{
			string macro = WriteMacro("bad.sdam", "TreeViewOptions \"Text\"", "TextBoxLineLength \"80", "ButtonOK Clicked");
			MacroEngine editor = ShowOptionsWithEditor();
			TextBox output = Find<TextBox>(editor, "OutputMacro");

			// The error names the file and the 1-based number of the bad line, and that line is
			// selected in the editor's text.
			string message = MessageBoxes.Answer(() => editor.LaunchMacro(macro));

			Assert.Equal("Error opening 'bad.sdam' on line 2" + Environment.NewLine + "Opening and closing double quotes expected for argument/s.", message);
			Assert.Equal("TextBoxLineLength \"80", output.SelectedText);
			// The first macro line is valid, yet the length is still the default 100: a refused
			// macro plays no step at all.
			Assert.Equal(100, OptionsStorage.Current.TextLineLength);

			output.Text = Lines("TreeViewOptions \"Text\"", "TextBoxLineLength \"80\"");
			Press(editor, "ButtonPlay");
			// Play runs while messages are pumped, and Record turning on again marks its end; the
			// 30-second limit makes a stuck play fail the asserts instead of hanging.
			Stopwatch played = Stopwatch.StartNew();
			while (!Tool(editor, "ButtonRecord").Enabled && played.Elapsed.TotalSeconds < 30)
				System.Windows.Forms.Application.DoEvents();

			Assert.Equal(80, OptionsStorage.Current.TextLineLength);
			// The played TreeViewOptions step left the Text panel shown.
			Assert.True(Find<TextBox>(form, "TextBoxLineLength").Visible);

			// Recording after a play appends to the text already in the editor rather than
			// starting over.
			Press(editor, "ButtonRecord");
			SelectPanel("Warnings");
			Assert.Equal(Lines("TreeViewOptions \"Text\"", "TextBoxLineLength \"80\"", "TreeViewOptions \"Warnings\""), output.Text);
		}

		[Fact]
		public void LogWritesItsTextAndAFailedFileExistsLogsItselfAndEndsTheProgram()
		{
			using (ProgramRun run = new ProgramRun())
			{
				Directory.CreateDirectory(run.UserFolder);
				// Logging is switched on by copying the shipped config.xml into the run's user
				// folder with an EnableLogging element added under Support.
				XDocument config = XDocument.Load(Path.Combine(TestEnvironment.BinFolder, "config.xml"));
				config.Root.Element("Support").Add(new XElement("EnableLogging", "true"));
				config.Save(Path.Combine(run.UserFolder, "config.xml"));
				// check.sdam exists beside itself, so that FileExists passes without a log line;
				// missing.pdf does not exist, so the program logs the failed line, exits with a
				// non-zero code and never reaches ButtonOK, which is why no options file is
				// written.
				string macro = WriteMacro("check.sdam",
					"Log \"checking the output\"",
					"FileExists \"./check.sdam\"",
					"FileExists \"./missing.pdf\"",
					"ButtonOK Clicked");

				run.Start(null, macro);

				Assert.True(run.WaitForExit(60), run.Output);
				Assert.NotEqual(0, run.ExitCode);
				string log = File.ReadAllText(Path.Combine(run.UserFolder, "belsatra_log.txt"));
				// Each log entry has a space before its text and ends with the platform newline.
				Assert.Contains(" checking the output" + Environment.NewLine, log);
				Assert.Contains(" FileExists \"./missing.pdf\" failed" + Environment.NewLine, log);
				Assert.DoesNotContain("check.sdam\" failed", log);
				Assert.False(File.Exists(run.OptionsFile));
			}
		}
	}
}
