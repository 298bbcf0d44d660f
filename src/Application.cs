/*
 * Central singleton for the running application. Its constructor works out the install folder, the
 * version fields and a per-user data folder, then wraps an ApplicationData built from those two
 * folders. Other members use these values to pass a command-line argument to an instance that is
 * already running, check activation through the license library, and count down a trial kept in
 * the registry. Background workers call a license web service: one sends an unlock request, the
 * other downloads content that ApplicationData merges. CheckForUpdatedContent later swaps in
 * staged files and rebuilds ApplicationData so the new configuration is read.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text;
using System.Xml;
using System.Xml.XPath;
using System.Resources;
using System.Globalization;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Threading;
using System.IO;
using System.Drawing;
using System.Security.Cryptography;
using System.ComponentModel;
using System.Net;
using System.Reflection;
using SolidFramework.Plumbing;
using BelsaTra.App.Options;
using BelsaTra.App.Util;

namespace BelsaTra.App
{
	/// <summary>
	/// Process-wide state holder; the only way to get an instance is the Instance property, because
	/// the constructor is private.
	/// </summary>
	public sealed class Application
	{
		private string applicationpath;
		private string localpath;
		private string product;
		private FileVersionInfo processinfo;
		private int buildnumber;
		private ApplicationData appdata;

		/// <summary>
		/// Trial length in days; GetEvaluationDaysLeft counts down from this value and returns it
		/// unchanged when no trial start has been recorded.
		/// </summary>
		public const int TotalEvaluationDays = 15;
		public const int DefaultSplashTime = 2000;
		public const int DefaultUpdateTimeSpan = 7;  // again each 7 days

		/// <summary>
		/// Volatile, so a thread that reads it outside the lock sees the reference written by the
		/// constructor.
		/// </summary>
		private static volatile Application _instance;

		public static Application Instance
		{
			get
			{
				if (_instance == null)
				{
					lock (typeof(Application))
					{
						// The result of new is not assigned here because the constructor stores
						// itself into _instance; locking on the Type object makes only the first
						// caller build it.
						if (_instance == null) new Application();

					}
				}
				return _instance;
			}
		}

		/// <summary>
		/// Sets _instance before anything else, then derives every path and version field from the
		/// executable's file.
		/// </summary>
		private Application()
		{		
			_instance = this;

			string fullpath = System.Windows.Forms.Application.ExecutablePath;
			// remove a .vhost if needed (when debugger attaches, the extra .vhost is added to the product name)
			fullpath = fullpath.Replace(".vshost","");
			applicationpath = Path.GetDirectoryName(fullpath);
			
			processinfo = FileVersionInfo.GetVersionInfo(fullpath);

			// The fourth (private) part of the file version serves as the build number in
			// CompleteVersion and in web requests.
			buildnumber = processinfo.FilePrivatePart;

			// Taken from the file name, not from the version resource, so "My App.exe" gives "My
			// App"; the next lines strip spaces only for the folder name.
			product = Path.GetFileNameWithoutExtension(processinfo.FileName);

			StringBuilder builder = new StringBuilder(product);
			builder.Replace(" ","");

			// Per-user folder under the roaming application-data folder; it is not created here
			// but on demand by UserPath, SplashScreen and UpdateLogging.
			localpath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "BelsaTra", builder.ToString());

			// Goes through UserPath rather than localpath so the folder exists before
			// ApplicationData uses it.
			appdata = new ApplicationData(ApplicationPath,UserPath);
		}

		/// <summary>
		/// Static and filled once, so it keeps the culture the thread had before
		/// SetupApplicationLanguage overwrote it; whichever of the two members runs first captures
		/// it.
		/// </summary>
		private static System.Globalization.CultureInfo systemCulture;
		public CultureInfo SystemCulture
		{
			get 
			{
				lock (this) 
				{
					if (systemCulture == null)
						systemCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
				}
				return systemCulture; 
			}
		}

		/// <summary>
		/// Must run before any UI text is created to take effect; new CultureInfo throws if the
		/// stored language code is not a known culture, and useUserOverride false ignores the
		/// user's regional customizations.
		/// </summary>
		public void SetupApplicationLanguage()
		{
			lock (this) 
			{
				if (systemCulture == null)
					systemCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
			}
			CultureInfo info = new CultureInfo(OptionsStorage.Current.LanguageCode, false);
			System.Windows.Forms.Application.CurrentCulture = info;
			System.Threading.Thread.CurrentThread.CurrentCulture = info;
			System.Threading.Thread.CurrentThread.CurrentUICulture = info;
		}

		/// <summary>
		/// If we are in single instance mode, then we must find out if an existing application is already running, 
		/// and if necessary send the command-line attributes
		/// </summary>
		public static bool CheckForRunningInstance(string[] args)
		{
			// Matches other processes by process name only, so any other process with the same
			// executable name counts as the running instance.
			Process currentproc = Process.GetCurrentProcess();
			Process[] processesbyName = Process.GetProcessesByName(currentproc.ProcessName); 
			if (processesbyName.Length > 1)
			{
				foreach (Process p in processesbyName)
				{
					if (p.Id != currentproc.Id)
					{
						// this is the main process we want. return and let app run
						IntPtr handle = p.MainWindowHandle;
						Win32.SetForegroundWindow(handle);

						if (args.Length > 0)
						{	
							Win32.CopyDataStruct cds = new Win32.CopyDataStruct();
							try 
							{
								// Size in bytes of a UTF-16 string plus one terminator character,
								// e.g. "a.pdf" (5 chars) gives 12 bytes; only the first argument
								// is forwarded.
								cds.cbData = (args[0].Length + 1) * 2;
								cds.lpData = Win32.LocalAlloc(Win32.LPTR, cds.cbData);
								System.Runtime.InteropServices.Marshal.Copy(args[0].ToCharArray(), 0, cds.lpData, args[0].Length);
								cds.dwData = (IntPtr)1;
								// SendMessage waits until the target window has handled the
								// message, which is why the buffer can be released in the finally
								// block right after.
								Win32.SendMessage(handle, Win32.WmCopyData, IntPtr.Zero, ref cds);
							}
							finally 
							{
								cds.Dispose();
							}
						}

						// Returns true as soon as another process is found, whether or not there
						// was an argument to pass; false means this is the only instance.
						return true;
					}
				}
			}
			return false;
		}

		public string ApplicationPath
		{
			get { return applicationpath; }
		}

		public ApplicationData AppData
		{
			get { return appdata; }
		}

		/// <summary>
		/// Recreates the folder on every access if it has been deleted.
		/// </summary>
		public string UserPath
		{
			get 
			{
				if (!System.IO.Directory.Exists(localpath))
					System.IO.Directory.CreateDirectory(localpath);

				return localpath;
			}
		}

		public string ProductName
		{
			get { return appdata.ProductName; }
		}

		public string Product
		{
			get { return product; }
		}

		/// <summary>
		/// Two parts from the product version, e.g. "3.1"; BuildNumber comes from the file version
		/// instead.
		/// </summary>
		public string Version
		{
			get 
			{
				StringBuilder b = new StringBuilder();
				b.AppendFormat(@"{0}.{1}",MajorVersionNumber, MinorVersionNumber);
				return b.ToString();
			}
		}

		public string MajorVersionNumber
		{
			get { return processinfo.ProductMajorPart.ToString(); }
		}

		public string MinorVersionNumber
		{
			get { return processinfo.ProductMinorPart.ToString(); }
		}
	

		public int BuildNumber
		{
			get { return buildnumber; }
		}

		/// <summary>
		/// Four parts: product major and minor, the license library's build and the file private
		/// part, e.g. "3.1.&lt;library build&gt;.245".
		/// </summary>
		public string CompleteVersion
		{
			get
			{
				StringBuilder b = new StringBuilder();
				b.AppendFormat("{0}.{1}.{2}.{3}",MajorVersionNumber, MinorVersionNumber, SolidFramework.SolidEnvironment.Build, Convert.ToString(BuildNumber));
				return b.ToString();
			}
		}

		/// <summary>
		/// Only stores the values; call TestIfValidActivation first if they must be checked.
		/// </summary>
		public void SaveUserActivationData(string name, string email, string org, string appcode)
		{
			appdata.SetActivationData(name, email, org, appcode);		
		}

		/// <summary>
		/// Clears any loaded license first so a failed import cannot leave an older one in effect;
		/// any exception counts as invalid, and only the Majors license type passes. A successful
		/// import stays loaded in the library.
		/// </summary>
		public bool TestIfValidActivation(string name, string email, string org, string code)
		{
			SolidFramework.License.Clear();
			bool valid = false;
			try
			{
				SolidFramework.License.Import(name, email, org, code);
				if (SolidFramework.License.Type == SolidFramework.Plumbing.LicenseType.Majors)
					valid = true;
			}
			catch 
			{
			}

			return valid;
		}

		/// <summary>
		/// No stored code means not activated; otherwise the stored details are re-imported and
		/// checked on every call.
		/// </summary>
		public bool VerifyUser()
		{
			if (string.IsNullOrEmpty(AppData.UserCode))
				return false;

			return TestIfValidActivation(AppData.UserName, AppData.UserEmail, AppData.UserOrg, AppData.UserCode);
		}


		/// <summary>
		/// Looks next to the executing assembly, not in applicationpath.
		/// </summary>
		public static bool HaveTranslator
		{
			get
			{
				return System.IO.File.Exists(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),"BelsaTra.Translation.dll")); 
			}
		}
		/// <summary>
		/// On first use the shipped splash image is copied into the user folder; later calls load
		/// that copy, which CheckForUpdatedContent may replace. Each call returns a new Image that
		/// keeps the file locked until it is disposed.
		/// </summary>
		public Image SplashScreen
		{
			get 
			{
				if (!System.IO.Directory.Exists(localpath))
					System.IO.Directory.CreateDirectory(localpath);

				if (!System.IO.File.Exists(System.IO.Path.Combine(localpath, "splash.png")))
					System.IO.File.Copy(System.IO.Path.Combine(applicationpath, "splash.png"), System.IO.Path.Combine(localpath, "splash.png"));

				return Image.FromFile(System.IO.Path.Combine(localpath,"splash.png"));
			}
		}

		public int SplashDelay
		{
			get { return appdata.GetSplashDelay(); }
		}

		/// <summary>
		/// Loaded fresh from the install folder on each access; the caller owns the returned Image.
		/// </summary>
		public Image AppPanel
		{
			get 
			{ 
				return Image.FromFile(System.IO.Path.Combine(applicationpath, "panel.png")); 
			}
		}
		/// <summary>
		/// Adds (13 + char) to a running checksum and also sums the running checksums, then returns
		/// checksum + (a &lt;&lt; 16) with int wraparound. Example "ab": 110 then 221, a = 110 +
		/// 221 = 331, result 221 + 331*65536 = 21692637; an empty string gives 0.
		/// </summary>
		internal static int StringChecksum(string s)
		{
			int i = 0;
			int checksum = 0;
			int a = 0;

			for ( i = 0; i < s.Length; ++i )
			{
				checksum += (13+s[i]);
				a = a + (int)checksum;
			}
			return (checksum + (a << 16));
		}
		/// <summary>
		/// Writes the checksum in base 19 using the letters below, least significant digit first,
		/// for at most four letters; Math.Abs covers negative remainders. Example 21692637:
		/// remainders 14, 7, 12, 8 give "VMSN"; a zero checksum gives an empty string.
		/// </summary>
		internal static string GenerateCodeFromString(string key)
		{
			long thecheck = StringChecksum(key);
			string mychars = @"bcdfghkmnpqrstvwxyz";

			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			while ((thecheck != 0) && (sb.Length < 4)) 
			{
				long then = thecheck % (mychars.Length);
				char current = mychars[(int)Math.Abs(then)];
				sb.Append(current);
				thecheck = thecheck / (mychars.Length);
			}
			return sb.ToString().ToUpper(CultureInfo.InvariantCulture);
		}
		/// <summary>
		/// Concatenates the optional app code, the name and the email, then lowercases with the
		/// invariant culture, so case never changes the generated code.
		/// </summary>
		internal static string GetStringToGenerateCode(string applicationName, string appCode, string email)
		{
			StringBuilder res = new StringBuilder();
			if (!String.IsNullOrEmpty(appCode))
			{
				res.Append(appCode);
			}
			res.Append(applicationName);
			res.Append(email);
			return res.ToString().ToLower(CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// The key name depends only on the product name and the major version, so each major
		/// version gets its own trial. An existing "1" value ends the trial at once. Otherwise
		/// "data" holds the start time as ASCII decimal text of DateTime.ToBinary; zero or 15+
		/// elapsed days writes the "1" value and returns 0. Example: started 4 days 10 hours ago
		/// gives Days = 4, so 11 days left.
		/// </summary>
		public int GetEvaluationDaysLeft(out bool founddate)
		{
			founddate = false;
			String keyname = GenerateCodeFromString(GetStringToGenerateCode(this.product, string.Empty, this.product)) + MajorVersionNumber;
			
			// Opened writable because the expiry value may be written below; a missing key or
			// missing data leaves founddate false and returns the full trial length.
			RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Applets\Regedit\" + keyname, true);

			if (key != null)
			{
				if (key.GetValue("1") != null)
				{
					key.Close();
					return 0;
				}

				Object data = key.GetValue("data");
				if (data != null)
				{
					// use this one.
					founddate = true;
					byte[] numBytes = (byte[])data;
					long binaryDateValue = long.Parse(System.Text.Encoding.ASCII.GetString(numBytes));

					if (binaryDateValue == 0)
					{
						// a zero value is the method to disable
						byte[] no = System.Text.Encoding.ASCII.GetBytes("0x0001");
						key.SetValue("1",no,RegistryValueKind.Binary);
						key.Close();
						return 0;
					}

					DateTime datevalue = System.DateTime.FromBinary(binaryDateValue);
					TimeSpan elapsedtime = System.DateTime.Now.Subtract(datevalue);

					if (elapsedtime.Days >= Application.TotalEvaluationDays)
					{
						byte[] no = System.Text.Encoding.ASCII.GetBytes("0x0001");
						key.SetValue("1",no,RegistryValueKind.Binary);
						key.Close();
						return 0;
					}
					else
					{
						key.Close();
						return Application.TotalEvaluationDays - elapsedtime.Days;
					}
				}
			}
			return Application.TotalEvaluationDays;
		}

		/// <summary>
		/// Records the current time as the trial start; calling it again overwrites the start
		/// already stored.
		/// </summary>
		public void StartEvaluation()
		{
			String keyname = GenerateCodeFromString(GetStringToGenerateCode(this.product, string.Empty, this.product)) + MajorVersionNumber;
			RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Applets\Regedit\" + keyname, true);
			
			if (key == null)
				key = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Applets\Regedit\" + keyname);

			if (key != null) 
			{
				byte[] numBytes = System.Text.Encoding.ASCII.GetBytes(System.DateTime.Now.ToBinary().ToString());
				key.SetValue("data",numBytes,RegistryValueKind.Binary);
			}
		}

		/// <summary>
		/// Runs without waiting; an exception inside the worker is captured by BackgroundWorker,
		/// and with no completion handler attached nothing reports it.
		/// </summary>
		public void SendValidationInformation(string email, string code)
		{
			ValidationInfo info = new ValidationInfo();
			info.code = code;
			info.email = email;

			BackgroundWorker worker = new BackgroundWorker();
			worker.DoWork += new DoWorkEventHandler(worker_DoValidation);
			worker.RunWorkerAsync(info);
		}

		/// <summary>
		/// Starts the download only when ApplicationData reports that an update is due for the
		/// current complete version.
		/// </summary>
		public void CheckAndUpdateFromWeb()
		{
			if (appdata.ShouldUpdateFromWeb(this.CompleteVersion))
			{
				BackgroundWorker worker = new BackgroundWorker();
				worker.DoWork += new DoWorkEventHandler(worker_DoWork);
				worker.RunWorkerAsync();
			}
		}

		/// <summary>
		/// Normalizes the code to exactly four characters ("ab" becomes "ab  ", longer codes are
		/// cut), keeps the low byte of each, and returns the MD5 as 32 lowercase hex digits, so the
		/// plain code is never sent.
		/// </summary>
		private string GetCodeHash(string code)
		{
			if (string.IsNullOrEmpty(code))
				return string.Empty;

			string sBuilder = code;
			// use exactly 4
			if (sBuilder.Length != 4)
				sBuilder = (sBuilder + "    ").Substring(0,4);

			MD5 x = MD5.Create();
			byte [] tohash = new byte[4];
			for (int i = 0; i < 4; ++i)
			{
				tohash[i] = (byte)sBuilder[i];
			}
			byte[] bs = x.ComputeHash(tohash);
			System.Text.StringBuilder s = new System.Text.StringBuilder();
			foreach (byte b in bs)
			{
				s.Append(b.ToString("X2"));
			}
			return s.ToString().ToLower();
		}

		/// <summary>
		/// Product name without spaces gets "v" plus the major version appended unless it already
		/// ends with it, e.g. "My App" at version 3 becomes "MyAppv3". The response body is read
		/// and discarded, and no try block surrounds the request.
		/// </summary>
		private void worker_DoValidation(object sender, DoWorkEventArgs e)
		{
			if (Thread.CurrentThread.Name == null)
				Thread.CurrentThread.Name = "License Unlock Thread";

			ValidationInfo info = (ValidationInfo)e.Argument;

			Application app = Application.Instance;

			string fullname = app.Product;
			fullname = fullname.Replace(" ",string.Empty);
			String major = "v" + MajorVersionNumber;
			if (!fullname.EndsWith(major))
				fullname = fullname + major;


            string request = string.Format(AppData.GetLicenseUrl() + "?action=unlock&email={0}&code={1}&product={2}&appcode={3}&build={4}", info.email, GetCodeHash(info.code),fullname,string.Empty,app.BuildNumber);

			HttpWebRequest myRequest = (HttpWebRequest)WebRequest.Create(request);
			myRequest.UserAgent = fullname;
			HttpWebResponse resp = (HttpWebResponse)myRequest.GetResponse();
			System.IO.Stream respStream = resp.GetResponseStream();
			System.IO.StreamReader sReader = new System.IO.StreamReader(respStream);
			sReader.ReadToEnd();
			sReader.Close();

			respStream.Close();
			resp.Close();
		}

		#region validate url and insert language code
		/// <summary>
		/// Validates by default; use the two-argument overload to skip validation.
		/// </summary>
		public static string ValidateLinkAndInjectLanguage(string url)
		{
			return Application.ValidateLinkAndInjectLanguage(url,true);
		}
		public static string ValidateLinkAndInjectLanguage(string url, bool validate)
		{
			if (String.IsNullOrEmpty(url))
				return string.Empty;

			if (validate)
			{
				if (!url.StartsWith("http://") && !url.StartsWith("https://"))
					throw new System.IO.InvalidDataException();

				if (!url.Contains(".com/") && !url.Contains(".net/") && !url.Contains(".org/"))
					throw new System.IO.InvalidDataException();
			}

			// Uses the current thread culture, which SetupApplicationLanguage sets from the
			// options.
			CultureInfo cultureInfo = System.Threading.Thread.CurrentThread.CurrentCulture;
			string language;

			language = cultureInfo.TwoLetterISOLanguageName;

			switch (language)
			{
				case "nl":
				case "fr":
				case "de":
				case "it":
				case "ja":
				case "ko":
				case "pt":
				case "ru":
				case "es":
				{
					url = url.Replace(".com/",".com/" + language + "/");
					url = url.Replace(".org/",".org/" + language + "/");
					url = url.Replace(".net/",".net/" + language + "/");
					break;
				}
				default:
				{
					break;
				}
			}
			return url;
		}
		#endregion

		/// <summary>
		/// Builds the product name the same way as the unlock request, sends the stored email and
		/// hashed code, and parses the reply as XML. If /Root/Image has a URL child, that image is
		/// downloaded too. Any failure is logged, and the last-update time is reset only after
		/// parsing and any image download succeed.
		/// </summary>
		private void worker_DoWork(object sender, DoWorkEventArgs e)
		{
			if (Thread.CurrentThread.Name == null)
				Thread.CurrentThread.Name = "License Execute Thread";


			try
			{
				Application app = Application.Instance;
				string fullname = app.Product;
				fullname = fullname.Replace(" ",string.Empty);
				String major = "v" + MajorVersionNumber;
				if (!fullname.EndsWith(major))
					fullname = fullname + major;					

                Uri uri = new Uri(string.Format(AppData.GetLicenseUrl() + "?build={0}&product={1}&action=execute&email={2}&code={3}", app.BuildNumber, fullname, AppData.UserEmail, this.GetCodeHash(AppData.UserCode)));

				HttpWebRequest myRequest = (HttpWebRequest)WebRequest.Create(uri);
				myRequest.UserAgent = fullname;
				HttpWebResponse resp = (HttpWebResponse)myRequest.GetResponse();
				System.IO.Stream respStream = resp.GetResponseStream();
				System.IO.StreamReader sReader = new System.IO.StreamReader(respStream);
				String webDataBack = sReader.ReadToEnd();
				sReader.Close();

				respStream.Close();
				resp.Close();

				// Resource xml document back
				System.Xml.XmlDocument pDoc = new System.Xml.XmlDocument();
				pDoc.LoadXml(webDataBack);

				XmlNode imageNode = pDoc.SelectSingleNode("/Root/Image");
				if (imageNode != null)
				{
					//get the image from the URL
					HttpWebRequest request = (HttpWebRequest)WebRequest.Create( imageNode.SelectSingleNode("URL").InnerText );
					request.UserAgent = fullname.ToString();

					HttpWebResponse response = (HttpWebResponse)request.GetResponse();
					System.IO.Stream iostream = response.GetResponseStream();
					Image returnimage = Image.FromStream(iostream);
					iostream.Close();
					response.Close();

					// update the image and the xml
					app.AppData.ResetLastUpdateFromWeb(this.CompleteVersion);

					app.AppData.MergeWebData(pDoc, returnimage);
				}
				else
				{
					// update the xml
					app.AppData.ResetLastUpdateFromWeb(this.CompleteVersion);
					app.AppData.MergeWebData(pDoc, null);
				}
			}
			catch (Exception ex)
			{
				Logging.Instance.WriteLine("License Worker exception: " + ex.ToString());
			}
		}

		/// <summary>
		/// A staged splash is applied only together with a staged config; a config alone is
		/// applied, and a splash alone is left in place. Run this before SplashScreen loads an
		/// image, because Image.FromFile locks splash.png and the copy over it would fail.
		/// </summary>
		public void CheckForUpdatedContent()
		{
			string splash = Path.Combine(localpath,"splash.png");
			string config = Path.Combine(localpath,"config.xml");
			string splashupdate = Path.Combine(localpath,"splash.update");
			string configupdate = Path.Combine(localpath,"config.update");

			if ((File.Exists(splashupdate))&&(File.Exists(configupdate)))
			{
				File.Copy(splashupdate, splash,true);
				File.Copy(configupdate, config,true);
				File.Delete(splashupdate);
				File.Delete(configupdate);

				// Rebuilt so the copied config is read; earlier references to AppData keep the old
				// object.
				appdata = new ApplicationData(ApplicationPath, UserPath);
			}
			else
			{
				if (File.Exists(configupdate))
				{
					File.Copy(configupdate, config, true);
					File.Delete(configupdate);
					appdata = new ApplicationData(ApplicationPath, UserPath);
				}
			}
		}

		public Interaction GetInteraction()
		{
			return appdata.CheckForInteraction();		
		}

		public UpgradeInteraction GetUpgradeInteraction()
		{
			return appdata.GetUpgradeInteraction();
		}

		public String GetSupportEmail()
		{
			return appdata.GetSupportEmail();		
		}

		public String GetLinkUrl()
		{
			return appdata.GetLinkUrl();		
		}

        public String GetBuyLinkUrl()
        {
            // Removes "v" plus the major version from the whole string, e.g. product "MyAppv3"
            // gives "...?product=MyApp".
            return ("https://www.belsatra.com/store/index_new.php?product=" + this.Product).Replace("v" + this.MajorVersionNumber, "");
        }

		/// <summary>
		/// Rebuilds the same folder as localpath and creates an empty log file if missing, then
		/// hands it to RotateLogFile with a limit of 512*512 = 262,144. When logging is disabled
		/// the logger's path is set to empty.
		/// </summary>
		public void UpdateLogging()
		{
			if (AppData.EnableLogging)
			{
				string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
				path = Path.Combine(path, "BelsaTra");
				string product = this.Product;
				product = product.Replace(" ","");
				path = Path.Combine(path, product);
				lock (this)
				{	
					if (!Directory.Exists(path))
						Directory.CreateDirectory(path);
				}
				path = Path.Combine(path, product.ToLower() + "_log.txt");

				if (!File.Exists(path))
					File.Create(path).Close();

				Utilities.RotateLogFile(path, 512 * 512L);

				Logging.Instance.Path = path;

			}
			else
				Logging.Instance.Path = string.Empty;
		}

		#region RSS
		/// <summary>
		/// Each color channel becomes two lowercase hex digits, joined red, green, blue, e.g. (255,
		/// 128, 0) gives "#ff8000". Titles and descriptions are inserted as they are, and a null
		/// item list gives an empty body.
		/// </summary>
		public String GetNewsContent(Color backgroundcolor)
		{
			string red = backgroundcolor.R.ToString("x2");
			string blue = backgroundcolor.B.ToString("x2");
			string green = backgroundcolor.G.ToString("x2");

			StringBuilder sb = new StringBuilder();
			sb.Append(@"<html><head><title>News</title><style type=""text/css"">body {font-family: Helvetica, Geneva, Arial, SunSans-Regular, sans-serif;color: black;font-size: 9pt;background-color: #" + red + green + blue + " } p { margin-bottom: .7em; margin-top: .1em;}</style></head><body style=\"background-color: #" + red + green + blue + @"; margin: 2px;"">" + "\n" + "\n");

			List<News> newsItems = appdata.GetNewsItems();
		
			string format = @"<p><a href=""{0}"" target=""_blank"">{1}</a><br />" + "\n" + @"{2}</p>";
			if (newsItems != null)
			{
				foreach (News item in newsItems)
				{
					sb.AppendFormat(format, item.URL.ToString(), item.Title, item.Description);
				}
			}

			sb.Append("</body>" + "\n" + "</html>");

			return sb.ToString();
		}
		#endregion RSS


        /// <summary>
        /// Opens the URL through the shell association. A Win32Exception with the one error code
        /// checked here falls back to IExplore.exe, and other codes are dropped silently. Any other
        /// exception also tries IExplore.exe and rethrows the original only if that fails too.
        /// </summary>
        public static void OpenLink(string sUrl)
        {
            try
            {
                System.Diagnostics.Process.Start(sUrl);
            }
            catch (System.ComponentModel.Win32Exception noBrowser)
            {
                // not associated
                if (noBrowser.ErrorCode == -2147467259)
                    System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("IExplore.exe", sUrl));
            }
            catch (System.Exception other)
            {
                try
                {
                    System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("IExplore.exe", sUrl));
                }
                catch
                {
                    throw other;
                }
            }
        }		
	}
	/// <summary>
	/// Values returned by ApplicationData.GetUpgradeInteraction; plain settable properties with no
	/// validation.
	/// </summary>
	public class UpgradeInteraction
	{
		private string message;
		private string buttontext;
		private System.Uri uri;
		private string startMessage;

		public UpgradeInteraction()
		{
		}

		public string Message
		{
			get { return message; }
			set { message = value; }
		}

		public string ButtonText
		{
			get { return buttontext; }
			set { buttontext = value; }
		}

		public System.Uri Uri
		{
			get { return uri; }
			set { uri = value; }
		}
		public string StartMessage
		{
			get { return startMessage; }
			set { startMessage = value; }
		}
	}

	/// <summary>
	/// Values returned by ApplicationData.CheckForInteraction: a point, a width, a height and an
	/// action string, with no checks.
	/// </summary>
	public class Interaction
	{
		private System.Drawing.Point hotarea;
		private int width;
		private int height;
		private string action;

		public Interaction()
		{
		}

		public System.Drawing.Point HotArea
		{
			get { return hotarea; }
			set { hotarea = value; }
		}

		public int Width
		{
			get { return width; }
			set { width = value; }
		}

		public int Height
		{
			get { return height; }
			set { height = value; }
		}

		public string Action
		{
			get { return action; }
			set { action = value; }
		}
	}
	#region RSS
	/// <summary>
	/// Public fields read by GetNewsContent, which writes URL.ToString() into each link's href, so
	/// URL must be set for every item.
	/// </summary>
	public class News
	{
		public string Title;
		public string Description;
		public System.Uri URL;

		public News()
		{
		}
	}
	#endregion
}
