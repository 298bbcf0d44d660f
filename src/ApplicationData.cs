/*
 * Keeps a per-user copy of an XML settings file and reads and writes values under its /Root
 * element. The constructor seeds the local copy from the application folder, then loads it into
 * one XmlDocument that every member shares. Getters query fixed XPath paths and fall back to null,
 * an empty string or a built-in default when a node is absent. The members that change this
 * document save it to the local file straight away. Downloaded web data is written to separate
 * .update files beside the local copy instead of into the loaded document.
 */
namespace BelsaTra.App
{
	using System;
	using System.Xml;
	using System.IO;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Globalization;

	public class ApplicationData : IDisposable {
		/// <summary>
		/// Read only by Close, which saves the document when this is true.
		/// </summary>
		bool datachanged = false;
		bool disposed = false;
		XmlDocument doc;
		string localfile;
		string localpath;

		/// <summary>
		/// app is the folder holding the template config.xml, and local is the folder for the
		/// per-user copy. A local file of 10 bytes or less is deleted and replaced by a fresh copy
		/// of the template, so a truncated file is not loaded. Load throws if the result is not
		/// well-formed XML.
		/// </summary>
		public ApplicationData(string app, string local) {
			this.doc = new XmlDocument();
			this.localfile = Path.Combine(local, "config.xml");
			this.localpath = local;

			if((File.Exists(localfile)) && (new FileInfo(this.localfile).Length <= 10))
					File.Delete(this.localfile);

			if (!File.Exists(localfile))
				File.Copy(Path.Combine(app, "config.xml"), localfile);
			doc.Load(localfile);
		}
		~ApplicationData() {
			Dispose(false);
		}
		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		/// <summary>
		/// The finalizer and the public Dispose both arrive here. The disposed flag makes Close run
		/// at most once, whichever path comes first.
		/// </summary>
		private void Dispose(bool disposing) {
			if(!this.disposed) {
				this.Close();

				this.disposed = true;
			}
		}

		public void Close() {
			if(datachanged)
				doc.Save(localfile);
		}
		/// <summary>
		/// Returns null when there is no EMail node, unlike UserName, UserOrg and UserCode, which
		/// return an empty string.
		/// </summary>
		public string UserEmail {
			get {
				XmlNode n = doc.DocumentElement.SelectSingleNode("/Root/Publisher/UserActivation/EMail");
				if(n != null)
					return n.InnerText;
				else
					return null;
			}
		}
		public string UserName {
		  get {
		    XmlNode n = doc.DocumentElement.SelectSingleNode("/Root/Publisher/UserActivation/Name");
		    if ( n != null )
		      return (n.InnerText);
		    else return String.Empty;
		  }
		}
		public string UserOrg {
		  get {
		    XmlNode n = doc.DocumentElement.SelectSingleNode("/Root/Publisher/UserActivation/Org");
		    if ( n != null )
		      return (n.InnerText);
		    else return String.Empty;
		  }
		}
		public bool EnableLogging {
			get {
				XmlNode n = doc.DocumentElement.SelectSingleNode("/Root/Support/EnableLogging");

				// Contains is a case-sensitive substring test. Text such as "true" or "untrue"
				// reads as on, while "True" reads as off.
				if (n != null && n.InnerText.Contains("true"))
					return (true);
				else return (false);
			}
			// Turning logging off only removes the element. Turning it on appends a new element
			// with the text "true", creating /Root/Support under /Root first when it is absent.
			// The file is saved in both cases.
			set {
				XmlNode r = doc.DocumentElement;
				// Will remove any existing node
				XmlNode n = r.SelectSingleNode("/Root/Support/EnableLogging");
				XmlNode s = r.SelectSingleNode("/Root/Support");
				if (n != null)
					s.RemoveChild(n);
				if(value)
				{
					XmlNode s1 = doc.CreateNode(XmlNodeType.Element, "EnableLogging", null);
					s1.InnerText = "true";
					XmlNode parent = r.SelectSingleNode("/Root/Support");
					if (parent == null)
					{
						XmlNode root = doc.SelectSingleNode("/Root");
						parent = doc.CreateNode(XmlNodeType.Element, "Support", null);
						root.AppendChild(parent);
					}
					parent.AppendChild(s1);
				}
				doc.Save(localfile);
			}
		}
		public bool ValidateUser() {
			return (false);
		}
		public string UserCode {
			get {
				XmlNode n = doc.DocumentElement.SelectSingleNode("/Root/Publisher/UserActivation/Code");
				if (n != null)
					return n.InnerText;
				else
					return String.Empty;
			}
		}
		public string ProductName {
			get {
				XmlNode n = doc.DocumentElement.SelectSingleNode("/Root/Publisher/Product");
				if (n != null)
					return n.InnerText;
				else
					return null;
			}
		}
		/// <summary>
		/// Replaces the whole UserActivation element under /Root/Publisher with a new one holding
		/// Name, EMail, Org and Code in that order, then saves. /Root/Publisher must exist,
		/// otherwise root is null and the call throws.
		/// </summary>
		public void SetActivationData(string name, string email, string org, string appcode) {
			XmlNode root = doc.DocumentElement.SelectSingleNode("/Root/Publisher");
			XmlNode parentNode = root.SelectSingleNode("UserActivation");
			if (parentNode != null)
				root.RemoveChild(parentNode);
			XmlNode n = doc.CreateNode(XmlNodeType.Element, "UserActivation", null);
			XmlNode n1 = doc.CreateNode(XmlNodeType.Element, "Name", null);
			XmlNode n2 = doc.CreateNode(XmlNodeType.Element, "EMail", null);
			XmlNode n3 = doc.CreateNode(XmlNodeType.Element, "Org", null);
			XmlNode n4 = doc.CreateNode(XmlNodeType.Element, "Code", null);
			n1.InnerText = name;
			n2.InnerText = email;
			n3.InnerText = org;
			n4.InnerText = appcode;
			n.AppendChild(n1);
			n.AppendChild(n2);
			n.AppendChild(n3);
			n.AppendChild(n4);

			root.AppendChild(n);

			doc.Save(localfile);
		}
		/// <summary>
		/// Uses Application.DefaultSplashTime when there is no /Root/Image. Once Image exists, its
		/// Delay child and that child's ms attribute must both be present and hold an integer; for
		/// example, &lt;Delay ms="3000"/&gt; gives 3000.
		/// </summary>
		public int GetSplashDelay() {
			int result = Application.DefaultSplashTime; //ms
			XmlNode n = doc.DocumentElement.SelectSingleNode("/Root/Image");
			if (n != null)
				result = Convert.ToInt32(n.SelectSingleNode("Delay").Attributes.GetNamedItem("ms").InnerText);
			return result;
		}
		/// <summary>
		/// Each /Root/News/Item needs Title, Description and URL children, and the URL must be
		/// absolute. A missing child or a URL that the Uri constructor rejects throws. No items
		/// gives null rather than an empty list.
		/// </summary>
		public List<News> GetNewsItems() {
			List<News> news = new List<News>();
			
			XmlNodeList ns = doc.DocumentElement.SelectNodes("/Root/News/Item");
			foreach (XmlNode n in ns) {
				News x = new News();

				XmlNode nd = n.SelectSingleNode("Title");
				x.Title = nd.InnerText;

				nd = n.SelectSingleNode("Description");
				x.Description = nd.InnerText;

				nd = n.SelectSingleNode("URL");
				x.URL = new Uri(nd.InnerText);

				news.Add(x);
			}

			if( news.Count > 0 )
				return (news);
			else 
				return (null);
		}

		/// <summary>
		/// Skips the web check only when LastUpdateDate exists, LastUpdateVersion equals
		/// currentVersion exactly, and fewer than 7 whole days have passed. A date 6 days 23 hours
		/// old gives Days 6 and returns false, while 7 days gives true. A changed version forces a
		/// check at once.
		/// </summary>
		public bool ShouldUpdateFromWeb(string currentVersion) {
			XmlNode root = doc.DocumentElement;
			XmlNode lastUpdate = root.SelectSingleNode("/Root/Publisher/LastUpdateDate");
			if (lastUpdate != null) {
				XmlNode lastVersion = root.SelectSingleNode("/Root/Publisher/LastUpdateVersion");
				if (lastVersion != null && lastVersion.InnerText == currentVersion) {
					// Parse turns the stored UTC value ending in Z into local time, so the
					// subtraction from DateTime.Now compares like with like.
					DateTime dt = DateTime.Parse(lastUpdate.InnerText);
					TimeSpan d = DateTime.Now.Subtract(dt);
					if (d.Days < 7)
						return (false);
				}
			}
			return (true);
		}

		/// <summary>
		/// Stores the current UTC time in sortable form plus a trailing Z, which
		/// ShouldUpdateFromWeb parses back. It also stores currentVersion, creating either element
		/// under /Root/Publisher when it is missing, and then saves.
		/// </summary>
		public void ResetLastUpdateFromWeb(string currentVersion) {
			XmlNode root = doc.DocumentElement;
			XmlNode conNode = root.SelectSingleNode("/Root/Publisher/LastUpdateDate");
			if (conNode != null) {
				DateTime dt = DateTime.Now;
				string dateFormat = dt.ToUniversalTime().ToString("s", DateTimeFormatInfo.InvariantInfo) + "Z";
				conNode.InnerText = dateFormat;
			}
			else {
				XmlNode publisher = root.SelectSingleNode("/Root/Publisher");
				XmlNode newNode = doc.CreateNode(XmlNodeType.Element, "LastUpdateDate", null);
				string dateFormat = DateTime.Now.ToUniversalTime().ToString("s", DateTimeFormatInfo.InvariantInfo) + "Z";
				newNode.InnerText = dateFormat;
				publisher.AppendChild(newNode);
			}
			XmlNode lastVersion = root.SelectSingleNode("/Root/Publisher/LastUpdateVersion");
			if (lastVersion != null) {
				if (lastVersion.InnerText != currentVersion)
					lastVersion.InnerText = currentVersion;
			}
			else {
				XmlNode publisher = root.SelectSingleNode("/Root/Publisher");
				XmlNode newNode = doc.CreateNode(XmlNodeType.Element, "LastUpdateVersion", null);
				newNode.InnerText = currentVersion;
				publisher.AppendChild(newNode);
			}
	  
			doc.Save(localfile);
		}
    
		/// <summary>
		/// Overwrites the downloaded Publisher content with the local Publisher content, so local
		/// activation and update data carry over, and appends a copy of the local Support element.
		/// The result goes to config.update and the image to splash.update in the local folder. The
		/// loaded document and config.xml stay unchanged. Both documents need /Root/Publisher.
		/// </summary>
		public void MergeWebData(XmlDocument webDoc, Image image) {
			XmlNode server = webDoc.SelectSingleNode("/Root/Publisher");
			XmlNode local = doc.SelectSingleNode("/Root/Publisher");
			server.InnerXml = local.InnerXml;

			XmlNode sp = doc.SelectSingleNode("/Root/Support");
			if (sp != null) {
				XmlNode da = webDoc.ImportNode(sp, true);
				webDoc.DocumentElement.AppendChild(da);
			}
  
			webDoc.Save(Path.Combine(localpath, "config.update"));

			if (image != null)
				image.Save(Path.Combine(localpath, "splash.update"));
		}

		/// <summary>
		/// Returns null unless Image/Interaction holds a HotArea and an Action with a URL. HotArea
		/// attributes are matched by name, so their order does not matter, and unknown ones are
		/// ignored. A missing X or Y stays 0, and a non-numeric value throws.
		/// </summary>
		public Interaction CheckForInteraction() {
			Point p = new Point();
			Interaction interact = new Interaction();
			XmlNode root = doc.DocumentElement;
			XmlNode img = root.SelectSingleNode("/Root/Image");
			if (img == null)
				return null;
			XmlNode link = img.SelectSingleNode("Interaction");
			if (link == null)
				return null;
			XmlNode hot = link.SelectSingleNode("HotArea");
			if (hot == null)
				return null;
			foreach (XmlNode n in hot.Attributes) {
				switch (n.Name) {
				case "X":
					p.X = Convert.ToInt32(n.InnerText);
					break;
				case "Y":
					p.Y = Convert.ToInt32(n.InnerText);
					break;
				case "Width":
					interact.Width = Convert.ToInt32(n.InnerText);
					break;
				case "Height":
					interact.Height = Convert.ToInt32(n.InnerText);
					break;
				}
			}
			interact.HotArea = p;
			XmlNode ac = link.SelectSingleNode("Action");
			if (ac == null)
				return null;
			XmlNode url = ac.SelectSingleNode("URL");
			if (url == null)
				return null;
			interact.Action = url.InnerText;
			return interact;
		}

		/// <summary>
		/// Message, URL, Button and StartMessage must all exist under /Root/UpgradeInfo, or null is
		/// returned. The URL must also be absolute, or the Uri constructor throws.
		/// </summary>
		public UpgradeInteraction GetUpgradeInteraction() {
			UpgradeInteraction uinfo = new UpgradeInteraction();
			XmlNode root = doc.DocumentElement;
			XmlNode up = root.SelectSingleNode("/Root/UpgradeInfo");
			if (up == null)
				return null;
			XmlNode msg = up.SelectSingleNode("Message");
			if (msg == null)
				return null;
			XmlNode url = up.SelectSingleNode("URL");
			if (url == null)
				return null;
			XmlNode btn = up.SelectSingleNode("Button");
			if (btn == null)
				return null;
			XmlNode end = up.SelectSingleNode("StartMessage");
			if (end == null)
				return null;
			uinfo.Message = msg.InnerText;
			uinfo.ButtonText = btn.InnerText;
			uinfo.StartMessage = end.InnerText;
			Uri u = new Uri(url.InnerText);
			uinfo.Uri = u;
			return uinfo;
		}
		/// <summary>
		/// This getter and the two below each read one child of /Root/Support and return a fixed
		/// default when Support or that child is missing.
		/// </summary>
		public string GetSupportEmail() {
			XmlNode r = doc.DocumentElement;
			XmlNode s = r.SelectSingleNode("/Root/Support");
			if(s != null) {
				XmlNode e = s.SelectSingleNode("EMail");
				if( e != null )
					return e.InnerText;
			}
			return ("support@pdfvendor.example");
		}
		public string GetLinkUrl() {
			XmlNode r = doc.DocumentElement;
			XmlNode s = r.SelectSingleNode("/Root/Support");
			if( s != null ) {
				XmlNode u = s.SelectSingleNode("LinkUrl");
				if( u != null )
					return u.InnerText;
			}
			return ("http://www.pdfvendor.example/");
		}
		public string GetLicenseUrl() {
			XmlNode r = doc.DocumentElement;
			XmlNode s = r.SelectSingleNode("/Root/Support");
			if( s != null ) {
				XmlNode u = s.SelectSingleNode("LicenseUrl");
				if( u != null )
					return u.InnerText;
			}
			return ("http://www.belsatra.com/services/license.php");
		}
	}
}
