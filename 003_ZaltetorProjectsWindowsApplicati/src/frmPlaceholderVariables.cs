/*
 * Declares a form made of seven labels split over two panels, with a single Krypton button on a
 * KryptonPanel; it keeps no state beyond its controls.
 */
using System.Windows.Forms;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms;
using ComponentFactory.Krypton.Toolkit;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Properties;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    public partial class frmPlaceholderVariables : frmBase
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// All the labels are internal, so other code in the assembly can change what they show at
        /// runtime.
        /// </summary>
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Panel panel1;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.Panel panel2;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.Label label5;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        internal System.Windows.Forms.Label label6;
        internal System.Windows.Forms.Label label7;
    }
}
