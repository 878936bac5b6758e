/*
 * Declares a small message form with two labels on a KryptonPanel and a WinForms timer, whose Tick
 * runs on the UI thread and so can change the labels directly.
 */
using System.Windows.Forms;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    public partial class frmMessage : frmBase
    {
        private System.ComponentModel.IContainer components;

        internal System.Windows.Forms.Label label1;
        internal ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        internal System.Windows.Forms.Timer timer1;
        internal System.Windows.Forms.Label label2;
    }
}
