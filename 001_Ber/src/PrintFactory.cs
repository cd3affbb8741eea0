/*
 * Sends raw bytes to a named port or device: it opens it through Win32 CreateFile with write
 * access, wraps the handle in SafeFileHandle and writes through a FileStream.
 */
using log4net;
using Microsoft.Win32.SafeHandles;
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Ber
{
    public class PrintFactory
    {
        #region Private Variables

        private const short FILE_ATTRIBUTE_NORMAL = 0x80;
        private const short INVALID_HANDLE_VALUE = -1;
        private const uint GENERIC_READ = 0x80000000;
        private const uint GENERIC_WRITE = 0x40000000;
        private const uint CREATE_NEW = 1;
        private const uint CREATE_ALWAYS = 2;
        private const uint OPEN_EXISTING = 3;

        [DllImport("kernel32.dll", SetLastError = true)]
        static extern IntPtr CreateFile(string lpFileName, uint dwDesiredAccess, uint dwShareMode,IntPtr lpSecurityAttributes, uint dwCreationDisposition, uint dwFlagsAndAttributes, IntPtr hTemplateFile );
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        
        #endregion
        /// <summary>
        /// Returns false when the device cannot be opened and true once the whole array has been
        /// written.
        /// </summary>
        public static bool sendTextToLPT(string LPTNev, byte[] adat)
        {
            bool OK = true;

            // Open a handle to the file

            IntPtr handle = CreateFile(LPTNev, GENERIC_WRITE,0,IntPtr.Zero,OPEN_EXISTING,0,IntPtr.Zero);            
            SafeFileHandle saveHandle;
            // CreateFile signals failure with -1, compared here against the handle's 32-bit value.
            if (handle.ToInt32() != INVALID_HANDLE_VALUE)
            {
                // Use the handle to open a FileStream
                saveHandle = new SafeFileHandle(handle, true);
                
                
                // The SafeFileHandle was created with ownsHandle true, so disposing the stream
                // also closes the native handle.
                using (FileStream fs = new FileStream(saveHandle, FileAccess.ReadWrite))
                {
                    fs.Write(adat, 0, adat.Length);
                    fs.Close();
                    OK = true;
                }
            }
            else { return false; }

            return OK;
        }
       
    }
}
