/*
 * Tests the Options dialog in this process. The Choices table lists, for each panel, its controls
 * with their defaults and the values a user picks. The helpers open the dialog, switch panels
 * through the tree, set controls as a user would and take snapshots of every input's state. A
 * snapshot taken before OK is compared with one taken on a fresh dialog after the options file is
 * reloaded, so a choice that is not saved, or not shown again, fails. The constructor keeps the
 * options file found before the test and Dispose puts it back, since the tests write it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BelsaTra.App;
using BelsaTra.App.Options;
using Xunit;

namespace BelsaTra.Tests
{
	/// <summary>
	/// The Options dialog as the program makes it: each panel on the defaults, set as a user sets it, kept with OK,
	/// read back from the options file; and the dialog's own rules (OK refused, Reset, Cancel).
	/// </summary>
	public class OptionsTests : IDisposable
	{
		/// <summary>For each panel, in the order a user goes: "control default>choice" (a check state, a combo index or a text; * = a default that hangs on the machine: culture, encodings; no choice: the default only).</summary>
		private static readonly Dictionary<string, string[]> Choices = new Dictionary<string, string[]>
		{
			{ "Convert", new[] { "ComboTargetFolder 0>1", "ComboBoxIfExists 0>1", "CheckBoxLaunchAssociated True>False", "CheckBoxPromptForOptions False>True", "CheckBoxPromptForPageRange False>True", "CheckBoxCloseProgress True>False" } },
			{ "Reconstruction", new[] { "CheckBoxVectorAsBmp False>True", "CheckBoxAutoRotate True>False", "CheckBoxDetect True>False" } },
			{ "OCR", new[] { "RadioButtonPagesAuto True", "RadioButtonTextAuto True", "RadioButtonPagesNever False>True", "RadioButtonTextEvery False>True", "ComboBoxOcrLang 0>5", "CheckBoxInvisibleText False>True", "CheckBoxBackgroundColorText False>True" } },
			{ "LayoutFormatting", new[] { "RadioButtonFlowing True", "RadioButtonRecover True", "RadioButtonExact False>True", "ComboBoxFileFormat 1>0", "CheckBoxAverageFont True>False", "RadioButtonBody False>True", "CheckBoxDetectTables True>False", "CheckBoxAnnot True>False" } },
			{ "Excel", new[] { "CheckBoxNonTableContent False>True", "CheckBoxCombine False>True", "checkBoxAutoDelimiters True>False", "ComboBoxGrouping *>2", "ComboBoxDecimal *>0" } },
			{ "Html", new[] { "RadioButtonContinuousHTML True", "RadioButtonSingleNoNav True", "RadioButtonIncludeImages True", "RadioButtonExactHTML False>True", "CheckBoxNavBookmarks False>True", "RadioButtonMultiple False>True", "RadioButtonMultiHeadings False>True", "CheckBoxWidth False>True", "TextBoxWidthPix 320>640", "ComboBoxImageFormat 2>0", "RadioButtonRemoveImages False>True" } },
			{ "Images", new[] { "RadioButtonExtractImages True", "ComboFileFormat 4>5", "RadioButtonPagesAsImages False>True", "ComboBoxImageDPI 0>2", "ComboTargetFolder 0>1", "ComboBoxFileExists 0>1" } },
			{ "Text", new[] { "RadioButtonWindows True", "TextBoxLineLength 100>80", "RadioButtonMac False>True", "ComboBoxEncoding *>0" } },
			{ "Data", new[] { "RadioButtonWindows True", "ComboBoxEncoding *>0", "ComboBoxDelimiter 0>2", "RadioButtonMac False>True", "comboBoxDataFormat 0>1" } },
			{ "Compliance", new[] { "ComboBoxStandard 8>3", "CheckBoxPDFAAlways False>True", "CheckBoxSearchable False>True", "CheckBoxTagged False>True" } },
			{ "Create", new[] { "CheckBoxIncludeProperties False>True", "CheckBoxOptimize True>False", "ComboBoxSaveOverWrite 0>1", "ComboTargetFolder 0>1", "CheckBoxPromptOptions False>True" } },
			{ "CreateWord", new[] { "RadioButtonNone True", "RadioButtonHeadings False>True", "CheckBoxTags True>False", "CheckBoxIncludeComments True>False" } },
			{ "CreatePowerPoint", new[] { "RadioButtonHorizontal True", "ComboBoxWhat 0>1", "ComboBoxSlidesPerPage 0>4", "RadioButtonVertical False>True", "CheckBoxTags False>True", "CheckBoxFrameSlides False>True", "CheckBoxHiddenSlides False>True", "CheckBoxInk False>True" } },
			{ "InitialView", new[] { "ComboBoxNavigationTab 0>1", "ComboBoxPageLayout 2>3", "ComboBoxMagnification 0>10", "ComboBoxShowTitle 0>1", "CheckBoxResizeWindow False>True", "CheckBoxCenterWindow False>True", "CheckBoxFullScreen False>True", "CheckboxHideMenubar False>True", "CheckboxHideToolbars False>True", "CheckBoxHideWindowControls False>True" } },
			{ "Security", new[] { "ComboBoxEncryptionLevel 0>3", "CheckBoxRequireUserPassword False>True", "TextBoxUserPassword1 >Open Sesame 1", "TextBoxUserPassword2 >Open Sesame 1", "CheckBoxUseOwnerPassword False>True", "TextBoxOwnerPassword1 >Owner Secret 2", "TextBoxOwnerPassword2 >Owner Secret 2", "ComboBoxPrinting 0>1", "ComboBoxChanges 0>3", "CheckBoxEnableCopy False>True", "CheckBoxEnableReader False>True" } },
			{ "Warnings", new[] { "CheckBoxScannedNoText True>False", "CheckBoxNonStandardEncoding True>False", "CheckBoxCJKFonts True>False", "CheckBoxBatchConvertFailure True>False", "CheckBoxNoImages True>False", "CheckBoxNoTables True>False", "CheckBoxOutputFolder True>False" } },
			{ "Language", new[] { "ComboBoxLanguage *>5" } }
		};

		/// <summary>
		/// The options file's text from before the test, or null if there was none; Dispose
		/// restores or deletes the file from this.
		/// </summary>
		private readonly string found;

		public OptionsTests()
		{
			TestEnvironment.Init();
			found = File.Exists(OptionsFile) ? File.ReadAllText(OptionsFile) : null;
		}

		public void Dispose()
		{
			if (found == null)
				File.Delete(OptionsFile);
			else
				File.WriteAllText(OptionsFile, found);
			// Reload makes the shared options match the restored file, so the next test does not
			// see this test's choices.
			OptionsStorage.Current.Reload();
			System.Windows.Forms.Application.DoEvents();
		}

		private static string OptionsFile
		{
			// The options file sits in the user folder, named after the executable with
			// .options.config added.
			get { return Path.Combine(TestEnvironment.UserFolder, Path.GetFileName(System.Windows.Forms.Application.ExecutablePath) + ".options.config"); }
		}

		public static IEnumerable<object[]> PanelNames()
		{
			// One theory case for each panel in Choices.
			return Choices.Keys.Select(name => new object[] { name });
		}

		private static OptionsForm Open()
		{
			// The dialog opens on the Convert panel; DoEvents lets it finish showing before the
			// test looks for controls.
			OptionsForm form = OptionsForm.Create(new Program.ProgramCapabilities(), OptionPanels.Convert, OptionPanels.None, null, SolidFramework.Imaging.Ocr.Languages);
			form.Show();
			System.Windows.Forms.Application.DoEvents();
			return form;
		}

		private static Control Panel(OptionsForm form, string name)
		{
			TreeView tree = (TreeView)form.Controls.Find("TreeViewOptions", true)[0];
			tree.SelectedNode = tree.Nodes.Find(name, true)[0];
			System.Windows.Forms.Application.DoEvents();
			// Selecting the tree node switches the options area, then the panel is taken from it
			// by name; a node with no panel of that name gives null.
			return form.Controls.Find("PanelOptions", true)[0].Controls[name];
		}

		private static void Click(OptionsForm form, string button)
		{
			((Button)form.Controls.Find(button, true)[0]).PerformClick();
			System.Windows.Forms.Application.DoEvents();
		}

		private static IEnumerable<Control> Inputs(Control parent)
		{
			foreach (Control control in parent.Controls)
			{
				// A matching control is returned and still searched, so inputs nested inside
				// inputs are found; the walk is depth-first in control order.
				if (control is CheckBox || control is RadioButton || control is ComboBox || control is TextBox)
					yield return control;
				foreach (Control inner in Inputs(control))
					yield return inner;
			}
		}

		private static string State(Control control)
		{
			// Check states read as True or False, a combo as its selected index (-1 for none), and
			// any other input as its text.
			if (control is CheckBox)
				return ((CheckBox)control).Checked.ToString();
			if (control is RadioButton)
				return ((RadioButton)control).Checked.ToString();
			if (control is ComboBox)
				return ((ComboBox)control).SelectedIndex.ToString();
			return control.Text;
		}

		private static SortedDictionary<string, string> Snapshot(Control panel)
		{
			SortedDictionary<string, string> states = new SortedDictionary<string, string>();
			foreach (Control control in Inputs(panel))
				states.Add(control.Name, State(control) + (control.Enabled ? string.Empty : " disabled"));
			return states;
		}

		private static Control Find(Control panel, string name)
		{
			// Single fails when no control, or more than one, has the name.
			return panel.Controls.Find(name, true).Single();
		}

		private static string Name(string step)
		{
			return step.Substring(0, step.IndexOf(' '));
		}

		private static string Default(string step)
		{
			// Trace for "TextBoxWidthPix 320>640": Name gives TextBoxWidthPix, Default gives 320,
			// and Choose later takes 640 after the >. A password step with nothing before the >
			// has the empty string as its default, and a step without > gives the whole rest.
			return step.Substring(step.IndexOf(' ') + 1).Split('>')[0];
		}

		private static void Set(Control control, string value)
		{
			// A user cannot change a disabled control, so the step fails rather than forcing the
			// value.
			Assert.True(control.Enabled, control.Name + " is enabled");
			if (control is CheckBox)
				((CheckBox)control).Checked = bool.Parse(value);
			else if (control is RadioButton)
				((RadioButton)control).Checked = bool.Parse(value);
			else if (control is ComboBox)
				((ComboBox)control).SelectedIndex = int.Parse(value);
			else
				control.Text = value;
			// The control is read back once the handlers have run, so a handler that rejects or
			// rewrites the value fails here.
			System.Windows.Forms.Application.DoEvents();
			Assert.Equal(value, State(control));
		}

		private static void Choose(Control panel, string name)
		{
			// Steps without > only check a default and are skipped. The rest are set in table
			// order, because some controls are enabled only by a choice listed before them, such
			// as the width tick before the width box.
			foreach (string step in Choices[name].Where(step => step.Contains('>')))
				Set(Find(panel, Name(step)), step.Split('>')[1]);
		}

		[Theory]
		[MemberData(nameof(PanelNames))]
		public void PanelShowsTheDefaultsThenEveryChoiceAgainAfterOkAndANewStart(string name)
		{
			OptionsStorage.Current.ResetOptions(true);
			SortedDictionary<string, string> chosen;
			using (OptionsForm form = Open())
			{
				Control panel = Panel(form, name);
				// -1 in a snapshot is a combo with nothing selected, which no panel may show on
				// its defaults.
				Assert.DoesNotContain(Snapshot(panel), state => state.Value == "-1");
				// Defaults marked * depend on the machine and are not compared.
				foreach (string step in Choices[name].Where(step => Default(step) != "*"))
					Assert.Equal(Default(step), State(Find(panel, Name(step))));

				Choose(panel, name);
				chosen = Snapshot(panel);
				form.ButtonOK.PerformClick();
				Assert.Equal(DialogResult.OK, form.DialogResult);
			}

			// Reload reads the file that OK wrote, so the second dialog shows only what was saved.
			OptionsStorage.Current.Reload();
			using (OptionsForm form = Open())
			{
				Control panel = Panel(form, name);
				Assert.Equal(chosen, Snapshot(panel));

				string file = File.ReadAllText(OptionsFile);
				// Every password box on the panel must show its password again, yet the options
				// file must not contain that text as typed.
				foreach (TextBox password in Inputs(panel).OfType<TextBox>().Where(box => box.UseSystemPasswordChar))
				{
					Assert.NotEqual(string.Empty, password.Text);
					Assert.DoesNotContain(password.Text, file);
				}
			}
		}

		[Fact]
		public void TickingAPasswordAgainShowsTheStoredPasswordAsTypedAndKeepsIt()
		{
			OptionsStorage.Current.ResetOptions(true);
			// Encryption and both passwords are put in storage, the passwords in secured form,
			// before the dialog opens.
			OptionsStorage.Current.SecurityEncryptionAlgorithm = SolidFramework.Pdf.EncryptionAlgorithm.AES_128;
			OptionsStorage.Current.DocumentPassword = BelsaTra.App.Security.GetSecuredString("Open Sesame 1");
			OptionsStorage.Current.PermissionsPassword = BelsaTra.App.Security.GetSecuredString("Owner Secret 2");
			using (OptionsForm form = Open())
			{
				Control panel = Panel(form, "Security");
				// Ticking each box shows the stored password as plain text in the confirmation
				// box; OK must keep both, which the reload below checks.
				Set(Find(panel, "CheckBoxRequireUserPassword"), "True");
				Set(Find(panel, "CheckBoxUseOwnerPassword"), "True");
				Assert.Equal("Open Sesame 1", Find(panel, "TextBoxUserPassword2").Text);
				Assert.Equal("Owner Secret 2", Find(panel, "TextBoxOwnerPassword2").Text);
				form.ButtonOK.PerformClick();
			}

			OptionsStorage.Current.Reload();
			Assert.Equal("Open Sesame 1", BelsaTra.App.Security.GetUnsecuredString(OptionsStorage.Current.DocumentPassword));
			Assert.Equal("Owner Secret 2", BelsaTra.App.Security.GetUnsecuredString(OptionsStorage.Current.PermissionsPassword));
		}

		[Fact]
		public void OkIsRefusedWithAWarningWhileEncryptionIsOnAndPdfAAlwaysTicked()
		{
			OptionsStorage.Current.ResetOptions(true);
			using (OptionsForm form = Open())
			{
				// The Security choices switch encryption on. With PDF/A always ticked as well, OK
				// still looks enabled, but clicking it shows the warning and leaves the dialog
				// open with no result.
				Choose(Panel(form, "Security"), "Security");
				Control always = Find(Panel(form, "Compliance"), "CheckBoxPDFAAlways");
				Set(always, "True");
				Assert.True(form.ButtonOK.Enabled);

				Assert.Equal(BelsaTra.App.Properties.Resources.SecureAndPDFA, MessageBoxes.Answer(form.ButtonOK.PerformClick));
				Assert.True(form.Visible);
				Assert.Equal(DialogResult.None, form.DialogResult);

				// Unticking PDF/A lets the same OK close the dialog.
				Set(always, "False");
				form.ButtonOK.PerformClick();
				Assert.Equal(DialogResult.OK, form.DialogResult);
			}
		}

		[Fact]
		public void ARootWithoutAPanelOfItsOwnLeavesTheShownPanel()
		{
			// Excel is the first panel shown; the two tree roots are then selected in turn, and
			// since they have no panel of their own, Excel must stay shown.
			using (OptionsForm form = OptionsForm.Create(new Program.ProgramCapabilities(), OptionPanels.Excel, OptionPanels.Excel | OptionPanels.CreateWord, null, SolidFramework.Imaging.Ocr.Languages))
			{
				form.Show();
				Control excel = Panel(form, "Excel");
				foreach (string root in new[] { "ConvertTop", "CreateTop" })
				{
					// Only the tree selection matters here; the value Panel returns for a root is
					// not used.
					Panel(form, root);
					Assert.True(excel.Visible, root);
				}
			}
		}

		[Fact]
		public void AWidthOrLineLengthThatIsNoNumberGivesTheDefault()
		{
			OptionsStorage.Current.ResetOptions(true);
			using (OptionsForm form = Open())
			{
				Control html = Panel(form, "Html");
				Set(Find(html, "CheckBoxWidth"), "True");
				Set(Find(html, "TextBoxWidthPix"), "640");
				// Eleven digits do not fit an int, so the width falls back to the default 320, not
				// the 640 typed before; the stored value follows each edit without OK.
				Find(html, "TextBoxWidthPix").Text = "12345678901";
				Assert.Equal(320, OptionsStorage.Current.ImageWidth);

				Control text = Panel(form, "Text");
				Set(Find(text, "TextBoxLineLength"), "80");
				// 8O ends in the letter O, so the length falls back to the default 100.
				Find(text, "TextBoxLineLength").Text = "8O";
				Assert.Equal(100, OptionsStorage.Current.TextLineLength);
			}
		}

		[Fact]
		public void PlacementStorageSavesAColourOrIconSizeAndIsFreeAgainAfterAFileItCannotRead()
		{
			// The placement file is named after the executable with .config added and sits in the
			// user folder; its text is kept here and restored in finally.
			string file = Path.Combine(TestEnvironment.UserFolder, Path.GetFileName(System.Windows.Forms.Application.ExecutablePath) + ".config");
			string kept = File.Exists(file) ? File.ReadAllText(file) : null;
			try
			{
				AppDataStorage.Current.Reload();
				AppDataStorage.Current.RibbonColor = AppDataStorage.ColorScheme.Black;
				// Each change is saved by Dispose and read back by Reload; setting the colour and
				// the icon size in separate rounds checks that the second save keeps the first
				// value.
				AppDataStorage.Current.Dispose();
				AppDataStorage.Current.Reload();
				AppDataStorage.Current.IconSize = AppDataStorage.Iconsize.large;
				AppDataStorage.Current.Dispose();
				AppDataStorage.Current.Reload();
				Assert.Equal(AppDataStorage.ColorScheme.Black, AppDataStorage.Current.RibbonColor);
				Assert.Equal(AppDataStorage.Iconsize.large, AppDataStorage.Current.IconSize);

				// A line the storage cannot parse makes Reload throw FormatException; the load
				// runs on its own thread, which catches the exception and hands it out through
				// failed.
				File.WriteAllText(file, "x:=left");
				Exception failed = null;
				Thread loader = new Thread(() => { try { AppDataStorage.Current.Reload(); } catch (Exception e) { failed = e; } });
				loader.Start();
				loader.Join();
				Assert.IsType<FormatException>(failed);
				// After the failed load, the storage can still save, and it writes the icon size
				// it held before.
				AppDataStorage.Current.Save();
				Assert.Contains("iconSize:=large", File.ReadAllLines(file));
			}
			finally
			{
				if (kept == null)
					File.Delete(file);
				else
					File.WriteAllText(file, kept);
				AppDataStorage.Current.Reload();
			}
		}

		[Fact]
		public void ResetShowsTheDefaultsOnEveryPanel()
		{
			OptionsStorage.Current.ResetOptions(true);
			using (OptionsForm form = Open())
			{
				// The defaults of every panel are taken first, then every panel but Language is
				// changed.
				Dictionary<string, SortedDictionary<string, string>> defaults = Choices.Keys.ToDictionary(name => name, name => Snapshot(Panel(form, name)));
				// ResetOptions keeps the UI language
				foreach (string name in Choices.Keys.Where(name => name != "Language"))
					Choose(Panel(form, name), name);

				// Reset alone, without OK, must bring every panel back to its first snapshot.
				Click(form, "ButtonReset");

				foreach (string name in Choices.Keys)
					Assert.Equal(defaults[name], Snapshot(Panel(form, name)));
			}
		}

		[Fact]
		public void CancelDropsItsOwnChangesAndLeavesTheFileAsAnEarlierOkLeftIt()
		{
			OptionsStorage.Current.ResetOptions(true);
			using (OptionsForm form = Open())
			{
				Set(Find(Panel(form, "Reconstruction"), "CheckBoxAutoRotate"), "False");
				form.ButtonOK.PerformClick();
			}
			// The file as the first OK left it, with AutoRotate off.
			string kept = File.ReadAllText(OptionsFile);

			using (OptionsForm form = Open())
			{
				Control panel = Panel(form, "Reconstruction");
				Set(Find(panel, "CheckBoxAutoRotate"), "True");
				Set(Find(panel, "CheckBoxVectorAsBmp"), "True");
				// Cancel must write nothing, so the file stays as kept.
				Click(form, "ButtonCancel");
			}
			Assert.Equal(kept, File.ReadAllText(OptionsFile));

			using (OptionsForm form = Open())
			{
				Control panel = Panel(form, "Reconstruction");
				// The third dialog still shows AutoRotate off and VectorAsBmp off, so Cancel
				// dropped both edits.
				Assert.Equal("False", State(Find(panel, "CheckBoxAutoRotate")));
				Assert.Equal("False", State(Find(panel, "CheckBoxVectorAsBmp")));
			}
		}
	}
}
