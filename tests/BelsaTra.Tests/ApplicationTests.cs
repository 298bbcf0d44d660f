using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using BelsaTra.App;
using BelsaTra.App.Options;
using Xunit;
using Application = BelsaTra.App.Application;

namespace BelsaTra.Tests
{
	/// <summary>
	/// The in-process Application on the tests' user folder: each test leaves that folder's files and config.xml as it found them.
	/// </summary>
	public class ApplicationTests : IDisposable
	{
		/// <summary>
		/// Every entry the news, splash delay, interaction, upgrade and support readers look for;
		/// one test removes them one at a time.
		/// </summary>
		private const string Entries =
			"<News><Item><Title>One</Title><Description>First</Description><URL>http://www.example.com/one</URL></Item>" +
			"<Item><Title>Two</Title><Description>Second</Description><URL>http://www.example.com/two</URL></Item></News>" +
			"<Image><Delay ms=\"3500\" /><Interaction><HotArea X=\"1\" Y=\"2\" Width=\"30\" Height=\"40\" /><Action><URL>http://www.example.com/offer</URL></Action></Interaction></Image>" +
			"<UpgradeInfo><Message>New version</Message><URL>http://www.example.com/upgrade</URL><Button>Upgrade</Button><StartMessage>Welcome</StartMessage></UpgradeInfo>" +
			"<Support><EMail>help@example.com</EMail><LinkUrl>http://www.example.com/link</LinkUrl></Support>";

		private readonly Application app;
		private readonly string user;
		private readonly string original;
		private readonly string[] files;

		/// <summary>
		/// The config text and the file list are taken before any test runs, so Dispose can put the
		/// user folder back.
		/// </summary>
		public ApplicationTests()
		{
			TestEnvironment.Init();
			app = Application.Instance;
			user = app.UserPath;
			original = File.ReadAllText(Path.Combine(user, "config.xml"));
			files = Directory.GetFiles(user);
		}

		/// <summary>
		/// Only files created during the test are deleted. Config is restored through
		/// config.update, the path the program itself uses. Logging is then reset from that config.
		/// </summary>
		public void Dispose()
		{
			foreach (string file in Directory.GetFiles(user).Except(files))
				File.Delete(file);
			Load(original);
			app.UpdateLogging();
		}

		private static string Config(string entries)
		{
			return "<?xml version=\"1.0\" encoding=\"utf-8\"?><Root><Publisher><Product>BelsaTra</Product></Publisher>" + entries + "</Root>";
		}

		/// <summary>
		/// CheckForUpdatedContent applies config.update and removes it, as
		/// CheckForUpdatedContentAppliesConfigUpdateWithOrWithoutSplashUpdate asserts.
		/// </summary>
		private void Load(string config)
		{
			File.WriteAllText(Path.Combine(user, "config.update"), config);
			app.CheckForUpdatedContent();
		}

		private string LogFile
		{
			get { return Path.Combine(user, app.Product.ToLower() + "_log.txt"); }
		}

		/// <summary>
		/// Polls up to 300 times, 100 ms apart (about 30 s), then checks once more, so the result
		/// reflects the latest state.
		/// </summary>
		private static bool Until(Func<bool> condition)
		{
			for (int i = 0; i < 300 && !condition(); i++)
				Thread.Sleep(100);
			return condition();
		}

		/// <summary>
		/// The culture is restored in finally, so a failed assertion does not leave it set on this
		/// thread for later tests.
		/// </summary>
		private static void InCulture(string name, Action action)
		{
			CultureInfo saved = Thread.CurrentThread.CurrentCulture;
			Thread.CurrentThread.CurrentCulture = new CultureInfo(name);
			try
			{
				action();
			}
			finally
			{
				Thread.CurrentThread.CurrentCulture = saved;
			}
		}

		[Fact]
		public void LicenceServiceRefusesExecuteAndUnlockAndTheRefusalIsLoggedWithConfigUnchanged()
		{
			app.AppData.EnableLogging = true;
			app.UpdateLogging();
			string config = File.ReadAllText(Path.Combine(user, "config.xml"));
			StringBuilder seen = new StringBuilder();
			// OutputDataReceived runs on another thread, so every read and write of seen takes the
			// lock.
			Func<string> output = () => { lock (seen) return seen.ToString(); };
			ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + Path.Combine(TestEnvironment.BinFolder, "LicenseService.exe") + "\" " + new Uri(app.AppData.GetLicenseUrl()).Port);
			info.UseShellExecute = false;
			info.RedirectStandardOutput = true;
			using (Process service = Process.Start(info))
			{
				service.OutputDataReceived += (sender, e) => { if (e.Data != null) lock (seen) seen.AppendLine(e.Data); };
				service.BeginOutputReadLine();
				try
				{
					// Waits for the start line so the listener is up before any request is sent.
					Assert.True(Until(() => output().Contains("refusing every request")), output());

					app.CheckAndUpdateFromWeb();
					app.SendValidationInformation("ann@example.com", "BCDF");

					// Both requests must arrive, the unlock one carrying the email in its query.
					Assert.True(Until(() => output().Contains("action=execute") && output().Contains("?action=unlock&email=ann@example.com")), output());
					Assert.True(Until(() => File.Exists(LogFile) && File.ReadAllText(LogFile).Contains("License Worker exception")));
					Assert.Contains("403", File.ReadAllText(LogFile));
					// A refused request must leave config.xml unchanged to the byte.
					Assert.Equal(config, File.ReadAllText(Path.Combine(user, "config.xml")));
				}
				finally
				{
					if (!service.HasExited)
						service.Kill();
					service.WaitForExit();
				}
			}
		}

		[Fact]
		public void LoggingWritesTheProgramsLinesIntoTheUserFolderOnlyWhenConfigEnablesIt()
		{
			// Logging is off in the restored config, so no log file may appear.
			app.UpdateLogging();
			Assert.False(File.Exists(LogFile));

			app.AppData.EnableLogging = true;
			app.UpdateLogging();
			Logging.Instance.WriteLine("while on");
			app.AppData.EnableLogging = false;
			app.UpdateLogging();
			Logging.Instance.WriteLine("while off");

			// The line written after logging was turned off must not reach the file.
			Assert.EndsWith(" while on" + Environment.NewLine, File.ReadAllText(LogFile));
		}

		[Theory]
		[InlineData(512 * 512, false)]
		[InlineData(512 * 512 + 1, true)]
		public void UpdateLoggingRotatesTheLogPastItsSizeLimit(int size, bool rotated)
		{
			File.WriteAllBytes(LogFile, new byte[size]);
			File.WriteAllText(LogFile + ".1", "older");
			app.AppData.EnableLogging = true;

			app.UpdateLogging();

			Assert.Equal(rotated ? 0 : size, new FileInfo(LogFile).Length);
			Assert.Equal(rotated ? size : "older".Length, new FileInfo(LogFile + ".1").Length);
		}

		[Fact]
		public void ActivationDataIsSavedInConfigButNeverValidatesWithTheStandInLicence()
		{
			Assert.False(app.VerifyUser());

			app.SaveUserActivationData("Ann", "ann@example.com", "Example Ltd", "BCDF");

			// A fresh ApplicationData reads config.xml again, proving the values reached the file
			// and not only memory.
			ApplicationData saved = new ApplicationData(TestEnvironment.BinFolder, user);
			Assert.Equal(new[] { "Ann", "ann@example.com", "Example Ltd", "BCDF" }, new[] { saved.UserName, saved.UserEmail, saved.UserOrg, saved.UserCode });
			Assert.False(app.VerifyUser());
			Assert.False(app.TestIfValidActivation(string.Empty, string.Empty, string.Empty, string.Empty));
		}

		[Fact]
		public void CheckForUpdatedContentAppliesConfigUpdateWithOrWithoutSplashUpdate()
		{
			string splash = Path.Combine(TestEnvironment.BinFolder, "splash.png");
			string splashUpdate = Path.Combine(user, "splash.update");

			Load(Config("<Support><EMail>first@example.com</EMail></Support>"));
			Assert.Equal("first@example.com", app.GetSupportEmail());
			Assert.Contains("first@example.com", File.ReadAllText(Path.Combine(user, "config.xml")));
			Assert.False(File.Exists(Path.Combine(user, "config.update")));

			// A splash.update without a config.update is not applied: it waits, and no splash.png
			// appears in the user folder.
			File.Copy(splash, splashUpdate);
			app.CheckForUpdatedContent();
			Assert.True(File.Exists(splashUpdate));
			Assert.False(File.Exists(Path.Combine(user, "splash.png")));

			// The next config.update also applies the waiting splash.update, which becomes
			// splash.png.
			Load(Config("<Support><EMail>second@example.com</EMail></Support>"));
			Assert.Equal("second@example.com", app.GetSupportEmail());
			Assert.Equal(File.ReadAllBytes(splash), File.ReadAllBytes(Path.Combine(user, "splash.png")));
			Assert.False(File.Exists(splashUpdate));
			Assert.False(File.Exists(Path.Combine(user, "config.update")));
		}

		[Theory]
		[InlineData(null, null, true)]
		[InlineData(167, "1.0", false)]
		[InlineData(168, "1.0", true)]
		[InlineData(1, "0.9", true)]
		[InlineData(1, null, true)]
		public void ShouldUpdateFromWebOnceAWeekAndAfterAVersionChangeUntilResetLastUpdateFromWeb(int? hoursAgo, string version, bool expected)
		{
			string folder = TestEnvironment.NewFolder();
			string publisher = "";
			if (hoursAgo != null)
				publisher += "<LastUpdateDate>" + DateTime.Now.AddHours(-hoursAgo.Value).ToUniversalTime().ToString("s", DateTimeFormatInfo.InvariantInfo) + "Z</LastUpdateDate>";
			if (version != null)
				publisher += "<LastUpdateVersion>" + version + "</LastUpdateVersion>";
			File.WriteAllText(Path.Combine(folder, "config.xml"), Config("").Replace("</Publisher>", publisher + "</Publisher>"));
			ApplicationData data = new ApplicationData(folder, folder);

			Assert.Equal(expected, data.ShouldUpdateFromWeb("1.0"));

			data.ResetLastUpdateFromWeb("1.0");
			Assert.False(new ApplicationData(folder, folder).ShouldUpdateFromWeb("1.0"));
		}

		[Fact]
		public void ConfigEntriesGiveNewsSplashDelayInteractionsAndSupportElseTheirDefaults()
		{
			Load(Config(Entries));

			// ARGB parts 0x12, 0x34, 0x56 give the CSS colour #123456.
			string page = app.GetNewsContent(Color.FromArgb(0x12, 0x34, 0x56));
			Assert.Contains("<body style=\"background-color: #123456; margin: 2px;\">", page);
			Assert.Contains("<p><a href=\"http://www.example.com/one\" target=\"_blank\">One</a><br />\nFirst</p><p><a href=\"http://www.example.com/two\" target=\"_blank\">Two</a><br />\nSecond</p></body>", page);
			Assert.Equal(3500, app.SplashDelay);
			Interaction interaction = app.GetInteraction();
			Assert.Equal(new Rectangle(1, 2, 30, 40), new Rectangle(interaction.HotArea, new Size(interaction.Width, interaction.Height)));
			Assert.Equal("http://www.example.com/offer", interaction.Action);
			UpgradeInteraction upgrade = app.GetUpgradeInteraction();
			Assert.Equal(new[] { "New version", "Upgrade", "Welcome", "http://www.example.com/upgrade" }, new[] { upgrade.Message, upgrade.ButtonText, upgrade.StartMessage, upgrade.Uri.AbsoluteUri });
			Assert.Equal("help@example.com", app.GetSupportEmail());
			Assert.Equal("http://www.example.com/link", app.GetLinkUrl());

			// An empty config gives a 2000 ms delay, no interactions and the built-in support
			// address and link.
			Load(Config(""));

			page = app.GetNewsContent(Color.White);
			Assert.DoesNotContain("<p>", page);
			Assert.EndsWith("margin: 2px;\">\n\n</body>\n</html>", page);
			Assert.Equal(2000, app.SplashDelay);
			Assert.Null(app.GetInteraction());
			Assert.Null(app.GetUpgradeInteraction());
			Assert.Equal("support@pdfvendor.example", app.GetSupportEmail());
			Assert.Equal("http://www.pdfvendor.example/", app.GetLinkUrl());
		}

		[Theory]
		[InlineData("/Root/Image")]
		[InlineData("/Root/Image/Interaction")]
		[InlineData("/Root/Image/Interaction/HotArea")]
		[InlineData("/Root/Image/Interaction/Action")]
		[InlineData("/Root/Image/Interaction/Action/URL")]
		[InlineData("/Root/UpgradeInfo")]
		[InlineData("/Root/UpgradeInfo/Message")]
		[InlineData("/Root/UpgradeInfo/URL")]
		[InlineData("/Root/UpgradeInfo/Button")]
		[InlineData("/Root/UpgradeInfo/StartMessage")]
		public void InteractionsAreNullWhenAnyOfTheirEntriesIsMissing(string missing)
		{
			string folder = TestEnvironment.NewFolder();
			XmlDocument config = new XmlDocument();
			config.LoadXml(Config(Entries));
			// Dropping one node must null only the interaction that owns it; the other one must
			// still be read.
			XmlNode node = config.SelectSingleNode(missing);
			node.ParentNode.RemoveChild(node);
			config.Save(Path.Combine(folder, "config.xml"));
			ApplicationData data = new ApplicationData(folder, folder);

			Assert.Equal(missing.StartsWith("/Root/Image"), data.CheckForInteraction() == null);
			Assert.Equal(missing.StartsWith("/Root/UpgradeInfo"), data.GetUpgradeInteraction() == null);
		}

		[Fact]
		public void SplashScreenComesFromTheApplicationFolderOnceThenFromTheUserFolder()
		{
			string splash = Path.Combine(user, "splash.png");
			// With no splash.png in the user folder, the getter reads from the application folder,
			// which has none here.
			FileNotFoundException missing = Assert.Throws<FileNotFoundException>(() => app.SplashScreen);
			Assert.Equal(Path.Combine(app.ApplicationPath, "splash.png"), missing.FileName);
			Assert.False(File.Exists(splash));

			File.Copy(Path.Combine(TestEnvironment.BinFolder, "splash.png"), splash);
			using (Image expected = Image.FromFile(splash))
			using (Image image = app.SplashScreen)
				Assert.Equal(expected.Size, image.Size);
		}

		[Fact]
		public void BuyLinkPassesTheLinkRulesAndGetsTheUsersLanguage()
		{
			// de-DE inserts /de/ after the host of the buy link.
			InCulture("de-DE", () => Assert.Equal("https://www.belsatra.com/de/store/index_new.php?product=" + app.Product, Application.ValidateLinkAndInjectLanguage(app.GetBuyLinkUrl())));
		}

		[Theory]
		[InlineData("http://www.example.com/buy", "fr-FR", "http://www.example.com/fr/buy")]
		[InlineData("http://www.example.com/buy", "en-US", "http://www.example.com/buy")]
		[InlineData("", "fr-FR", "")]
		[InlineData("ftp://www.example.com/buy", "fr-FR", null)]
		[InlineData("http://www.example.de/buy", "fr-FR", null)]
		public void ValidateLinkAndInjectLanguageRefusesOtherLinksAndInjectsOnlyItsLanguages(string url, string culture, string expected)
		{
			InCulture(culture, () =>
			{
				if (expected == null)
					Assert.Throws<InvalidDataException>(() => Application.ValidateLinkAndInjectLanguage(url));
				else
					Assert.Equal(expected, Application.ValidateLinkAndInjectLanguage(url));
			});
		}

		[Fact]
		public void OcrPanelListsTheEnginesLanguagesByNameAndMODIHasNoneHere()
		{
			// With no MODI version reported, MODI offers no languages.
			Assert.Empty(OcrEngineWrapper.GetModiLanguages());

			using (TextRecovery panel = new TextRecovery())
			{
				ComboBox box = (ComboBox)panel.Controls.Find("ComboBoxOcrLang", true)[0];
				Dictionary<string, string> names = box.Items.Cast<OcrLanguage>().ToDictionary(language => language.Code, language => language.Name);
				// The panel lists exactly the engine's codes, no more and no fewer.
				Assert.Equal(SolidFramework.Imaging.Ocr.Languages.OrderBy(code => code), names.Keys.OrderBy(code => code));
				Assert.Equal("<Automatic>", names["au"]);
				Assert.Equal("German", names["de"]);
				Assert.Equal("Chinese (Traditional)", names["zt"]);
			}
		}
	}
}
