namespace BelsaTra.App
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.IO;
	using System.Windows.Forms;
	using System.Globalization;
    using SolidFramework.Plumbing;
    using SolidFramework.Forms;
	using BelsaTra.App.Util;

	/// <summary>
	/// A dialog that lets the user select a list of files to combine
	/// </summary>
	public partial class CombineDialog : Form
	{
		/// <summary>
		/// Our usual ctor
		/// </summary>
		public CombineDialog()
		{
			MacroForm.Attach(this);
			InitializeComponent();
			ButtonOptions.Text += "...";

			// 5.6.2.2: column widths didn't get honored with the exact pixel values.
			// Win32 threw an exception.

            columnHeader1.Width = 440;
			columnHeader3.Width = 100;

			ButtonAddFiles.Select();

			// Sets the initial button states for the empty list.
			UpdateUI();
		}

		/// <summary>
		/// Responsible for updating the UI based on the state of the dialog.
		/// 
		/// Mostly responsible for enabling/disabling various buttons.
		/// </summary>
		void UpdateUI()
		{
			// Combining needs at least two files, and clearing needs one.
			ButtonCombine.Enabled = ListViewFiles.Items.Count > 1;
			ButtonClear.Enabled = ListViewFiles.Items.Count > 0;

			// The indices are copied into a sorted list so that the first and last entries are the
			// bounds of the block.
			List<int> selectedIndexes = new List<int>();
			foreach (int index in ListViewFiles.SelectedIndices)
			{
				if (!selectedIndexes.Contains(index))
				{
					selectedIndexes.Add(index);
				}
			}
			selectedIndexes.Sort();

			// "contiguous" means that all selected indices are next to one another
			bool contiguous = true;
			int selectedCount = selectedIndexes.Count;
			if (selectedCount > 0)
			{
				ButtonRemove.Enabled = true;
			}
			else
			{
				ButtonRemove.Enabled = false;
			}

			if (selectedCount > 1)
			{
				// A selection covering every row counts as non-contiguous, so Up and Down stay off
				// when there is nothing to move past.
				if (selectedCount < ListViewFiles.Items.Count)
				{
					// Any gap breaks contiguity: 2,3,4 passes and 2,4 does not, so Up and Down
					// only ever move a single block.
					for (int i = 0; i < selectedCount - 1; i++)
					{
						if (selectedIndexes[i] + 1 != selectedIndexes[i+1])
						{
							contiguous = false;
							break;
						}
					}
				}
				else
				{
					contiguous = false;
				}
			}

			if (ListViewFiles.SelectedItems.Count > 0 & contiguous)
			{
				int firstSelected = selectedIndexes[0];
				ButtonUp.Enabled = firstSelected > 0;

				int lastSelected = selectedIndexes[selectedIndexes.Count - 1];
				ButtonDown.Enabled = lastSelected < ListViewFiles.Items.Count - 1;
			}
			else
			{
				ButtonUp.Enabled = false;
				ButtonDown.Enabled = false;
			}
		}

		/// <summary>
		/// The standard file dialog filter for selecting multiple files
		/// 
		/// This filter includes all files supported by Solid Framework
		/// </summary>
		public string Filter
		{
			get;
			set;
		}

		/// <summary>
		/// A read-only list of files in the list view
		/// </summary>
		public IList<string> FileNames
		{
			get
			{
				// A new list is built on every read, in the list view's current order. Changing it
				// does not change the view.
				List<string> names = new List<string>();
				foreach (ListViewItem item in ListViewFiles.Items)
				{
					names.Add(item.Text);
				}
				return names;
			}
		}

		/// <summary>
		/// A button that is to the far left.
		/// 
		/// Used to provide some organizational options that we don't want to expose
		/// in our macro capability functions
		/// </summary>
		public Button OptionsButton
		{
			get
			{
				return ButtonOptions;
			}
		}

        public delegate void MethodNoArguments();

		void DoAddFiles()
		{
			SolidOpenFileDialog ofd = new SolidOpenFileDialog(this);
			ofd.Multiselect = true;
			ofd.Filter = Filter;
			int count = 1;
			foreach(char c in ofd.Filter)
			{
				if (c == '|') 
				{ 
					count++; 
				}
			}

			// Each filter entry is a description|pattern pair, so n entries hold 2n-1 bars and
			// count ends at 2n. count/2 is then the 1-based index of the last entry:
			// "PDF|*.pdf|All|*.*" has 3 bars, count 4, FilterIndex 2.
			ofd.FilterIndex = count/2;

			if (ofd.ShowDialog() != DialogResult.OK) 
			{ 
				return; 
			}

			AddFilesToList(ofd.FileNames);
		}

		private void ButtonAddFiles_Click(object sender, EventArgs e)
		{
			// Deferring lets the click handler return before the modal file dialog runs.
			this.BeginInvoke(new MethodNoArguments(this.DoAddFiles));
		}

		private void AddFilesToList(IList<string> fileNames)
		{
			foreach (string file in fileNames)
			{
				ListViewItem item = new ListViewItem(file);

				// FileInfo.Length throws for a path that no longer exists. There is no duplicate
				// check, so a file added twice is listed twice.
				FileInfo info = new FileInfo(file);
				item.SubItems.Add(Utilities.ConvertBytesToString(info.Length));
				info = null;

				ListViewFiles.Items.Add(item);
			}
			UpdateUI();
		}

		private void ListViewFiles_SelectedIndexChanged(object sender, EventArgs e)
		{
			UpdateUI();
		}

		private void ButtonUp_Click(object sender, EventArgs e)
		{
			int firstSelectedIndex = ListViewFiles.SelectedIndices[0];
			ListViewItem item = ListViewFiles.Items[firstSelectedIndex - 1];

			ListViewFiles.Items.Remove(item);

			// The removed item sat above the selection, so the selected count is unchanged. With
			// rows 3..5 selected, row 2 is removed, the block becomes 2..4, and the item goes back
			// in at 3+3-1 = 5, below the block.
			int lastSelectedIndex = firstSelectedIndex + ListViewFiles.SelectedIndices.Count - 1;
			ListViewFiles.Items.Insert(lastSelectedIndex, item);

			UpdateUI();
			ListViewFiles.Select();
		}

		private void ButtonDown_Click(object sender, EventArgs e)
		{
			// This already points at the row below the block. With rows 2..4 selected, row 5 is
			// removed and reinserted at 5-3 = 2, leaving the block at 3..5.
			int lastSelectedIndex = ListViewFiles.SelectedIndices[ListViewFiles.SelectedIndices.Count - 1] + 1;
			ListViewItem item = ListViewFiles.Items[lastSelectedIndex];

			ListViewFiles.Items.Remove(item);

			int firstSelectedIndex = lastSelectedIndex - ListViewFiles.SelectedIndices.Count;
			ListViewFiles.Items.Insert(firstSelectedIndex, item);

			UpdateUI();
			ListViewFiles.Select();
		}

		private void ButtonRemove_Click(object sender, EventArgs e)
		{
			// Items are collected first, because each removal shifts the indices held in
			// SelectedIndices.
			List<ListViewItem> itemsToRemove = new List<ListViewItem>();
			foreach (int index in ListViewFiles.SelectedIndices)
			{
				itemsToRemove.Add(ListViewFiles.Items[index]);
			}

			foreach (ListViewItem item in itemsToRemove)
			{
				ListViewFiles.Items.Remove(item);
			}

			UpdateUI();
			ListViewFiles.Select();
		}
		private List<string> GetDroppableTypes()
		{
            Dictionary<string, string> SupportedFileTypes = SolidFramework.SolidEnvironment.SupportedFileTypes;
            List<string> returnValue = new List<string>();
            // Only the keys are used, and they are compared with lowercase extensions that keep
            // the leading dot, such as ".docx".
            foreach (string key in SupportedFileTypes.Keys)
            {
                returnValue.Add(key);
            }
            return returnValue;
		} 

		private void ListViewFiles_DragEnter(object sender, DragEventArgs e)
		{
			// [5.6.1] C-4: WYSIWYG: We should indicate to the user what we support.

			// We need to support several different types of data here:
			// Files and URL bar text, that's it, for now.
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				bool ok = false;
				Array a = (Array)e.Data.GetData(DataFormats.FileDrop);
				List<string> DroppableFileTypes = GetDroppableTypes();
				bool cancombine = false;
				foreach (string s in a)
				{
					string ext = Path.GetExtension(s).ToLower(CultureInfo.InvariantCulture);
					bool droppable = false;
					if (DroppableFileTypes.Contains(ext))
					{
						ok = true;
						droppable = true;
					}
					if (ext.ToLower() != ".pdf") 
					{ 
						cancombine = true; 
					}

					if (!droppable & cancombine)
					{
						// A file outside the supported types is still accepted if its shell
						// registration offers a print verb. Once any non-PDF has been seen,
						// cancombine stays true for the rest of the loop.
						ProcessStartInfo psi = new ProcessStartInfo(s);
						if (File.Exists(s))
						{
							foreach (string verb in psi.Verbs)
							{
								if (verb.ToUpperInvariant() == "PRINT")
								{
									ok = true;
									break;
								}
							}
						}
					}
				}

				// One acceptable file is enough to show the Copy cursor, because the drop filters
				// each file again.
				if (ok)
				{
					e.Effect = DragDropEffects.Copy;
					return;
				}
			}

			e.Effect = DragDropEffects.None;
		}

		private void ListViewFiles_DragDrop(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				Array a = (Array)e.Data.GetData(DataFormats.FileDrop);
				if (a != null)
				{
					List<string> files = new List<string>();
					List<string> DroppableFileTypes = GetDroppableTypes();
					for (int i = 0; i < a.Length; i++)
					{
						string file = a.GetValue(i).ToString();

						bool droppable = false;
						string fileExt = Path.GetExtension(file).ToLower(CultureInfo.InvariantCulture);
						// A supported file must also exist. Other files are kept only if they have
						// a print verb, and rejected files are dropped silently.
						if (DroppableFileTypes.Contains(fileExt) && File.Exists(file))
						{ droppable = true; }

						if (droppable == true)
						{
							if (!String.IsNullOrEmpty(file))
							{
								files.Add(file);
							}
						}
						else
						{
							ProcessStartInfo psi = new ProcessStartInfo(file);
							if (File.Exists(file))
							{
								foreach (string verb in psi.Verbs)
								{
									if (verb.ToUpperInvariant() == "PRINT")
									{
										files.Add(file);
										break;
									}
								}
							}
						}
					}

					if (files.Count > 0)
					{
						AddFilesToList(files);
					}
				}
			}
		}

		private void ButtonCombine_Click(object sender, EventArgs e)
		{
			// [6.4.2] We should test for max items here, when we hit the combine button
			if (ListViewFiles.Items.Count > 500)
			{
				string message = Properties.Resources.TooManyFilesError;
				message = message.Replace("%s", "500");
				new SolidMessageBox(this)
				{
					Content = message,
					Text = this.Text,
					Buttons = MessageBoxButtons.OK,
					MessageIcon = MessageBoxIcon.Hand
				}.Execute();
				// None keeps the modal form open, while OK closes it.
				this.DialogResult = DialogResult.None;
			}
			else
			{
				this.DialogResult = DialogResult.OK;
			}
		}

		private void ButtonClear_Click(object sender, EventArgs e)
		{
			ListViewFiles.Items.Clear();
			UpdateUI();
		}
	}
}
