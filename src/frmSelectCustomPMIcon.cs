/*
 * Picks an image file to add as a custom placemark icon: the file is chosen with an open dialog
 * and previewed. After OK the caller reads IconFileName (full path) and IconBitmap (a copy of the
 * image that does not keep the file open; the caller disposes it).
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace SOLLAVO
{
    /// <summary>
    /// Lets the user type a path or browse for an image; choosing a file or leaving the path box
    /// redraws the preview and a width x height label. The preview bitmap belongs to the form,
    /// which disposes the old one whenever it is replaced and the last one in Dispose. OK reloads
    /// the file into m_bitmap separately from the preview, so the bitmap handed out is never the
    /// one the form disposes. Cancel closes through its DialogResult without loading anything.
    /// </summary>
    public class frmSelectCustomPMIcon : Form
    {
        private Label lblFile;
        private TextBox txbFileName;
        private Button btnBrowse;
        private PictureBox picbIcon;
        private Label lblImageSize;
        private Button btnAccept;
        private Button btnCancel;
        /// <summary>
        /// Set only by btnAccept_Click; stays null when the dialog is cancelled.
        /// </summary>
        private Bitmap m_bitmap;

        public frmSelectCustomPMIcon()
        {
            InitializeComponent();
            Text = Functions.GetTranslatedMessage(9327, "Custom placemark icon");
            lblFile.Text = Functions.GetTranslatedMessage(9328, "Image file:");
            btnBrowse.Text = Functions.GetTranslatedMessage(9329, "Browse...");
            btnAccept.Text = Functions.GetTranslatedMessage(5, "OK");
            btnCancel.Text = Functions.GetTranslatedMessage(6, "Cancel");
        }

        public string IconFileName
        {
            // Returns the text as typed until OK succeeds, which rewrites it to a full path.
            get { return txbFileName.Text; }
        }

        public Bitmap IconBitmap
        {
            get { return m_bitmap; }
        }

        /// <summary>
        /// Loads the file into a bitmap of its own and shows it; null when it is not an image.
        /// </summary>
        private Bitmap LoadIcon(string fileName)
        {
            try
            {
                using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                using (Image img = Image.FromStream(fs))
                {
                    return new Bitmap(img);
                }
            }
            catch
            {
                // Any failure, such as a denied file or data that is not an image, yields null
                // instead of an exception.
                return null;
            }
        }

        private void ShowPreview()
        {
            Bitmap bmp = File.Exists(txbFileName.Text) ? LoadIcon(txbFileName.Text) : null;
            // The previous preview was created by this form, so it is released before being
            // replaced.
            if (picbIcon.Image != null)
            {
                picbIcon.Image.Dispose();
            }
            picbIcon.Image = bmp;
            // A 48 by 32 image reads "48 x 32"; no image leaves the label empty.
            lblImageSize.Text = bmp == null ? "" : bmp.Width.ToString() + " x " + bmp.Height.ToString();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = Functions.GetTranslatedMessage(9330, "Image files") + " (*.png;*.gif;*.jpg;*.jpeg;*.bmp;*.ico)|*.png;*.gif;*.jpg;*.jpeg;*.bmp;*.ico";
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                txbFileName.Text = dlg.FileName;
                ShowPreview();
            }
        }

        private void txbFileName_Leave(object sender, EventArgs e)
        {
            ShowPreview();
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            m_bitmap = File.Exists(txbFileName.Text) ? LoadIcon(txbFileName.Text) : null;
            if (m_bitmap == null)
            {
                MessageBox.Show(this, Functions.GetTranslatedMessage(9331, "Please select an existing image file."),
                                Functions.GetTranslatedMessage(231, "Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Returning without setting DialogResult keeps the dialog open so another file can
                // be chosen.
                return;
            }
            // A relative path is resolved against the current directory.
            txbFileName.Text = Path.GetFullPath(txbFileName.Text);
            DialogResult = DialogResult.OK;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            // Only the preview is disposed here; m_bitmap is left for the caller.
            if (disposing && picbIcon.Image != null)
            {
                picbIcon.Image.Dispose();
                picbIcon.Image = null;
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblFile = new Label();
            this.txbFileName = new TextBox();
            this.btnBrowse = new Button();
            this.picbIcon = new PictureBox();
            this.lblImageSize = new Label();
            this.btnAccept = new Button();
            this.btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)this.picbIcon).BeginInit();
            this.SuspendLayout();
            // 
            // lblFile
            // 
            this.lblFile.Location = new Point(14, 14);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new Size(300, 18);
            this.lblFile.TabIndex = 0;
            // 
            // txbFileName
            // 
            this.txbFileName.Location = new Point(14, 36);
            this.txbFileName.Name = "txbFileName";
            this.txbFileName.Size = new Size(300, 20);
            this.txbFileName.TabIndex = 1;
            this.txbFileName.Leave += new EventHandler(this.txbFileName_Leave);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new Point(320, 33);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new Size(80, 26);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
            // 
            // picbIcon
            // 
            this.picbIcon.BorderStyle = BorderStyle.FixedSingle;
            this.picbIcon.Location = new Point(14, 68);
            this.picbIcon.Name = "picbIcon";
            this.picbIcon.Size = new Size(68, 68);
            this.picbIcon.SizeMode = PictureBoxSizeMode.Zoom;
            this.picbIcon.TabIndex = 3;
            this.picbIcon.TabStop = false;
            // 
            // lblImageSize
            // 
            this.lblImageSize.Location = new Point(92, 70);
            this.lblImageSize.Name = "lblImageSize";
            this.lblImageSize.Size = new Size(150, 18);
            this.lblImageSize.TabIndex = 4;
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new Point(238, 112);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new Size(76, 26);
            this.btnAccept.TabIndex = 5;
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(324, 112);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(76, 26);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmSelectCustomPMIcon
            // 
            this.AcceptButton = this.btnAccept;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(414, 150);
            this.Controls.Add(this.lblFile);
            this.Controls.Add(this.txbFileName);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.picbIcon);
            this.Controls.Add(this.lblImageSize);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelectCustomPMIcon";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)this.picbIcon).EndInit();
            this.ResumeLayout(false);
        }
    }
}
