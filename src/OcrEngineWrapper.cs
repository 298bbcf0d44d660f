/*
 * Lists the OCR languages offered by a native ocr_modi.dll as two-letter codes. GetModiLanguages
 * loads the library from the native platform directory, asks it for one language value per index
 * until it returns zero, maps each known value through the MiLANGUAGES enum to a code, then frees
 * the library and restores the working directory. NativeMethods resolves the library's exports by
 * name at call time and wraps them in delegates, so no static import of the OCR library is needed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using SolidFramework.Configuration;

namespace BelsaTra.App
{
    public class OcrEngineWrapper
    {
        /// <summary>
        /// Native language values returned by the library; only members with a case in the switch
        /// below produce a code.
        /// </summary>
        private enum MiLANGUAGES
        {
            miLANG_CHINESE_SIMPLIFIED = 0x804,
            miLANG_CHINESE_TRADITIONAL = 0x404,
            miLANG_CZECH = 5,
            miLANG_DANISH = 6,
            miLANG_DUTCH = 0x13,
            miLANG_ENGLISH = 9,
            miLANG_FINNISH = 0x0b,
            miLANG_FRENCH = 0x0c,
            miLANG_GERMAN = 7,
            miLANG_GREEK = 8,
            miLANG_HUNGARIAN = 14,
            miLANG_ITALIAN = 16,
            miLANG_JAPANESE = 17,
            miLANG_KOREAN = 18,
            miLANG_NORWEGIAN = 20,
            miLANG_POLISH = 21,
            miLANG_PORTUGUESE = 22,
            miLANG_RUSSIAN = 25,
            miLANG_SPANISH = 10,
            miLANG_SWEDISH = 0x1d,
            miLANG_TURKISH = 0x1f,
            /// <summary>
            /// Has no case in the switch, so it never yields a code.
            /// </summary>
            miLANG_SYSDEFAULT = 0x800,
        }

        /// <summary>
        /// Returns an empty list when SystemInfo reports no MODI version, when the DLL file is
        /// absent, or when loading throws.
        /// </summary>
        public static List<string> GetModiLanguages()
        {
            List<string> modiLanguages = new List<string>();
            string nativePlatformDirectory = Installer.GetNativePlatformDirectory( Installer.GetNativePlatform() );
            string path = Path.Combine( nativePlatformDirectory, "ocr_modi.dll" );
            if( !string.IsNullOrEmpty( SystemInfo.GetModiVersion() ) && File.Exists( path ) )
            {
                IntPtr ptr = IntPtr.Zero;
                // Saved because the working directory is switched for the load and must be put
                // back on each exit path.
                string originalDirectory = Environment.CurrentDirectory;
                try
                {
                    // The current directory is part of the Windows DLL search order, so pointing
                    // it at the native directory lets dependencies beside ocr_modi.dll be found
                    // during the load.
                    Environment.CurrentDirectory = nativePlatformDirectory;
                    ptr = NativeMethods.LoadLibraryMSW( path );
                }
                catch( Exception )
                {
                    if( ptr != IntPtr.Zero )
                    {
                        NativeMethods.FreeLibraryMSW( ptr );
                    }
                    Environment.CurrentDirectory = originalDirectory;
                    return modiLanguages;
                }
                uint lang = 0;
                // The system temp path is sent to every native query as a wide string.
                string tempPath = Path.GetTempPath();
                // At most 64 indexes are queried and a zero result ends the scan early, so replies
                // 9, 7, 0 give en then de.
                for( int i = 0 ; i < 64 ; i++ )
                {
                    lang = NativeMethods.GetOCRLanguage( ptr, i, tempPath );
                    if( lang == 0 )
                    {
                        break;
                    }

                    // The uint is cast straight to the enum; a value without a matching case adds
                    // nothing, and a repeated value adds its code again.
                    switch( (MiLANGUAGES)lang )
                    {
                        case MiLANGUAGES.miLANG_CHINESE_TRADITIONAL:
                            modiLanguages.Add( "zt" ); //Chinese (Traditional)
                            break;
                        case MiLANGUAGES.miLANG_CZECH:
                            modiLanguages.Add( "cs" ); //Czech
                            break;
                        case MiLANGUAGES.miLANG_DANISH:
                            modiLanguages.Add( "da" ); //Danish
                            break;
                        case MiLANGUAGES.miLANG_DUTCH:
                            modiLanguages.Add( "nl" ); //Dutch
                            break;
                        case MiLANGUAGES.miLANG_ENGLISH:
                            modiLanguages.Add( "en" ); //English
                            break;
                        case MiLANGUAGES.miLANG_FINNISH:
                            modiLanguages.Add( "fi" ); //Finnish
                            break;
                        case MiLANGUAGES.miLANG_FRENCH:
                            modiLanguages.Add( "fr" ); //French
                            break;
                        case MiLANGUAGES.miLANG_GERMAN:
                            modiLanguages.Add( "de" ); //German
                            break;
                        case MiLANGUAGES.miLANG_GREEK:
                            modiLanguages.Add( "el" ); //Greek
                            break;
                        case MiLANGUAGES.miLANG_HUNGARIAN:
                            modiLanguages.Add( "hu" ); //Hungarian
                            break;
                        case MiLANGUAGES.miLANG_ITALIAN:
                            modiLanguages.Add( "it" ); //Italian
                            break;
                        case MiLANGUAGES.miLANG_JAPANESE:
                            modiLanguages.Add( "ja" ); //Japanese
                            break;
                        case MiLANGUAGES.miLANG_KOREAN:
                            modiLanguages.Add( "ko" ); //Korean
                            break;
                        case MiLANGUAGES.miLANG_NORWEGIAN:
                            modiLanguages.Add( "no" ); //Norwegian
                            break;
                        case MiLANGUAGES.miLANG_POLISH:
                            modiLanguages.Add( "pl" ); //Polish
                            break;
                        case MiLANGUAGES.miLANG_PORTUGUESE:
                            modiLanguages.Add( "pt" ); //Portuguese
                            break;
                        case MiLANGUAGES.miLANG_RUSSIAN:
                            modiLanguages.Add( "ru" ); //Russian
                            break;
                        case MiLANGUAGES.miLANG_SPANISH:
                            modiLanguages.Add( "es" ); //Spanish
                            break;
                        case MiLANGUAGES.miLANG_SWEDISH:
                            modiLanguages.Add( "sv" ); //Swedish
                            break;
                        case MiLANGUAGES.miLANG_TURKISH:
                            modiLanguages.Add( "tr" ); //Turkish
                            break;
                        case MiLANGUAGES.miLANG_CHINESE_SIMPLIFIED:
                            modiLanguages.Add( "zh" ); //Chinese (Simplified)
                            break;
                    }
                }
                // Freed only after all queries, since the delegates point into the library's code.
                if( ptr != IntPtr.Zero )
                {
                    NativeMethods.FreeLibraryMSW( ptr );
                }
                Environment.CurrentDirectory = originalDirectory;
            }
            return modiLanguages;
        }

        /// <summary>
        /// Thin P/Invoke layer over kernel32 plus delegate wrappers for the OCR library's exports.
        /// </summary>
        private static class NativeMethods
        {
            /// <summary>
            /// Bound to the ANSI entry point, so the path is marshalled as an ANSI string.
            /// </summary>
            [DllImport( "kernel32", EntryPoint = "LoadLibraryA", CharSet = CharSet.Ansi )]
            public static extern IntPtr LoadLibraryMSW( string libPath );

            [DllImport( "kernel32", EntryPoint = "FreeLibrary", CharSet = CharSet.Ansi )]
            public static extern int FreeLibraryMSW( IntPtr hModule );

            /// <summary>
            /// SetLastError lets a failed lookup be read through Marshal.GetLastWin32Error; the
            /// LPStr marshalling sends the export name as an ANSI string.
            /// </summary>
            [DllImport( "kernel32.dll", EntryPoint = "GetProcAddress", CharSet = CharSet.Auto, SetLastError = true )]
            internal static extern IntPtr GetProcAddressMSW( [In] IntPtr hModule, [In, MarshalAs( UnmanagedType.LPStr )] string lpProcName );

            /// <summary>
            /// Looks up the export on each call and invokes it with the caller's array and temp
            /// path; returns 0 when the export is missing, which callers cannot tell apart from a
            /// zero count.
            /// </summary>
            public static int GetOCRLangs( IntPtr hDLL, ref int[] ArrLangs, string tempPath )
            {
                int nLangs = 0;
                IntPtr ptr = GetProcAddressMSW( hDLL, "?GetOCRLangs@ocr@solid@@YAHPAHPA_W@Z" );
                if( ptr != IntPtr.Zero )
                {
                    _GetOCRLangs getOCRLangs = (_GetOCRLangs)Marshal.GetDelegateForFunctionPointer( ptr, typeof( _GetOCRLangs ) );
                    nLangs = getOCRLangs( ArrLangs, tempPath );
                }
                return nLangs;
            }

            /// <summary>
            /// Carries no calling-convention attribute, so the marshaller uses the platform
            /// default, unlike _GetOCRLanguage.
            /// </summary>
            private delegate int _GetOCRLangs( [MarshalAs( UnmanagedType.LPArray )] int[] ArrLangs, [MarshalAs( UnmanagedType.LPWStr )] string tempPath );

            /// <summary>
            /// Resolves GetOCRLanguageSimple on every call and returns 0 when the export is absent,
            /// which makes the caller's loop stop at index 0 with an empty list.
            /// </summary>
            public static uint GetOCRLanguage( IntPtr hDLL, int index, string tempPath )
            {
                uint language = 0;
                IntPtr ptr = GetProcAddressMSW( hDLL, "GetOCRLanguageSimple" );
                if( ptr != IntPtr.Zero )
                {
                    _GetOCRLanguage getOCRLanguage = (_GetOCRLanguage)Marshal.GetDelegateForFunctionPointer( ptr, typeof( _GetOCRLanguage ) );
                    language = getOCRLanguage( index, tempPath );
                }
                return language;
            }


            /// <summary>
            /// Cdecl tells the marshaller that the caller cleans up the stack after the call.
            /// </summary>
            [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
            private delegate uint _GetOCRLanguage( int index, [MarshalAs( UnmanagedType.LPWStr )] string tempPath );
        }
    }
}
