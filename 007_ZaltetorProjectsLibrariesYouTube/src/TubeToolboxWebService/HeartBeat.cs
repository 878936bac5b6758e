namespace Zaltetor.Projects.Libraries.YouTubeLib.TubeToolboxWebService
{
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void HeartBeatCompletedEventHandler(object sender, HeartBeatCompletedEventArgs e);
}
