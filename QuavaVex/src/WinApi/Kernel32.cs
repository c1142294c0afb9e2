namespace QuavaVex.WinApi {
    using System;
        using System.Runtime.InteropServices;
        using System.Security;

    public class Kernel32 {
        [DllImport("kernel32.dll", EntryPoint="CloseHandle", ExactSpelling=true, CharSet=CharSet.Auto)]
		private static extern Boolean CloseHandle(IntPtr handle);

        /// <summary>
        /// Field layout must match the native structure because it is passed to kernel32 by value
        /// layout.
        /// </summary>
        public struct SECURITY_ATTRIBUTES {
            public int nLength;
            public IntPtr lpSecurityDescriptor;
            public int bInheritHandle;
            /// <summary>
            /// Sets only nLength, to the structure's native size; the descriptor stays null and
            /// inheritance stays off.
            /// </summary>
            public static SECURITY_ATTRIBUTES Empty => new SECURITY_ATTRIBUTES { nLength = Marshal.SizeOf(typeof(SECURITY_ATTRIBUTES)) };

        }
    }
}
