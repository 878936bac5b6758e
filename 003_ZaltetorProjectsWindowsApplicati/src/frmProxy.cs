/*
 * Declares a proxy dialog derived from frmBase and exposes what the user chose. SelectedIP is a
 * public field that a caller can read once the dialog closes. UseIP reports whether chkUseIP is
 * ticked.
 */
using System;

using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Zaltetor.Projects.Libraries.ZaltetorLib.Serialization;
using Zaltetor.Projects.Libraries.YouTubeLib.Helpers;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    public class frmProxy : frmBase
    {
        private System.ComponentModel.IContainer components;
        public Zaltetor.Projects.Libraries.YouTubeLib.Data.IP SelectedIP;
        internal Label label1;
        internal Label label2;
        internal ComboBox comboBox1;
        internal TextBox textBox1;
        internal Button button1;
        internal Button button2;
        internal Label label3;
        internal TextBox textBox2;
        internal Label label4;
        internal TextBox textBox3;
        internal Label label5;
        internal KryptonPanel kryptonPanel1;
        internal Label label6;
        internal KryptonPanel kryptonPanel2;
        internal CheckBox chkUseIP;
        /// <summary>
        /// Reads the check box directly. Any exception thrown while reading, such as the
        /// NullReferenceException raised when chkUseIP is still null, is swallowed and reported as
        /// false, so this getter never throws to its caller.
        /// </summary>
        public bool UseIP
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                try
                {
                    return chkUseIP.Checked;
                }
                catch (Exception ex)
                {                   
                    return false;
                }
            }
        }
    }
}
