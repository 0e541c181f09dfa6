/*
 * Declares the P/Invoke entry points of the native library, plus the result codes returned when a
 * bridge is added. Every function is a static extern bound to the one DLL named in Library, so
 * each signature must match its native export. Buffers belong to the caller: a StringBuilder or
 * byte array is passed along with its capacity, and lengths or progress come back through ref
 * parameters. The barcode, printer and terminal selection forms call these functions directly,
 * with no wrapper in between.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace TestPCL
{
    /// <summary>
    /// Results of PCLdll.addDynamicBridge.
    /// </summary>
    public enum PCL_MESSAGE
    {
        /// <summary>
        /// Members take their values by position, with OK as 0 and SERVICE_NOT_STARTED as 5.
        /// addDynamicBridge returns a plain int, which lines up with these names only while this
        /// order stays unchanged.
        /// </summary>
        OK,
        ALREADY_RUN,
        ERROR_NO_BRIDGE,
        ERROR_THREAD_CREATE,
        ERROR_BRIDGE_INIT,
        SERVICE_NOT_STARTED
    }

    /// <summary>
    /// Calls into the terminal service library PCLUtilities.dll, which talks to the terminal.
    /// </summary>
    public static class PCLdll
    {
        private const string Library = "PCLUtilities.dll";

        /// <summary>
        /// Filled by getTerminalInfo.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class spmInfo_t
        {
            /// <summary>
            /// Sequential layout keeps the two 32-bit fields in declaration order, product number
            /// then serial number, for 8 bytes in all.
            /// </summary>
            public UInt32 dwProductNumber;
            public UInt32 dwSerialNumber;
        }

        /// <summary>
        /// Has no fields; it is passed only as the ssl argument of tmsReadParam.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class tms_ssl_parameter_t
        {
        }

        [DllImport(Library)]
        public static extern bool startPclService();

        [DllImport(Library)]
        public static extern bool stopPclService();

        [DllImport(Library)]
        public static extern bool serverStatus(StringBuilder status);

        /// <summary>
        /// spmInfo_t is a class, so it is marshaled by reference. [In, Out] makes the marshaler
        /// copy the native values back into the managed fields after the call.
        /// </summary>
        [DllImport(Library)]
        public static extern bool getTerminalInfo([In, Out] spmInfo_t info);

        [DllImport(Library)]
        public static extern bool getFullSerialNumber(StringBuilder serialNumber, uint size);

        [DllImport(Library)]
        public static extern bool getBatteryLevel(ref UInt32 level);

        [DllImport(Library)]
        public static extern void enableDebugLog(bool enable);

        [DllImport(Library)]
        public static extern bool isDebugLogEnabled();

        [DllImport(Library)]
        public static extern IntPtr create_itransactionin();

        [DllImport(Library)]
        public static extern IntPtr create_itransactionout();

        /// <summary>
        /// outBuffer is marked [Out] so the bytes written natively are copied back into the array.
        /// outSize is passed by ref so the library can report a length back through it.
        /// </summary>
        [DllImport(Library)]
        public static extern bool doTransactionEx(IntPtr inputTransaction, IntPtr outputTransaction, Int32 reserved,
            byte[] inBuffer, int inSize, [Out] byte[] outBuffer, ref int outSize);

        [DllImport(Library)]
        public static extern int addDynamicBridge(int port, int reserved);

        [DllImport(Library)]
        public static extern bool sendMessage(string message, UInt32 size, ref uint sent);

        /// <summary>
        /// Same caller-owned pattern as readBarcode: a byte buffer, its size, and a ref count of
        /// the bytes received.
        /// </summary>
        [DllImport(Library)]
        public static extern bool receiveMessage([Out] byte[] buffer, uint size, ref uint messageSize);

        [DllImport(Library)]
        public static extern bool tmsReadParam(StringBuilder address, uint addressSize, StringBuilder port, uint portSize,
            StringBuilder identifier, uint identifierSize, tms_ssl_parameter_t ssl, StringBuilder settleFlag);

        [DllImport(Library)]
        public static extern bool tmsWriteParam(string address, string port, string identifier, string reserved, string formId);

        [DllImport(Library)]
        public static extern bool doUpdate(ref uint progress);

        /// <summary>
        /// The names of the terminals that the service knows, one a line.
        /// </summary>
        [DllImport(Library)]
        public static extern bool getTerminalList(StringBuilder list, uint size);

        [DllImport(Library)]
        public static extern bool activateTerminal(string name);

        [DllImport(Library)]
        public static extern bool openBarcode();

        /// <summary>
        /// The barcode form calls this with a 100-byte buffer and size 100. It treats codeSize as
        /// the number of valid bytes and treats 0 as meaning no code was read.
        /// </summary>
        [DllImport(Library)]
        public static extern bool readBarcode([Out] byte[] buffer, uint size, ref uint codeSize);

        [DllImport(Library)]
        public static extern bool closeBarcode();

        [DllImport(Library)]
        public static extern bool printText(string text);
    }
}
