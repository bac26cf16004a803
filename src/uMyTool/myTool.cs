using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace uMyTool
{
    /// <summary>
    /// Helpers shared by the main window and the converter, and the application object.
    /// </summary>
    public static class myTool
    {
        private const int WM_COPYDATA = 0x004A;

        /// <summary>The application object. BridaTra is the same object under the name the converter uses.</summary>
        public static TAppSoft EasyAppSoft = new TAppSoft();
        public static TAppSoft BridaTra = EasyAppSoft;

        public static int StrToIntDef(string s, int def)
        {
            int value;
            return int.TryParse(s, out value) ? value : def;
        }

        /// <summary>The text between the first AStart and the next AEnd after it; "" when either is missing.</summary>
        public static string mySubstr(string s, string AStart, string AEnd)
        {
            int i = s.IndexOf(AStart, StringComparison.Ordinal);
            if (i < 0) return "";
            i += AStart.Length;
            int j = s.IndexOf(AEnd, i, StringComparison.Ordinal);
            return j < 0 ? "" : s.Substring(i, j - i);
        }

        /// <summary>
        /// A node is &lt;name&gt;value&lt;/name&gt;. The value has &amp;, &lt; and &gt; escaped, so no
        /// node's name can be found inside another node's value.
        /// </summary>
        public static string myCreateNode(string AName, string AValue)
        {
            return "<" + AName + ">" + AValue.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;") + "</" + AName + ">";
        }

        public static string myGetNode(string s, string AName)
        {
            return mySubstr(s, "<" + AName + ">", "</" + AName + ">").Replace("&lt;", "<").Replace("&gt;", ">").Replace("&amp;", "&");
        }

        /// <summary>The program's per-user folder for its settings and temporary files.</summary>
        public static string myGetAppConfigPath()
        {
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), TAppSoft.cProductName);
            Directory.CreateDirectory(path);
            return path;
        }

        public static string myGetDesktopPath()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
        }

        /// <summary>
        /// Hands the text to the window as WM_COPYDATA, synchronously and on the window's own thread.
        /// user32 SendMessage does not deliver under Mono, so the message goes to the window's WndProc.
        /// </summary>
        public static void SendData(IntPtr hWnd, string AText)
        {
            COPYDATASTRUCT cds;
            cds.dwData = IntPtr.Zero;
            cds.cData = AText.Length + 1;
            cds.lpData = AText;
            IntPtr p = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(COPYDATASTRUCT)));
            try
            {
                Marshal.StructureToPtr(cds, p, false);
                Control target = Control.FromHandle(hWnd);
                MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
                target.Invoke((MethodInvoker)delegate
                {
                    wndProc.Invoke(target, new object[] { Message.Create(hWnd, WM_COPYDATA, IntPtr.Zero, p) });
                });
            }
            finally
            {
                Marshal.DestroyStructure(p, typeof(COPYDATASTRUCT));
                Marshal.FreeHGlobal(p);
            }
        }

        public static void myOpenURL(string AUrl)
        {
            OpenWithDesktop(AUrl);
        }

        public static void myOpenFileWithDefaultApp(string AFile)
        {
            OpenWithDesktop(AFile);
        }

        /// <summary>Opens the folder that holds the file.</summary>
        public static void myOpenFileFolder(string AFile)
        {
            OpenWithDesktop(Path.GetDirectoryName(AFile.Replace('\\', Path.DirectorySeparatorChar)));
        }

        private static void OpenWithDesktop(string ATarget)
        {
            // Process.Start of a URL or a file fails under Mono: elsewhere than Windows the desktop's
            // opener is started itself.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                Process.Start(ATarget);
            else
                Process.Start(new ProcessStartInfo("xdg-open", "\"" + ATarget.Replace('\\', '/') + "\"") { UseShellExecute = false });
        }
    }
}
