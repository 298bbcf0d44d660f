using System;
using System.Globalization;
using System.IO;

namespace BelsaTra.App.Util
{
	public static class Utilities
	{
		/// <summary>
		/// Moves the log file aside (to .1, keeping one old log) once it is larger than maxSize, and starts it anew.
		/// </summary>
		public static void RotateLogFile(string path, long maxSize)
		{
			// A missing file, or one of exactly maxSize or less, is left alone.
			if (!File.Exists(path) || new FileInfo(path).Length <= maxSize)
				return;

			string old = path + ".1";
			// File.Move throws when the target exists, so the older log is deleted first.
			if (File.Exists(old))
				File.Delete(old);
			File.Move(path, old);
			// Close releases the handle File.Create opens, so the log can be written again.
			File.Create(path).Close();
		}

		/// <summary>
		/// Writes the text to path.tmp first, then puts it in place of the file at path, so that a failed write leaves the old file whole.
		/// </summary>
		public static void ReplaceFileText(string path, string text)
		{
			File.WriteAllText(path + ".tmp", text);
			// File.Replace needs an existing target; with a null backup name no copy of the old
			// file is kept.
			if (File.Exists(path))
				File.Replace(path + ".tmp", path, null);
			else
				File.Move(path + ".tmp", path);
		}

		/// <summary>
		/// A file size as the user reads it: bytes, KB, MB or GB.
		/// </summary>
		public static string ConvertBytesToString(long bytes)
		{
			string[] units = { "bytes", "KB", "MB", "GB" };
			double size = bytes;
			int unit = 0;
			// Stops at GB: 1536 gives "1.5 KB", and 5 TB gives "5120 GB".
			while (size >= 1024 && unit < units.Length - 1)
			{
				size /= 1024;
				unit++;
			}
			// Plain bytes are shown without decimals, e.g. "500 bytes".
			if (unit == 0)
				return string.Format(CultureInfo.CurrentCulture, "{0} {1}", bytes, units[0]);
			return string.Format(CultureInfo.CurrentCulture, "{0:0.#} {1}", size, units[unit]);
		}

		/// <summary>
		/// A path in the temporary folder that no file has, with the given extension.
		/// </summary>
		public static string CreateUniqueTempFileName(string extension)
		{
			string path;
			do
			{
				// The extension is appended as given, so it needs its own dot. A name that exists
				// already is drawn again.
				path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
			}
			while (File.Exists(path));
			return path;
		}
	}
}
