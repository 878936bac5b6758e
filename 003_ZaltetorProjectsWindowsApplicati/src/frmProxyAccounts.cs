/*
 * Declares a notice form with four labels, a link label and a single plain button, keeping no
 * state beyond these controls.
 */
using System.Windows.Forms;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Classes;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Properties;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    public partial class frmProxyAccounts : frmBase
    {
        private System.ComponentModel.IContainer components;

        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Label label3;
        /// <summary>
        /// A click has an effect only through a LinkClicked handler attached to it.
        /// </summary>
        internal System.Windows.Forms.LinkLabel linkLabel1;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.Button button1;
    }
}
