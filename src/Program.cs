using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using BelsaTra.App.Options;
using SolidFramework.Forms;

namespace BelsaTra.App
{
	/// <summary>
	/// The program's start: the licence and evaluation checks, then the Options dialog, or with -combine the Combine dialog.
	/// -macro shows the macro editor beside the dialogs; a .sdam file is played at once.
	/// </summary>
	internal static class Program
	{
		[STAThread]
		private static void Main(string[] args)
		{
			// When this returns true, the program ends before any argument is read.
			if (Application.CheckForRunningInstance(args))
				return;

			// Both -macro and any .sdam argument, in any letter case, turn on the macro engine.
			// Only the last .sdam path is kept in AutoExec, made absolute.
			foreach (string arg in args)
			{
				if (arg == "-macro")
					MacroEngine.IsActive = true;
				else if (Path.GetExtension(arg).ToLowerInvariant() == ".sdam")
				{
					MacroEngine.IsActive = true;
					MacroEngine.AutoExec = Path.GetFullPath(arg);
				}
			}

			Application app = Application.Instance;
			app.CheckForUpdatedContent();
			app.SetupApplicationLanguage();
			app.UpdateLogging();

			// Verified users skip the evaluation check.
			if (!app.VerifyUser())
			{
				bool found;
				// daysLeft is read before StartEvaluation, so on a first run the value compared
				// below is the one returned with found false.
				int daysLeft = app.GetEvaluationDaysLeft(out found);
				if (!found)
					app.StartEvaluation();
				// Zero or negative days ends the program with the message, before any dialog is
				// shown.
				if (daysLeft <= 0)
				{
					SolidMessageBox.Show(null, "The evaluation period of " + app.ProductName + " has ended.", app.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
					return;
				}
			}
			app.CheckAndUpdateFromWeb();

			// Must run before any form is created to take effect.
			System.Windows.Forms.Application.EnableVisualStyles();
			// -combine is matched exactly, at any position among the arguments.
			if (Array.IndexOf(args, "-combine") != -1)
				ShowCombine();
			else
				ShowOptions(null, OptionPanels.Convert);

			// The macro engine is disposed only when it was turned on; both storages are always
			// disposed once the dialog closes.
			if (MacroEngine.IsActive)
			{
				MacroEngine.Instance.OfferExit();
				MacroEngine.Instance.Dispose();
			}
			OptionsStorage.Current.Dispose();
			AppDataStorage.Current.Dispose();
		}

		private static void ShowOptions(IWin32Window owner, OptionPanels defaultPanel)
		{
			using (OptionsForm form = OptionsForm.Create(new ProgramCapabilities(), defaultPanel, OptionPanels.None, Properties.Resources.options_feature_image_178x233, SolidFramework.Imaging.Ocr.Languages))
				form.ShowDialog(owner);
		}

		/// <summary>
		/// The Combine dialog, on the file types that the converter accepts; prints the files to combine, one a line.
		/// </summary>
		private static void ShowCombine()
		{
			StringBuilder filter = new StringBuilder();
			List<string> all = new List<string>();
			foreach (KeyValuePair<string, string> type in SolidFramework.SolidEnvironment.SupportedFileTypes)
			{
				// A key ".pdf" with value "PDF" gives "PDF (*.pdf)|*.pdf|". The trailing bar is
				// closed by the last entry, keeping description and pattern in pairs, e.g. "All
				// supported files|*.pdf;*.docx".
				filter.AppendFormat("{0} (*{1})|*{1}|", type.Value, type.Key);
				all.Add("*" + type.Key);
			}
			filter.Append("All supported files|" + string.Join(";", all.ToArray()));

			using (CombineDialog dialog = new CombineDialog())
			{
				dialog.Filter = filter.ToString();
				// The Options dialog is owned by the Combine dialog and opens on the Create panel.
				dialog.OptionsButton.Click += delegate { ShowOptions(dialog, OptionPanels.Create); };
				// File names are printed only when the dialog ends with OK.
				if (dialog.ShowDialog() == DialogResult.OK)
				{
					foreach (string file in dialog.FileNames)
						Console.WriteLine(file);
				}
			}
		}

		/// <summary>
		/// What this program offers: every conversion, extraction and creation, and no batch application.
		/// </summary>
		internal class ProgramCapabilities : Capabilities
		{
			public override bool PDFtoWord { get { return true; } }
			public override bool PDFtoPowerPoint { get { return true; } }
			public override bool PDFtoExcel { get { return true; } }
			public override bool PDFtoHTML { get { return true; } }
			public override bool PDFtoText { get { return true; } }
			public override bool ExtractData { get { return true; } }
			public override bool ExtractImages { get { return true; } }
			public override bool MultiFileList { get { return true; } }
			/// <summary>
			/// The only capability this program turns off.
			/// </summary>
			public override bool BatchApplication { get { return false; } }
			public override bool PDFtoPDFA { get { return true; } }
			public override bool ValidatePDFA { get { return true; } }
			public override bool InsertPDF { get { return true; } }
			public override bool InsertTiff { get { return true; } }
			public override bool ScantoPDF { get { return true; } }
			public override bool PDFtoSearchablePDF { get { return true; } }
			public override bool ScantoWordAddin { get { return true; } }
			public override bool PdfViewerEditable { get { return true; } }
			public override bool WordtoPDF { get { return true; } }
			public override bool PowerPointtoPDF { get { return true; } }
			public override bool SolidPDFCreator { get { return true; } }
			public override bool Combine { get { return true; } }
			public override SolidFramework.SolidApplication SolidApplication { get { return null; } }
		}
	}
}
