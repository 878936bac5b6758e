/*
 * A SOAP client for the vendor's web service with two calls. LogError sends an account's error
 * report, either blocking or in the background, and UpdateDataField sets a named field for a
 * username. The base class SoapHttpClientProtocol builds each request and posts it to Url, which
 * the constructor reads from the application settings. The blocking calls throw when the service
 * answers with a SOAP fault.
 */
namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.TubeToolboxWebservicesSecure
{
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Threading;

    /// <summary>
    /// Proxy of the vendor's web service; its address is the TubeToolbox_TubeToolboxWebservicesSecure_TubeToolboxService
    /// setting.
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TubeToolboxServiceSoap", Namespace="http://tempuri.org/")]
    public class TubeToolboxService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Created on the first LogErrorAsync call and reused by every later one.
        /// </summary>
        private SendOrPostCallback LogErrorOperationCompleted;
        
        public TubeToolboxService() {
            // This is read once per instance, so changing the setting later doesn't redirect a
            // proxy that already exists.
            this.Url = global::Zaltetor.Projects.WindowsApplications.TubeToolbox.Properties.Settings.Default.TubeToolbox_TubeToolboxWebservicesSecure_TubeToolboxService;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LogError", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void LogError(int AccountID, string Location, string Message, string Data) {
            // Blocks until the service replies. The arguments are sent in this order, matching the
            // parameters of the LogError operation.
            this.Invoke("LogError", new object[] {
                        AccountID,
                        Location,
                        Message,
                        Data});
        }
        
        /// <summary>
        /// Sends the error without waiting; the outcome is not reported.
        /// </summary>
        public void LogErrorAsync(int AccountID, string Location, string Message, string Data) {
            if ((this.LogErrorOperationCompleted == null)) {
                this.LogErrorOperationCompleted = new SendOrPostCallback(this.OnLogErrorOperationCompleted);
            }
            // Returns at once. The null user state means overlapping calls carry no token to tell
            // them apart.
            this.InvokeAsync("LogError", new object[] {
                        AccountID,
                        Location,
                        Message,
                        Data}, this.LogErrorOperationCompleted, null);
        }
        
        /// <summary>
        /// Receives the finished call's outcome, including any error, and drops it, so a failed
        /// background report leaves no trace.
        /// </summary>
        private void OnLogErrorOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateDataField", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateDataField(string Username, string FieldName, string FieldValue) {
            // Blocks like LogError. No value comes back, so success is known only by the absence
            // of an exception.
            this.Invoke("UpdateDataField", new object[] {
                        Username,
                        FieldName,
                        FieldValue});
        }
    }
}
