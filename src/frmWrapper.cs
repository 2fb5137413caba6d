/*
 * Invisible owner form. The dialog members show it owned by the host window and hide it at once,
 * then show their dialog modally over it, so that the dialog stays above the host window; it is
 * closed when the dialog returns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SOLLAVO
{
    public class frmWrapper : Form
    {
        public frmWrapper()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new Size(1, 1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmWrapper";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
