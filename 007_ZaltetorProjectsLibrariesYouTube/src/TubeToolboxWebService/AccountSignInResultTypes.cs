namespace Zaltetor.Projects.Libraries.YouTubeLib.TubeToolboxWebService
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum AccountSignInResultTypes {
        
        /// <remarks/>
        Success,
        
        /// <remarks/>
        FailedNotAuthenticated,
        
        /// <remarks/>
        FailedError,
        
        /// <remarks/>
        FailedNotVerified,
        
        /// <remarks/>
        FailedInvalidKey,
        
        /// <remarks/>
        FailedBadData,
        
        /// <remarks/>
        FailedAuthenticationError,
    }
}
