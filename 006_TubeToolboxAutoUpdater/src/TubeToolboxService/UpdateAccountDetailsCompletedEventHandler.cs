using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace TubeToolboxAutoUpdater.TubeToolboxService
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1318")]
	public delegate void UpdateAccountDetailsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
