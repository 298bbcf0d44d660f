using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using Xunit;

namespace BelsaTra.Tests
{
	/// <summary>
	/// BelsaTra.exe started as a user starts it, under Mono, with a HOME of its own, on the tests' display;
	/// its windows found and clicked with xdotool.
	/// </summary>
	internal sealed class ProgramRun : IDisposable
	{
		private readonly StringBuilder output = new StringBuilder();
		private Process process;

		/// <summary>
		/// A fresh HOME for each run, so no options or config file is there at the start.
		/// </summary>
		public readonly string Home = TestEnvironment.NewFolder();

		public string UserFolder
		{
			// The per-user folder under HOME; Start removes XDG_CONFIG_HOME so that this path
			// holds.
			get { return Path.Combine(Home, ".config", "BelsaTra", "BelsaTra"); }
		}

		public string OptionsFile
		{
			get { return Path.Combine(UserFolder, "BelsaTra.exe.options.config"); }
		}

		public string Output
		{
			get { lock (output) return output.ToString(); }
		}

		public void Start(string workingDirectory, params string[] args)
		{
			// Only the program path is quoted: an argument must hold no space.
			ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + Path.Combine(TestEnvironment.BinFolder, "BelsaTra.exe") + "\" " + string.Join(" ", args));
			info.UseShellExecute = false;
			info.RedirectStandardOutput = true;
			info.WorkingDirectory = workingDirectory ?? Home;
			info.EnvironmentVariables["HOME"] = Home;
			info.EnvironmentVariables.Remove("XDG_CONFIG_HOME");
			process = Process.Start(info);
			// Output lines arrive on another thread, so they are appended under the lock that
			// Output takes. A null Data marks the end of the stream.
			process.OutputDataReceived += (sender, e) => { if (e.Data != null) lock (output) output.AppendLine(e.Data); };
			process.BeginOutputReadLine();
		}

		/// <summary>The id of a visible window of that exact name other than <paramref name="other"/>, once it shows; null when none shows in time.</summary>
		public static string FindWindow(string name, int seconds, string other = null)
		{
			DateTime end = DateTime.Now.AddSeconds(seconds);
			do
			{
				// The name is anchored with ^ and $, so only that exact title matches. --sync
				// waits for a match, and timeout ends the wait after the given seconds. Ids come
				// one per line.
				foreach (string found in Xdotool("search --sync --onlyvisible --name \"^" + name + "$\"", seconds).Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
					if (found != other)
						return found;
				System.Threading.Thread.Sleep(200);
			}
			while (DateTime.Now < end);
			return null;
		}

		/// <summary>Clicks, then gives the program a moment to answer (a drop-down to open, a dialog to close).</summary>
		public static void Click(string window, int x, int y)
		{
			Xdotool("mousemove --window " + window + " " + x + " " + y + " click 1", 10);
			System.Threading.Thread.Sleep(1000);
		}

		public static void Key(string window, string key)
		{
			// The window is focused first so that the keys go to it.
			Xdotool("windowfocus " + window, 10);
			Xdotool("key " + key, 10);
		}

		public bool WaitForExit(int seconds)
		{
			bool exited = process.WaitForExit(seconds * 1000);
			if (exited)
				process.WaitForExit();
			return exited;
		}

		public int ExitCode
		{
			get { return process.ExitCode; }
		}

		private static string Xdotool(string arguments, int seconds)
		{
			// timeout bounds each xdotool call, so a window that never shows cannot hang a test.
			ProcessStartInfo info = new ProcessStartInfo("timeout", seconds + " xdotool " + arguments);
			info.UseShellExecute = false;
			info.RedirectStandardOutput = true;
			using (Process xdotool = Process.Start(info))
			{
				string result = xdotool.StandardOutput.ReadToEnd();
				xdotool.WaitForExit();
				return result;
			}
		}

		public void Dispose()
		{
			if (process != null && !process.HasExited)
			{
				// A program still running when the test ends is killed, so no process outlives it.
				process.Kill();
				process.WaitForExit();
			}
		}
	}
}
