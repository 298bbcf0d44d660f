/*
 * Tests the list of recently used files on plain lists of paths. Adding a file moves it to the
 * front, and paths are matched without regard to case. Reading the list drops files that no longer
 * exist and can leave one path out. Removing a file reports whether anything was found.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BelsaTra.App;
using Xunit;

namespace BelsaTra.Tests
{
	public class MRUManagerTests : IDisposable
	{
		/// <summary>
		/// A folder for each test instance, deleted with its contents in Dispose, so GetList can be
		/// given both real and missing files.
		/// </summary>
		private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

		public MRUManagerTests()
		{
			Directory.CreateDirectory(folder);
		}

		public void Dispose()
		{
			Directory.Delete(folder, true);
		}

		private string NewFile(string name)
		{
			string path = Path.Combine(folder, name);
			File.WriteAllText(path, name);
			return path;
		}

		[Fact]
		public void OpenedPutsAFileFirstOnce()
		{
			MRUManager manager = new MRUManager();
			List<string> list = new List<string>();

			// Trace: a goes in, then b goes in front of it; B.PDF matches b, which is already
			// first, so nothing changes and false is returned; A.pdf moves a to the front under
			// the new spelling, giving A.pdf, b.pdf.
			Assert.True(manager.Opened("a.pdf", list));
			Assert.True(manager.Opened("b.pdf", list));
			Assert.False(manager.Opened("B.PDF", list));
			Assert.True(manager.Opened("A.pdf", list));

			Assert.Equal(new[] { "A.pdf", "b.pdf" }, list);
		}

		[Fact]
		public void GetListDropsMissingFilesAndHonoursMaximumAndExclusion()
		{
			MRUManager manager = new MRUManager();
			string a = NewFile("a.pdf"), b = NewFile("b.pdf"), c = NewFile("c.pdf");
			string gone = Path.Combine(folder, "gone.pdf");
			List<string> list = new List<string> { a, gone, b, c };

			// gone is dropped because it does not exist, b is skipped because it matches the
			// exclusion in another case, and two entries is the cap, giving a, c; the stored list
			// loses only the missing file.
			Assert.Equal(new[] { a, c }, manager.GetList(2, list, b.ToUpperInvariant()));
			Assert.Equal(new[] { a, b, c }, list);
			Assert.Equal(new[] { a, b }, manager.GetList(2, list));
		}

		[Fact]
		public void RemovedFindsTheFileWhateverItsCase()
		{
			MRUManager manager = new MRUManager();
			List<string> list = new List<string> { "One.pdf", "Two.pdf" };

			Assert.True(manager.Removed("TWO.PDF", list));
			Assert.False(manager.Removed("three.pdf", list));
			Assert.Equal(new[] { "One.pdf" }, list);
		}
	}
}
