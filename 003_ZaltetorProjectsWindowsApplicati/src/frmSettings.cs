/*
 * Declares the controls of the settings form: a NumericUpDown, a SendDelayControl, two picture
 * boxes, labels and four Krypton buttons on a KryptonPanel.
 */
using System.Windows.Forms;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Classes;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Controls;
using ComponentFactory.Krypton.Toolkit;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Properties;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    public partial class frmSettings : frmBase
    {
        private System.ComponentModel.IContainer components;

        internal ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton2;
        internal System.Windows.Forms.Label label1;
        internal ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        internal System.Windows.Forms.Label label2;
        /// <summary>
        /// Value is a decimal, so storing it in an int needs an explicit conversion, and setting
        /// Value outside the Minimum to Maximum range throws ArgumentOutOfRangeException.
        /// </summary>
        internal System.Windows.Forms.NumericUpDown numericUpDown1;
        internal System.Windows.Forms.PictureBox pictureBox1;
        internal System.Windows.Forms.PictureBox pictureBox2;
        internal Zaltetor.Projects.WindowsApplications.TubeToolbox.Controls.SendDelayControl sendDelayControl1;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton3;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton4;
    }
}
