// Stand-in for the SolidFramework SDK: its message box and file dialogs hand on to the Windows Forms ones;
// its viewer controls are plain controls with the tool bars and menu that the macro recorder reads.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SolidFramework.Forms
{
	public class SolidMessageBox
	{
		private Form owner;

		public SolidMessageBox(Form owner)
		{
			this.owner = owner;
		}

		public string Content { get; set; }

		public string Text { get; set; }

		public MessageBoxButtons Buttons { get; set; }

		public MessageBoxIcon MessageIcon { get; set; }

		public DialogResult Execute()
		{
			return MessageBox.Show(owner, Content, Text, Buttons, MessageIcon);
		}

		public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			return MessageBox.Show(owner, text, caption, buttons, icon);
		}
	}

	/// <summary>
	/// While a macro plays and has paths for the next file dialog, the dialog takes them without showing itself;
	/// while one records, the dialog reports the paths that the user chose.
	/// </summary>
	internal static class MacroPaths
	{
		internal static DialogResult Show(CommonDialog dialog, Form owner, Action<List<string>> takePlayedPaths, Action<IMacroEngine> recordChosenPaths)
		{
			IMacroEngine engine = SolidEnvironment.IMacroEngine;
			if (engine == null)
				return dialog.ShowDialog(owner);

			List<string> paths = engine.FetchMacroPaths;
			if (paths != null)
			{
				engine.FetchMacroPaths = null;
				takePlayedPaths(paths);
				return DialogResult.OK;
			}

			DialogResult result;
			engine.InPath = true;
			try
			{
				result = dialog.ShowDialog(owner);
			}
			finally
			{
				engine.InPath = false;
			}
			if (result == DialogResult.OK)
				recordChosenPaths(engine);
			return result;
		}
	}

	public class SolidOpenFileDialog
	{
		private Form owner;
		private OpenFileDialog dialog = new OpenFileDialog();
		private string[] fileNames;

		public SolidOpenFileDialog(Form owner)
		{
			this.owner = owner;
		}

		public bool Multiselect
		{
			get { return dialog.Multiselect; }
			set { dialog.Multiselect = value; }
		}

		public string Filter
		{
			get { return dialog.Filter; }
			set { dialog.Filter = value; }
		}

		public int FilterIndex
		{
			get { return dialog.FilterIndex; }
			set { dialog.FilterIndex = value; }
		}

		public string InitialDirectory
		{
			get { return dialog.InitialDirectory; }
			set { dialog.InitialDirectory = value; }
		}

		public string[] FileNames
		{
			get { return fileNames ?? dialog.FileNames; }
		}

		public string FileName
		{
			get { return fileNames != null ? fileNames[0] : dialog.FileName; }
		}

		public DialogResult ShowDialog()
		{
			return MacroPaths.Show(dialog, owner, paths => fileNames = paths.ToArray(), engine => engine.PathsCommand(dialog.FileNames));
		}
	}

	public class SolidSaveFileDialog
	{
		private Form owner;
		private SaveFileDialog dialog = new SaveFileDialog();

		public SolidSaveFileDialog(Form owner)
		{
			this.owner = owner;
		}

		public string InitialDirectory
		{
			get { return dialog.InitialDirectory; }
			set { dialog.InitialDirectory = value; }
		}

		public string FileName
		{
			get { return dialog.FileName; }
			set { dialog.FileName = value; }
		}

		public string DefaultExt
		{
			get { return dialog.DefaultExt; }
			set { dialog.DefaultExt = value; }
		}

		public string Filter
		{
			get { return dialog.Filter; }
			set { dialog.Filter = value; }
		}

		public DialogResult ShowDialog()
		{
			return MacroPaths.Show(dialog, owner, paths => dialog.FileName = paths[0], engine => engine.PathCommand(dialog.FileName));
		}
	}

	public class SolidFolderBrowserDialog
	{
		private Form owner;
		private FolderBrowserDialog dialog = new FolderBrowserDialog();

		public SolidFolderBrowserDialog(Form owner)
		{
			this.owner = owner;
		}

		public string SelectedPath
		{
			get { return dialog.SelectedPath; }
			set { dialog.SelectedPath = value; }
		}

		public string Description
		{
			get { return dialog.Description; }
			set { dialog.Description = value; }
		}

		public DialogResult ShowDialog()
		{
			return MacroPaths.Show(dialog, owner, paths => dialog.SelectedPath = paths[0], engine => engine.PathCommand(dialog.SelectedPath));
		}
	}

	public class PdfViewer : UserControl
	{
		private ToolStrip fileListToolBar = new ToolStrip();
		private ToolStrip pageViewToolBar = new ToolStrip();
		private ContextMenuStrip pageViewContextMenu = new ContextMenuStrip();

		public ToolStrip FileListToolBar
		{
			get { return fileListToolBar; }
		}

		public ToolStrip PageViewToolBar
		{
			get { return pageViewToolBar; }
		}

		public ContextMenuStrip PageViewContextMenu
		{
			get { return pageViewContextMenu; }
		}
	}

	public class Thumbnails : UserControl
	{
	}

	public class PageView : UserControl
	{
	}
}
