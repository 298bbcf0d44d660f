using System;
using System.Runtime.InteropServices;

namespace BelsaTra.App
{
	/// <summary>
	/// The Windows calls that hand a second start's argument to the running instance (Windows only).
	/// </summary>
	internal static class Win32
	{
		public const int WmCopyData = 0x004A;
		/// <summary>
		/// Fixed, zero-filled memory (LMEM_FIXED | LMEM_ZEROINIT), so LocalAlloc returns a pointer
		/// that can be written directly.
		/// </summary>
		public const uint LPTR = 0x0040;

		/// <summary>
		/// Sequential layout keeps the field order of the Windows COPYDATASTRUCT that SendMessage
		/// reads.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct CopyDataStruct : IDisposable
		{
			public IntPtr dwData;
			public int cbData;
			public IntPtr lpData;

			/// <summary>
			/// Zeroing after the free makes a second Dispose on this same value do nothing.
			/// </summary>
			public void Dispose()
			{
				if (lpData != IntPtr.Zero)
				{
					LocalFree(lpData);
					lpData = IntPtr.Zero;
				}
			}
		}

		[DllImport("user32.dll")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern bool SetForegroundWindow(IntPtr hWnd);

		[DllImport("user32.dll", CharSet = CharSet.Unicode)]
		public static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, ref CopyDataStruct lParam);

		[DllImport("kernel32.dll", SetLastError = true)]
		public static extern IntPtr LocalAlloc(uint flags, int size);

		[DllImport("kernel32.dll", SetLastError = true)]
		public static extern IntPtr LocalFree(IntPtr mem);
	}
}
