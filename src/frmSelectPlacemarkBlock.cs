/*
 * Builds a panel of 128x128 thumbnail buttons from the jpg files in the BlockPlacemarks folder
 * under the app path, with a blank None item placed first. Clicking a button copies its name,
 * description and image into the two labels and _blockBMP, and the read-only properties return
 * these to the caller. Accepting or double-clicking turns the labels into LispString and closes
 * with OK. Load aborts the dialog when the folder, the jpg files or every readable image are
 * missing. Deleting removes the selected block's files and its button, then reselects the first
 * item.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace SOLLAVO
{
    public partial class frmSelectPlacemarkBlock : Form
    {
        /// <summary>
        /// Image of the last clicked button; the None item has no image, so selecting it sets this
        /// back to null.
        /// </summary>
        Image _blockBMP = null;
        private string _lispString = "";

        public frmSelectPlacemarkBlock()
        {
            InitializeComponent();
            // Runs after InitializeComponent so translated texts replace the designer's resource
            // texts.
            TranslateForm();
        }

        /// <summary>
        /// Stays "" unless Accept or a double-click calls SetLispString, so a cancelled dialog
        /// leaves an empty string.
        /// </summary>
        public string LispString
        {
            get => _lispString;
            set => _lispString = value;
        }

        public Image BlockBitmap
        {
            get => _blockBMP;
        }

        public string BlockName
        {
            get => lblBlockName.Text;
        }

        public string BlockDescription
        {
            get => lblBlockDescription.Text;
        }

        /// <summary>
        /// Tag carries the description for b_Click to show, and every item gets the same
        /// OptionGroup name. An empty name, as for the None item, leaves the button without a
        /// tooltip.
        /// </summary>
        ButtonItem AddNewButtonItem(Bitmap bmp, string name, string description)
        {
            ButtonItem b = new ButtonItem();
            b.Tag = description;
            b.OptionGroup = "DisplayidsSelect";
            Size size = new Size(128, 128);
            if (bmp != null)
            {
                b.Image = Functions.resizeImage(bmp, size);
            }
            b.Size = size;
            b.Click += new EventHandler(b_Click);
            b.DoubleClick += new EventHandler(b_DoubleClick);
            b.Name = name;
            if (!string.IsNullOrEmpty(name))
            {
                if (!string.IsNullOrEmpty(description))
                {
                    b.Tooltip = name + ": " + description;
                }
                else
                    b.Tooltip = name;
            }
            itemPanelPMBlock.Items.Add(b);
            itemPanelPMBlock.Invalidate();
            b.Refresh();
            return b;
        }

        void b_DoubleClick(object sender, EventArgs e)
        {
            SetLispString();
            DialogResult = DialogResult.OK;
            Close();
        }

        void b_Click(object sender, EventArgs e)
        {
            // just preview it.
            ButtonItem bi = sender as ButtonItem;

            // For the None item both Name and Tag are "", so both labels are cleared.
            lblBlockName.Text = bi?.Name;
            lblBlockDescription.Text = (string)bi?.Tag;
            _blockBMP = bi?.Image;
        }

        private void frmSelectPlacemarkBlock_Load(object sender, EventArgs e)
        {
            if (!LoadPMBlocks())
            {
                DialogResult = DialogResult.Abort;
                Close();
                // Returning here skips the auto-select below, which indexes Items[0] and would
                // fail on an empty panel when the folder or jpg files were missing.
                return;
            }

            // auto select the first button
            ButtonItem b = (ButtonItem)itemPanelPMBlock.Items[0];
            // Items[0] is the None item, because LoadPMBlocks adds it before any thumbnail.
            // Checking it and raising its click fills the labels, so Accept works even if the user
            // clicks nothing.
            b.Checked = true;
            b.RaiseClick(); // simulate clicking it.
        }

        private bool LoadPMBlocks()
        {
            // get all possible place marker blocks.
            string pmBlockP = Functions.GetAppPath() + "BlockPlacemarks";

            if (!Directory.Exists(pmBlockP))
            {
                MessageBox.Show(this, Functions.GetTranslatedMessage(486, "Unable to locate the Block Placemarks folder: ") +
                    "\n" + pmBlockP + "\n\n" + Functions.GetTranslatedMessage(487, "Please re-install the application."), 
                    "ZalbeZo", 
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Warning);

                return false;
            }

            // look for the thumbnail files
            string[] subFiles = Directory.GetFiles(pmBlockP, "*.jpg");
            // An empty folder ends the load here, before the None item is added.
            if (subFiles == null || subFiles.Length == 0)
            {
                MessageBox.Show(this, Functions.GetTranslatedMessage(488, "Unable to locate placemark block files."),
                    "ZalbeZo",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return false;
            }

            // add a None item: Blank placemark (not included in folder.)
            ButtonItem b = AddNewButtonItem(null, "", "");
            b.Text = "          " + Functions.GetTranslatedMessage(489, "None");
            // Keeps the text-only None item the same 128x128 size as the thumbnails.
            b.FixedSize = new Size(128, 128);

            bool loaded = false;

            // there will be a thumbnail, .bmp and .text for each block placemark
            foreach (string sFileName in subFiles)
            {
                try
                {
                    string s = pmBlockP + "\\" + Path.GetFileNameWithoutExtension(sFileName) + ".jpg";
                    // The description is found by sharing the jpg's base name, so Tree.jpg pairs
                    // with Tree.txt. A missing txt file gives an empty description.
                    string description = pmBlockP + "\\" + Path.GetFileNameWithoutExtension(sFileName) + ".txt";

                    if (File.Exists(s))
                    {
                        FileStream fs = new FileStream(s, FileMode.Open, FileAccess.Read);
                        Bitmap bm;
                        try
                        {
                            bm = new Bitmap(fs);
                        }
                        finally
                        {
                            fs.Close();
                        }

                        string txt = "";
                        if (File.Exists(description))
                        {
                            txt = File.ReadAllText(description);
                        }
                        
                        // add the thumbnail to the control.
                        AddNewButtonItem(bm, Path.GetFileNameWithoutExtension(sFileName), txt);

                        // Set only after an image was read and added. A file that throws goes to
                        // the catch and is skipped.
                        loaded = true;
                    }
                }
                catch
                {
                    // something went wrong but this isn't critical to loading all of these blocks rather than
                    // just continuing to the next block.
                }
            }

            // At this point only the None item is in the panel. Returning false makes Load abort
            // the dialog.
            if (!loaded)
            {
                MessageBox.Show(this, Functions.GetTranslatedMessage(490, "Unable to read any placemark Block files."),
                    "ZalbeZo",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        void SetLispString()
        {
            // With name Tree and description Oak this gives (Tree "Oak"). For the None item it
            // gives ( "").
            _lispString = "(" + lblBlockName.Text + " \"" + lblBlockDescription.Text.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\r", "\\r").Replace("\n", "\\n") + "\")";
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            SetLispString();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnDeletePMBlock_Click(object sender, EventArgs e)
        {
            // The None item has an empty name, so it can never be deleted and Items[0] always
            // remains for the reselect below.
            if (!string.IsNullOrEmpty(lblBlockName.Text))
            {
                if (MessageBox.Show(this, Functions.GetTranslatedMessage(491, "Do you really want to delete the ") + "'" + lblBlockName.Text + "'" + " Placemark Block?", "ZalbeZo",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    string s = Functions.GetAppPath() + @"BlockPlacemarks\";

                    // File.Delete does not throw when a file is absent, so a block that lacks its
                    // bmp or txt file still gets removed.
                    File.Delete(s + lblBlockName.Text + ".bmp");
                    File.Delete(s + lblBlockName.Text + ".jpg");
                    File.Delete(s + lblBlockName.Text + ".txt");

                    // remove it from the panel
                    ButtonItem b = itemPanelPMBlock.GetChecked();
                    itemPanelPMBlock.Items.Remove(b);
                    itemPanelPMBlock.Update();
                    itemPanelPMBlock.Invalidate();

                    // select the first placemark block.
                    b = (ButtonItem)itemPanelPMBlock.Items[0];
                    // Reselecting the None item clears the labels, so the deleted block's name
                    // cannot reach SetLispString.
                    b.Checked = true;
                    b.RaiseClick(); // simulate clicking it.
                }
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, Functions._helpProv.HelpNamespace, HelpNavigator.Topic, "/PageBlockPlacemarks.htm");
        }

        void TranslateForm()
        {
            // Without a loaded message document, the designer's resource texts stay on the form.
            if (Interface._messageDoc != null)
            {
                Text = Functions.GetTranslatedMessage(304, "");
                btnAccept.Text = Functions.GetTranslatedMessage(5, "");
                btnCancel.Text = Functions.GetTranslatedMessage(6, "");
                btnDeletePMBlock.Text = Functions.GetTranslatedMessage(305, "");
                btnHelp.Text = Functions.GetTranslatedMessage(8, "");
            }
        }
    }
}
