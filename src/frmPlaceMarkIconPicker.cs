/*
 * Lets the user pick a placemark icon from three libraries and keeps the personal library in step
 * with disk. The constructor builds one dictionary of icon lists keyed by library, plus a cache of
 * personal bitmaps keyed by file name. On Load the library combo is set from IconKey, which
 * rebuilds the button panel through LoadPMIcons, and then the button whose link matches IconLink
 * is clicked. Each button click copies its image, link and size into the preview controls, and the
 * public properties read them back from there. Adding or deleting personal icons changes only the
 * in-memory list and cache; accepting writes them to disk, and cancelling leaves disk untouched.
 */
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace SOLLAVO
{
    public partial class frmPlaceMarkIconPicker : Form
    {
        /// <summary>
        /// Maps a library key to its entries: bare file names for the general library, full paths
        /// for the globe library, and lines of the icon list file for the custom library.
        /// </summary>
        private Dictionary<string, List<string>> _PMIconDict;
        private string _iconKey;
        /// <summary>
        /// Stays empty until a button is clicked; b_Click then sets it to "file name, width,
        /// height", for example "icon26.png, 32, 32".
        /// </summary>
        private string _iconDescription = "";
        /// <summary>
        /// Only ReadCustomPMIconLinks fills this.
        /// </summary>
        private List<string> _customIconLinks;
        /// <summary>
        /// Keyed by file name only, so two custom entries with the same file name share one bitmap.
        /// It holds both icons read from the custom folder and icons added in this session, and it
        /// is the source btnAccept_Click saves from.
        /// </summary>
        private Dictionary<string, Bitmap> _dictCustomIconBitmaps;
        private HashSet<string> _addedCustomIconNames = new HashSet<string>();
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components is object)
            {
                this.components.Dispose();
            }
            if (disposing && _dictCustomIconBitmaps is object)
            {
                foreach (Bitmap cachedBmp in _dictCustomIconBitmaps.Values)
                    cachedBmp.Dispose();
            }
            base.Dispose(disposing);
        }
        public frmPlaceMarkIconPicker(string iconKey, string iconLink)
        {
            // InitializeComponent must run first because the IconLink setter writes to
            // lblPMIconLink. InitializePMIconDict reads the asset folders and the icon list file,
            // so the constructor throws if any of them is missing.
            InitializeComponent();
            TranslateForm();
            InitializePMIconDict();
            IconKey = iconKey;
            IconLink = iconLink;
            _customIconLinks = new List<string>();
        }

        public string IconKey
        {
            get
            {
                return _iconKey;
            }

            set
            {
                _iconKey = value;
            }
        }

        /// <summary>
        /// Backed by the link label rather than a field, so after the dialog closes it returns the
        /// link of the last clicked button. With no click, it returns the value passed to the
        /// constructor.
        /// </summary>
        public string IconLink
        {
            get
            {
                return lblPMIconLink.Text;
            }

            set
            {
                lblPMIconLink.Text = value;
            }
        }

        /// <summary>
        /// Returns the same Image instance the selected button displays, not a copy.
        /// </summary>
        public Image IconImage
        {
            get
            {
                return picbPMIcon.Image;
            }
        }

        public string IconDescription
        {
            get
            {
                return _iconDescription;
            }
        }

        /// <summary>
        /// Holds one combo entry. ToString returns DisplayName, so the combo shows the translated
        /// name while the handler reads KeyName.
        /// </summary>
        private class PMIconLibraryType
        {
            public PMIconLibraryType(string diplayName, string keyName)
            {
                this.DisplayName = diplayName;
                this.KeyName = keyName;
            }

            public string DisplayName { get; set; }

            public string KeyName { get; set; }

            public override string ToString()
            {
                return this.DisplayName;
            }
        }

        private void frmPlaceMarkIconPicker_Load(object sender, EventArgs e)
        {
            // load icon library options
            cboPMIconLibrary.Items.Add(new PMIconLibraryType
                (Functions.GetTranslatedMessage(457,
                 CADConstants.eFCSMessages.GeneralIcons),
                 CADConstants.pmiconkey_general));
            cboPMIconLibrary.Items.Add(new PMIconLibraryType
                (Functions.GetTranslatedMessage(458,
                 CADConstants.eFCSMessages.GoogleEarthIcons),
                 CADConstants.pmiconkey_gepmlib));
            cboPMIconLibrary.Items.Add(new PMIconLibraryType
                (Functions.GetTranslatedMessage(459,
                 CADConstants.eFCSMessages.myPlaceMarks),
                 CADConstants.pmiconkey_custom));
            // IconKey must not be null, because Dictionary.ContainsKey throws on a null key.
            bool bIconFound = false;
            if (_PMIconDict.ContainsKey(IconKey))
            {
                // The requested link is saved before the index changes. Changing the index fires
                // SelectedIndexChanged, and LoadPMIcons then clicks the first button, which
                // overwrites lblPMIconLink.Text.
                string lcIconLink = IconLink;
                if(IconKey == CADConstants.pmiconkey_general)
                {
                    cboPMIconLibrary.SelectedIndex = 0;
                }
                else if (IconKey == CADConstants.pmiconkey_gepmlib)
                {
                    cboPMIconLibrary.SelectedIndex = 1;
                }
                else
                {
                    // Any key other than the first two is treated as the custom library.
                    cboPMIconLibrary.SelectedIndex = 2;
                }

                // The panel is empty when the custom library has no entries, so nothing gets
                // selected.
                if (itemPanelPMIcon.Items.Count == 0)
                    return;

                foreach (ButtonItem item in itemPanelPMIcon.Items)
                {
                    // Tags hold the link as LoadPMIcons built it: a bare file name for the general
                    // library and a full path for the other two. The stored link must match that
                    // form, ignoring case.
                    if (string.Equals((string)item.Tag, lcIconLink, StringComparison.OrdinalIgnoreCase))
                    {
                        item.Checked = true;
                        item.RaiseClick();
                        bIconFound = true;
                        break;
                    }
                }

                // If no button matches the link, the first button is clicked again so the preview
                // shows an icon from the chosen library.
                if (!bIconFound)
                {
                    var item = (ButtonItem)itemPanelPMIcon.Items[0];
                    item.Checked = true;
                    item.RaiseClick();
                }
            }
            else
            {
                // An unknown key falls back to the general icons, selected in the combo so that
                // IconKey follows.
                cboPMIconLibrary.SelectedIndex = 0;
            }
        }

        private void LoadPMIcons(string key)
        {
            // The panel is cleared first, so each call fully rebuilds it for one library.
            itemPanelPMIcon.Items.Clear();
            itemPanelPMIcon.Invalidate();

            if (!_PMIconDict.ContainsKey(key))
                return;

            string customFName = "";
            // The Add button is enabled only for the custom library. The Delete button is also
            // enabled only when that library has at least one entry.
            if (key == CADConstants.pmiconkey_custom)
            {
                btnAddCustomPMIcon.Enabled = true;
                btnDeleteCustomIcon.Enabled = true;
                if (_PMIconDict[CADConstants.pmiconkey_custom].Count == 0)
                {
                    btnDeleteCustomIcon.Enabled = false;
                    // An empty custom list leaves the panel empty and the preview unchanged.
                    return;
                }
                else
                    btnDeleteCustomIcon.Enabled = true;
            }
            else
            {
                btnAddCustomPMIcon.Enabled = false;
                btnDeleteCustomIcon.Enabled = false;
            }

            string fitter, iconLink;
            foreach (string pmFile in _PMIconDict[key])
            {
                // fitter is the file to read and iconLink becomes the button tag. For the globe
                // library both stay the full path.
                fitter = iconLink = pmFile;

                if (key == CADConstants.pmiconkey_general)
                {
                    // General entries are bare names such as "icon26.png", so fitter becomes the
                    // app path plus "Assets\PMIcons\icon26.png", while the link stays
                    // "icon26.png".
                    fitter = Functions.GetAppPath() + "Assets\\PMIcons\\" + Path.GetFileName(pmFile);
                }
                else if (key == CADConstants.pmiconkey_custom)
                {
                    customFName = Path.GetFileName(pmFile);
                    // The link is the first list entry whose file name matches. An empty or
                    // missing match skips the entry.
                    iconLink = _PMIconDict[CADConstants.pmiconkey_custom].Find(
                        s => Path.GetFileName(s).Equals(customFName, StringComparison.OrdinalIgnoreCase));
                    if (string.IsNullOrEmpty(iconLink))
                        continue;
                }

                // Any failure while loading one icon is swallowed and that icon is left out. This
                // includes a custom file name with no cached bitmap, which raises
                // KeyNotFoundException.
                try
                {
                    Bitmap bmpitem;
                    if (key == CADConstants.pmiconkey_custom)
                    {
                        bmpitem = _dictCustomIconBitmaps[customFName];
                    }
                    else
                    {
                        using (var pmFS = new FileStream(fitter, FileMode.Open, FileAccess.Read))
                        {
                            bmpitem = new Bitmap(pmFS);
                        }
                    }
                    AddNewButtonItem(bmpitem, key, iconLink);
                    if (key != CADConstants.pmiconkey_custom)
                        bmpitem.Dispose();
                }
                catch
                {
                }
            }

            // Clicking the first button after the rebuild keeps the preview, link and size labels
            // consistent with the library now shown.
            if (itemPanelPMIcon.Items.Count > 0)
            {
                var item = (ButtonItem)itemPanelPMIcon.Items[0];
                item.Checked = true;
                item.RaiseClick();
            }
            itemPanelPMIcon.Invalidate();

        }

        private ButtonItem AddNewButtonItem(Bitmap bmp, string key, string iconLink)
        {
            var newbtnIT = new ButtonItem();
            // Setting OptionGroup to the library key makes the buttons one option group, so
            // checking one button unchecks the others.
            newbtnIT.OptionGroup = key;
            newbtnIT.Tag = iconLink;
            // The button gets its own clone, so the source bitmap can later be disposed or removed
            // from the cache without affecting the button.
            newbtnIT.Image = (Bitmap)bmp.Clone();
            newbtnIT.ImageFixedSize = new Size(32, 32);
            newbtnIT.Click += this.b_Click;
            newbtnIT.DoubleClick += b_DoubleClick;
            // Buttons are named by file name so btnAddCustomPMIcon_Click can find a newly added
            // icon with GetItem.
            newbtnIT.Name = Path.GetFileName(iconLink);
            itemPanelPMIcon.Items.Add(newbtnIT);
            itemPanelPMIcon.Invalidate();
            newbtnIT.Refresh();
            return newbtnIT;
        }

        private void b_DoubleClick(object sender, EventArgs e)
        {
            // A double-click accepts through btnAccept_Click, so custom icons added or deleted in
            // this session are saved to disk.
            btnAccept_Click(sender, e);
        }

        private void b_Click(object sender, EventArgs e)
        {
            var btn = sender as ButtonItem;
            // Fills the preview, link and size labels and the description from the button. A 32 by
            // 32 image produces the size text "<translated Width>: 32, 32".
            picbPMIcon.Image = btn.Image;
            lblPMIconLink.Text = (string)btn.Tag;
            lblImageSize.Text = Functions.GetTranslatedMessage(460,CADConstants.eFCSMessages.Width) + ": " + btn.Image.Width.ToString() + ", " + btn.Image.Height.ToString();
            _iconDescription = Path.GetFileName(lblPMIconLink.Text) + ", " + btn.Image.Width.ToString() + ", " + btn.Image.Height.ToString();
        }

        private void cboPMIconLibrary_SelectedIndexChanged(object sender, EventArgs e)
        {
            var pmIT = (PMIconLibraryType)cboPMIconLibrary.Items[cboPMIconLibrary.SelectedIndex];
            IconKey = pmIT.KeyName;
            LoadPMIcons(pmIT.KeyName);
        }

        /// <summary>
        /// Duplicates are detected by file name against the bitmap cache, so a name that is already
        /// in the custom folder is refused even if it is no longer in the list.
        /// </summary>
        private void btnAddCustomPMIcon_Click(object sender, EventArgs e)
        {
            var selIconFrm = new frmSelectCustomPMIcon();
            if (selIconFrm.ShowDialog(this) == DialogResult.OK)
            {
                var customList = (List<string>)_PMIconDict[CADConstants.pmiconkey_custom];
                string fName = Path.GetFileName(selIconFrm.IconFileName);
                if (_dictCustomIconBitmaps.ContainsKey(fName))
                {
                    MessageBox.Show(this, Functions.GetTranslatedMessage(461, CADConstants.eFCSMessages.CustomIconMessage1) + " " + fName + " " + Functions.GetTranslatedMessage(462, CADConstants.eFCSMessages.CustomIconMessage2), Functions.GetTranslatedMessage(231, CADConstants.eFCSMessages.MessageBoxCaptionWarning), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    selIconFrm.Dispose();
                    return;
                }

                // The full file name returned by the child dialog is stored as the entry, and a
                // clone of its bitmap is cached, because the dialog's own bitmap is disposed at
                // the end of this method.
                customList.Add(selIconFrm.IconFileName);
                _dictCustomIconBitmaps.Add(fName, (Bitmap)selIconFrm.IconBitmap.Clone());
                _addedCustomIconNames.Add(fName);
                // Rebuilding the panel selects the first icon, so the new icon is then located by
                // name and clicked to make it the selection.
                LoadPMIcons(CADConstants.pmiconkey_custom);
                var btn = (ButtonItem)itemPanelPMIcon.GetItem(fName);
                btn.Checked = true;
                btn.RaiseClick();
                selIconFrm.IconBitmap.Dispose();
            }
            selIconFrm.Dispose();
        }

        private void ReadCustomPMIconLinks()
        {
            string fName = Functions.GetAppPath() + CADConstants.strCustomIconListFName;
            _customIconLinks.Clear();
            // Replaces the list with the lines of the icon list file. File.ReadAllLines throws if
            // that file is missing.
            _customIconLinks.AddRange(File.ReadAllLines(fName));
        }

        private void InitializePMIconDict()
        {
            _PMIconDict = new Dictionary<string, List<string>>();

            // The order of this list is the order in which the general icons appear in the panel.
            var genPMList = new List<string>() { "icon26.png", "icon29.png", "icon30.png", "icon31.png", "icon32.png", "icon38.png", "icon39.png", "icon41.png", "icon42.png", "icon43.png", "icon44.png", "icon45.png", "icon46.png", "icon47.png", "icon48.png", "icon49.png", "icon50.png", "icon51.png", "icon52.png", "icon53.png", "icon54.png", "icon55.png", "icon56.png", "icon57.png", "icon58.png", "icon59.png", "icon60.png", "icon1.png", "icon2.png", "icon3.png", "icon4.png", "icon5.png", "icon6.png", "icon7.png", "icon8.png", "icon9.png", "icon10.png", "icon11.png", "icon12.png", "icon13.png", "icon14.png", "icon15.png", "icon16.png", "icon17.png", "icon18.png", "icon19.png", "icon20.png", "icon21.png", "icon22.png", "icon23.png", "icon24.png", "icon25.png", "icon27.png", "icon28.png", "icon33.png", "icon34.png", "icon35.png", "icon36.png", "icon37.png", "icon40.png", "icon61.png", "icon62.png", "icon63.png", "icon64.png", "icon65.png", "icon66.png", "icon67.png", "icon68.png", "icon69.png", "icon70.png", "icon71.png", "icon72.png", "icon73.png", "icon74.png", "icon75.png", "icon76.png", "icon77.png", "icon78.png", "icon79.png", "icon80.png", "icon81.png", "icon82.png", "icon83.png", "icon84.png", "icon85.png", "icon86.png", "icon87.png", "icon88.png", "icon89.png", "icon90.png", "icon91.png", "icon92.png", "icon93.png", "icon94.png", "icon95.png", "icon96.png", "icon97.png", "icon98.png", "icon99.png", "icon100.png", "icon101.png", "icon102.png", "icon103.png", "icon104.png",
"icon105.png", "icon106.png", "icon107.png", "icon108.png", "icon109.png", "icon110.png", "icon111.png", "icon112.png", "icon113.png", "icon114.png", "icon115.png", "icon116.png", "icon117.png", "icon118.png", "icon119.png", "icon120.png", "icon121.png", "icon122.png", "icon123.png", "icon124.png", "icon125.png", "icon126.png", "icon127.png", "icon128.png", "icon129.png", "icon130.png", "icon131.png", "icon132.png", "icon133.png", "icon134.png", "icon135.png", "icon136.png", "icon137.png", "icon138.png", "icon139.png", "icon140.png", "icon141.png", "icon142.png", "icon143.png", "icon144.png", "icon145.png", "icon146.png", "icon147.png", "icon148.png", "icon149.png", "icon150.png", "icon151.png", "icon152.png", "icon153.png", "icon154.png", "icon155.png", "icon156.png", "icon157.png", "icon158.png", "icon159.png", "icon160.png", "icon161.png", "icon162.png", "icon163.png", "icon164.png", "icon165.png", "icon166.png", "icon167.png", "icon168.png", "icon169.png", "icon170.png", "icon171.png", "icon172.png", "icon173.png", "icon174.png", "icon175.png", "icon176.png", "icon177.png", "icon178.png", "icon179.png", "icon180.png", "icon181.png", "icon182.png", "icon183.png", "icon184.png", "icon185.png", "icon186.png", "icon187.png", "icon188.png", "icon189.png", "icon190.png", "icon191.png", "icon192.png", "icon193.png", "icon194.png", "icon195.png", "icon196.png", "icon197.png", "icon198.png", "icon199.png", "icon200.png", "icon201.png" };
            _PMIconDict.Add(CADConstants.pmiconkey_general, genPMList);

            var geList = new List<string>();
            // Directory.GetFiles returns full paths in no guaranteed order.
            string[] files = Directory.GetFiles(Functions.GetAppPath() + @"Assets\EGPlacemarkIcons");
            foreach (string file in files)
            {
                geList.Add(file);
            }

            _PMIconDict.Add(CADConstants.pmiconkey_gepmlib, geList);
            // Each line of the icon list file becomes one custom entry, blank lines included.
            // Entries whose file name has no cached bitmap are skipped later in LoadPMIcons.
            var customPMList = new List<string>(File.ReadAllLines(Functions.GetAppPath() + CADConstants.strCustomIconListFName));
            _dictCustomIconBitmaps = new Dictionary<string, Bitmap>();
            // Every file in the custom folder is loaded into the cache, whether or not the list
            // file names it.
            foreach (string file in Directory.GetFiles(Functions.GetAppPath() + CADConstants.strCustomPMIconsFolder))
            {
                using (var pmFS = new FileStream(file, FileMode.Open, FileAccess.Read))
                    _dictCustomIconBitmaps.Add(Path.GetFileName(file), new Bitmap(pmFS));
            }
            _PMIconDict.Add(CADConstants.pmiconkey_custom, customPMList);
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // Syncing runs in a fixed order. First, listed icons added in this session or without a
            // file in the folder are written from the cache when it holds them. Then folder files
            // no longer named by any entry are deleted. Finally the list file is rewritten.
            string system = Functions.GetAppPath() + CADConstants.strCustomPMIconsFolder;
            foreach (string pmFName in _PMIconDict[CADConstants.pmiconkey_custom])
            {
                // Blank entries, such as empty lines read from the list file, are skipped.
                if (!string.IsNullOrEmpty(pmFName))
                {
                    string customIconFileName = Path.GetFileName(pmFName);
                    Bitmap customBmp;
                    if ((!File.Exists(system + customIconFileName) || _addedCustomIconNames.Contains(customIconFileName))
                        && _dictCustomIconBitmaps.TryGetValue(customIconFileName, out customBmp))
                        customBmp.Save(system + customIconFileName);
                }
            }

            string[] files = Directory.GetFiles(system);
            foreach (string file in files)
            {
                string customIconFileName = Path.GetFileName(file);
                // File names are compared ignoring case. Find returns null when nothing matches,
                // which marks the file for deletion.
                if (string.IsNullOrEmpty(_PMIconDict[CADConstants.pmiconkey_custom].Find(s => Path.GetFileName(s).Equals(customIconFileName, StringComparison.OrdinalIgnoreCase))))
                {
                    File.Delete(file);
                }
            }

            // The whole custom list is written back, one entry per line, so the next constructor
            // call reads exactly this set.
            File.WriteAllLines(Functions.GetAppPath() + CADConstants.strCustomIconListFName, _PMIconDict[CADConstants.pmiconkey_custom].ToArray());
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The in-memory list and cache are simply dropped, so any custom icons added or
            // deleted in this session never reach disk.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnDeleteCustomIcon_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, Functions.GetTranslatedMessage(463,CADConstants.eFCSMessages.DeleteCustomIconMessage), CADConstants.eFCSMessages.MessageBoxCaptionQuestion, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // The link label holds the exact list entry from the selected button's tag, so
            // List.Remove removes the first matching entry. Reloading the panel then selects the
            // first remaining icon.
            _PMIconDict[CADConstants.pmiconkey_custom].Remove(lblPMIconLink.Text);
            _dictCustomIconBitmaps.Remove(Path.GetFileName(lblPMIconLink.Text));
            LoadPMIcons(CADConstants.pmiconkey_custom);
        }

        private void TranslateForm()
        {
            // When no translation document is loaded, the captions set from the designer resources
            // are kept.
            if (Interface._messageDoc != null)
            {
                this.Text = Functions.GetTranslatedMessage(237, "");
                btnAccept.Text = Functions.GetTranslatedMessage(5, "");
                btnAddCustomPMIcon.Text = Functions.GetTranslatedMessage(238, "");
                btnCancel.Text = Functions.GetTranslatedMessage(6, "");
                btnDeleteCustomIcon.Text = Functions.GetTranslatedMessage(239, "");
                lblPMIconLibrary.Text = Functions.GetTranslatedMessage(240, "");
            }
        }
    }
}
