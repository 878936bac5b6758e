namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.TubeToolboxWebservicesSecure
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class VersionDetails
    {
    }
}
