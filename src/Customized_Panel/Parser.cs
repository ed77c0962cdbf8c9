using System;
using System.Drawing;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;

namespace Customized_Panel
{
    /// <summary>
    /// 字串解析與共用工具: the stored geometry strings, zoom percentages, byte slices, the trial-log
    /// encryption, the TCP printer address and the kernel32 calls of USBComm.
    /// </summary>
    public static class Parser
    {
        /// <summary>
        /// TCP address of a printer (NetComm.OpenNetPort).
        /// </summary>
        public struct _NetS
        {
            public string IP;
            public int Port;
        }

        #region 座標與尺寸字串
        /// <summary>
        /// Locations and sizes are stored as Point.ToString() / Size.ToString() text, e.g.
        /// "{X=10,Y=20}" or "{Width=38, Height=19}"; ChangeDPI also stores sizes in the Point form.
        /// The first two numbers are taken in order, whatever the labels.
        /// </summary>
        private static readonly Regex number = new Regex(@"-?\d+(\.\d+)?");

        private static float[] TwoNumbers(string s)
        {
            MatchCollection m = number.Matches(s);
            return new float[] { Convert.ToSingle(m[0].Value, CultureInfo.InvariantCulture), Convert.ToSingle(m[1].Value, CultureInfo.InvariantCulture) };
        }

        public static Point string2point(string s)
        {
            float[] v = TwoNumbers(s);
            return new Point(Convert.ToInt32(v[0]), Convert.ToInt32(v[1]));
        }

        public static PointF string2pointf(string s)
        {
            float[] v = TwoNumbers(s);
            return new PointF(v[0], v[1]);
        }

        public static Size string2size(string s)
        {
            float[] v = TwoNumbers(s);
            return new Size(Convert.ToInt32(v[0]), Convert.ToInt32(v[1]));
        }

        public static SizeF string2sizef(string s)
        {
            float[] v = TwoNumbers(s);
            return new SizeF(v[0], v[1]);
        }

        public static void String2WH(string size, out int Width, out int Height)
        {
            Size s = string2size(size);
            Width = s.Width;
            Height = s.Height;
        }
        #endregion

        /// <summary>
        /// Zoom text such as "150%" to the ratio 1.5.
        /// </summary>
        public static double FromPercentageString(string s)
        {
            return Convert.ToDouble(s.Replace("%", "").Trim(), CultureInfo.InvariantCulture) / 100;
        }

        /// <summary>
        /// Copy of data[start..end], end inclusive; the same slice as TSPLParser.SubByteArray.
        /// </summary>
        public static byte[] SubByteArray(byte[] data, int start, int end)
        {
            return MainView.Label.TSPLParser.SubByteArray(data, start, end);
        }

        #region 試用紀錄加解密
        /// <summary>
        /// DES then Base64, one line per trial-log entry; done by Key.DESHelper.
        /// </summary>
        public static string desEncryptBase64(string s)
        {
            return Global_Data.Key.DESHelper.EncryptDES(s);
        }

        public static string desDecryptBase64(string s)
        {
            return Global_Data.Key.DESHelper.DecryptDES(s);
        }
        #endregion

        #region kernel32 (overlapped USB I/O)
        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        public static extern IntPtr CreateEvent(IntPtr lpEventAttributes, bool bManualReset, bool bInitialState, string lpName);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool WriteFile(IntPtr hFile, byte[] lpBuffer, uint nNumberOfBytesToWrite, ref uint lpNumberOfBytesWritten, ref NativeOverlapped lpOverlapped);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool ReadFile(IntPtr hFile, byte[] lpBuffer, uint nNumberOfBytesToRead, out uint lpNumberOfBytesRead, ref NativeOverlapped lpOverlapped);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern uint WaitForSingleObject(IntPtr hHandle, uint dwMilliseconds);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool GetOverlappedResult(IntPtr hFile, ref NativeOverlapped lpOverlapped, out uint lpNumberOfBytesTransferred, bool bWait);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool CancelIo(IntPtr hFile);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool CloseHandle(IntPtr hObject);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern void SetLastError(uint dwErrCode);
        #endregion
    }
}
