using System;
using System.Management;
using QuavaVex.SystemManagement.Win32;


namespace QuavaVex.SystemManagement
{
    /// <summary>
    /// Получает сведения об оборудовании компьютера через System.Management (WMI).
    /// </summary>
    public static class Information
    {
        /// <summary>
        /// Cached operating system wrapper; it stays null until something assigns it.
        /// </summary>
        static Win32.OperatingSystem _operatingSystem = null;

        /// <summary>
        /// Provides a way to get the table name.
        /// </summary>
        public enum Tables
        {
            /// <summary>
            /// Each member name is the same as a WMI class name, so ToString() on a member gives
            /// the table to query.
            /// </summary>
            Win32_Account,
            /// <summary>
            /// WMI class name.
            /// </summary>
            Win32_BIOS,
            /// <summary>
            /// WMI class name.
            /// </summary>
            Win32_ComputerSystem,
            /// <summary>
            /// WMI class name.
            /// </summary>
            Win32_Environment,
            /// <summary>
            /// WMI class name.
            /// </summary>
            Win32_Group,
            /// <summary>
            /// WMI class name.
            /// </summary>
            Win32_NetworkAdapter,
            /// <summary>
            /// WMI class name.
            /// </summary>
            Win32_NetworkConnection,
            /// <summary>
            /// WMI class name.
            /// </summary>
            Win32_OperatingSystem,
            /// <summary>
            /// WMI class name.
            /// </summary>
            Win32_PnPEntity,
            /// <summary>
            /// WMI class name.
            /// </summary>
            Win32_Process,
            /// <summary>
            /// WMI class name.
            /// </summary>
            Win32_Processor,
            /// <summary>
            /// WMI class name.
            /// </summary>
            Win32_Share,
            /// <summary>
            /// WMI class name.
            /// </summary>
            Win32_SystemAccount,
            /// <summary>
            /// WMI class name.
            /// </summary>
            Win32_TimeZone
        }
    }
}
