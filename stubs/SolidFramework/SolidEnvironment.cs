// Stand-in for the SolidFramework SDK: the environment, the licence and the types the program passes through.
using System;
using System.Collections.Generic;

namespace SolidFramework
{
	/// <summary>A list of strings, as the SDK hands out language codes.</summary>
	public class StringsArray : List<string>
	{
	}

	/// <summary>The SDK's application type: the program only names it.</summary>
	public abstract class SolidApplication
	{
	}

	/// <summary>What the SDK's file dialogs ask of the program's macro engine.</summary>
	public interface IMacroEngine
	{
		List<string> FetchMacroPaths { get; set; }
		bool InPath { get; set; }
		void PathsCommand(string[] paths);
		void PathCommand(string path);
	}

	public static class SolidEnvironment
	{
		public static string Build
		{
			get { return "0"; }
		}

		public static IMacroEngine IMacroEngine { get; set; }

		/// <summary>The extensions (lower case, with the dot) that the converter accepts, with their descriptions.</summary>
		public static Dictionary<string, string> SupportedFileTypes
		{
			get
			{
				Dictionary<string, string> types = new Dictionary<string, string>();
				types.Add(".pdf", "PDF Documents");
				types.Add(".doc", "Word Documents");
				types.Add(".docx", "Word Documents");
				types.Add(".rtf", "Rich Text Documents");
				types.Add(".txt", "Text Documents");
				types.Add(".xls", "Excel Workbooks");
				types.Add(".xlsx", "Excel Workbooks");
				types.Add(".ppt", "PowerPoint Presentations");
				types.Add(".pptx", "PowerPoint Presentations");
				types.Add(".tif", "TIFF Images");
				types.Add(".tiff", "TIFF Images");
				types.Add(".jpg", "JPEG Images");
				types.Add(".png", "PNG Images");
				return types;
			}
		}
	}

	/// <summary>The licence: the stand-in holds none and refuses every import.</summary>
	public static class License
	{
		public static void Clear()
		{
		}

		public static void Import(string name, string email, string organization, string code)
		{
			throw new UnauthorizedAccessException("The SolidFramework stand-in accepts no licence.");
		}

		/// <summary>No licence type: never Majors.</summary>
		public static Plumbing.LicenseType Type
		{
			get { return default(Plumbing.LicenseType); }
		}
	}
}

namespace SolidFramework.Imaging
{
	public static class Ocr
	{
		/// <summary>The OCR engine's language codes: "au" is automatic.</summary>
		public static StringsArray Languages
		{
			get
			{
				StringsArray languages = new StringsArray();
				languages.AddRange(new string[] { "au", "cs", "da", "de", "el", "en", "es", "fi", "fr", "hu", "it", "ja", "ko", "nl", "no", "pl", "pt", "ru", "sv", "tr", "zh", "zt" });
				return languages;
			}
		}
	}
}

namespace SolidFramework.Configuration
{
	public static class Installer
	{
		public static string GetNativePlatform()
		{
			return Environment.Is64BitProcess ? "x64" : "x86";
		}

		public static string GetNativePlatformDirectory(string platform)
		{
			return System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, platform);
		}
	}

	public static class SystemInfo
	{
		/// <summary>The version of Microsoft Office Document Imaging: none here.</summary>
		public static string GetModiVersion()
		{
			return string.Empty;
		}
	}
}

// Namespaces that the program imports and uses no type from.
namespace SolidFramework.Log
{
	internal static class NamespaceAnchor
	{
	}
}

namespace SolidFramework.Pdf.Editors.Plumbing
{
	internal static class NamespaceAnchor
	{
	}
}

namespace SolidFramework.Storage.Application
{
	internal static class NamespaceAnchor
	{
	}
}
