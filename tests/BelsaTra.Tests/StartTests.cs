/*
 * Runs BelsaTra.exe under Mono in a fresh HOME and checks its start: with no evaluation record it
 * shows Options, and cancelling exits with code 0, leaving a record but no options file; with a
 * record started sixteen days back it shows a message window instead.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using BelsaTra.App;
using Xunit;

namespace BelsaTra.Tests
{
	public class StartTests
	{
		/// <summary>Where Mono keeps the evaluation record that Application.StartEvaluation writes for BelsaTra.exe.</summary>
		private static string EvaluationRecord(string home)
		{
			int major = FileVersionInfo.GetVersionInfo(Path.Combine(TestEnvironment.BinFolder, "BelsaTra.exe")).ProductMajorPart;
			// The key is the generated code with the exe's major version appended as digits, then
			// lowercased below like the other folder names in the path.
			string key = Application.GenerateCodeFromString(Application.GetStringToGenerateCode("BelsaTra", string.Empty, "BelsaTra")) + major;
			return Path.Combine(home, ".mono", "registry", "CurrentUser", "software", "microsoft", "windows", "currentversion", "applets", "regedit", key.ToLowerInvariant(), "values.xml");
		}

		[Fact]
		public void StartShowsTheOptionsDialogAndCancelEndsIt()
		{
			using (ProgramRun run = new ProgramRun())
			{
				run.Start(null);

				string window = ProgramRun.FindWindow("Options", 60);
				Assert.NotNull(window);

				ProgramRun.Click(window, 650, 491);
				Assert.True(run.WaitForExit(30));
				Assert.Equal(0, run.ExitCode);
				Assert.True(File.Exists(EvaluationRecord(run.Home)));
				Assert.False(File.Exists(run.OptionsFile));
			}
		}

		[Fact]
		public void ExpiredEvaluationEndsTheStartWithAMessageAndNoOptions()
		{
			using (ProgramRun run = new ProgramRun())
			{
				string record = EvaluationRecord(run.Home);
				Directory.CreateDirectory(Path.GetDirectoryName(record));
				// The record's data is the ToBinary value written as decimal ASCII text, then
				// Base64-encoded to fill the bytearray value.
				string started = Convert.ToBase64String(Encoding.ASCII.GetBytes(DateTime.Now.AddDays(-16).ToBinary().ToString()));
				File.WriteAllText(record, "<values>\n<value name=\"data\"\ntype=\"bytearray\">" + started + "</value>\n</values>\n");

				run.Start(null);

				string message = ProgramRun.FindWindow("BelsaTra", 60);
				Assert.NotNull(message);
				// Two seconds suffice here because the message window is already up.
				Assert.Null(ProgramRun.FindWindow("Options", 2));
				ProgramRun.Key(message, "Return");
				Assert.True(run.WaitForExit(30));
				Assert.False(File.Exists(run.OptionsFile));
			}
		}
	}
}
