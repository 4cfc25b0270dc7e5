/*
 * Asks Windows for a system restore point by calling SRSetRestorePointW from srclient.dll with a
 * begin-change, application-install request described by the GalnoTra resource, and reports
 * success as a bool.
 */
using System;
using System.Runtime.InteropServices;

namespace RSShared
{
    /// <summary>
    /// Makes a system restore point through srclient.dll before updates are installed.
    /// </summary>
    public class RestorePointManager
    {
        /// <summary>
        /// These are the Windows SDK values for starting a system change and for an
        /// application-install restore point.
        /// </summary>
        private const int BEGIN_SYSTEM_CHANGE = 100;
        private const int APPLICATION_INSTALL = 0;

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct RESTOREPOINTINFO
        {
            public int dwEventType;
            public int dwRestorePtType;
            public long llSequenceNumber;
            /// <summary>
            /// The description is marshalled inline as a fixed 256-character Unicode buffer,
            /// matching the native structure.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string szDescription;
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct STATEMGRSTATUS
        {
            public int nStatus;
            public long llSequenceNumber;
        }

        [DllImport("srclient.dll", CharSet = CharSet.Unicode)]
        private static extern bool SRSetRestorePointW(ref RESTOREPOINTINFO pRestorePtSpec, out STATEMGRSTATUS pSMgrStatus);

        public static bool CreateRestorePoint()
        {
            var info = new RESTOREPOINTINFO
            {
                dwEventType = BEGIN_SYSTEM_CHANGE,
                dwRestorePtType = APPLICATION_INSTALL,
                szDescription = Properties.Resources.GalnoTra
            };
            STATEMGRSTATUS status;
            try
            {
                // A system without srclient.dll, or without that export, gets false from the
                // catches below instead of an exception.
                return SRSetRestorePointW(ref info, out status);
            }
            catch (DllNotFoundException)
            {
                return false;
            }
            catch (EntryPointNotFoundException)
            {
                return false;
            }
        }
    }
}
