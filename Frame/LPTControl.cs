/*
 * Wraps Win32 Kernel32 calls to send raw bytes to a printer port and to test whether a file can be
 * opened. Open stores a CreateFile handle in iHandle, both Write overloads pass that handle to
 * WriteFile, and Close releases it, so Open must come first and Close last. isUsed works apart
 * from them: it opens and closes its own handle through _lopen and never touches iHandle.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;
using System.Text;

namespace Frame
{
    /// <summary>
    /// LPTControl ¿ØÖÆoOpen¡¢WriteºÍClose¤·½³Ìo
    /// </summary>
    public class LPTControl
    {
        //ÏÂÃæÈý¸ö³£Á¿ÓÃÓÚ  _lopen º¯Êý´ò¿ªÎÄ¼þ
        public const int OF_READWRITE = 2;
        public const int OF_SHARE_DENY_NONE = 0x40;
        /// <summary>
        /// The value _lopen returns on failure. It is set to -1 in the constructor because an
        /// IntPtr cannot be a const.
        /// </summary>
        public readonly IntPtr HFILE_ERROR;

        //µ¼ÈëµÄAPI,ÓÃÓÚ¸ÄÓÐÐÐ¼°Ð´ÎÄ¼þ
        [DllImport("Kernel32.dll")]
        private static extern int CreateFile(
            string lpFileName,
            uint dwDesiredAccess,
            int dwShareMode,
            int lpSecurityAttributes,
            int dwCreationDisposition,
            int dwFlagsAndAttributes,
            int hTemplateFile
            );

        //º¯ÊýÔ­ÐÍ£ºboolWriteFile(HANDLEhFile£¬LPCVOIDlpBuffer,DWORDnNumberOfBytesToWrite£¬ LPDWORDlpNumberOfBytesWritten£¬LPOVERLAPPEDlpOverlapped)£»
        //ÊÊÓÃÓÚÒ»¸öÎÄ¼þÊý×éºÍ×Ö·û´®Ð´Èë

        [DllImport("Kernel32.dll")]
        private static extern bool WriteFile(
            int hFile,
            Byte[] lpBuffer,
            int nNumberOfBytesToWrite,
            ref int lpNumberOfBytesWritten,
            ref OVERLAPPED lpOverlapped
            );

        //ÊÊÓÃÓÚ¹Ø±ÕÒÑ¾­´ò¿ªµÄ¾ä±ú
        [DllImport("Kernel32.dll")]
        private static extern bool CloseHandle(
            int hObject
            );

        [DllImport("Kernel32.dll")]
        public static extern IntPtr _lopen(string lpPathName, int iReadWrite);

        [DllImport("Kernel32.dll")]
        public static extern bool CloseHandle(IntPtr hObject);

        //Struct OVERLAPPED ÓÃÓÚWriteFile,³õÊ¼»¯ÎªÈ«”0
        private struct OVERLAPPED
        {
            /// <summary>
            /// Mirrors the Win32 OVERLAPPED layout. A new instance is all zeros, and Open passes no
            /// overlapped flag, so WriteFile runs synchronously.
            /// </summary>
            private int Internal;
            private int InternalHigh;
            private int Offset;
            private int OffSetHigh;
            private int hEvent;
        }
        /// <summary>
        /// Handle from the last CreateFile call; -1 means Open failed.
        /// </summary>
        private int iHandle;
        [DllImport("Kernel32.dll", CharSet = CharSet.Auto)]
        public static extern int GetShortPathName(
            [MarshalAs(UnmanagedType.LPTStr)] string path,
            [MarshalAs(UnmanagedType.LPTStr)] StringBuilder shortPath, int shortPathLength);
        public LPTControl()
        {
            this.HFILE_ERROR = new IntPtr(-1);
        }

        /// <summary>
        /// ´ò¿ª´òÓ¡»ú¶Ë¿Ú
        /// </summary>
        /// <param name="PortName">´òÓ¡»úÁ¬½Å¹¤¾ß¶Ë¿ÚÃû³Æ£¬ÈçLPT1</param>
        /// <returns></returns>
        public Boolean Open(string PortName)
        {
            // 1073741824 is 0x40000000 (GENERIC_WRITE), share mode 0 blocks other opens, and 3 is
            // OPEN_EXISTING. The port must already exist, and it is opened write-only and
            // exclusively.
            iHandle = CreateFile(PortName,
                1073741824,
                0,
                0,
                3,
                0,
                0);
            if (iHandle == -1)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Ð´×Ö·û´®
        /// </summary>
        /// <param name="Mystring">×Ö·û´®</param>
        /// <returns></returns>
        public Boolean Write(String Mystring)
        {
            int BytesReallyWritten = 0;
            OVERLAPPED myol = new OVERLAPPED();

            if (iHandle == -1)
            {
                throw new Exception("´òÓ¡»ú¶Ë¿ÚÃ»ÓÐ´ò¿ª£¡");
            }
            else
            {
                // Encoding.Default uses the platform default encoding, so the byte count sent can
                // differ from the character count.
                Byte[] ByteBuf = System.Text.Encoding.Default.GetBytes(Mystring);
                return WriteFile(iHandle, ByteBuf, ByteBuf.Length, ref BytesReallyWritten, ref myol);
            }
        }



        /// <summary>
        /// Ð´×Ö·ûÊý×é
        /// </summary>
        /// <param name="mybyte">×Ö·ûÊý×é</param>
        /// <returns></returns>
        public Boolean Write(Byte[] mybyte)
        {
            int BytesReallyWritten = 0;
            OVERLAPPED myol = new OVERLAPPED();

            if (iHandle == -1)
            {
                throw new Exception("´òÓ¡»ú¶Ë¿ÚÃ»ÓÐ´ò¿ª£¡");
            }
            else
            {
                return WriteFile(iHandle, mybyte, mybyte.Length, ref BytesReallyWritten, ref myol);
            }
        }

        /// <summary>
        /// ¹Ø±Õ´òÓ¡»ú¶Ë¿Ú
        /// </summary>
        /// <returns>true or false</returns>
        public Boolean Close()
        {
            return CloseHandle(iHandle);
        }
        /// <summary>
        /// ÅÐ¶ÏÎÄ¼þÊÇ·ñ±»Õ¼ÓÃ
        /// </summary>
        /// <param name="vFileName">ÎÄ¼þÃû³Æ</param>
        public bool isUsed(string vFileName)
        {
            System.IntPtr vHandle;
            // A missing file counts as not in use, so no open is attempted.
            if (File.Exists(vFileName) == false)
            {
                return false;
            }
            // The flags OR to 0x42, read/write with no sharing restriction. Any failure to open is
            // then reported as the file being in use.
            vHandle = LPTControl._lopen(vFileName, LPTControl.OF_READWRITE | LPTControl.OF_SHARE_DENY_NONE);
            if (vHandle == this.HFILE_ERROR)
            {
                return true;
            }
            // The probe handle is released at once, so the check itself leaves the file unlocked.
            LPTControl.CloseHandle(vHandle);
            return false;
        }
    }
}
