using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BelsaTra.Tests
{
	/// <summary>
	/// Folders of the tests' own. In-process, Application takes its name from the test host and reads its data
	/// from its user folder: Init points that folder (through XDG_CONFIG_HOME) at a test folder holding the program's config.xml.
	/// </summary>
	internal static class TestEnvironment
	{
		/// <summary>
		/// A fresh Guid per process keeps separate test runs out of each other's folders.
		/// </summary>
		private static readonly string root = Path.Combine(Path.GetTempPath(), "BelsaTra.Tests." + Guid.NewGuid().ToString("N"));
		private static string userFolder;

		public static string BinFolder
		{
			get { return AppDomain.CurrentDomain.BaseDirectory; }
		}

		public static string UserFolder
		{
			get
			{
				Init();
				return userFolder;
			}
		}

		public static void Init()
		{
			lock (root)
			{
				// Setup runs once per process; later calls return at once.
				if (userFolder != null)
					return;
				string config = NewFolder();
				// This sets the variable for the whole process.
				Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", config);
				string product = Path.GetFileNameWithoutExtension(System.Windows.Forms.Application.ExecutablePath).Replace(" ", "");
				userFolder = Path.Combine(config, "BelsaTra", product);
				Directory.CreateDirectory(userFolder);
				// File.Copy needs no overwrite here, because the config folder was just created.
				File.Copy(Path.Combine(BinFolder, "config.xml"), Path.Combine(userFolder, "config.xml"));
			}
		}

		public static string NewFolder()
		{
			string folder = Path.Combine(root, Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			return folder;
		}
	}
}
