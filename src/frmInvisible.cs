/*
 * Form that is never shown: the parent window that Help.ShowHelp needs when the help file is opened
 * from the host (CE_DisplayHelpContents).
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SOLLAVO
{
    public class frmInvisible : Form
    {
        public frmInvisible()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new Size(1, 1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmInvisible";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
        }
    }
}
