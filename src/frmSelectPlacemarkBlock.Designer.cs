namespace SOLLAVO
{
    partial class frmSelectPlacemarkBlock
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelectPlacemarkBlock));
            this.itemPanelPMBlock = new DevComponents.DotNetBar.ItemPanel();
            this.lblBlockName = new System.Windows.Forms.Label();
            this.lblBlockDescription = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnDeletePMBlock = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // itemPanelPMBlock
            // 
            this.itemPanelPMBlock.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            resources.ApplyResources(this.itemPanelPMBlock, "itemPanelPMBlock");
            this.itemPanelPMBlock.BackgroundStyle.Class = "";
            this.itemPanelPMBlock.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemPanelPMBlock.ContainerControlProcessDialogKey = true;
            this.itemPanelPMBlock.ImageSize = DevComponents.DotNetBar.eBarImageSize.Medium;
            this.itemPanelPMBlock.LicenseKey = "YOUR-LICENSE-KEY";
            this.itemPanelPMBlock.MultiLine = true;
            this.itemPanelPMBlock.Name = "itemPanelPMBlock";
            this.itemPanelPMBlock.ResizeItemsToFit = false;
            // 
            // lblBlockName
            // 
            resources.ApplyResources(this.lblBlockName, "lblBlockName");
            this.lblBlockName.Name = "lblBlockName";
            // 
            // lblBlockDescription
            // 
            resources.ApplyResources(this.lblBlockDescription, "lblBlockDescription");
            this.lblBlockDescription.Name = "lblBlockDescription";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAccept
            // 
            resources.ApplyResources(this.btnAccept, "btnAccept");
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnDeletePMBlock
            // 
            resources.ApplyResources(this.btnDeletePMBlock, "btnDeletePMBlock");
            this.btnDeletePMBlock.Name = "btnDeletePMBlock";
            this.btnDeletePMBlock.UseVisualStyleBackColor = true;
            this.btnDeletePMBlock.Click += new System.EventHandler(this.btnDeletePMBlock_Click);
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // frmSelectPlacemarkBlock
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnDeletePMBlock);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.lblBlockDescription);
            this.Controls.Add(this.lblBlockName);
            this.Controls.Add(this.itemPanelPMBlock);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelectPlacemarkBlock";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmSelectPlacemarkBlock_Load);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.ItemPanel itemPanelPMBlock;
        private System.Windows.Forms.Label lblBlockName;
        private System.Windows.Forms.Label lblBlockDescription;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnDeletePMBlock;
        private System.Windows.Forms.Button btnHelp;
    }
}
