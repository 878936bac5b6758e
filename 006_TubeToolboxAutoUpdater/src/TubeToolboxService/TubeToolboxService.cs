/*
 * A SOAP client the auto-updater uses to ask the vendor's web service for the newest version and
 * for the download addresses of its files. Each public call blocks in
 * SoapHttpClientProtocol.Invoke, which posts the request to Url and returns the reply's values as
 * an object array whose first item is the result. The two CompletedEventArgs classes wrap that
 * same first item for calls finished in the background. They throw the call's stored error when
 * Result is read.
 */
namespace TubeToolboxAutoUpdater.TubeToolboxService
{
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <summary>
    /// Proxy of the vendor's web service; its address is the TubeToolboxService app setting.
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TubeToolboxServiceSoap", Namespace="http://tempuri.org/")]
    public class TubeToolboxService : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        public TubeToolboxService()
        {
            // Read from the config file's appSettings, where a missing key gives null.
            this.Url = System.Configuration.ConfigurationManager.AppSettings["TubeToolboxService"];
        }

        /// <summary>
        /// The newest version of the program, such as "2.0.0.0".
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetVersion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetVersion()
        {
            object[] results = this.Invoke("GetVersion", new object[0]);
            // The cast expects the reply to be a string. AutoUpdate passes it to the Version
            // constructor, so it must parse as a version.
            return ((string)(results[0]));
        }

        /// <summary>
        /// The download addresses of the files of the newest version.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUpgradeFiles", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetUpgradeFiles()
        {
            object[] results = this.Invoke("GetUpgradeFiles", new object[0]);
            // Each string is one download address, and AutoUpdate fetches them in array order.
            return ((string[])(results[0]));
        }
    }

    /// <remarks/>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        /// <summary>
        /// Internal, so only this assembly creates it. The results array is kept as given and read
        /// only when Result is asked for.
        /// </summary>
        internal GetVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <remarks/>
        public string Result
        {
            get
            {
                // Before results is read, this throws a TargetInvocationException wrapping the
                // stored error if the call failed, or an InvalidOperationException if the call was
                // cancelled.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetUpgradeFilesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetUpgradeFilesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <remarks/>
        public string[] Result
        {
            get
            {
                // Same check as GetVersionCompletedEventArgs.Result, so a failed or cancelled call
                // throws instead of returning a list.
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }
}
