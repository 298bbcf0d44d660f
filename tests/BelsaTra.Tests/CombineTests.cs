/*
 * Tests the dialog that collects files to combine. Most tests run it in this process, feeding it
 * drops through its private drag-and-drop handler and pressing its buttons; one test runs the
 * whole program with a -combine macro. The helpers look controls up by name through the whole
 * control tree, so a renamed control fails with an index error rather than an assertion. Each test
 * writes its files into a fresh folder from TestEnvironment, and Names strips the folders so the
 * expected lists stay short.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BelsaTra.App;
using Xunit;

namespace BelsaTra.Tests
{
	public class CombineTests
	{
		/// <summary>
		/// Writes a small file whose text begins like a PDF header and ends with its own name, so
		/// every file exists and each one differs; returns the full path.
		/// </summary>
		private static string NewFile(string folder, string name)
		{
			string path = Path.Combine(folder, name);
			File.WriteAllText(path, "%PDF-1.4 " + name);
			return path;
		}

		/// <summary>
		/// The files are dropped before Show, then messages are pumped once so the handlers that
		/// set the buttons have run before a test reads them.
		/// </summary>
		private static CombineDialog Open(params string[] files)
		{
			TestEnvironment.Init();
			CombineDialog dialog = new CombineDialog();
			Drop(dialog, files);
			dialog.Show();
			System.Windows.Forms.Application.DoEvents();
			return dialog;
		}

		private static ListView List(CombineDialog dialog)
		{
			return (ListView)dialog.Controls.Find("ListViewFiles", true)[0];
		}

		/// <summary>The dialog's own drop handler; BeginUpdate because Mono's ListView takes seconds to add hundreds of items one by one.</summary>
		private static void Drop(CombineDialog dialog, params string[] files)
		{
			List(dialog).BeginUpdate();
			// A file-drop data object built by hand stands in for a real drag; the handler is
			// private, so it is invoked by reflection with a null sender.
			DragEventArgs e = new DragEventArgs(new DataObject(DataFormats.FileDrop, files), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
			typeof(CombineDialog).GetMethod("ListViewFiles_DragDrop", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, new object[] { null, e });
			List(dialog).EndUpdate();
		}

		private static Button Button(CombineDialog dialog, string name)
		{
			return (Button)dialog.Controls.Find(name, true)[0];
		}

		private static void Select(CombineDialog dialog, params int[] indices)
		{
			// Every row is set, not only the chosen ones, so an earlier selection is cleared;
			// DoEvents lets the selection handlers turn the buttons on or off.
			foreach (ListViewItem item in List(dialog).Items)
				item.Selected = indices.Contains(item.Index);
			System.Windows.Forms.Application.DoEvents();
		}

		private static string[] Names(CombineDialog dialog)
		{
			// FileNames holds full paths; only the names are compared because each test's folder
			// differs.
			return dialog.FileNames.Select(Path.GetFileName).ToArray();
		}

		[Fact]
		public void CombineStartPrintsTheAddedFilesInTheOrderChosen()
		{
			using (ProgramRun run = new ProgramRun())
			{
				string folder = TestEnvironment.NewFolder();
				string[] files = { NewFile(folder, "c.pdf"), NewFile(folder, "a.pdf"), NewFile(folder, "b.pdf") };
				string macro = Path.Combine(folder, "combine.sdam");
				// The macro adds the files in the order c, a, b with paths relative to the macro's
				// own folder, which the assertion below expects as the full paths in that same
				// order.
				File.WriteAllLines(macro, new[] { "ButtonAddFiles Clicked", "Path \"./c.pdf\" \"./a.pdf\" \"./b.pdf\"", "ButtonCombine Clicked" });

				run.Start(null, "-combine", "\"" + macro + "\"");

				Assert.True(run.WaitForExit(60));
				Assert.Equal(0, run.ExitCode);
				// Empty entries are removed so a trailing newline adds no element; the printed
				// list must keep the order the files were added in, not an alphabetical one.
				Assert.Equal(files, run.Output.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries));
			}
		}

		[Fact]
		public void ButtonsFollowTheListAndUpDownMoveAContiguousSelection()
		{
			string folder = TestEnvironment.NewFolder();
			using (CombineDialog dialog = Open(NewFile(folder, "a.pdf")))
			{
				// With a single file Combine is off, Clear is on, and Remove is off because
				// nothing is selected yet.
				Assert.False(Button(dialog, "ButtonCombine").Enabled);
				Assert.True(Button(dialog, "ButtonClear").Enabled);
				Assert.False(Button(dialog, "ButtonRemove").Enabled);

				Drop(dialog, NewFile(folder, "b.pdf"), NewFile(folder, "c.pdf"), NewFile(folder, "d.pdf"));
				Assert.True(Button(dialog, "ButtonCombine").Enabled);

				// Trace: rows a,b,c,d with b and c selected; Up gives b,c,a,d and leaves the block
				// at the top, so Up turns off. Two Downs move the block to rows 2 and 3, giving
				// a,d,b,c, and Down turns off.
				Select(dialog, 1, 2);
				Assert.True(Button(dialog, "ButtonUp").Enabled);
				Assert.True(Button(dialog, "ButtonDown").Enabled);
				Assert.True(Button(dialog, "ButtonRemove").Enabled);

				Button(dialog, "ButtonUp").PerformClick();
				Assert.Equal(new[] { "b.pdf", "c.pdf", "a.pdf", "d.pdf" }, Names(dialog));
				Assert.False(Button(dialog, "ButtonUp").Enabled);

				Button(dialog, "ButtonDown").PerformClick();
				Button(dialog, "ButtonDown").PerformClick();
				Assert.Equal(new[] { "a.pdf", "d.pdf", "b.pdf", "c.pdf" }, Names(dialog));
				Assert.False(Button(dialog, "ButtonDown").Enabled);
				Assert.True(Button(dialog, "ButtonUp").Enabled);

				// Rows 0 and 2 (a and b) are not adjacent, so neither move is offered, but
				// removing them is, which leaves d,c.
				Select(dialog, 0, 2);
				Assert.False(Button(dialog, "ButtonUp").Enabled);
				Assert.False(Button(dialog, "ButtonDown").Enabled);
				Assert.True(Button(dialog, "ButtonRemove").Enabled);

				Button(dialog, "ButtonRemove").PerformClick();
				Assert.Equal(new[] { "d.pdf", "c.pdf" }, Names(dialog));

				Button(dialog, "ButtonClear").PerformClick();
				Assert.Empty(dialog.FileNames);
				Assert.False(Button(dialog, "ButtonCombine").Enabled);
				Assert.False(Button(dialog, "ButtonClear").Enabled);
			}
		}

		[Fact]
		public void DropKeepsOnlyTheSupportedFiles()
		{
			string folder = TestEnvironment.NewFolder();
			// Extensions are matched without regard to case, so C.DOCX is kept; the .zip and the
			// file with no extension are dropped, and the kept files stay in drop order.
			using (CombineDialog dialog = Open(NewFile(folder, "a.pdf"), NewFile(folder, "b.zip"), NewFile(folder, "C.DOCX"), NewFile(folder, "d"), NewFile(folder, "e.txt")))
				Assert.Equal(new[] { "a.pdf", "C.DOCX", "e.txt" }, Names(dialog));
		}

		[Fact]
		public void MoreThan500FilesAreRefusedAndTheDialogStaysOpen()
		{
			string file = NewFile(TestEnvironment.NewFolder(), "a.pdf");
			TestEnvironment.Init();
			using (CombineDialog dialog = new CombineDialog())
			{
				// The same path 501 times: every row is kept (the count read below is 501), so
				// duplicates are not merged and the limit is checked only when Combine is pressed.
				Drop(dialog, Enumerable.Repeat(file, 501).ToArray());
				// secondMessage starts non-null, so the later Assert.Null proves that Answer saw
				// no box rather than that the delegate never ran.
				string message = null, secondMessage = "";
				DialogResult resultAfterRefusal = DialogResult.OK;
				bool openAfterRefusal = false;
				int rowsAfterRefusal = 0;
				dialog.Shown += delegate
				{
					message = MessageBoxes.Answer(() => Button(dialog, "ButtonCombine").PerformClick());
					// BeginInvoke defers these checks until the Combine click and its message box
					// have been handled, so they see the state the dialog is left in after the
					// refusal.
					dialog.BeginInvoke((Action)delegate
					{
						resultAfterRefusal = dialog.DialogResult;
						openAfterRefusal = dialog.Visible;
						rowsAfterRefusal = List(dialog).Items.Count;
						// Removing one row brings the count to 500, which Combine then accepts
						// without a message, closing the dialog with OK.
						Select(dialog, 0);
						Button(dialog, "ButtonRemove").PerformClick();
						secondMessage = MessageBoxes.Answer(() => Button(dialog, "ButtonCombine").PerformClick());
					});
				};

				// ShowDialog blocks while the Shown handler and the deferred delegate run; it
				// returns only once the second Combine has closed the dialog.
				Assert.Equal(DialogResult.OK, dialog.ShowDialog());
				// The expected text is the resource message with its %s placeholder filled in with
				// the limit.
				Assert.Equal(BelsaTra.App.Properties.Resources.TooManyFilesError.Replace("%s", "500"), message);
				Assert.Contains("500", message);
				Assert.Equal(DialogResult.None, resultAfterRefusal);
				Assert.True(openAfterRefusal);
				Assert.Equal(501, rowsAfterRefusal);
				Assert.Null(secondMessage);
				Assert.Equal(500, dialog.FileNames.Count);
			}
		}
	}
}
