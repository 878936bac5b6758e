namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.TubeToolboxWebservicesSecure
{
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using Zaltetor.Projects.Libraries.YouTubeLib.TubeToolboxWebService;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ApplicationProfileCreateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal object[] results;
        
        internal ApplicationProfileCreateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ApplicationCreateProfileResultTypes Result {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ((ApplicationCreateProfileResultTypes)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ApplicationProfileSignInCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal object[] results;
        
        internal ApplicationProfileSignInCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ApplicationProfileSignInResult Result {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ((ApplicationProfileSignInResult)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ApplicationProfileSignInResult {
        
        private AccountSignInResultTypes resultTypeField;
        
        private string firstNameField;
        
        /// <remarks/>
        public AccountSignInResultTypes resultType {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.resultTypeField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.resultTypeField = value;
            }
        }
        
        /// <remarks/>
        public string FirstName {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.firstNameField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.firstNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetLatestVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal object[] results;
        
        internal GetLatestVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public VersionDetails Result {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ((VersionDetails)(this.results[0]));
            }
        }
    }
}
