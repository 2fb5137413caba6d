/*
 * About box: the add-in's name, version, copyright and description, read from the attributes of
 * its own assembly.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace SOLLAVO
{
    public class frmAbout : Form
    {
        private Label lblProduct;
        private Label lblVersion;
        private Label lblCopyright;
        private Label lblDescription;
        private Button btnOK;

        public frmAbout()
        {
            InitializeComponent();
            Assembly asm = typeof(frmAbout).Assembly;
            string product = GetAttribute<AssemblyProductAttribute>(asm, a => a.Product);
            // A missing or empty product attribute falls back to the assembly's simple name.
            if (string.IsNullOrEmpty(product))
            {
                product = asm.GetName().Name;
            }
            Text = Functions.GetTranslatedMessage(9301, "About") + " " + product;
            lblProduct.Text = product;
            lblVersion.Text = Functions.GetTranslatedMessage(9302, "Version") + " " + asm.GetName().Version.ToString();
            lblCopyright.Text = GetAttribute<AssemblyCopyrightAttribute>(asm, a => a.Copyright);
            lblDescription.Text = GetAttribute<AssemblyDescriptionAttribute>(asm, a => a.Description);
            btnOK.Text = Functions.GetTranslatedMessage(5, "OK");
        }

        /// <summary>
        /// Passes the first attribute of type T to value; when the assembly has none, returns an
        /// empty string.
        /// </summary>
        private static string GetAttribute<T>(Assembly asm, Func<T, string> value) where T : Attribute
        {
            object[] attrs = asm.GetCustomAttributes(typeof(T), false);
            return attrs.Length > 0 ? value((T)attrs[0]) : "";
        }

        private void InitializeComponent()
        {
            this.lblProduct = new Label();
            this.lblVersion = new Label();
            this.lblCopyright = new Label();
            this.lblDescription = new Label();
            this.btnOK = new Button();
            this.SuspendLayout();
            // 
            // lblProduct
            // 
            this.lblProduct.Font = new Font(this.Font.FontFamily, 12F, FontStyle.Bold);
            this.lblProduct.Location = new Point(16, 14);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new Size(318, 24);
            this.lblProduct.TabIndex = 0;
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new Point(16, 44);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new Size(318, 18);
            this.lblVersion.TabIndex = 1;
            // 
            // lblCopyright
            // 
            this.lblCopyright.Location = new Point(16, 66);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new Size(318, 18);
            this.lblCopyright.TabIndex = 2;
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new Point(16, 90);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new Size(318, 40);
            this.lblDescription.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(258, 138);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(76, 26);
            this.btnOK.TabIndex = 4;
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // frmAbout
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnOK;
            this.ClientSize = new Size(350, 176);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblCopyright);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbout";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
