using System;
using System.Windows.Forms;
using BelsaTra.App.Options;
using SolidFramework.Forms;

namespace BelsaTra.App
{
	/// <summary>
	/// The program's start: the licence and evaluation checks, then the Options dialog.
	/// </summary>
	internal static class Program
	{
		[STAThread]
		private static void Main(string[] args)
		{
			if (Application.CheckForRunningInstance(args))
				return;

			Application app = Application.Instance;
			app.CheckForUpdatedContent();
			app.SetupApplicationLanguage();
			app.UpdateLogging();

			if (!app.VerifyUser())
			{
				bool found;
				int daysLeft = app.GetEvaluationDaysLeft(out found);
				if (!found)
					app.StartEvaluation();
				if (daysLeft <= 0)
				{
					SolidMessageBox.Show(null, "The evaluation period of " + app.ProductName + " has ended.", app.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
					return;
				}
			}
			app.CheckAndUpdateFromWeb();

			System.Windows.Forms.Application.EnableVisualStyles();
			System.Windows.Forms.Application.Run(OptionsForm.Create(new ProgramCapabilities(), OptionPanels.Convert, OptionPanels.None, Properties.Resources.options_feature_image_178x233, SolidFramework.Imaging.Ocr.Languages));

			OptionsStorage.Current.Dispose();
			AppDataStorage.Current.Dispose();
		}

		/// <summary>
		/// What this program offers: every conversion, extraction and creation, and no batch application.
		/// </summary>
		private class ProgramCapabilities : Capabilities
		{
			public override bool PDFtoWord { get { return true; } }
			public override bool PDFtoPowerPoint { get { return true; } }
			public override bool PDFtoExcel { get { return true; } }
			public override bool PDFtoHTML { get { return true; } }
			public override bool PDFtoText { get { return true; } }
			public override bool ExtractData { get { return true; } }
			public override bool ExtractImages { get { return true; } }
			public override bool MultiFileList { get { return true; } }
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
