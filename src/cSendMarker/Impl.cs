/*
 * Sends a text marker to another program's window by WM_COPYDATA. The window is found by class and
 * title, the text's UTF-8 bytes are copied into unmanaged memory and wrapped in a COPYDATASTRUCT,
 * and after the synchronous send both buffers are freed. It can also type Enter into the focused
 * window.
 */
using System;

using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Text;

namespace SendMarkerDemo
{
    public static class Impl
    {
        const uint WM_COPYDATA = 0x004A;

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll", SetLastError = true)]
        static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        /// <summary>
        /// Matches the Win32 COPYDATASTRUCT field order, which StructureToPtr copies sequentially.
        /// </summary>
        struct COPYDATASTRUCT
        {
            public IntPtr dwData;
            public int cbData;
            public IntPtr lpData;
        }

        static public void SendMarker(string text)
        {
            // find server window
            IntPtr hWnd = FindSVServerWindow();

            // With no matching window there is no receiver, so it returns before allocating
            // anything.
            if(hWnd.ToInt32() == 0)
            {
                return;
            }

            IntPtr textPtr = IntPtr.Zero;
            int length = 0;
            // Null or empty text still sends a message, with lpData zero and cbData 0.
            if (!String.IsNullOrEmpty(text))
            {
                // cbData counts bytes with no terminator, so "é" gives 2.
                byte[] byteArray = Encoding.UTF8.GetBytes(text);

                textPtr = Marshal.AllocHGlobal(byteArray.Length);
                Marshal.Copy(
                    byteArray,
                    0,
                    textPtr,
                    byteArray.Length);
                length = byteArray.Length;
            }

            COPYDATASTRUCT cds;
            cds.dwData = IntPtr.Zero;
            cds.lpData = textPtr;
            cds.cbData = length;

            IntPtr cdsPtr = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(COPYDATASTRUCT)));
            Marshal.StructureToPtr(cds, cdsPtr, false);

            // This blocks until the receiver handles the message, so the buffers stay valid until
            // then.
            SendMessage(
                hWnd,
                WM_COPYDATA,
                IntPtr.Zero,
                cdsPtr);

            // textPtr was allocated only when length > 0.
            if (length > 0)
                Marshal.FreeHGlobal(textPtr);
            Marshal.FreeHGlobal(cdsPtr);
        }

        static public void SimulateReturnKey()
        {
            // "~" is the SendKeys code for Enter.
            SendKeys.Send("~");
        }

        // this is specific to the server program
        static private IntPtr FindSVServerWindow()
        {
            return FindWindow("wxWindowNR", "Somatic Vision Socket Server");
        }
    }
}
