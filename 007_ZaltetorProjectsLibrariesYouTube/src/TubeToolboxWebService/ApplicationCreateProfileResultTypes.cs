namespace Zaltetor.Projects.Libraries.YouTubeLib.TubeToolboxWebService
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum ApplicationCreateProfileResultTypes {
        
        /// <remarks/>
        SuccessNotVerified,
        
        /// <remarks/>
        SuccessVerified,
        
        /// <remarks/>
        FailureError,
        
        /// <remarks/>
        FailureEmailExists,
        
        /// <remarks/>
        FailureEmailExistsNotVerified,
        
        /// <remarks/>
        FailedBadData,
    }
}
