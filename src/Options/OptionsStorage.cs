/*
 * Holds every user preference of the application in one object, keeps one shared instance per
 * process, and stores it as a plain text file of key:=value lines. Current creates that instance
 * lazily through Load, which builds defaults with ResetOptions and then lays over them whatever
 * TryParse reads from the file at OptionsPath. Save writes the text that ToString produces back to
 * the same path. Load and Save both wait on a named mutex derived from the file name, while
 * Current, Reload and OptionsPath share a lock on the type object. Setting IsModified marks the
 * instance so that Dispose, Reload or finalization writes it back, and GetOutputDirectory turns
 * the folder placeholder strings kept in the target folder lists into real directories.
 */
using SolidFramework;
using SolidFramework.Log;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SolidFramework.Converters.Plumbing;
using System.Text;
using SolidFramework.Pdf;
using SolidFramework.Plumbing;
using System.Globalization;
using SolidFramework.Pdf.Converters;
using SolidFramework.Imaging.Plumbing;
using SolidFramework.Converters;
using System.Security.Cryptography;
using System.Threading;
using BelsaTra.App.Util;
using SolidFramework.Pdf.Editors.Plumbing;
using SolidFramework.Model.Pdf.Pages.Plumbing;

namespace BelsaTra.App.Options
{
    /// <summary>
    /// Every setting lives in a private field behind a pass-through property; only ImageDPI and
    /// LanguageCode compute what they return. Disposal doubles as the save point: disposing or
    /// finalizing an instance writes it to disk when IsModified is set, so an instance that is
    /// dropped without being disposed still saves, but only once the finalizer runs.
    /// </summary>
    public class OptionsStorage : IDisposable
    {
        /// <summary>
        /// Separates a key from its value on each stored line, as in "overwrite:=True". Parsing
        /// splits on this whole two-character string with empty pieces removed. A value that itself
        /// contains ":=" is therefore cut at that point, and only the text before it is kept.
        /// </summary>
        private const string ConfigSeperator = ":=";
        /// <summary>
        /// Joins the entries of the three folder lists and the MRU list inside one value, as in
        /// "&lt;Default documents folder&gt;%&lt;Same as source&gt;". Reading splits on this
        /// character and drops empty pieces, so an entry that contains '%' comes back as several
        /// entries, and an empty entry disappears.
        /// </summary>
        private const char ListSeperator = '%';

        /// <summary>
        /// The shared instance returned by Current. It is created lazily under the type lock and
        /// replaced by Reload; any instance made with the public constructor is separate from it.
        /// </summary>
        static OptionsStorage current;

        /// <summary>
        /// Folder choices offered for output. ResetOptions fills it with the two placeholder
        /// strings that GetOutputDirectory resolves. ToString enumerates it, so it must not be null
        /// when the instance is saved.
        /// </summary>
        string[] targetfolderlist;
        bool overwrite;
        /// <summary>
        /// Holds either one of the placeholder strings or a literal path, and is meant to be passed
        /// as currentSelectedPath to GetOutputDirectory.
        /// </summary>
        string currentselectedfolder;
        bool launchassociated;
        bool promptforpagerange;
        bool promptforoptions;
        /// <summary>
        /// Exposed as VectorsAsImages but stored under the key "vectorsAsGraphics"; the property
        /// name and the saved key differ.
        /// </summary>
        bool vectorsAsGraphics;
        bool closeprogress;
        /// <summary>
        /// ResetOptions does not touch this field, so a fresh instance holds null until the file
        /// supplies a value. A null is written as a key with nothing after the separator, and
        /// parsing skips that line, so null survives a save and reload unchanged.
        /// </summary>
        string initialFileDir;

        //text
        int textlinelength;
        SolidFramework.Converters.Plumbing.LineTerminator textTerminator;
        /// <summary>
        /// Stored as a plain code page number. ResetOptions sets 65001, and the parser accepts any
        /// integer the file gives without checking it.
        /// </summary>
        int textEncoding;

        // Image extraction
        SolidFramework.Converters.Plumbing.ImageDocumentType extractfileformatselection;
        string[] imageTargetFolderList;
        bool imageOverWrite;
        string imageCurrentSelectedFolder;
        bool extractImages;
        /// <summary>
        /// An index into the fixed table inside ImageDPI, not a resolution itself. 0 selects the
        /// default of 300, and values outside 1 to 4 also fall back to 300.
        /// </summary>
        int comboBoxImageDPIIndex;

        // HTML
        SolidFramework.Converters.Plumbing.ReconstructionMode reconstructionmode;
        bool autorotate;
        SolidFramework.Converters.Plumbing.TextRecovery textrecovery;
        SolidFramework.Converters.Plumbing.TextRecoveryNSE textrecoveryNSE;

        // Word stuff
        SolidFramework.Converters.Plumbing.WordDocumentType wordDocType;
        /// <summary>
        /// Stored under the key "handfMode". On reading, the names "Detect", "Default" and
        /// "Recover" all collapse to HeaderAndFooterMode.Default.
        /// </summary>
        SolidFramework.Converters.Plumbing.HeaderAndFooterMode handfMode;
        bool averageCharacterSpacing;
        bool detectTables;
        bool annotations;
        bool detectLists;

        bool keepinvisibletext;
        bool keepbackgroundcolortext;

        // Excel Stuff
        bool convertContent;
        bool singleSheet;
        /// <summary>
        /// The decimal and grouping characters are seeded from the system culture's currency
        /// separators in ResetOptions. A stored value must be exactly one character, because
        /// Convert.ToChar(string) throws for any other length.
        /// </summary>
        char decimalSymbol;
        char groupingSymbol;
        bool autoDelimiters;

        /// <summary>
        /// A code page number stored and read as an integer; ResetOptions sets 65001, the same
        /// value as textEncoding.
        /// </summary>
        int encodingPage;
        /// <summary>
        /// Exposed as DataDelimeter and stored under the key "dataSeperator". It is 0 after a
        /// reset, and any integer from the file is accepted unchecked.
        /// </summary>
        int dataSeperator;
        SolidFramework.Converters.Plumbing.LineTerminator dataTerminator;
        /// <summary>
        /// TryParse forces this back to 0 when the file has no dataFormat line, so files written
        /// without that key load with format 0 even if the instance held another value before.
        /// </summary>
        int dataFormat;

        // PDF Attributes
        string docinfotitle;
        /// <summary>
        /// The four document information strings are reset to empty. An empty string saves as a
        /// bare key with no value, which parsing ignores, so the empty default stays in place on
        /// reload.
        /// </summary>
        string docinfosubject;
        string docinfoauthor;
        string docinfokeywords;

        // HTML options
        int imageWidthLimit;
        /// <summary>
        /// Width limit paired with setWidthLimit; ResetOptions sets 320 here and false on the
        /// switch, and the two are saved under separate keys.
        /// </summary>
        SolidFramework.Converters.Plumbing.HtmlImages imageExport;
        SolidFramework.Converters.Plumbing.ImageDocumentType imageType;
        bool setWidthLimit;
        SolidFramework.Converters.HtmlNavigation htmlNavigation;
        /// <summary>
        /// Both splitting fields are read through GetHtmlSplittingUsing, so each can hold a
        /// combination of Pages, Bookmarks and Headings rather than a single value.
        /// </summary>
        SolidFramework.Converters.HtmlSplittingUsing htmlSingleUsing;
        SolidFramework.Converters.HtmlSplittingUsing htmlMultiUsing;
        /// <summary>
        /// ResetOptions, TryParse and ToString all reach this field through the HtmlExactMode
        /// property, which only forwards, so they see the same value as direct access would.
        /// </summary>
        bool htmlExactMode;

        // PDFa options
        SolidFramework.Plumbing.ValidationMode pdfaValidation;
        bool addsearchablelayer;
        bool alwayscreatepdfa;
        /// <summary>
        /// When the file has no pdfaCompression line, TryParse forces GrayOrBetter after its loop,
        /// whatever value the instance held before.
        /// </summary>
        SolidFramework.Imaging.Plumbing.ImageCompression pdfaCompression;
        /// <summary>
        /// Reset to "au". On load, a stored "la" in any letter case is rewritten to "au"; every
        /// other code is kept as written.
        /// </summary>
        string ocrLanguageID;


        // MRU
        List<string> mruList;

        // warnings
        bool bScannedNoTextWarning;
        /// <summary>
        /// The warning switches all default to true in ResetOptions and are saved under these field
        /// names, b prefix included; the public Warn properties expose them under shorter names.
        /// </summary>
        bool bNonStandardEncodingWarning;
        bool bCJKFontsWarning;
        bool bBatchConvertFailedWarning;
        bool bNoImagesWarning;
        bool bNoTablesWarning;
        bool bShowOutputFolderWarning;

        /// <summary>
        /// null means not yet resolved. The LanguageCode getter fills it from the registry or the
        /// installed UI culture on its first read, and ResetOptions forces that read when the field
        /// is still null.
        /// </summary>
        string languageCode;

        // create pdf
        bool createOptimize;
        bool createOverwrite;
        bool createIncludeProps;
        /// <summary>
        /// Same '%'-joined format and placeholder defaults as targetfolderlist; ToString enumerates
        /// it, so it must not be null when saving.
        /// </summary>
        string[] createTargetFolderList;
        string createCurrentSelectedFolder;
        bool createPromptforOptions;
        // conversion options
        Bookmarks createFromWordBookmarks;
        bool createFromWordIncludeComments;
        bool createFromWordIncludeTags;
        PowerPointOutput createFromPowerPointOutput;
        SlidesPerPage createFromPowerPointSlidesPerPage;
        HandoutOrder createFromPowerPointHandoutOrder;
        bool createFromPowerPointFrameSlides;
        bool createFromPowerPointIncludeHidden;
        bool createFromPowerPointIncludeComments;
        bool createFromPowerPointIncludeTags;

        // view settings
        NavigationTab viewNavigationTab;
        PageLayout viewPageLayout;
        PageMagnification viewMagnification;
        /// <summary>
        /// Reset to 100.0 for 100 percent. It is written with float.ToString and read with
        /// Convert.ToSingle, and both use the current culture's number format.
        /// </summary>
        float viewMagnificationPercent;
        int viewWindowShow;
        bool viewWindowResize;
        bool viewWindowCenter;
        bool viewWindowFullScreen;
        bool viewHideMenubar;
        bool viewHideToolbars;
        bool viewHideControls;

        // security settings
        EncryptionAlgorithm securityEncryptionAlgorithm;
        /// <summary>
        /// Empty after a reset. An empty password is saved as a bare key, which parsing skips, so
        /// it stays empty on reload.
        /// </summary>
        string documentPassword;
        string permissionsPassword;
        EncryptedComponents securityEncryptedComponents;
        bool securityEnableCopying;
        bool securityEnableReader;
        bool securityUsingDocumentPassword;
        bool securityUsingPermissionsPassword;
        RestrictedPrinting securityPrintingAllowed;
        RestrictedChangesAllowed securityChangesAllowed;

        // Accessibility
        bool pdfTagged;

        /// <summary>
        /// Builds the options file path on every read from four parts: the roaming application data
        /// folder, a fixed subfolder, the product name with its spaces removed, and the
        /// executable's file name followed by ".options.config". For a product "Pdf Tools" run from
        /// "app.exe" the last two parts are "PdfTools" and "app.exe.options.config". Reading it
        /// also creates the folder when it is missing, so it has a side effect on disk.
        /// </summary>
        private static string OptionsPath
        {
            get
            {
                Application _app = Application.Instance;
                var folder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                folder = Path.Combine(folder, "BelsaTra");
                var product = _app.Product;
                product = product.Replace(" ", "");
                folder = Path.Combine(folder, product);
                // The folder is created under the same type lock used by Current and Reload.
                // Monitor locks are re-entrant, so reading this property from Load while Current
                // already holds the lock on the same thread does not deadlock.
                lock (typeof(OptionsStorage))
                {
                    if (!Directory.Exists(folder))
                    {
                        Directory.CreateDirectory(folder);
                    }
                }
                // Path.GetFileName keeps the extension, so the name carries it, as in
                // "app.exe.options.config". Load and Save derive their mutex name from this path
                // with only ".config" removed, giving "app.exe.options".
                folder = Path.Combine(folder, Path.GetFileName(System.Windows.Forms.Application.ExecutablePath) + ".options.config" );
                return folder;
            }
        }

        public string[] TargetFolderList
        {
            set { targetfolderlist = value; }
            get { return targetfolderlist; }
        }

        public bool OverwriteFile
        {
            set { overwrite = value; }
            get { return overwrite; }
        }
        public string CurrentSelectedFolder
        {
            set { currentselectedfolder = value; }
            get { return currentselectedfolder; }
        }

        public bool LaunchAssociated
        {
            set { launchassociated = value; }
            get{ return launchassociated; }
        }

        public bool CloseProgress
        {
            set { closeprogress = value; }
            get { return closeprogress; }
        }

        /// <summary>
        /// The public name differs from the field and the stored key: it reads and writes
        /// vectorsAsGraphics, which is saved as "vectorsAsGraphics".
        /// </summary>
        public bool VectorsAsImages
        {
            set { vectorsAsGraphics = value; }
            get { return vectorsAsGraphics; }
        }

        public string InitialFileDirectory
        {
            set { initialFileDir = value; }
            get { return initialFileDir; }
        }

        public bool PromptForPageRange
        {
            set { promptforpagerange = value; }
            get { return promptforpagerange; }
        }

        public bool PromptForOptions
        {
            set { promptforoptions = value; }
            get { return promptforoptions; }
        }

        public SolidFramework.Converters.Plumbing.ReconstructionMode ReconstructionMode
        {
            set { reconstructionmode = value; }
            get { return reconstructionmode; }
        }

        public bool AutoRotate
        {
            set { autorotate = value; }
            get { return autorotate; }
        }

        public bool KeepInvisibleText
        {
            set { keepinvisibletext = value; }
            get { return keepinvisibletext; }
        }

        public bool KeepBackgroundColorText
        {
            set { keepbackgroundcolortext = value; }
            get { return keepbackgroundcolortext; }
        }

        public SolidFramework.Converters.Plumbing.TextRecovery TextRecovery
        {
            set { textrecovery = value; }
            get { return textrecovery; }
        }

        public SolidFramework.Converters.Plumbing.TextRecoveryNSE TextRecoveryNSE
        {
            set { textrecoveryNSE = value; }
            get { return textrecoveryNSE; }
        }

        public SolidFramework.Converters.Plumbing.WordDocumentType WordDocType
        {
            set { wordDocType = value; }
            get { return wordDocType; }
        }

        public SolidFramework.Converters.Plumbing.HeaderAndFooterMode HeaderAndFooterMode
        {
            set { handfMode = value; }
            get { return handfMode; }
        }

        public bool AverageCharacterSpacing
        {
            set { averageCharacterSpacing = value; }
            get { return averageCharacterSpacing; }
        }

        public bool DetectTables
        {
            set { detectTables = value; }
            get { return detectTables; }
        }

        public bool Annotations
        {
            set { annotations = value; }
            get { return annotations; }
        }

        public bool DetectLists
        {
            set { detectLists = value; }
            get { return detectLists; }
        }

        public bool ConvertContent
        {
            set { convertContent = value; }
            get { return convertContent; }
        }

        public bool AutoDelimiters
        {
            set { autoDelimiters = value; }
            get { return autoDelimiters; }
        }

        public bool SingleSheet
        {
            set { singleSheet = value; }
            get { return singleSheet; }
        }

        public char DecimalSymbol
        {
            set { decimalSymbol = value; }
            get { return decimalSymbol; }
        }

        public char GroupingSymbol
        {
            set { groupingSymbol = value; }
            get { return groupingSymbol; }
        }

        /// <summary>
        /// Forwards to imageWidthLimit, which is saved under the key "imageWidthLimit" rather than
        /// under this property's name.
        /// </summary>
        public int ImageWidth
        {
            set { imageWidthLimit = value; }
            get { return imageWidthLimit; }
        }

        public SolidFramework.Converters.Plumbing.HtmlImages ImageExport
        {
            set { imageExport = value; }
            get { return imageExport; }
        }
        
        public SolidFramework.Converters.Plumbing.ImageDocumentType ImageType
        {
            set { imageType = value; }
            get { return imageType; }
        }

        public bool SetWidthLimit
        {
            set { setWidthLimit = value; }
            get { return setWidthLimit; }
        }

        public SolidFramework.Converters.HtmlNavigation HtmlNavigation
        {
            set { htmlNavigation = value; }
            get { return htmlNavigation; }
        }

        public SolidFramework.Converters.HtmlSplittingUsing HtmlSingleUsing
        {
            set { htmlSingleUsing = value; }
            get { return htmlSingleUsing; }
        }

        public SolidFramework.Converters.HtmlSplittingUsing HtmlMultipleUsing
        {
            set { htmlMultiUsing = value; }
            get { return htmlMultiUsing; }
        }


        /// <summary>
        /// Only forwards to htmlExactMode; ResetOptions, TryParse and ToString go through this
        /// property, so adding logic here would change loading and saving too.
        /// </summary>
        public bool HtmlExactMode
        {
            set { htmlExactMode = value; }
            get { return htmlExactMode; }
        }

        public SolidFramework.Plumbing.ValidationMode PdfAValidationMode
        {
            set { pdfaValidation = value; }
            get { return pdfaValidation; }
        }
        public bool PdfAAddSearchableLayer
        {
            set { addsearchablelayer = value; }
            get { return addsearchablelayer; }
        }

        public bool PdfACreateAlways
        {
            set { alwayscreatepdfa = value; }
            get { return alwayscreatepdfa; }
        }

        public ImageCompression PdfACompression
        {
            set { pdfaCompression = value; }
            get { return pdfaCompression; }
        }

        public int EncodingPage
        {
            set { encodingPage = value; }
            get { return encodingPage; }
        }

        /// <summary>
        /// Forwards to dataSeperator, which is saved under the key "dataSeperator"; the two
        /// spellings must be kept as they are for existing files to load.
        /// </summary>
        public int DataDelimeter
        {
            set { dataSeperator = value; }
            get { return dataSeperator; }
        }

        public SolidFramework.Converters.Plumbing.LineTerminator DataTerminator
        {
            set { dataTerminator = value; }
            get { return dataTerminator; }
        }

        public int DataFormat
        {
            set { dataFormat = value; }
            get { return dataFormat; }
        }

        public string DocInfoTitle
        {
            set { docinfotitle = value; }
            get { return docinfotitle; }
        }
        public string DocInfoSubject
        {
            set { docinfosubject = value; }
            get { return docinfosubject; }
        }

        public string DocInfoAuthor
        {
            set { docinfoauthor = value; }
            get { return docinfoauthor; }
        }

        public string DocInfoKeywords
        {
            set { docinfokeywords = value; }
            get { return docinfokeywords; }
        }

        public SolidFramework.Converters.Plumbing.ImageDocumentType ExtractFileFormatSelection
        {
            set { extractfileformatselection = value; }
            get { return extractfileformatselection; }
        }

        public string[] ImageTargetFolderList
        {
            set { imageTargetFolderList = value; }
            get { return imageTargetFolderList; }
        }
        public bool ImageOverwriteFile
        {
            set { imageOverWrite = value; }
            get { return imageOverWrite; }
        }
        public string ImageCurrentSelectedFolder
        {
            set { imageCurrentSelectedFolder = value; }
            get { return imageCurrentSelectedFolder; }
        }

        /// <summary>
        /// Turns ComboBoxImageDPIIndex into a resolution through a fixed table. Indexes 1 to 4 give
        /// 150, 75, 50 and 25, and 0 or any other value gives 300. For example, an index of 2 read
        /// from the file yields 75, while a stored 7 or -1 yields 300. There is no setter, so
        /// callers change the index instead.
        /// </summary>
        public float ImageDPI
        {
            get
            {
                float returnValue = 0;
                switch (comboBoxImageDPIIndex)
                {
                    case 1:
                        returnValue = 150;
                        break;
                    case 2:
                        returnValue = 75;
                        break;
                    case 3:
                        returnValue = 50;
                        break;
                    case 4:
                        returnValue = 25;
                        break;
                    // Index 0 and every out-of-range index land here, so a corrupt stored index
                    // still produces a usable resolution of 300.
                    default:
                        returnValue = 300;
                        break;
                }
                return returnValue;
            }
        }

        public bool ExtractImages
        {
            set { extractImages = value; }
            get { return extractImages; }
        }

        /// <summary>
        /// Stored and saved as given, without range checks; out-of-range values only fall back
        /// inside ImageDPI, so callers reading this property may still see them.
        /// </summary>
        public int ComboBoxImageDPIIndex
        {
            set { comboBoxImageDPIIndex = value; }
            get { return comboBoxImageDPIIndex; }
        }

        public int TextLineLength
        {
            set { textlinelength = value; }
            get { return textlinelength; }
        }

        public int TextEncoding
        {
            set { textEncoding = value; }
            get { return textEncoding; }
        }

        /// <summary>
        /// Read back through GetLineTerm, which turns an unrecognised name into Platform rather
        /// than Windows, the value ResetOptions sets.
        /// </summary>
        public LineTerminator TextTerminator
        {
            set { textTerminator = value; }
            get { return textTerminator; }
        }

        /// <summary>
        /// The setter stores the value as given; the rewrite of "la" to "au" happens only while
        /// parsing the file.
        /// </summary>
        public string OcrLanguageID
        {
            set { ocrLanguageID = value; }
            get { return ocrLanguageID; }
        }

        public SolidFramework.Model.Pdf.Pages.Plumbing.NavigationTab ViewNavigationTab
        {
            set { viewNavigationTab = value; }
            get { return viewNavigationTab; }
        }
        public PageLayout ViewPageLayout
        {
            set { viewPageLayout = value; }
            get { return viewPageLayout; }
        }

        public PageMagnification ViewMagnification
        {
            set { viewMagnification = value; }
            get { return viewMagnification; }
        }

        public float ViewMagnificationPercent
        {
            set { viewMagnificationPercent = value; }
            get { return viewMagnificationPercent; }
        }

        public int ViewWindowShow
        {
            set { viewWindowShow = value; }
            get { return viewWindowShow; }
        }

        public bool ViewWindowResize
        {
            set { viewWindowResize = value; }
            get { return viewWindowResize; }
        }

        public bool ViewWindowCenter
        {
            set { viewWindowCenter = value; }
            get { return viewWindowCenter; }
        }

        public bool ViewWindowFullScreen
        {
            set { viewWindowFullScreen = value; }
            get { return viewWindowFullScreen; }
        }

        public bool ViewHideMenubar
        {
            set { viewHideMenubar = value; }
            get { return viewHideMenubar; }
        }

        public bool ViewHideToolbars
        {
            set { viewHideToolbars = value; }
            get { return viewHideToolbars; }
        }

        public bool ViewHideControls
        {
            set { viewHideControls = value; }
            get { return viewHideControls; }
        }

        /// <summary>
        /// Resolves lazily. Once languageCode is non-null, whether from the setter, the file or an
        /// earlier read, it is returned unchanged. Otherwise a language key is taken from the
        /// registry value "Language" under a fixed install key, or from the installed UI culture
        /// when that key or value is missing or empty, and is then mapped to a culture name.
        /// Assigning null through the setter makes the next read resolve again.
        /// </summary>
        public string LanguageCode
        {
            set { languageCode = value; }
            get
            {
                if (languageCode == null)
                {
                    Application app = Application.Instance;
                    // The suite name is the product name minus its last two characters, so
                    // "ProductAB" becomes "Product". A product name shorter than two characters
                    // makes Substring throw ArgumentOutOfRangeException.
                    string suite = app.Product.Substring(0, app.Product.Length - 2);
                    // InstalledUICulture is the operating system's installed UI language, not the
                    // current thread's culture, so user-level culture settings do not affect this
                    // fallback.
                    CultureInfo ci = CultureInfo.InstalledUICulture;
                    // The path under Wow6432Node is tried first and the plain path second, both
                    // under HKEY_LOCAL_MACHINE and both opened read-only.
                    Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Wow6432Node\BelsaTra\Installed\" + suite, false);
                    if (key == null)
                    {
                        key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\BelsaTra\Installed\" + suite, false);
                    }

                    string languageKey = string.Empty;
                    if (key != null)
                    {
                        // A missing value comes back as the supplied empty-string default instead
                        // of null, and the key is closed right after this single read.
                        languageKey = (string)key.GetValue("Language", string.Empty);
                        key.Close();
                        // An empty registry value falls back to the installed UI culture's
                        // two-letter name, the same result as a missing key.
                        if (string.IsNullOrEmpty(languageKey))
                        {
                            languageKey = ci.TwoLetterISOLanguageName;
                        }
                    }
                    else
                    {
                        languageKey = ci.TwoLetterISOLanguageName;
                    }

                    // Maps a two-letter key to a full culture name. Example: no install key and a
                    // German installed UI culture give "de" and then "de-DE"; a registry value of
                    // "zt" gives "zh-CHT". Any key not listed, such as "sv", falls to "en-US".
                    // Matching is case-sensitive, so a registry value "FR" also ends up as
                    // "en-US".
                    switch (languageKey)
                    {
                        case "zt":
                            languageCode = "zh-CHT";
                            break;
                        case "zh":
                            languageCode = "zh-CHS";
                            break;
                        case "nl":
                            languageCode = "nl-NL";
                            break;
                        case "fr":
                            languageCode = "fr-FR";
                            break;
                        case "de":
                            languageCode = "de-DE";
                            break;
                        case "it":
                            languageCode = "it-IT";
                            break;
                        case "ja":
                            languageCode = "ja-JP";
                            break;
                        case "ko":
                            languageCode = "ko-KR";
                            break;
                        case "pt":
                            languageCode = "pt-PT";
                            break;
                        case "pl":
                            languageCode = "pl-PL";
                            break;
                        case "ru":
                            languageCode = "ru-RU";
                            break;
                        case "es":
                            languageCode = "es-ES";
                            break;
                        default:
                            languageCode = "en-US";
                            break;
                    }
                }
                // The resolved code stays cached in languageCode, so the registry is read at most
                // once per instance unless the field is set back to null.
                return languageCode;
            }
        }

        /// <summary>
        /// The Warn properties expose the b-prefixed warning fields; each is saved under its field
        /// name, so WarnOutputFolder, for example, appears in the file as
        /// "bShowOutputFolderWarning".
        /// </summary>
        public bool WarnScannedNoText
        {
            set { bScannedNoTextWarning = value; }
            get { return bScannedNoTextWarning; }
        }

        public bool WarnNonStandardEncoding
        {
            set { bNonStandardEncodingWarning = value; }
            get { return bNonStandardEncodingWarning; }
        }

        public bool WarnNoTables
        {
            set { bNoTablesWarning = value; }
            get { return bNoTablesWarning; }
        }
        public bool WarnOutputFolder
        {
            set { bShowOutputFolderWarning = value; }
            get { return bShowOutputFolderWarning; }
        }

        public bool WarnNoImages
        {
            set { bNoImagesWarning = value; }
            get { return bNoImagesWarning; }
        }

        public bool WarnCJKFonts
        {
            set { bCJKFontsWarning = value; }
            get { return bCJKFontsWarning; }
        }

        public bool WarnBatchConvertFailure
        {
            set { bBatchConvertFailedWarning = value; }
            get { return bBatchConvertFailedWarning; }
        }

        public bool CreateOverwrite
        {
            set { createOverwrite = value; }
            get { return createOverwrite; }
        }

        /// <summary>
        /// Forwards to createIncludeProps, saved under the key "createIncludeProps".
        /// </summary>
        public bool IncludeDocumentProperties
        {
            set { createIncludeProps = value; }
            get { return createIncludeProps; }
        }

        /// <summary>
        /// Forwards to createOptimize, saved under the key "createOptimize"; it belongs to the PDF
        /// creation settings rather than the conversion ones.
        /// </summary>
        public bool Optimize
        {
            set { createOptimize = value; }
            get { return createOptimize; }
        }

        public string[] CreateTargetFolderList
        {
            set { createTargetFolderList = value; }
            get { return createTargetFolderList; }
        }
        public string CreateCurrentSelectedFolder
        {
            set { createCurrentSelectedFolder = value; }
            get { return createCurrentSelectedFolder; }
        }

        public bool CreatePromptforOptions
        {
            set { createPromptforOptions = value; }
            get { return createPromptforOptions; }
        }

        public Bookmarks CreateFromWordBookmarks
        {
            set { createFromWordBookmarks = value; }
            get { return createFromWordBookmarks; }
        }
        public bool CreateFromWordIncludeComments
        {
            set { createFromWordIncludeComments = value; }
            get { return createFromWordIncludeComments; }
        }
        public bool CreateFromWordIncludeTags
        {
            set { createFromWordIncludeTags = value; }
            get { return createFromWordIncludeTags; }
        }

        public PowerPointOutput CreateFromPowerPointOutput
        {
            set { createFromPowerPointOutput = value; }
            get { return createFromPowerPointOutput; }
        }
        public SlidesPerPage CreateFromPowerPointSlidesPerPage
        {
            set { createFromPowerPointSlidesPerPage = value; }
            get { return createFromPowerPointSlidesPerPage; }
        }
        public HandoutOrder CreateFromPowerPointHandoutOrder
        {
            set { createFromPowerPointHandoutOrder = value; }
            get { return createFromPowerPointHandoutOrder; }
        }
        public bool CreateFromPowerPointFrameSlides
        {
            set { createFromPowerPointFrameSlides = value; }
            get { return createFromPowerPointFrameSlides; }
        }
        public bool CreateFromPowerPointIncludeHidden
        {
            set { createFromPowerPointIncludeHidden = value; }
            get { return createFromPowerPointIncludeHidden; }
        }
        public bool CreateFromPowerPointIncludeComments
        {
            set { createFromPowerPointIncludeComments = value; }
            get { return createFromPowerPointIncludeComments; }
        }
        public bool CreateFromPowerPointIncludeTags
        {
            set { createFromPowerPointIncludeTags = value; }
            get { return createFromPowerPointIncludeTags; }
        }

        public EncryptionAlgorithm SecurityEncryptionAlgorithm
        {
            set { securityEncryptionAlgorithm = value; }
            get { return securityEncryptionAlgorithm; }
        }

        public string DocumentPassword
        {
            set { documentPassword = value; }
            get { return documentPassword; }
        }

        public string PermissionsPassword
        {
            set { permissionsPassword = value; }
            get { return permissionsPassword; }
        }

        public EncryptedComponents SecurityEncryptedComponents
        {
            set { securityEncryptedComponents = value; }
            get { return securityEncryptedComponents; }
        }

        public bool SecurityEnableCopying
        {
            set { securityEnableCopying = value; }
            get { return securityEnableCopying; }
        }

        public bool SecurityEnableReader
        {
            set { securityEnableReader = value; }
            get { return securityEnableReader; }
        }

        public bool SecurityUsingDocumentPassword
        {
            set { securityUsingDocumentPassword = value; }
            get { return securityUsingDocumentPassword; }
        }

        public bool SecurityUsingPermissionsPassword
        {
            set { securityUsingPermissionsPassword = value; }
            get { return securityUsingPermissionsPassword; }
        }

        public RestrictedPrinting SecurityPrintingAllowed
        {
            set { securityPrintingAllowed = value; }
            get { return securityPrintingAllowed; }
        }

        public RestrictedChangesAllowed SecurityChangesAllowed
        {
            set { securityChangesAllowed = value; }
            get { return securityChangesAllowed; }
        }

        /// <summary>
        /// The setter replaces the list object itself. TryParse appends to whatever list is current
        /// and ToString enumerates it, so null must not be assigned before the instance is loaded
        /// or saved.
        /// </summary>
        public List<string> MRUList
        {
            set { mruList = value; }
            get { return mruList; }
        }

        public bool PdfTagged
        {
            set { pdfTagged = value; }
            get { return pdfTagged; }
        }

        /// <summary>
        /// Puts the settings back to their built-in defaults by overwriting fields in place, and is
        /// the first step of construction, so any value the file omits keeps the default set here.
        /// initialFileDir is left as it was, and languageCode is kept when it already has a value.
        /// IsModified is not touched, so a caller that resets and wants the defaults saved has to
        /// set it.
        /// </summary>
        public void ResetOptions(bool userReset)
        {
            promptforoptions = false;
            promptforpagerange = false;

            overwrite = false;
            // The placeholder strings here must match the case labels in GetOutputDirectory
            // exactly, otherwise GetOutputDirectory treats them as literal paths.
            targetfolderlist = new string[] {   "<Default documents folder>",
                                            "<Same as source>"};
            currentselectedfolder = "<Default documents folder>";

            launchassociated = true;
            closeprogress = true;
            vectorsAsGraphics = false;

            keepbackgroundcolortext = false;
            keepinvisibletext = false;
            reconstructionmode = SolidFramework.Converters.Plumbing.ReconstructionMode.Flowing;
            autorotate = true;
            textrecoveryNSE = SolidFramework.Converters.Plumbing.TextRecoveryNSE.Default;

            textrecovery = SolidFramework.Converters.Plumbing.TextRecovery.Default;
            
            wordDocType = SolidFramework.Converters.Plumbing.WordDocumentType.DocX;
            handfMode = SolidFramework.Converters.Plumbing.HeaderAndFooterMode.Default;
            averageCharacterSpacing = true;
            detectTables = true;
            dataSeperator = 0;
            // Code page number, the same value textEncoding gets below.
            encodingPage = 65001;
            annotations = true;
            dataTerminator = SolidFramework.Converters.Plumbing.LineTerminator.Windows;
            singleSheet = false;
            convertContent = false;
            autoDelimiters = true;

            docinfotitle = string.Empty;
            docinfosubject = string.Empty;
            docinfoauthor = string.Empty;
            docinfokeywords = string.Empty;

            imageType = SolidFramework.Converters.Plumbing.ImageDocumentType.Default;
            imageExport = SolidFramework.Converters.Plumbing.HtmlImages.Link;
            imageWidthLimit = 320;
            setWidthLimit = false;

            // PdfA2B is the reset value; reading the stored name "PdfA2bStrict" also gives this
            // value.
            pdfaValidation = SolidFramework.Plumbing.ValidationMode.PdfA2B;

            // excel
            extractfileformatselection = SolidFramework.Converters.Plumbing.ImageDocumentType.Default;

            imageTargetFolderList = new string[] {  "<Default documents folder>",
                                            "<Same as source>"};
            imageCurrentSelectedFolder = "<Default documents folder>";
            imageOverWrite = false;
            
            textlinelength = 100;
            textTerminator = SolidFramework.Converters.Plumbing.LineTerminator.Windows;
            textEncoding = 65001;

            addsearchablelayer = false;
            detectLists = true;
            htmlNavigation = SolidFramework.Converters.HtmlNavigation.SingleWithoutNavigation;
            htmlSingleUsing = SolidFramework.Converters.HtmlSplittingUsing.Pages;
            htmlMultiUsing = SolidFramework.Converters.HtmlSplittingUsing.Pages;
            HtmlExactMode = false;
            // The decimal and grouping symbols follow the system culture's currency separators
            // rather than its number separators. Only '.' and ',' are recognised for the decimal
            // symbol, and '.', ',' and a plain space for grouping; any other separator string
            // keeps the preset fallback. Example: a culture with CurrencyDecimalSeparator "," and
            // CurrencyGroupSeparator "." gives ',' and '.', while one whose group separator is a
            // non-breaking space keeps ','.
            CultureInfo currentCulture = Application.Instance.SystemCulture;
            decimalSymbol = '.';
            switch (currentCulture.NumberFormat.CurrencyDecimalSeparator)
            {
                case ".":
                    decimalSymbol = '.';
                    break;
                case ",":
                    decimalSymbol = ',';
                    break;
            }
            groupingSymbol = ',';
            switch (currentCulture.NumberFormat.CurrencyGroupSeparator)
            {
                case ".":
                    groupingSymbol = '.';
                    break;
                case ",":
                    groupingSymbol = ',';
                    break;
                case " ":
                    groupingSymbol = ' ';
                    break;
            }
            extractImages =true;            
            // Index 0 means 300 through ImageDPI.
            comboBoxImageDPIIndex = 0;

            // created PDF
            createOptimize = true;
            createOverwrite = false;
            createIncludeProps = false;
            createTargetFolderList = new string[] {   "<Default documents folder>",
                                            "<Same as source>"};
            createCurrentSelectedFolder = "<Default documents folder>";
            createPromptforOptions = false;
            // Conversion options
            createFromWordBookmarks = Bookmarks.None;
            createFromWordIncludeComments = true;
            createFromWordIncludeTags = true;
            alwayscreatepdfa = false;
            createFromPowerPointOutput = PowerPointOutput.Slides;
            createFromPowerPointSlidesPerPage = SlidesPerPage.One;
            createFromPowerPointHandoutOrder = HandoutOrder.HorizontalFirst;
            createFromPowerPointFrameSlides = false;
            createFromPowerPointIncludeHidden = false;
            createFromPowerPointIncludeComments = false;
            createFromPowerPointIncludeTags = false;

            // view settings
            viewNavigationTab = NavigationTab.PageOnly;
            viewPageLayout = PageLayout.SinglePage;
            viewMagnification = PageMagnification.Default;
            viewWindowShow = 0;
            viewWindowResize = false;
            viewWindowCenter = false;
            viewWindowFullScreen = false;
            viewHideMenubar = false;
            viewHideToolbars = false;
            viewHideControls = false;
            viewMagnificationPercent = 100.0f;     //100%

            // security settings
            securityEncryptionAlgorithm = EncryptionAlgorithm.Undefined;
            securityEncryptedComponents = EncryptedComponents.All;
            securityEnableCopying = false;
            securityEnableReader = false;
            securityUsingDocumentPassword = false;
            securityUsingPermissionsPassword = false;
            securityPrintingAllowed = RestrictedPrinting.None;     //RestrictedPrinting
            securityChangesAllowed = RestrictedChangesAllowed.None;   //RestrictedChangesAllowed
            documentPassword = string.Empty;
            permissionsPassword = string.Empty;

            pdfaCompression= ImageCompression.GrayOrBetter;

            // Accessibility
            pdfTagged = false;

            // Warnings
            bScannedNoTextWarning = true;
            bNonStandardEncodingWarning = true;
            bCJKFontsWarning = true;
            bBatchConvertFailedWarning = true;
            bNoImagesWarning = true;
            bNoTablesWarning = true;
            bShowOutputFolderWarning = true;

            // LanguageCode is read only for its side effect: when languageCode is null it resolves
            // and caches the code from the registry or the installed UI culture, so a saved file
            // always carries a language value. The local result is discarded.
            if (languageCode == null)
            {
                var langCode = LanguageCode;
            }
            // The same value that a stored "la" is rewritten to during parsing.
            ocrLanguageID = "au";
            // MRU
            mruList = new List<string>();
            // 0 is also the value TryParse forces when the file has no dataFormat key. The new
            // empty MRU list made just before this clears any recent files, and TryParse appends
            // to it.
            dataFormat = 0;
        }

        /// <summary>
        /// A new instance always starts fully set with defaults, including a resolved language
        /// code, before any file is read; Load relies on this when it lays the file's values over
        /// the defaults.
        /// </summary>
        public OptionsStorage()
        {
            ResetOptions(false);
        }

        // Use C# destructor syntax for finalization code.
        // This destructor will run only if the Dispose method
        // does not get called.
        // It gives your base class the opportunity to finalize.
        // Do not provide destructors in types derived from this class.
        ~OptionsStorage()
        {
            // Dispose(false) may write the options file from the finalizer thread. Any exception
            // is swallowed here so it does not escape the finalizer.
            try
            {
                // Do not re-create Dispose clean-up code here.
                // Calling Dispose(false) is optimal in terms of
                // readability and maintainability.
                Dispose(false);
            }
            catch (Exception)
            {
            }
        }

        //Implement IDisposable.
        // Do not make this method virtual.
        // A derived class should not be able to override this method.
        public void Dispose()
        {
            // Dispose(true) writes pending changes when IsModified is set. Dispose(bool) catches
            // its own exceptions, so SuppressFinalize is reached and the finalizer does not save a
            // second time.
            try
            {
                Dispose(true);
                // This object will be cleaned up by the Dispose method.
                // Therefore, you should call GC.SupressFinalize to
                // take this object off the finalization queue
                // and prevent finalization code for this object
                // from executing a second time.
                GC.SuppressFinalize(this);
            }
            catch (Exception e)
            {
                // Failures are only written to the console; the caller of Dispose gets no
                // exception.
                Console.WriteLine("### Detected Exception in  OptionsStorage.Dispose()");
                Console.WriteLine(e.Message);
            }
        }


        // Dispose(bool disposing) executes in two distinct scenarios.
        // If disposing equals true, the method has been called directly
        // or indirectly by a user's code. Managed and unmanaged resources
        // can be disposed.
        // If disposing equals false, the method has been called by the
        // runtime from inside the finalizer and you should not reference
        // other objects. Only unmanaged resources can be disposed.
        private void Dispose(bool disposing)
        {
            // The explicit and finalizer paths do the same thing, which is save when IsModified is
            // set; the disposing flag does not change behaviour. A failed save is only written to
            // the console, and IsModified stays true because Save clears it only after writing.
            try
            {
                if (this.IsModified)
                {
                    this.Save();
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("### Detected Exception in  OptionsStorage.Dispose(bool disposing) : ");
                Console.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// Loads the shared instance on the first read; later reads return the same object without
        /// touching the file. The null check runs inside the type lock, so concurrent first reads
        /// load only once. If Load throws, for example on an unparsable boolean, the exception
        /// reaches the caller and current stays null, so the next read tries again.
        /// </summary>
        public static OptionsStorage Current
        {
            get
            {
                lock (typeof(OptionsStorage))
                {
                    if (current == null)
                    {
                        current = OptionsStorage.Load();
                    }
                }
                return current;
            }
        }

        /// <summary>
        /// Builds a default instance, lays the file over it when the file exists and is longer than
        /// 10 bytes, and clears IsModified so a freshly loaded instance is not written back on
        /// disposal. A file of 10 bytes or fewer is treated like a missing one and plain defaults
        /// are returned. Exceptions from TryParse propagate after the mutex is released.
        /// </summary>
        private static OptionsStorage Load()
        {
            // generate machine global mutex name
            string mutexName = Path.GetFileNameWithoutExtension(OptionsStorage.OptionsPath);
            // The mutex name is the options file name without ".config", as in "app.exe.options".
            // Every process that opens a mutex with this name shares it, so a load here cannot
            // overlap a save in another process using the same name.
            using (Mutex mutex = new Mutex(false, mutexName))
            {
                // Blocks without a timeout until the mutex is free; the finally block releases it
                // even when parsing throws.
                mutex.WaitOne();
                try
                {
                    OptionsStorage options = new OptionsStorage();
                    if (File.Exists(OptionsStorage.OptionsPath))
                    {
                        FileInfo fileInfo = new FileInfo(OptionsStorage.OptionsPath);
                        // Files of 10 bytes or less are skipped; a saved file begins with the
                        // targetfolderlist line, which alone is longer than that.
                        if (fileInfo.Length > 10)
                        {
                            options.TryParse(OptionsStorage.OptionsPath);
                        }
                    }

                    // Property setters do not set IsModified, so this normally has nothing to
                    // clear; it only matters if something set the flag during construction or
                    // parsing.
                    if (options.IsModified)
                    {
                        options.IsModified = false;
                    }
                    return options;
                }
                finally
                {
                    mutex.ReleaseMutex();
                }
            }
        }


        /// <summary>
        /// Nothing in this class sets it to true; callers set it after changing a property so that
        /// Dispose or Reload saves. Load and Save reset it to false.
        /// </summary>
        public bool IsModified { get; set; }


        /// <summary>
        /// Turns the whole instance into text with ToString and passes that text and OptionsPath to
        /// Utilities.ReplaceFileText, under the same named mutex as Load. IsModified is cleared
        /// only after that call returns, so a failed write leaves the instance still marked
        /// modified. Save does not check IsModified itself, so calling it always writes.
        /// </summary>
        public void Save()
        {
            // generate machine global mutex name
            string mutexName = Path.GetFileNameWithoutExtension(OptionsStorage.OptionsPath);
            using (Mutex mutex = new Mutex(false, mutexName))
            {
                mutex.WaitOne();
                try
                {
                    // ToString runs inside the mutex; it throws if any of the three folder lists
                    // or the MRU list is null, and the finally still releases the mutex.
                    Utilities.ReplaceFileText(OptionsStorage.OptionsPath, this.ToString());
                    if (this.IsModified)
                    {
                        this.IsModified = false;
                    }
                }
                finally
                {
                    mutex.ReleaseMutex();
                }
            }
        }

        /// <summary>
        /// Parses a list of flag names into a combined value, accepting the comma-and-space form
        /// that a combined enum value prints. Example: "Pages, Headings" splits into "Pages" and
        /// "Headings" and returns Pages combined with Headings. Names are case-sensitive; unknown
        /// names are ignored, and a string with no known names returns None.
        /// </summary>
        internal HtmlSplittingUsing GetHtmlSplittingUsing(string values)
        {
            HtmlSplittingUsing returnValue = HtmlSplittingUsing.None;
            // Splitting on comma, space and tab with empty entries removed lets "Pages,Bookmarks",
            // "Pages, Bookmarks" and tab-separated forms parse alike.
            foreach (string value in values.Split(new char[] { ',', ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries))
            {
                switch (value)
                {
                    case "Pages":
                        returnValue |= HtmlSplittingUsing.Pages;
                        break;
                    case "Bookmarks":
                        returnValue |= HtmlSplittingUsing.Bookmarks;
                        break;
                    case "Headings":
                        returnValue |= HtmlSplittingUsing.Headings;
                        break;
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Maps a stored name to a ValidationMode; names must match exactly, including case.
        /// Unrecognised names fall back to Detect, not to the PdfA2B value that ResetOptions sets.
        /// </summary>
        internal ValidationMode GetValidationMode(string value)
        {
            ValidationMode returnValue = ValidationMode.Detect;
            switch (value)
            {
                case "Detect":
                    returnValue = ValidationMode.Detect;
                    break;
                case "Pdf":
                    returnValue = ValidationMode.Pdf;
                    break;
                case "PdfA1A":
                    returnValue = ValidationMode.PdfA1A;
                    break;
                case "PdfA1B":
                    returnValue = ValidationMode.PdfA1B;
                    break;
                case "PdfA2A":
                    returnValue = ValidationMode.PdfA2A;
                    break;
                case "PdfA2B":
                // The older name "PdfA2bStrict" is read as PdfA2B, so the next save writes
                // "PdfA2B" instead.
                case "PdfA2bStrict":
                    returnValue = ValidationMode.PdfA2B;
                    break;
                case "PdfA2U":
                    returnValue = ValidationMode.PdfA2U;
                    break;
                case "PdfA3A":
                    returnValue = ValidationMode.PdfA3A;
                    break;
                case "PdfA3B":
                    returnValue = ValidationMode.PdfA3B;
                    break;
                case "PdfA3U":
                    returnValue = ValidationMode.PdfA3U;
                    break;
                case "PdfANone":
                    returnValue = ValidationMode.PdfANone;
                    break;
                case "PdfAStrict":
                    returnValue = ValidationMode.PdfAStrict;
                    break;
                case "PdfANormal":
                    returnValue = ValidationMode.PdfANormal;
                    break;
                case "PdfA1aRBTaggedStrict":
                    returnValue = ValidationMode.PdfA1aRBTaggedStrict;
                    break;
                case "PdfA1aRBTaggedNormal":
                    returnValue = ValidationMode.PdfA1aRBTaggedNormal;
                    break;
                case "PdfA2aTaggedStrict":
                    returnValue = ValidationMode.PdfA2aTaggedStrict;
                    break;
                case "PdfA2aTaggedNormal":
                    returnValue = ValidationMode.PdfA2aTaggedNormal;
                    break;
                case "PdfA1bStrict":
                    returnValue = ValidationMode.PdfA1bStrict;
                    break;
            }
            return returnValue;
        }

        /// <summary>
        /// Maps current and older stored names onto the compression values; several names share a
        /// target, so "FakeMono" reads as Mono and "Lossless" as CCITT. Anything unrecognised gives
        /// ImageCompression.Default. Because ToString writes the enum's name, a value read through
        /// an older name is saved back under the current one.
        /// </summary>
        internal ImageCompression GetImageCompressionMode(string value)
        {
            ImageCompression returnValue = ImageCompression.Default;
            switch (value)
            {
                case "ColorOrBetter":
                    returnValue = ImageCompression.ColorOrBetter;
                    break;


                case "GrayOrBetter":
                    returnValue = ImageCompression.GrayOrBetter;
                    break;

                // warning RealGrayOrBetter is an OBSOLETE option
                case "RealGrayOrBetter":
                    returnValue = ImageCompression.GrayOrBetter;
                    break;
                case "Mono":
                    returnValue = ImageCompression.Mono;
                    break;
                // warning FakeMono is an OBSOLETE option
                case "FakeMono":
                    returnValue = ImageCompression.Mono;
                    break;
                case "Lossless":
                case "CCITT":
                    returnValue = ImageCompression.CCITT;
                    break;
                case "PreserveOriginal":
                case "Original":
                    returnValue = SolidFramework.Imaging.Plumbing.ImageCompression.Original;
                    break;

                default:
                    returnValue = ImageCompression.Default;
                    break;
            }
            return returnValue;
        }

        /// <summary>
        /// Accepts each format name in several spellings, so "BMP", "Bmp" and "Bitmap" all give
        /// Bmp; names not listed give Default. The extractfileformatselection and imageType keys
        /// both use it.
        /// </summary>
        internal ImageDocumentType GetImageType(string value)
        {
            ImageDocumentType returnValue = ImageDocumentType.Default;
            switch (value)
            {
                case "Default":
                    returnValue = ImageDocumentType.Default;
                    break;
                case "Bmp":
                case "BMP":
                case "Bitmap":
                    returnValue = ImageDocumentType.Bmp;
                    break;
                case "Jpeg":
                case "JPEG":
                    returnValue = ImageDocumentType.Jpeg;
                    break;
                case "Png":
                case "PNG":
                    returnValue = ImageDocumentType.Png;
                    break;
                case "Tiff":
                case "TIFF":
                    returnValue = ImageDocumentType.Tiff;
                    break;
                case "Gif":
                    returnValue = ImageDocumentType.Gif;
                    break;
                case "Psd":
                    returnValue = ImageDocumentType.Psd;
                    break;
            }
            return returnValue;
        }

        /// <summary>
        /// Serves both textTerminator and dataTerminator. "OSX" and "Mac" both give OSX; anything
        /// unrecognised gives Platform, which differs from the Windows value ResetOptions sets, so
        /// a garbled line changes the terminator instead of keeping the reset value.
        /// </summary>
        internal LineTerminator GetLineTerm(string value)
        {
            LineTerminator returnValue = LineTerminator.Platform;
            switch (value)
            {
                case "Platform":
                    returnValue = LineTerminator.Platform;
                    break;
                case "Windows":
                    returnValue = LineTerminator.Windows;
                    break;
                case "OSX":
                case "Mac":
                    returnValue = LineTerminator.OSX;
                    break;
            }
            return returnValue;
        }

        /// <summary>
        /// Lays values from the file over the current fields. Each line is split into key and
        /// value, and known keys overwrite their field; unknown keys, lines without a value and
        /// enum names not in an inline switch leave the field as it was. Booleans, integers, floats
        /// and characters go through Convert, so a malformed value throws and stops parsing, with
        /// the lines before it already applied. After the loop, three settings missing from the
        /// file are forced to fixed values.
        /// </summary>
        public void TryParse(string configFilePath)
        {
            // These flags record whether the file carried the keys the block after the loop
            // checks; any line with that key sets its flag.
            bool imageCompressionSpecified = false;
            bool pdfTaggedSpecified = false;
            bool dataFormatSpecified = false;
            // The whole file is read at once and split only on Environment.NewLine, the same
            // terminator ToString writes through AppendLine; blank lines are dropped.
            string fileContent = File.ReadAllText(configFilePath);
            var lines = fileContent.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

            foreach (string line in lines)
            {
                // Splits on the whole ":=" separator with empty pieces removed. Example:
                // "overwrite:=True" gives ["overwrite", "True"]; "docinfotitle:=" gives only
                // ["docinfotitle"] and is skipped; "a:=b:=c" keeps "b" and drops "c".
                var fields = line.Split(new string[] { OptionsStorage.ConfigSeperator }, StringSplitOptions.RemoveEmptyEntries);
                if (fields.Length > 1)
                {
                    // Keys are matched case-sensitively against the names ToString writes. A key
                    // that appears twice is applied twice, so the later line wins, except mruList,
                    // which adds to the list each time.
                    switch (fields[0])
                    {
                        // general
                        case "targetfolderlist":
                            // Replaces the whole list, so "<Default documents folder>%D:\Out"
                            // gives two entries and the defaults are gone.
                            targetfolderlist = fields[1].Split(new[] { OptionsStorage.ListSeperator }, StringSplitOptions.RemoveEmptyEntries);
                            break;
                        case "overwrite":
                            // Convert.ToBoolean accepts "True" or "False" in any letter case; any
                            // other text throws FormatException and ends the parse.
                            overwrite = Convert.ToBoolean(fields[1]);
                            break;
                        case "currentselectedfolder":
                            currentselectedfolder = fields[1];
                            break;
                        case "launchassociated":
                            launchassociated = Convert.ToBoolean(fields[1]);
                            break;
                        case "promptforpagerange":
                            promptforpagerange = Convert.ToBoolean(fields[1]);
                            break;
                        case "promptforoptions":
                            promptforoptions = Convert.ToBoolean(fields[1]);
                            break;
                        case "vectorsAsGraphics":
                            vectorsAsGraphics = Convert.ToBoolean(fields[1]);
                            break;
                        case "closeprogress":
                            closeprogress = Convert.ToBoolean(fields[1]);
                            break;
                        case "initialFileDir":
                            initialFileDir = fields[1];
                            break;
                        case "textlinelength":
                            // Convert.ToInt32 parses with the current culture and throws on
                            // non-numeric or out-of-range text; the length is not range-checked
                            // here.
                            textlinelength = Convert.ToInt32(fields[1]);
                            break;
                        case "textTerminator":
                            textTerminator = GetLineTerm(fields[1]);
                            break;
                        case "textEncoding":
                            textEncoding = Convert.ToInt32(fields[1]);
                            break;
                        case "extractfileformatselection":
                            extractfileformatselection = GetImageType(fields[1]);
                            break;

                        // image extraction
                        case "imageTargetFolderList":
                            imageTargetFolderList = fields[1].Split(new[] { OptionsStorage.ListSeperator }, StringSplitOptions.RemoveEmptyEntries);
                            break;
                        case "imageOverWrite":
                            imageOverWrite = Convert.ToBoolean(fields[1]);
                            break;
                        case "imageCurrentSelectedFolder":
                            imageCurrentSelectedFolder = fields[1];
                            break;
                        case "extractImages":
                            extractImages = Convert.ToBoolean(fields[1]);
                            break;
                        case "comboBoxImageDPIIndex":
                            // The index is stored without checks; ImageDPI handles values outside
                            // its table.
                            comboBoxImageDPIIndex = Convert.ToInt32(fields[1]);
                            break;

                        // html
                        case "reconstructionmode":
                            // Older names are accepted as aliases, so "Word2007" reads as Flowing,
                            // "StylesAndFonts" as Exact and "AbsoluteWordPerline" as Continuous.
                            // An unlisted name leaves the field as it was, Flowing after a reset.
                            switch (fields[1])
                            {
                                case "Flowing":
                                case "Word2007":
                                    reconstructionmode = SolidFramework.Converters.Plumbing.ReconstructionMode.Flowing;
                                    break;
                                case "Exact":
                                case "StylesAndFonts":
                                    reconstructionmode = SolidFramework.Converters.Plumbing.ReconstructionMode.Exact;
                                    break;
                                case "Continuous":
                                case "AbsoluteWordPerline":
                                    reconstructionmode = SolidFramework.Converters.Plumbing.ReconstructionMode.Continuous;
                                    break;
                                case "Plaintext":
                                    reconstructionmode = SolidFramework.Converters.Plumbing.ReconstructionMode.Plaintext;
                                    break;
                            }
                            break;
                        case "autorotate":
                            autorotate = Convert.ToBoolean(fields[1]);
                            break;
                        case "keepinvisibletext":
                            keepinvisibletext = Convert.ToBoolean(fields[1]);
                            break;
                        case "keepbackgroundcolortext":
                            keepbackgroundcolortext = Convert.ToBoolean(fields[1]);
                            break;
                        case "textrecovery":
                            // Mixed-case and upper-case spellings are both accepted, and "AUTO",
                            // "Automatic" and "Default" all give Default. Unlisted names leave the
                            // field as it was.
                            switch (fields[1])
                            {
                                case "Never":
                                case "NEVER":
                                    textrecovery = SolidFramework.Converters.Plumbing.TextRecovery.Never;
                                    break;
                                // 2.1 keyword is Default, 2.2 option should be Default
                                case "Default":
                                case "AUTO":
                                    textrecovery = SolidFramework.Converters.Plumbing.TextRecovery.Default;
                                    break;
                                case "Always":
                                case "ALWAYS":
                                    textrecovery = SolidFramework.Converters.Plumbing.TextRecovery.Always;
                                    break;
                                // 2.1 keyword is Automatic, 2.2 option should be Default
                                case "Automatic":
                                    textrecovery = SolidFramework.Converters.Plumbing.TextRecovery.Default;
                                    break;
                            }
                            break;
                        case "textrecoveryNSE":
                            // Same spellings as textrecovery, mapped onto TextRecoveryNSE;
                            // unlisted names leave the field as it was.
                            switch (fields[1])
                            {
                                case "Never":
                                case "NEVER":
                                    textrecoveryNSE = SolidFramework.Converters.Plumbing.TextRecoveryNSE.Never;
                                    break;
                                case "Always":
                                case "ALWAYS":
                                    textrecoveryNSE = SolidFramework.Converters.Plumbing.TextRecoveryNSE.Always;
                                    break;
                                // 2.1 keyword is Default, 2.2 option should be Default
                                case "Default":
                                case "AUTO":
                                    textrecoveryNSE = SolidFramework.Converters.Plumbing.TextRecoveryNSE.Default;
                                    break;
                                // 2.1 keyword is Automatic, 2.2 option should be Default
                                case "Automatic":
                                    textrecoveryNSE = SolidFramework.Converters.Plumbing.TextRecoveryNSE.Default;
                                    break;
                            }
                            break;

                        // word
                        case "wordDocType":
                            // Only the exact enum names are accepted; anything else keeps the
                            // current value, DocX after a reset.
                            switch (fields[1])
                            {
                                case "WordML":
                                    wordDocType = SolidFramework.Converters.Plumbing.WordDocumentType.WordML;
                                    break;
                                case "Rtf":
                                    wordDocType = SolidFramework.Converters.Plumbing.WordDocumentType.Rtf;
                                    break;
                                case "Txt":
                                    wordDocType = SolidFramework.Converters.Plumbing.WordDocumentType.Txt;
                                    break;
                                case "Doc":
                                    wordDocType = SolidFramework.Converters.Plumbing.WordDocumentType.Doc;
                                    break;
                                case "DocX":
                                    wordDocType = SolidFramework.Converters.Plumbing.WordDocumentType.DocX;
                                    break;
                            }
                            break;
                        case "handfMode":
                            // After one save the file holds "Default" in place of "Detect" or
                            // "Recover", because ToString writes the enum's own name.
                            switch (fields[1])
                            {
                                case "Detect":
                                case "Default":
                                case "Recover":
                                    handfMode = SolidFramework.Converters.Plumbing.HeaderAndFooterMode.Default;
                                    break;
                                case "Ignore":
                                    handfMode = SolidFramework.Converters.Plumbing.HeaderAndFooterMode.Ignore;
                                    break;
                                case "Remove":
                                    handfMode = SolidFramework.Converters.Plumbing.HeaderAndFooterMode.Remove;
                                    break;
                                case "MoveToBody":
                                    handfMode = SolidFramework.Converters.Plumbing.HeaderAndFooterMode.MoveToBody;
                                    break;
                            }
                            break;
                        case "averageCharacterSpacing":
                            averageCharacterSpacing = Convert.ToBoolean(fields[1]);
                            break;
                        case "detectTables":
                            detectTables = Convert.ToBoolean(fields[1]);
                            break;
                        case "annotations":
                            annotations = Convert.ToBoolean(fields[1]);
                            break;
                        case "detectLists":
                            detectLists = Convert.ToBoolean(fields[1]);
                            break;
                        case "convertContent":
                            convertContent = Convert.ToBoolean(fields[1]);
                            break;
                        case "autoDelimiters":
                            autoDelimiters = Convert.ToBoolean(fields[1]);
                            break;
                        case "singleSheet":
                            singleSheet = Convert.ToBoolean(fields[1]);
                            break;
                        case "decimalSymbol":
                            // Convert.ToChar throws unless the value is exactly one character.
                            decimalSymbol = Convert.ToChar(fields[1]);
                            break;
                        case "groupingSymbol":
                            // The value is not trimmed, so a saved space reads back as ' ', the
                            // grouping symbol a space-separator culture gets on reset.
                            groupingSymbol = Convert.ToChar(fields[1]);
                            break;
                        case "encodingPage":
                            // Any integer is accepted; the code page is not checked against
                            // available encodings here.
                            encodingPage = Convert.ToInt32(fields[1]);
                            break;
                        case "dataSeperator":
                            dataSeperator = Convert.ToInt32(fields[1]);
                            break;
                        case "dataTerminator":
                            dataTerminator = GetLineTerm(fields[1]);
                            break;

                        // PDF Attributes
                        case "docinfotitle":
                            // Taken verbatim, leading and trailing spaces included; any text after
                            // a second ":=" is lost.
                            docinfotitle = fields[1];
                            break;
                        case "docinfosubject":
                            docinfosubject = fields[1];
                            break;
                        case "docinfoauthor":
                            docinfoauthor = fields[1];
                            break;
                        case "docinfokeywords":
                            docinfokeywords = fields[1];
                            break;

                        // HTML
                        case "imageWidthLimit":
                            imageWidthLimit = Convert.ToInt32(fields[1]);
                            break;
                        case "imageExport":
                            // "Link", "IncludeImages" and "Default" all give Link; unlisted names
                            // leave the field as it was.
                            switch (fields[1])
                            {
                                case "Link":
                                case "IncludeImages":
                                    imageExport = SolidFramework.Converters.Plumbing.HtmlImages.Link;
                                    break;
                                case "Default":
                                    imageExport = SolidFramework.Converters.Plumbing.HtmlImages.Link;
                                    break;
                                case "Ignore":
                                    imageExport = SolidFramework.Converters.Plumbing.HtmlImages.Ignore;
                                    break;
                                case "Embed":
                                    imageExport = SolidFramework.Converters.Plumbing.HtmlImages.Embed;
                                    break;
                                case "RemoveImages":
                                    imageExport = SolidFramework.Converters.Plumbing.HtmlImages.RemoveImages;
                                    break;
                            }
                            break;
                        case "imageType":
                            imageType = GetImageType(fields[1]);
                            break;
                        case "setWidthLimit":
                            setWidthLimit = Convert.ToBoolean(fields[1]);
                            break;
                        case "htmlNavigation":
                            // The older names "NoNavigation", "SingleFrame" and "Multiple" map to
                            // the three current values; unlisted names leave the field as it was.
                            switch (fields[1])
                            {
                                case "SingleWithoutNavigation":
                                case "NoNavigation":
                                    htmlNavigation = HtmlNavigation.SingleWithoutNavigation;
                                    break;
                                case "SingleWithEmbeddedNavigation":
                                case "SingleFrame":
                                    htmlNavigation = HtmlNavigation.SingleWithEmbeddedNavigation;
                                    break;
                                case "SplitIntoMultipleFiles":
                                case "Multiple":
                                    htmlNavigation = HtmlNavigation.SplitIntoMultipleFiles;
                                    break;
                            }
                            break;
                        case "htmlSingleUsing":
                            // Unlike the inline switches, a value with no known names yields None
                            // here rather than keeping the reset value Pages.
                            htmlSingleUsing = GetHtmlSplittingUsing(fields[1]);
                            break;
                        case "htmlMultiUsing":
                            htmlMultiUsing = GetHtmlSplittingUsing(fields[1]);
                            break;
                        case "htmlExactMode":
                            // Goes through the property, which only forwards to htmlExactMode.
                            HtmlExactMode = Convert.ToBoolean(fields[1]);
                            break;
                        case "pdfaValidation":
                            // An unrecognised name yields Detect here rather than keeping the
                            // reset value PdfA2B.
                            pdfaValidation = GetValidationMode(fields[1]);
                            break;
                        case "addsearchablelayer":
                            addsearchablelayer = Convert.ToBoolean(fields[1]);
                            break;
                        case "alwayscreatepdfa":
                            alwayscreatepdfa = Convert.ToBoolean(fields[1]);
                            break;
                        case "pdfaCompression":
                            {
                                pdfaCompression = GetImageCompressionMode(fields[1]);
                                // Marks that the file named a compression, so the fallback after
                                // the loop does not overwrite it.
                                imageCompressionSpecified = true;
                            }
                            break;
                        case "ocrLanguageID":
                            // The comparison uses ToLower, so "LA" and "La" are replaced as well;
                            // any other code is stored as written.
                            if(fields[1].ToLower() == "la")
                                fields[1] = "au";

                            ocrLanguageID = fields[1];
                            break;
                        case "mruList":
                            // Entries are appended in file order to the existing list, so a second
                            // mruList line extends the list rather than replacing it. Example:
                            // "a.pdf%b.pdf" adds two entries.
                            string[] itemArray = fields[1].Split(new char[] { OptionsStorage.ListSeperator }, StringSplitOptions.RemoveEmptyEntries);
                            for (int i = 0; i < itemArray.Length; ++i)
                            {
                                string item = itemArray[i];
                                mruList.Add(item);
                            }
                            break;
                        case "bScannedNoTextWarning":
                            bScannedNoTextWarning = Convert.ToBoolean(fields[1]);
                            break;
                        case "bNonStandardEncodingWarning":
                            bNonStandardEncodingWarning = Convert.ToBoolean(fields[1]);
                            break;
                        case "bCJKFontsWarning":
                            bCJKFontsWarning = Convert.ToBoolean(fields[1]);
                            break;
                        case "bBatchConvertFailedWarning":
                            bBatchConvertFailedWarning = Convert.ToBoolean(fields[1]);
                            break;
                        case "bNoImagesWarning":
                            bNoImagesWarning = Convert.ToBoolean(fields[1]);
                            break;
                        case "bNoTablesWarning":
                            bNoTablesWarning = Convert.ToBoolean(fields[1]);
                            break;
                        case "bShowOutputFolderWarning":
                            bShowOutputFolderWarning = Convert.ToBoolean(fields[1]);
                            break;
                        case "languageCode":
                            // Stored verbatim without checks; once set here, the LanguageCode
                            // getter returns it and no longer consults the registry.
                            languageCode = fields[1];
                            break;

                        // create
                        case "createOptimize":
                            createOptimize = Convert.ToBoolean(fields[1]);
                            break;
                        case "createOverwrite":
                            createOverwrite = Convert.ToBoolean(fields[1]);
                            break;
                        case "createIncludeProps":
                            createIncludeProps = Convert.ToBoolean(fields[1]);
                            break;
                        case "createTargetFolderList":
                            // Same '%' splitting as the other folder lists; the whole list is
                            // replaced.
                            createTargetFolderList = fields[1].Split(new[] { OptionsStorage.ListSeperator }, StringSplitOptions.RemoveEmptyEntries);
                            break;
                        case "createCurrentSelectedFolder":
                            createCurrentSelectedFolder = fields[1];
                            break;
                        case "createPromptforOptions":
                            createPromptforOptions = Convert.ToBoolean(fields[1]);
                            break;

                        case "createFromWordBookmarks":
                            // "Headings" and "Bookmarks" are read as UseHeadings and UseBookmarks;
                            // unlisted names leave the field as it was.
                            switch (fields[1])
                            {
                                case "None":
                                    createFromWordBookmarks = Bookmarks.None;
                                    break;
                                case "UseHeadings":
                                case "Headings":
                                    createFromWordBookmarks = Bookmarks.UseHeadings;
                                    break;
                                case "UseBookmarks":
                                case "Bookmarks":
                                    createFromWordBookmarks = Bookmarks.UseBookmarks;
                                    break;
                            }
                            break;
                        case "createFromWordIncludeComments":
                            createFromWordIncludeComments = Convert.ToBoolean(fields[1]);
                            break;
                        case "createFromWordIncludeTags":
                            createFromWordIncludeTags = Convert.ToBoolean(fields[1]);
                            break;

                        case "createFromPowerPointOutput":
                            // Only the exact enum names are accepted; anything else keeps the
                            // current value, Slides after a reset.
                            switch (fields[1])
                            {
                                case "Slides":
                                    createFromPowerPointOutput = PowerPointOutput.Slides;
                                    break;
                                case "Handouts":
                                    createFromPowerPointOutput = PowerPointOutput.Handouts;
                                    break;
                                case "Notes":
                                    createFromPowerPointOutput = PowerPointOutput.Notes;
                                    break;
                                case "Outline":
                                    createFromPowerPointOutput = PowerPointOutput.Outline;
                                    break;
                            }
                            break;
                        case "createFromPowerPointSlidesPerPage":
                            // Both the short form, as in "Two", and the long form, as in
                            // "TwoSlides", are accepted; counts that are not listed leave the
                            // field as it was.
                            switch (fields[1])
                            {
                                case "One":
                                case "OneSlide":
                                    createFromPowerPointSlidesPerPage = SlidesPerPage.One;
                                    break;
                                case "Two":
                                case "TwoSlides":
                                    createFromPowerPointSlidesPerPage = SlidesPerPage.Two;
                                    break;
                                case "Three":
                                case "ThreeSlides":
                                    createFromPowerPointSlidesPerPage = SlidesPerPage.Three;
                                    break;
                                case "Four":
                                case "FourSlides":
                                    createFromPowerPointSlidesPerPage = SlidesPerPage.Four;
                                    break;
                                case "Six":
                                case "SixSlides":
                                    createFromPowerPointSlidesPerPage = SlidesPerPage.Six;
                                    break;
                                case "Nine":
                                case "NineSlides":
                                    createFromPowerPointSlidesPerPage = SlidesPerPage.Nine;
                                    break;
                            }
                            break;
                        case "createFromPowerPointHandoutOrder":
                            // Only the two exact names are accepted; the reset value is
                            // HorizontalFirst.
                            switch (fields[1])
                            {
                                case "VerticalFirst":
                                    createFromPowerPointHandoutOrder = HandoutOrder.VerticalFirst;
                                    break;
                                case "HorizontalFirst":
                                    createFromPowerPointHandoutOrder = HandoutOrder.HorizontalFirst;
                                    break;
                            }
                            break;
                        case "createFromPowerPointFrameSlides":
                            createFromPowerPointFrameSlides = Convert.ToBoolean(fields[1]);
                            break;
                        case "createFromPowerPointIncludeHidden":
                            createFromPowerPointIncludeHidden = Convert.ToBoolean(fields[1]);
                            break;
                        case "createFromPowerPointIncludeComments":
                            createFromPowerPointIncludeComments = Convert.ToBoolean(fields[1]);
                            break;
                        case "createFromPowerPointIncludeTags":
                            createFromPowerPointIncludeTags = Convert.ToBoolean(fields[1]);
                            break;

                        // view
                        case "viewNavigationTab":
                            // Older names map onto current ones, so "None" gives PageOnly and
                            // "OptionalContent" gives LayersAndPage; unlisted names leave the
                            // field as it was.
                            switch (fields[1])
                            {
                                case "PageOnly":
                                case "None":
                                    viewNavigationTab = NavigationTab.PageOnly;
                                    break;
                                case "BookmarksAndPage":
                                case "Bookmarks":
                                    viewNavigationTab = NavigationTab.BookmarksAndPage;
                                    break;
                                case "ThumbnailsAndPage":
                                case "Thumbnails":
                                    viewNavigationTab = NavigationTab.ThumbnailsAndPage;
                                    break;
                                case "AttachmentsAndPage":
                                    viewNavigationTab = NavigationTab.AttachmentsAndPage;
                                    break;
                                case "LayersAndPage":
                                case "OptionalContent":
                                    viewNavigationTab = NavigationTab.LayersAndPage;
                                    break;
                                case "Pages":
                                    viewNavigationTab = NavigationTab.Pages;
                                    break;
                            }
                            break;
                        case "viewPageLayout":
                            // "OneColumn", "TwoColumnLeft" and "TwoColumnRight" map to the
                            // continuous layouts; unlisted names leave the field as it was.
                            switch (fields[1])
                            {
                                case "SinglePage":
                                    viewPageLayout = PageLayout.SinglePage;
                                    break;
                                case "SinglePageContinuous":
                                case "OneColumn":
                                    viewPageLayout = PageLayout.SinglePageContinuous;
                                    break;
                                case "TwoUpFacing":
                                    viewPageLayout = PageLayout.TwoUpFacing;
                                    break;
                                case "TwoUpFacingContinuous":
                                case "TwoColumnLeft":
                                    viewPageLayout = PageLayout.TwoUpFacingContinuous;
                                    break;
                                case "TwoUpCoverPage":
                                    viewPageLayout = PageLayout.TwoUpCoverPage;
                                    break;
                                case "TwoUpCoverPageContinuous":
                                case "TwoColumnRight":
                                    viewPageLayout = PageLayout.TwoUpCoverPageContinuous;
                                    break;
                                case "None":
                                    viewPageLayout = PageLayout.None;
                                    break;
                                case "Thumbnails":
                                    viewPageLayout = PageLayout.Thumbnails;
                                    break;
                            }
                            break;
                        case "viewMagnification":
                            // "ActualSize" gives Default and "Percentage" gives Scaled; the
                            // percentage itself comes from its own key.
                            switch (fields[1])
                            {
                                case "Default":
                                case "ActualSize":
                                    viewMagnification = PageMagnification.Default;
                                    break;
                                case "Scaled":
                                case "Percentage":
                                    viewMagnification = PageMagnification.Scaled;
                                    break;
                                case "FitPage":
                                    viewMagnification = PageMagnification.FitPage;
                                    break;
                                case "FitWidth":
                                    viewMagnification = PageMagnification.FitWidth;
                                    break;
                                case "FitHeight":
                                    viewMagnification = PageMagnification.FitHeight;
                                    break;
                                case "FitVisible":
                                    viewMagnification = PageMagnification.FitVisible;
                                    break;
                            }
                            break;
                        case "viewMagnificationPercent":
                            // Convert.ToSingle uses the current culture, as float.ToString does in
                            // ToString, so a value saved as "100" reads back as 100.
                            viewMagnificationPercent = Convert.ToSingle(fields[1]);
                            break;
                        case "viewWindowShow":
                            // Stored as a raw integer with no mapping or range check.
                            viewWindowShow = Convert.ToInt32(fields[1]);
                            break;
                        case "viewWindowResize":
                            viewWindowResize = Convert.ToBoolean(fields[1]);
                            break;
                        case "viewWindowCenter":
                            viewWindowCenter = Convert.ToBoolean(fields[1]);
                            break;
                        case "viewWindowFullScreen":
                            viewWindowFullScreen = Convert.ToBoolean(fields[1]);
                            break;
                        case "viewHideMenubar":
                            viewHideMenubar = Convert.ToBoolean(fields[1]);
                            break;
                        case "viewHideToolbars":
                            viewHideToolbars = Convert.ToBoolean(fields[1]);
                            break;
                        case "viewHideControls":
                            viewHideControls = Convert.ToBoolean(fields[1]);
                            break;

                        case "securityEncryptionAlgorithm":
                            // Several spellings map to each algorithm: "RC4_40" and "RC440Bit"
                            // give Acrobat3, "RC4_128" and "RC4128Bit" give Acrobat5, "AES_128"
                            // and "Aes128Bits" give Acrobat7, and "Aes256Bits" gives Acrobat9.
                            // "None" and "Disabled" give Undefined, and unlisted names leave the
                            // field as it was.
                            switch (fields[1])
                            {
                                case "Undefined":
                                case "None":
                                case "Disabled":
                                    securityEncryptionAlgorithm = EncryptionAlgorithm.Undefined;
                                    break;
                                // for backwards compatibility "RC440Bit" replaced with "Acrobat3"
                                case "RC440Bit":
                                    securityEncryptionAlgorithm = EncryptionAlgorithm.Acrobat3;
                                    break;
                                case "Acrobat3":
                                case "RC4_40":
                                    securityEncryptionAlgorithm = EncryptionAlgorithm.Acrobat3;
                                    break;

                                // for backwards compatibility "RC4128Bit" replaced with "Acrobat5"
                                case "RC4128Bit":
                                    securityEncryptionAlgorithm = EncryptionAlgorithm.Acrobat5;
                                    break;
                                case "Acrobat5":
                                case "RC4_128":
                                    securityEncryptionAlgorithm = EncryptionAlgorithm.Acrobat5;
                                    break;

                                case "Aes128Bits":
                                    securityEncryptionAlgorithm = EncryptionAlgorithm.Acrobat7;
                                    break;
                                case "Acrobat7":
                                case "AES_128":
                                    securityEncryptionAlgorithm = EncryptionAlgorithm.Acrobat7;
                                    break;    
                                
                                case "Aes256Bits":
                                    securityEncryptionAlgorithm = EncryptionAlgorithm.Acrobat9;
                                    break;
                                case "Acrobat9":
                                    securityEncryptionAlgorithm = EncryptionAlgorithm.Acrobat9;
                                    break;

                                case "Aes256BitsX":
                                    securityEncryptionAlgorithm = EncryptionAlgorithm.AcrobatX;
                                    break;
                                case "AcrobatX":
                                    securityEncryptionAlgorithm = EncryptionAlgorithm.AcrobatX;
                                    break;
                            }
                            break;
                        case "documentPassword":
                            // Taken verbatim, so a password that contains ":=" keeps only the part
                            // before it, and leading spaces are kept.
                            documentPassword = fields[1];
                            break;
                        case "permissionsPassword":
                            permissionsPassword = fields[1];
                            break;
                        case "securityEncryptedComponents":
                            // "AllContents" is read as All; unlisted names leave the field as it
                            // was, All after a reset.
                            switch (fields[1])
                            {
                                case "None":
                                    securityEncryptedComponents = EncryptedComponents.None;
                                    break;
                                case "All":
                                case "AllContents":
                                    securityEncryptedComponents = EncryptedComponents.All;
                                    break;
                                case "AllExceptMetadata":
                                    securityEncryptedComponents = EncryptedComponents.AllExceptMetadata;
                                    break;
                                case "OnlyFileAttachments":
                                    securityEncryptedComponents = EncryptedComponents.OnlyFileAttachments;
                                    break;
                            }
                            break;
                        case "securityEnableCopying":
                            securityEnableCopying = Convert.ToBoolean(fields[1]);
                            break;
                        case "securityEnableReader":
                            securityEnableReader = Convert.ToBoolean(fields[1]);
                            break;
                        case "securityUsingDocumentPassword":
                            securityUsingDocumentPassword = Convert.ToBoolean(fields[1]);
                            break;
                        case "securityUsingPermissionsPassword":
                            securityUsingPermissionsPassword = Convert.ToBoolean(fields[1]);
                            break;
                        case "securityPrintingAllowed":
                            // "NotAllowed", "LowQualityOnly" and "AnyQualityAllowed" map to None,
                            // LowResolution and HighResolution.
                            switch (fields[1])
                            {
                                case "None":
                                case "NotAllowed":
                                    securityPrintingAllowed = RestrictedPrinting.None;     //RestrictedPrinting
                                    break;
                                case "LowResolution":
                                case "LowQualityOnly":
                                    securityPrintingAllowed = RestrictedPrinting.LowResolution;     //RestrictedPrinting
                                    break;
                                case "HighResolution":
                                case "AnyQualityAllowed":
                                    securityPrintingAllowed = RestrictedPrinting.HighResolution;     //RestrictedPrinting
                                    break;
                            }
                            break;
                        case "securityChangesAllowed":
                            // Each current name has one older alias, used as it stands; unlisted
                            // names leave the field as it was.
                            switch (fields[1])
                            {
                                case "AllButExtraction":
                                case "AllChangesExceptFileAttachments":
                                    securityChangesAllowed = RestrictedChangesAllowed.AllButExtraction;   //RestrictedChangesAllowed
                                    break;
                                case "CommentsAndFormsAndSignature":
                                case "AnnotationFieldChanges":
                                    securityChangesAllowed = RestrictedChangesAllowed.CommentsAndFormsAndSignature;   //RestrictedChangesAllowed
                                    break;
                                case "FormsAndSignature":
                                case "DesginChanges":
                                    securityChangesAllowed = RestrictedChangesAllowed.FormsAndSignature;   //RestrictedChangesAllowed
                                    break;
                                case "InsertDeleteRotatePages":
                                case "PageLayoutChanges":
                                    securityChangesAllowed = RestrictedChangesAllowed.InsertDeleteRotatePages;   //RestrictedChangesAllowed
                                    break;
                                case "None":
                                case "NotAllowed":
                                    securityChangesAllowed = RestrictedChangesAllowed.None;   //RestrictedChangesAllowed
                                    break;
                            }
                            break;
                        // Accessibility
                        case "pdfTagged":
                            // The flag is set before conversion; the block after the loop forces
                            // false when no line set it.
                            pdfTaggedSpecified = true;
                            pdfTagged = Convert.ToBoolean(fields[1]);
                            break;
                        // Version 2.4.3
                        case "dataFormat":
                            // The flag is set only after a successful conversion, though a failed
                            // conversion throws and ends parsing anyway.
                            dataFormat = Convert.ToInt32(fields[1]);
                            dataFormatSpecified = true;
                            break;
                    }
                }
            }
            // For a fresh instance these fallbacks repeat the reset values. When TryParse runs on
            // an instance whose fields were changed, they restore GrayOrBetter, false and 0 for
            // keys the file omits, unlike every other key, which keeps its current value.
            if (!imageCompressionSpecified)
            {
                // version 1 might use RealGrayOrBetter
                pdfaCompression = ImageCompression.GrayOrBetter;
            }
            if (!pdfTaggedSpecified)
            {
                pdfTagged = false;
            }

            if (!dataFormatSpecified)
            {
                dataFormat = 0;
            }
        }

        /// <summary>
        /// Produces the storage format TryParse reads: one key:=value line per field, keys named
        /// after the fields, enums written by name and booleans as True or False. The three folder
        /// lists and the MRU list are joined with '%' and must not be null. Null strings are
        /// written as an empty value, which parsing skips. The text ends with a newline after the
        /// dataFormat line.
        /// </summary>
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            // The list lines use Append plus an explicit Environment.NewLine because entries are
            // added one at a time, so the reset list is written as "targetfolderlist:=<Default
            // documents folder>%<Same as source>".
            stringBuilder.Append("targetfolderlist" + ConfigSeperator);
            // The separator goes before every entry except the first. An empty list writes just
            // the key and separator, which TryParse skips, so on reload the list keeps its reset
            // value rather than coming back empty.
            bool first = true;
            foreach (string targetfolder in targetfolderlist)
            {
                if (first)
                    first = false;
                else
                    stringBuilder.Append(OptionsStorage.ListSeperator);

                stringBuilder.Append(targetfolder);
            }
            stringBuilder.Append(Environment.NewLine);
            stringBuilder.AppendLine("overwrite" + OptionsStorage.ConfigSeperator + overwrite.ToString());

            stringBuilder.AppendLine("currentselectedfolder" + OptionsStorage.ConfigSeperator + currentselectedfolder);
            stringBuilder.AppendLine("launchassociated" + OptionsStorage.ConfigSeperator + launchassociated.ToString());
            stringBuilder.AppendLine("promptforpagerange" + OptionsStorage.ConfigSeperator + promptforpagerange.ToString());
            stringBuilder.AppendLine("promptforoptions" + OptionsStorage.ConfigSeperator + promptforoptions.ToString());
            stringBuilder.AppendLine("vectorsAsGraphics" + OptionsStorage.ConfigSeperator + vectorsAsGraphics.ToString());
            stringBuilder.AppendLine("closeprogress" + OptionsStorage.ConfigSeperator + closeprogress.ToString());

            // A null initialFileDir concatenates as an empty string, giving a bare key that
            // parsing skips.
            stringBuilder.AppendLine("initialFileDir" + OptionsStorage.ConfigSeperator + initialFileDir);

            stringBuilder.AppendLine("textlinelength" + OptionsStorage.ConfigSeperator + textlinelength.ToString());
            stringBuilder.AppendLine("textTerminator" + OptionsStorage.ConfigSeperator + textTerminator.ToString());
            stringBuilder.AppendLine("textEncoding" + OptionsStorage.ConfigSeperator + textEncoding.ToString());

            stringBuilder.AppendLine("extractfileformatselection" + OptionsStorage.ConfigSeperator + extractfileformatselection.ToString());

            stringBuilder.Append("imageTargetFolderList" + OptionsStorage.ConfigSeperator);
            first = true;
            foreach (string targetfolder in imageTargetFolderList)
            {
                if (first)
                    first = false;
                else
                    stringBuilder.Append(OptionsStorage.ListSeperator);

                stringBuilder.Append(targetfolder);
            }
            stringBuilder.Append(Environment.NewLine);
            stringBuilder.AppendLine("imageOverWrite" + OptionsStorage.ConfigSeperator + imageOverWrite.ToString());

            stringBuilder.AppendLine("imageCurrentSelectedFolder" + OptionsStorage.ConfigSeperator + imageCurrentSelectedFolder);
            stringBuilder.AppendLine("extractImages" + OptionsStorage.ConfigSeperator + extractImages.ToString());
            stringBuilder.AppendLine("comboBoxImageDPIIndex" + OptionsStorage.ConfigSeperator + comboBoxImageDPIIndex.ToString());

            // html specific
            stringBuilder.AppendLine("reconstructionmode" + OptionsStorage.ConfigSeperator + reconstructionmode.ToString());
            stringBuilder.AppendLine("autorotate" + OptionsStorage.ConfigSeperator + autorotate.ToString());
            stringBuilder.AppendLine("keepbackgroundcolortext" + OptionsStorage.ConfigSeperator + keepbackgroundcolortext.ToString());
            stringBuilder.AppendLine("keepinvisibletext" + OptionsStorage.ConfigSeperator + keepinvisibletext.ToString());
            stringBuilder.AppendLine("textrecovery" + OptionsStorage.ConfigSeperator + textrecovery.ToString());
            stringBuilder.AppendLine("textrecoveryNSE" + OptionsStorage.ConfigSeperator + textrecoveryNSE.ToString());

            stringBuilder.AppendLine("wordDocType" + OptionsStorage.ConfigSeperator + wordDocType.ToString());
            stringBuilder.AppendLine("handfMode" + OptionsStorage.ConfigSeperator + handfMode.ToString());
            stringBuilder.AppendLine("averageCharacterSpacing" + OptionsStorage.ConfigSeperator + averageCharacterSpacing.ToString());
            stringBuilder.AppendLine("detectTables" + OptionsStorage.ConfigSeperator + detectTables.ToString());
            stringBuilder.AppendLine("annotations" + OptionsStorage.ConfigSeperator + annotations.ToString());
            stringBuilder.AppendLine("autoDelimiters" + OptionsStorage.ConfigSeperator + autoDelimiters.ToString());
            stringBuilder.AppendLine("detectLists" + OptionsStorage.ConfigSeperator + detectLists.ToString());
            stringBuilder.AppendLine("convertContent" + OptionsStorage.ConfigSeperator + convertContent.ToString());
            stringBuilder.AppendLine("singleSheet" + OptionsStorage.ConfigSeperator + singleSheet.ToString());
            // Written as a single character, the form Convert.ToChar expects on reading.
            stringBuilder.AppendLine("decimalSymbol" + OptionsStorage.ConfigSeperator + decimalSymbol.ToString());
            stringBuilder.AppendLine("groupingSymbol" + OptionsStorage.ConfigSeperator + groupingSymbol.ToString());
            stringBuilder.AppendLine("encodingPage" + OptionsStorage.ConfigSeperator + encodingPage.ToString());
            stringBuilder.AppendLine("dataSeperator" + OptionsStorage.ConfigSeperator + dataSeperator.ToString());
            stringBuilder.AppendLine("dataTerminator" + OptionsStorage.ConfigSeperator + dataTerminator.ToString());

            stringBuilder.AppendLine("docinfotitle" + OptionsStorage.ConfigSeperator + docinfotitle);
            stringBuilder.AppendLine("docinfosubject" + OptionsStorage.ConfigSeperator + docinfosubject);
            stringBuilder.AppendLine("docinfoauthor" + OptionsStorage.ConfigSeperator + docinfoauthor);
            stringBuilder.AppendLine("docinfokeywords" + OptionsStorage.ConfigSeperator + docinfokeywords);

            stringBuilder.AppendLine("imageWidthLimit" + OptionsStorage.ConfigSeperator + imageWidthLimit.ToString());
            stringBuilder.AppendLine("imageExport" + OptionsStorage.ConfigSeperator + imageExport.ToString());
            stringBuilder.AppendLine("imageType" + OptionsStorage.ConfigSeperator + imageType.ToString());
            stringBuilder.AppendLine("setWidthLimit" + OptionsStorage.ConfigSeperator + setWidthLimit.ToString());
            stringBuilder.AppendLine("htmlNavigation" + OptionsStorage.ConfigSeperator + htmlNavigation.ToString());
            // The printed name of a combined value is what GetHtmlSplittingUsing reads back,
            // splitting on commas and spaces.
            stringBuilder.AppendLine("htmlSingleUsing" + OptionsStorage.ConfigSeperator + htmlSingleUsing.ToString());
            stringBuilder.AppendLine("htmlMultiUsing" + OptionsStorage.ConfigSeperator + htmlMultiUsing.ToString());
            stringBuilder.AppendLine("htmlExactMode" + OptionsStorage.ConfigSeperator + HtmlExactMode.ToString());

            // pdfa stuff
            stringBuilder.AppendLine("pdfaValidation" + OptionsStorage.ConfigSeperator + pdfaValidation.ToString());
            stringBuilder.AppendLine("addsearchablelayer" + OptionsStorage.ConfigSeperator + addsearchablelayer.ToString());
            stringBuilder.AppendLine("alwayscreatepdfa" + OptionsStorage.ConfigSeperator + alwayscreatepdfa.ToString());
            // Written by enum name, so a value read through an older alias is saved under its
            // current name.
            stringBuilder.AppendLine("pdfaCompression" + OptionsStorage.ConfigSeperator + pdfaCompression.ToString());
            stringBuilder.AppendLine("ocrLanguageID" + OptionsStorage.ConfigSeperator + ocrLanguageID);

            // MRU list
            stringBuilder.Append("mruList" + OptionsStorage.ConfigSeperator);
            // An empty MRU list writes "mruList:=" with nothing after it, which reload skips,
            // leaving the list empty.
            first = true;
            foreach (string item in mruList)
            {
                if (first)
                    first = false;
                else
                    stringBuilder.Append(OptionsStorage.ListSeperator);

                stringBuilder.Append(item);
            }
            stringBuilder.Append(Environment.NewLine);

            // warnings
            stringBuilder.AppendLine("bScannedNoTextWarning" + OptionsStorage.ConfigSeperator + bScannedNoTextWarning.ToString());
            stringBuilder.AppendLine("bNonStandardEncodingWarning" + OptionsStorage.ConfigSeperator + bNonStandardEncodingWarning.ToString());
            stringBuilder.AppendLine("bCJKFontsWarning" + OptionsStorage.ConfigSeperator + bCJKFontsWarning.ToString());
            stringBuilder.AppendLine("bBatchConvertFailedWarning" + OptionsStorage.ConfigSeperator + bBatchConvertFailedWarning.ToString());
            stringBuilder.AppendLine("bNoImagesWarning" + OptionsStorage.ConfigSeperator + bNoImagesWarning.ToString());
            stringBuilder.AppendLine("bNoTablesWarning" + OptionsStorage.ConfigSeperator + bNoTablesWarning.ToString());
            stringBuilder.AppendLine("bShowOutputFolderWarning" + OptionsStorage.ConfigSeperator + bShowOutputFolderWarning.ToString());

            // Always has a value after ResetOptions, so this line normally carries a culture name.
            stringBuilder.AppendLine("languageCode" + OptionsStorage.ConfigSeperator + languageCode);

            // create
            stringBuilder.AppendLine("createOptimize" + OptionsStorage.ConfigSeperator + createOptimize.ToString());
            stringBuilder.AppendLine("createOverwrite" + OptionsStorage.ConfigSeperator + createOverwrite.ToString());
            stringBuilder.AppendLine("createIncludeProps" + OptionsStorage.ConfigSeperator + createIncludeProps.ToString());
            stringBuilder.Append("createTargetFolderList" + OptionsStorage.ConfigSeperator);
            first = true;
            foreach (string targetfolder in createTargetFolderList)
            {
                if (first)
                    first = false;
                else
                    stringBuilder.Append(OptionsStorage.ListSeperator);

                stringBuilder.Append(targetfolder);
            }
            stringBuilder.Append(Environment.NewLine);
            stringBuilder.AppendLine("createCurrentSelectedFolder" + OptionsStorage.ConfigSeperator + createCurrentSelectedFolder);
            stringBuilder.AppendLine("createPromptforOptions" + OptionsStorage.ConfigSeperator + createPromptforOptions.ToString());

            // conversion options
            stringBuilder.AppendLine("createFromWordBookmarks" + OptionsStorage.ConfigSeperator + createFromWordBookmarks.ToString());
            stringBuilder.AppendLine("createFromWordIncludeComments" + OptionsStorage.ConfigSeperator + createFromWordIncludeComments.ToString());
            stringBuilder.AppendLine("createFromWordIncludeTags" + OptionsStorage.ConfigSeperator + createFromWordIncludeTags.ToString());

            stringBuilder.AppendLine("createFromPowerPointOutput" + OptionsStorage.ConfigSeperator + createFromPowerPointOutput.ToString());
            stringBuilder.AppendLine("createFromPowerPointSlidesPerPage" + OptionsStorage.ConfigSeperator + createFromPowerPointSlidesPerPage.ToString());
            stringBuilder.AppendLine("createFromPowerPointHandoutOrder" + OptionsStorage.ConfigSeperator + createFromPowerPointHandoutOrder.ToString());
            stringBuilder.AppendLine("createFromPowerPointFrameSlides" + OptionsStorage.ConfigSeperator + createFromPowerPointFrameSlides.ToString());
            stringBuilder.AppendLine("createFromPowerPointIncludeHidden" + OptionsStorage.ConfigSeperator + createFromPowerPointIncludeHidden.ToString());
            stringBuilder.AppendLine("createFromPowerPointIncludeComments" + OptionsStorage.ConfigSeperator + createFromPowerPointIncludeComments.ToString());
            stringBuilder.AppendLine("createFromPowerPointIncludeTags" + OptionsStorage.ConfigSeperator + createFromPowerPointIncludeTags.ToString());

            // view settings
            stringBuilder.AppendLine("viewNavigationTab" + OptionsStorage.ConfigSeperator + viewNavigationTab.ToString());
            stringBuilder.AppendLine("viewPageLayout" + OptionsStorage.ConfigSeperator + viewPageLayout.ToString());
            stringBuilder.AppendLine("viewMagnification" + OptionsStorage.ConfigSeperator + viewMagnification.ToString());
            // Uses the current culture's number format, matching Convert.ToSingle when read back.
            stringBuilder.AppendLine("viewMagnificationPercent" + OptionsStorage.ConfigSeperator + viewMagnificationPercent.ToString());
            stringBuilder.AppendLine("viewWindowShow" + OptionsStorage.ConfigSeperator + viewWindowShow.ToString());
            stringBuilder.AppendLine("viewWindowResize" + OptionsStorage.ConfigSeperator + viewWindowResize.ToString());
            stringBuilder.AppendLine("viewWindowCenter" + OptionsStorage.ConfigSeperator + viewWindowCenter.ToString());
            stringBuilder.AppendLine("viewWindowFullScreen" + OptionsStorage.ConfigSeperator + viewWindowFullScreen.ToString());
            stringBuilder.AppendLine("viewHideMenubar" + OptionsStorage.ConfigSeperator + viewHideMenubar.ToString());
            stringBuilder.AppendLine("viewHideToolbars" + OptionsStorage.ConfigSeperator + viewHideToolbars.ToString());
            stringBuilder.AppendLine("viewHideControls" + OptionsStorage.ConfigSeperator + viewHideControls.ToString());

            // security stuff
            stringBuilder.AppendLine("securityEncryptionAlgorithm" + OptionsStorage.ConfigSeperator + securityEncryptionAlgorithm.ToString());
            // Both passwords are written as stored; an empty one becomes a bare key.
            stringBuilder.AppendLine("documentPassword" + OptionsStorage.ConfigSeperator + documentPassword);
            stringBuilder.AppendLine("permissionsPassword" + OptionsStorage.ConfigSeperator + permissionsPassword);
            stringBuilder.AppendLine("securityEncryptedComponents" + OptionsStorage.ConfigSeperator + securityEncryptedComponents.ToString());
            stringBuilder.AppendLine("securityEnableCopying" + OptionsStorage.ConfigSeperator + securityEnableCopying.ToString());
            stringBuilder.AppendLine("securityEnableReader" + OptionsStorage.ConfigSeperator + securityEnableReader.ToString());
            stringBuilder.AppendLine("securityUsingDocumentPassword" + OptionsStorage.ConfigSeperator + securityUsingDocumentPassword.ToString());
            stringBuilder.AppendLine("securityUsingPermissionsPassword" + OptionsStorage.ConfigSeperator + securityUsingPermissionsPassword.ToString());
            stringBuilder.AppendLine("securityPrintingAllowed" + OptionsStorage.ConfigSeperator + securityPrintingAllowed.ToString());
            stringBuilder.AppendLine("securityChangesAllowed" + OptionsStorage.ConfigSeperator + securityChangesAllowed.ToString());

            // accessibility
            stringBuilder.AppendLine("pdfTagged" + OptionsStorage.ConfigSeperator + pdfTagged.ToString());
            // version 2.4.3
            stringBuilder.AppendLine("dataFormat" + OptionsStorage.ConfigSeperator + dataFormat.ToString());
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Acts on the shared instance rather than on this object. Under the type lock it disposes
        /// the current instance, which saves it first if IsModified is set, then loads a fresh one
        /// from the file. References to the old instance keep working but no longer match Current.
        /// </summary>
        public void Reload()
        {
            lock (typeof(OptionsStorage))
            {
                if (current != null)
                {
                    // Disposing before loading sends pending changes to the file first, so the
                    // fresh instance reads them back rather than losing them.
                    current.Dispose();
                    current = null;
                }
                current = OptionsStorage.Load();
            }
        }

        /// <summary>
        /// Turns a selected folder entry into a real directory. "&lt;Same as source&gt;" gives
        /// sourceDirectory unless it is null or empty or the document is untitled; in those cases,
        /// as with "&lt;Default documents folder&gt;", it gives the user's documents folder
        /// (SpecialFolder.Personal). Any other text is returned as given. Example: "&lt;Same as
        /// source&gt;" with source "D:\in" and isUntitled false gives "D:\in"; with isUntitled true
        /// it gives the documents folder.
        /// </summary>
        public static string GetOutputDirectory(string[] list, string currentSelectedPath, string sourceDirectory, bool isUntitled)
        {
            string dir = string.Empty;
            switch (currentSelectedPath)
            {
                case "<Same as source>":
                    if (!string.IsNullOrEmpty(sourceDirectory) && !isUntitled)
                    {
                        dir = sourceDirectory;
                    }
                    else
                    {
                        dir = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    }
                    break;
                case "<Default documents folder>":
                    dir = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    break;
                // Literal paths pass through as given; the directory is neither checked nor
                // created here.
                default:
                    dir = currentSelectedPath;
                    break;
            }
            return dir;
        }
    }
}
