using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Zaltetor.Projects.Libraries.ZaltetorLib.Web {
    public class BrowserFunctions {
        /// <summary>
        /// Created during static initialisation of BrowserFunctions; WebBrowser is an ActiveX
        /// control and needs an STA thread.
        /// </summary>
        internal static WebBrowser Browser = new WebBrowser();

        /// <summary>
        /// Opens the address in the shared browser control.
        /// </summary>
        public void NavigateTo(string url) {
            Browser.Navigate(url);
        }
    }

    public class WebUtilities {
        /// <summary>
        /// InternetGetConnectedState returns true when a connection is reported; the flags are
        /// written back through the ref argument and reserved must be 0.
        /// </summary>
        [DllImport("WININET", EntryPoint = "InternetGetConnectedState", CharSet = CharSet.Auto)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static extern bool GetConnectedState(ref ConnectionStateFlags flags, int reserved);

        /// <summary>
        /// The kinds of connection reported, such as "Lan" or "Modem, Proxy", or "Offline" when
        /// there is none.
        /// </summary>
        public static string GetConnectionType() {
            ConnectionStateFlags flags = 0;
            return GetConnectedState(ref flags, 0) ? flags.ToString() : "Offline";
        }

        // Método compartilhado para verificar se a internet está conectada.
        [Flags]
        private enum ConnectionStateFlags {
            /// <summary>
            /// Values follow the WinINet INTERNET_CONNECTION_* flag bits; more than one bit can be
            /// set at once.
            /// </summary>
            Modem = 0x1,
            Lan = 0x2,
            Proxy = 0x4,
            RasInstalled = 0x10,
            Offline = 0x20,
            Configured = 0x40
        }
    }
}
