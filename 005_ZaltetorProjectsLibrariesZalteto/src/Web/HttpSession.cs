/*
 * Fetches web pages with HTTP GET and reports the outcome in an HttpNavigationResult instead of
 * throwing. Get builds each request from the static proxy settings, the static user agent and this
 * instance's cookie container, so cookies set by one response go out with later calls on the same
 * session. On failure, ErrorText turns the exception into a fixed coded string, and the result's
 * Has... properties compare ErrorMessage against those same strings, so both sets of texts must
 * stay identical. HasServerError and ServerErrorDebugString group those codes into server-side and
 * low-level errors.
 */
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;

namespace Zaltetor.Projects.Libraries.ZaltetorLib.Web {
    public class HttpSession {
        public string[] UserAgents;

        /// <summary>
        /// Get compares this only against "", so an empty string means no proxy while null still
        /// counts as an address.
        /// </summary>
        public static string Static_IP_Address = "";
        /// <summary>
        /// When empty, the proxy is used without credentials and Static_IP_Password is ignored.
        /// </summary>
        public static string Static_IP_Username = "";
        public static string Static_IP_Password = "";
        /// <summary>
        /// Read only when Static_IP_Address is non-empty.
        /// </summary>
        public static int Static_IP_Port = 999;

        // Mimic a chrome client for better results.
        public static string _userAgent = "Mozilla/5.0 (Windows NT 10.0) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/42.0.2311.90 Safari/537.36";

        /// <summary>
        /// In milliseconds, so each request gets 20 seconds through HttpWebRequest.Timeout.
        /// </summary>
        internal const int RequestTimeout = 20000;
        internal const string AcceptedMimeTypes = "image/gif, image/x-xbitmap, image/jpeg, image/pjpeg, application/x-ms-application, application/vnd.ms-xpsdocument, application/xaml+xml, application/x-ms-xbap, application/msword, application/vnd.ms-excel, application/vnd.ms-powerpoint, application/x-shockwave-flash, application/ag-plugin, */*";
        internal const string HtmlContentType = "text/html, text/xhtml";
        internal const string FormContentType = "application/x-www-form-urlencoded";
        internal const string PostMethod = "POST";
        internal const string GetMethod = "GET";
        /// <summary>
        /// Created by the first Get and reused by every later Get on this instance, which is what
        /// carries cookies from one request to the next.
        /// </summary>
        internal CookieContainer cookieContainer;

        /// <summary>
        /// Returns the static field, so changing _userAgent affects every session at once.
        /// </summary>
        private string CurrentUserAgent {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _userAgent;
            }
        }

        internal string headerText;

        /// <summary>
        /// GETs the page with this session's cookies, user agent and timeout, through the static
        /// proxy when one is set. Failures come back in the result, under the error texts that
        /// HttpNavigationResult checks.
        /// </summary>
        public HttpNavigationResult Get(string url) {
            // As a struct, this starts with null strings, false flags and zero enum values, which
            // are ResultMessages.Success and ResultTypes.Success, until the lines below set them.
            HttpNavigationResult result = new HttpNavigationResult();
            try {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = GetMethod;
                request.UserAgent = CurrentUserAgent;
                request.Accept = AcceptedMimeTypes;
                request.Timeout = RequestTimeout;
                // Lets the reader get plain text even when the server sends a gzip or deflate
                // body.
                request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
                if (cookieContainer == null)
                    cookieContainer = new CookieContainer();
                request.CookieContainer = cookieContainer;
                // Without an address the request keeps its default proxy behaviour.
                if (Static_IP_Address != "") {
                    WebProxy proxy = new WebProxy(Static_IP_Address, Static_IP_Port);
                    if (Static_IP_Username != "")
                        proxy.Credentials = new NetworkCredential(Static_IP_Username, Static_IP_Password);
                    request.Proxy = proxy;
                }
                // GetResponse throws a WebException for error status codes such as 404 as well as
                // for network failures, so those reach the catch below.
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (System.IO.StreamReader reader = new System.IO.StreamReader(response.GetResponseStream())) {
                    result.ResponseHtml = reader.ReadToEnd();
                }
                // Set only after the whole body has been read, so a failure while reading leaves
                // ResponseHtml null and is reported as an error.
                result.ResultType = ResultTypes.Success;
                result.ResultMessage = ResultMessages.Success;
            }
            catch (System.Exception ex) {
                result.HasException = true;
                result.ResultType = ResultTypes.Error;
                result.ResultMessage = ResultMessages.Failure;
                // This text is what the Has... properties of the result compare against.
                result.ErrorMessage = ErrorText(ex);
            }
            return result;
        }

        /// <summary>
        /// Tries the most specific source first. For example, a 404 response gives "404 - Page not
        /// Found", and a timeout with no response falls through to "703 - HttpException". A non-web
        /// exception returns its own Message, which matches no Has... property, so HasServerError
        /// is then false.
        /// </summary>
        private static string ErrorText(System.Exception ex) {
            WebException webException = ex as WebException;
            if (webException == null)
                return ex.Message;
            HttpWebResponse response = webException.Response as HttpWebResponse;
            // A response means the server answered with a status; any status not listed collapses
            // to the 703 text.
            if (response != null) {
                switch (response.StatusCode) {
                    case HttpStatusCode.ProxyAuthenticationRequired: return "402 - Must Authenticate with Proxy";
                    case HttpStatusCode.NotFound: return "404 - Page not Found";
                    case HttpStatusCode.MethodNotAllowed: return "405 – Method Not Allowed";
                    case HttpStatusCode.InternalServerError: return "500 - Internal Server Error";
                    case HttpStatusCode.BadGateway: return "502 - Bad Gateway";
                    case HttpStatusCode.ServiceUnavailable: return "503 - Service Unavailable";
                    default: return "703 - HttpException";
                }
            }
            // Reached only when the server sent no HTTP response.
            if (webException.Status == WebExceptionStatus.ConnectionClosed)
                return "604 - Connection Closed";
            // A socket failure shows up either as the inner exception or as a ConnectFailure
            // status.
            if (webException.InnerException is SocketException || webException.Status == WebExceptionStatus.ConnectFailure)
                return "705 - SocketException";
            return "703 - HttpException";
        }

        /// <summary>
        /// Headers to be sent to the server.
        /// </summary>
        public string Headers {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return headerText; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { headerText = value; }
        }

        /// <summary>
        /// A value type, so a caller that stores the result and sets a property on a copy leaves
        /// the original unchanged.
        /// </summary>
        public struct HttpNavigationResult {
            public string ErrorMessage;
            internal string rawResponse;
            internal ResultMessages messageCode;
            internal ResultTypes typeCode;
            internal bool hasException;

            /// <summary>
            /// True both for a failed Get, where ResponseHtml stays null, and for an empty body.
            /// </summary>
            public bool HasEmptyResponse {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get { return string.IsNullOrEmpty(ResponseHtml); }
            }

            /// <summary>
            /// Returns true if any exception happened.
            /// </summary>
            public bool HasException {
                [MethodImpl(MethodImplOptions.NoInlining)] get { return hasException; }
                [MethodImpl(MethodImplOptions.NoInlining)] set { hasException = value; }
            }

            /// <summary>
            /// Returns true if the error is 402 - Must Authenticate with Proxy.
            /// </summary>
            public bool Has402Error {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get { return ErrorMessage == "402 - Must Authenticate with Proxy"; }
            }

            /// <summary>
            /// Returns true if the error is 404 - Page not found.
            /// </summary>
            public bool Has404Error {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get { return ErrorMessage == "404 - Page not Found"; }
            }

            /// <summary>
            /// Returns true if the error is 405 - Method Not Allowed.
            /// </summary>
            public bool Has405Error {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get { return ErrorMessage == "405 – Method Not Allowed"; }
            }

            /// <summary>
            /// Returns true if the error is 500 - Internal Server Error/Unknown exception.
            /// </summary>
            public bool Has500Error {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get { return ErrorMessage == "500 - Internal Server Error"; }
            }

            /// <summary>
            /// Returns true if the error is 502 - Bad Gateway.
            /// </summary>
            public bool Has502Error {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get { return ErrorMessage == "502 - Bad Gateway"; }
            }

            /// <summary>
            /// Returns true if the error is 503 - Service Unavailable.
            /// </summary>
            public bool Has503Error {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get { return ErrorMessage == "503 - Service Unavailable"; }
            }

            /// <summary>
            /// Returns true if the error is 703 - HttpException.
            /// </summary>
            public bool Has703Error {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get { return ErrorMessage == "703 - HttpException"; }
            }

            /// <summary>
            /// Returns true if the error is 705 - SocketException.
            /// </summary>
            public bool HasSocketError {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get { return ErrorMessage == "705 - SocketException"; }
            }

            /// <summary>
            /// Returns true if the error is 604 - Connection Closed.
            /// </summary>
            public bool HasConnectionCloseError {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get { return ErrorMessage == "604 - Connection Closed"; }
            }

            /// <summary>
            /// Returns true if the error is 992 - Service Unavailable.
            /// </summary>
            public bool HasServiceUnavailableError {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get { return ErrorMessage == "992 - Service Unavailable"; }
            }

            /// <summary>
            /// The 500, 502 and 503 statuses and a closed connection.
            /// </summary>
            private bool IsServerSideError {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get { return Has500Error || Has502Error || Has503Error || HasConnectionCloseError; }
            }

            /// <summary>
            /// Failures with no usable status, such as timeouts or socket errors.
            /// </summary>
            private bool IsLowLevelError {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get { return Has703Error || HasSocketError; }
            }

            /// <summary>
            /// Checks if the server is throwing any kind of error other then 404.
            /// </summary>
            public bool HasServerError {
                // The 402, 404, 405 and 992 texts are not counted, so a missing page gives false
                // here.
                [MethodImpl(MethodImplOptions.NoInlining)]
                get { return IsServerSideError || IsLowLevelError; }
            }

            /// <summary>
            /// Picks the prefix by error group. For example, "502 - Bad Gateway" gives "Server
            /// error detected: 502 - Bad Gateway", while after a successful Get ErrorMessage is
            /// null and the result is "Other error: ".
            /// </summary>
            public string ServerErrorDebugString {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get {
                    if (IsServerSideError)
                        return ("Server error detected: " + ErrorMessage);
                    if (IsLowLevelError)
                        return ("Low level error: " + ErrorMessage);
                    return ("Other error: " + ErrorMessage);
                }
            }

            public string ResponseHtml {
                [MethodImpl(MethodImplOptions.NoInlining)] get { return rawResponse; }
                [MethodImpl(MethodImplOptions.NoInlining)] set { rawResponse = value; }
            }

            public ResultMessages ResultMessage {
                [MethodImpl(MethodImplOptions.NoInlining)] get { return messageCode; }
                [MethodImpl(MethodImplOptions.NoInlining)] set { messageCode = value; }
            }

            public ResultTypes ResultType {
                [MethodImpl(MethodImplOptions.NoInlining)] get { return typeCode; }
                [MethodImpl(MethodImplOptions.NoInlining)] set { typeCode = value; }
            }
        }

        /// <summary>
        /// Get sets only Success or Failure; Success is 0, so it is also the value of a result that
        /// was never set.
        /// </summary>
        public enum ResultMessages {
            Success = 0,
            Default = 1,
            Failure = 2,
            Unknown = 3
        }

        /// <summary>
        /// Get sets Success or Error; Success, as the first member, is also the default of a fresh
        /// result.
        /// </summary>
        public enum ResultTypes {
            Success,
            Failure,
            Error
        }
    }
}
