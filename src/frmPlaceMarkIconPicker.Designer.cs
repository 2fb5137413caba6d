using DevComponents.DotNetBar;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace SOLLAVO
{
    public partial class frmPlaceMarkIconPicker : Form
    {
        private System.ComponentModel.IContainer components;
        private ItemPanel itemPanelPMIcon;
        private PictureBox picbPMIcon;
        private Label lblPMIconLink;
        private Button btnAccept;
        private Button btnCancel;
        private Label lblImageSize;
        private ComboBox cboPMIconLibrary;
        private Label lblPMIconLibrary;
        private Button btnAddCustomPMIcon;
        private Button btnDeleteCustomIcon;
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPlaceMarkIconPicker));
            this.itemPanelPMIcon = new DevComponents.DotNetBar.ItemPanel();
            this.picbPMIcon = new System.Windows.Forms.PictureBox();
            this.lblPMIconLink = new System.Windows.Forms.Label();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblImageSize = new System.Windows.Forms.Label();
            this.cboPMIconLibrary = new System.Windows.Forms.ComboBox();
            this.lblPMIconLibrary = new System.Windows.Forms.Label();
            this.btnAddCustomPMIcon = new System.Windows.Forms.Button();
            this.btnDeleteCustomIcon = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)this.picbPMIcon).BeginInit();
            this.SuspendLayout();
            // itemPanelPMIcon
            this.itemPanelPMIcon.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            resources.ApplyResources(this.itemPanelPMIcon, "itemPanelPMIcon");
            this.itemPanelPMIcon.BackgroundStyle.Class = "ItemContainer";
            this.itemPanelPMIcon.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemPanelPMIcon.ContainerControlProcessDialogKey = true;
            this.itemPanelPMIcon.ImageSize = DevComponents.DotNetBar.eBarImageSize.Medium;
            this.itemPanelPMIcon.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.itemPanelPMIcon.MultiLine = true;
            this.itemPanelPMIcon.Name = "itemPanelPMIcon";
            this.itemPanelPMIcon.ResizeItemsToFit = false;
            // picbPMIcon
            resources.ApplyResources(this.picbPMIcon, "picbPMIcon");
            this.picbPMIcon.Name = "picbPMIcon";
            this.picbPMIcon.TabStop = false;
            // lblPMIconLink
            resources.ApplyResources(this.lblPMIconLink, "lblPMIconLink");
            this.lblPMIconLink.Name = "lblPMIconLink";
            // btnAccept
            resources.ApplyResources(this.btnAccept, "btnAccept");
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // btnCancel
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // lblImageSize
            resources.ApplyResources(this.lblImageSize, "lblImageSize");
            this.lblImageSize.Name = "lblImageSize";
            // cboPMIconLibrary
            this.cboPMIconLibrary.FormattingEnabled = true;
            resources.ApplyResources(this.cboPMIconLibrary, "cboPMIconLibrary");
            this.cboPMIconLibrary.Name = "cboPMIconLibrary";
            this.cboPMIconLibrary.SelectedIndexChanged += new System.EventHandler(this.cboPMIconLibrary_SelectedIndexChanged);
            // lblPMIconLibrary
            resources.ApplyResources(this.lblPMIconLibrary, "lblPMIconLibrary");
            this.lblPMIconLibrary.Name = "lblPMIconLibrary";
            // btnAddCustomPMIcon
            resources.ApplyResources(this.btnAddCustomPMIcon, "btnAddCustomPMIcon");
            this.btnAddCustomPMIcon.Name = "btnAddCustomPMIcon";
            this.btnAddCustomPMIcon.UseVisualStyleBackColor = true;
            this.btnAddCustomPMIcon.Click += new System.EventHandler(this.btnAddCustomPMIcon_Click);
            // btnDeleteCustomIcon
            resources.ApplyResources(this.btnDeleteCustomIcon, "btnDeleteCustomIcon");
            this.btnDeleteCustomIcon.Name = "btnDeleteCustomIcon";
            this.btnDeleteCustomIcon.UseVisualStyleBackColor = true;
            this.btnDeleteCustomIcon.Click += new System.EventHandler(this.btnDeleteCustomIcon_Click);
            // frmPlaceMarkIconPicker
            this.AcceptButton = this.btnAccept;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnDeleteCustomIcon);
            this.Controls.Add(this.btnAddCustomPMIcon);
            this.Controls.Add(this.lblPMIconLibrary);
            this.Controls.Add(this.cboPMIconLibrary);
            this.Controls.Add(this.lblImageSize);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.lblPMIconLink);
            this.Controls.Add(this.picbPMIcon);
            this.Controls.Add(this.itemPanelPMIcon);
            this.Name = "frmPlaceMarkIconPicker";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmPlaceMarkIconPicker_Load);
            ((System.ComponentModel.ISupportInitialize)this.picbPMIcon).EndInit();
            this.ResumeLayout(false);

        }
    }
}
