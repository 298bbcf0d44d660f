/*
 * Keeps window placements, the ribbon color scheme and the icon size in a per-user text file of
 * key:=value lines, reached through a lazily created shared instance. Load parses the file into a
 * fresh instance, and Save writes ToString() back. Both hold a named system mutex, so processes
 * using the same file name do not interleave reads and writes. Setters raise IsModified only on a
 * real change made outside loading. Dispose and the finalizer save the instance while that flag is
 * still set.
 */
using System;
using System.IO;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using BelsaTra.App.Util;

namespace BelsaTra.App.Options
{
    public class AppDataStorage : IDisposable
    {
        /// <summary>
        /// Splits each line into key and value. ToString writes the same token, so saved files
        /// parse back through TryParse.
        /// </summary>
        private const string ConfigSeperator = ":=";

        /// <summary>
        /// Shared instance, created on the first read of Current and replaced by Reload.
        /// </summary>
        private static AppDataStorage current;

        /// <summary>
        /// Runs when Dispose() has not suppressed finalization and still saves pending changes.
        /// Exceptions are swallowed because they must not escape the finalizer thread.
        /// </summary>
        ~AppDataStorage()
        {
            try
            {
                Dispose(false);
            }
            catch
            {
            }
        }

        public void Dispose()
        {
            try
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }
            catch (Exception ex)
            {
                Console.WriteLine("### Detected Exception in  AppDataStorage.Dispose()");
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Both the disposing and the finalizer paths write the file only when IsModified is set. A
        /// Save that throws is caught and printed here, and IsModified stays true.
        /// </summary>
        private void Dispose(bool disposing)
        {
            try
            {
                if (IsModified)
                    this.Save();
            }
            catch (Exception ex)
            {
                Console.WriteLine("### Detected Exception in  AppDataStorage.Dispose(bool disposing) : ");
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Double-checked lazy creation: the unlocked null test skips the lock once loaded, and the
        /// test inside the lock stops two threads that both saw null from each loading. If Load
        /// throws, current stays null, so the next read tries again.
        /// </summary>
        public static AppDataStorage Current
        {
            get
            {
                if (current == null)
                {
                    lock (typeof(AppDataStorage))
                    {
                        if (current == null)
                        {
                            current = AppDataStorage.Load(); ;
                        }
                    }
                }
                return current;
            }
        }

        /// <summary>
        /// Starts from constructor defaults and overlays whatever TryParse finds. A missing or
        /// zero-length file yields the defaults: Blue, medium and all rectangles at zero.
        /// </summary>
        private static AppDataStorage Load()
        {
            string name = Path.GetFileNameWithoutExtension(OptionsPath);
            // For an executable named Tool.exe the path ends in Tool.exe.config, so the mutex is
            // named Tool.exe. Save uses the same name, so loading and saving are serialized across
            // processes.
            using (Mutex m = new Mutex(false, name))
            {
                m.WaitOne();
                try
                {
                    // Static flag checked by the property setters so values assigned during
                    // loading do not count as changes. The finally block resets it even when
                    // parsing throws.
                    isLoading = true;

                    string optionsPath = OptionsPath;
                    AppDataStorage tempOptions = new AppDataStorage();

                    if (File.Exists(optionsPath))
                    {
                        FileInfo f = new FileInfo(optionsPath);
                        if (f.Length > 0)
                        {
                            string s = File.ReadAllText(OptionsPath);
                            tempOptions.TryParse(s);
                        }
                    }
                    // A just-loaded instance reports no unsaved changes, so Dispose will not
                    // rewrite the file it came from.
                    if (tempOptions.IsModified)
                        tempOptions.IsModified = false;
                    return tempOptions;
                }
                finally
                {
                    isLoading = false;
                    m.ReleaseMutex();
                }
            }
        }

        /// <summary>
        /// Splits on Environment.NewLine, matching ToString's AppendLine output, then on the
        /// separator. For "width:=800" the words are width and 800, so width becomes 800. A line
        /// with no value ("x:=" gives one word), an unknown key or an unknown enum name is skipped
        /// and keeps the earlier value. When a key repeats, the last line wins. A non-integer
        /// number makes Convert.ToInt32 throw, which aborts the parse and the Load.
        /// </summary>
        internal void TryParse(string content)
        {
            string[] lines = content.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

            foreach (string line in lines)
            {
                string[] words = line.Split(new string[] { ConfigSeperator }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length > 1)
                {
                    // Fields are assigned directly, bypassing the property setters, so parsing
                    // never sets IsModified.
                    switch (words[0])
                    {
                        case "x":
                            x = Convert.ToInt32(words[1]);
                            break;
                        case "y":
                            y = Convert.ToInt32(words[1]);
                            break;
                        case "width":
                            width = Convert.ToInt32(words[1]);
                            break;
                        case "height":
                            height = Convert.ToInt32(words[1]);
                            break;
                        case "x1":
                            x1 = Convert.ToInt32(words[1]);
                            break;
                        case "y1":
                            y1 = Convert.ToInt32(words[1]);
                            break;
                        case "width1":
                            width1 = Convert.ToInt32(words[1]);
                            break;
                        case "height1":
                            height1 = Convert.ToInt32(words[1]);
                            break;
                        case "x2":
                            x2 = Convert.ToInt32(words[1]);
                            break;
                        case "y2":
                            y2 = Convert.ToInt32(words[1]);
                            break;
                        case "width2":
                            width2 = Convert.ToInt32(words[1]);
                            break;
                        case "height2":
                            height2 = Convert.ToInt32(words[1]);
                            break;
                        case "ribbonColor":
                            // Matches the enum member names, case included, as ToString writes
                            // them.
                            switch (words[1])
                            {
                                case "Blue":
                                    ribbonColor = ColorScheme.Blue;
                                    break;
                                case "Black":
                                    ribbonColor = ColorScheme.Black;
                                    break;
                                case "Silver":
                                    ribbonColor = ColorScheme.Silver;
                                    break;
                            }
                            break;
                        case "iconSize":
                            // Lower-case names match the Iconsize members as ToString writes them,
                            // e.g. iconSize:=medium.
                            switch (words[1])
                            {
                                case "small":
                                    iconSize = Iconsize.small;
                                    break;
                                case "medium":
                                    iconSize = Iconsize.medium;
                                    break;
                                case "large":
                                    iconSize = Iconsize.large;
                                    break;
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Writes every setting in a fixed order, one key:=value per line. Enums are written by
        /// member name so TryParse can map them back.
        /// </summary>
        public override String ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("x:=" + x);
            sb.AppendLine("y:=" + y);
            sb.AppendLine("width:=" + width);
            sb.AppendLine("height:=" + height);
            sb.AppendLine("x1:=" + x1);
            sb.AppendLine("y1:=" + y1);
            sb.AppendLine("width1:=" + width1);
            sb.AppendLine("height1:=" + height1);
            sb.AppendLine("x2:=" + x2);
            sb.AppendLine("y2:=" + y2);
            sb.AppendLine("width2:=" + width2);
            sb.AppendLine("height2:=" + height2);
            sb.AppendLine("ribbonColor:=" + ribbonColor);
            sb.AppendLine("iconSize:=" + iconSize);
            return sb.ToString();
        }

        /// <summary>
        /// Set by the setters on a real change outside loading. Cleared by Load and by a Save whose
        /// write returns.
        /// </summary>
        public bool IsModified
        {
            get;
            set;
        }

        /// <summary>
        /// Writes ToString() to OptionsPath under the same named mutex as Load. IsModified is
        /// cleared only after the write returns, so a write that throws leaves the instance marked
        /// as changed.
        /// </summary>
        public void Save()
        {
            string name = Path.GetFileNameWithoutExtension(OptionsPath);
            using (Mutex m = new Mutex(false, name))
            {
                m.WaitOne();
                try
                {
                    string optionsFilePath = OptionsPath;
                    Utilities.ReplaceFileText(optionsFilePath, ToString());

                    if (IsModified)
                        IsModified = false;
                }
                finally
                {
                    m.ReleaseMutex();
                }
            }
        }

        /// <summary>
        /// Replaces the shared instance with a newly loaded one under the lock that Current uses.
        /// Callers still holding the previous instance keep its values.
        /// </summary>
        public void Reload()
        {
            lock (typeof(AppDataStorage))
            {
                current = Load();
            }
        }

        /// <summary>
        /// Builds ApplicationData\BelsaTra\&lt;product name without spaces&gt;\&lt;executable file
        /// name&gt;.config. For example, product "My Tool" with Tool.exe gives
        /// ...\BelsaTra\MyTool\Tool.exe.config. The directory is created if absent on every read of
        /// this property.
        /// </summary>
        private static string OptionsPath
        {
            get
            {
                StringBuilder s = new StringBuilder();
                Application app = Application.Instance;
                lock (app)
                {
                    s.Append(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
                    s.Append(Path.DirectorySeparatorChar + "BelsaTra");
                    string p = app.Product;
                    p = p.Replace(" ", "");
                    s.Append(Path.DirectorySeparatorChar + p);
                    lock (typeof(AppDataStorage))
                    {
                        string sPath = s.ToString();
                        if (!Directory.Exists(sPath))
                            Directory.CreateDirectory(sPath);
                    }
                    s.Append(Path.DirectorySeparatorChar + Path.GetFileName(System.Windows.Forms.Application.ExecutablePath) + ".config");
                }
                return s.ToString();
            }
        }

        /// <summary>
        /// Shared by all instances: while it is true, setters store values without setting
        /// IsModified.
        /// </summary>
        private static bool isLoading = false;

        // Read-Write
        public Rectangle OptionsPlacement
        {
            get
            {
                return new Rectangle(x, y, width, height);
            }
            set
            {
                Rectangle r = value;
                // All four values are compared, so assigning an equal rectangle leaves IsModified
                // untouched.
                if (x != r.X || y != r.Y || width != r.Width || height != r.Height)
                {
                    x = r.X;
                    y = r.Y;
                    width = r.Width;
                    height = r.Height;
                    if (!isLoading)
                        IsModified = true;
                }
            }
        }

        // Read-Write
        public Rectangle AppPlacement
        {
            get
            {
                return new Rectangle(x1, y1, width1, height1);
            }
            set
            {
                Rectangle r = value;
                // Same change test as OptionsPlacement, over the fields suffixed 1.
                if (x1 != r.X || y1 != r.Y || width1 != r.Width || height1 != r.Height)
                {
                    x1 = r.X;
                    y1 = r.Y;
                    width1 = r.Width;
                    height1 = r.Height;
                    if (!isLoading)
                        IsModified = true;
                }
            }
        }

        // Read-Write
        public Rectangle MacroPlacement
        {
            get
            {
                return new Rectangle(x2, y2, width2, height2);
            }
            set
            {
                Rectangle r = value;
                // Same change test as OptionsPlacement, over the fields suffixed 2.
                if (x2 != r.X || y2 != r.Y || width2 != r.Width || height2 != r.Height)
                {
                    x2 = r.X;
                    y2 = r.Y;
                    width2 = r.Width;
                    height2 = r.Height;
                    if (!isLoading)
                        IsModified = true;
                }
            }
        }
        /// <summary>
        /// Unsuffixed fields back OptionsPlacement, suffix 1 backs AppPlacement and suffix 2 backs
        /// MacroPlacement. Each field is saved under its own name.
        /// </summary>
        private int x;
        private int y;
        private int width;
        private int height;
        private int x1;
        private int y1;
        private int width1;
        private int height1;
        private int x2;
        private int y2;
        private int width2;
        private int height2;

        public enum ColorScheme
        {
            Blue,
            Black,
            Silver
        }

        public ColorScheme RibbonColor
        {
            get
            {
                return ribbonColor;
            }
            set
            {
                // The value is stored even when unchanged; only the flag depends on the
                // comparison.
                if (ribbonColor != value && !isLoading)
                    IsModified = true;
                ribbonColor = value;
            }
        }
        ColorScheme ribbonColor;

        public enum Iconsize
        {
            small,
            medium,
            large
        }
        public Iconsize IconSize
        {
            get
            {
                return iconSize;
            }
            set
            {
                if (iconSize != value && !isLoading)
                    IsModified = true;
                iconSize = value;
            }
        }
        private Iconsize iconSize;
        /// <summary>
        /// Defaults kept when the file has no valid entry for these keys. The rectangle fields stay
        /// zero.
        /// </summary>
        public AppDataStorage()
        {
            ribbonColor = ColorScheme.Blue;
            iconSize = Iconsize.medium;
        }
    }
}
