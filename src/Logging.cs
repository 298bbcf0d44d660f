using System;
using System.IO;

namespace BelsaTra.App
{
	/// <summary>
	/// The program's log: each line goes, time-stamped, to the file at Path, when one is set.
	/// </summary>
	public sealed class Logging
	{
		private static readonly Logging instance = new Logging();

		private Logging()
		{
			Path = string.Empty;
		}

		public static Logging Instance
		{
			get { return instance; }
		}

		public string Path { get; set; }

		public void WriteLine(string text)
		{
			// An empty or null Path turns logging off. The lock serializes appends made from
			// several threads.
			lock (this)
			{
				if (!string.IsNullOrEmpty(Path))
					File.AppendAllText(Path, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + text + Environment.NewLine);
			}
		}
	}
}
