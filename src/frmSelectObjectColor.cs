/*
 * Chooses how an exported object is coloured: no colour, the object's own colour, or a defined
 * colour picked with the colour dialog. The caller reads ObjectColorType and DefinedColor after OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SOLLAVO
{
    /// <summary>
    /// The three radio buttons start on ByObject, and pnlColor's background doubles as the stored
    /// defined colour, starting red. Choosing a colour updates the panel and switches to Defined.
    /// OK and Cancel have no click handlers; their DialogResult values close the dialog.
    /// </summary>
    public class frmSelectObjectColor : Form
    {
        private RadioButton rbtnNone;
        private RadioButton rbtnByObject;
        private RadioButton rbtnDefined;
        private Panel pnlColor;
        private Button btnSelectColor;
        private Button btnAccept;
        private Button btnCancel;

        public frmSelectObjectColor()
        {
            InitializeComponent();
            Text = Functions.GetTranslatedMessage(9321, "Object color");
            rbtnNone.Text = Functions.GetTranslatedMessage(302, "None");
            rbtnByObject.Text = Functions.GetTranslatedMessage(303, "ByObject");
            rbtnDefined.Text = Functions.GetTranslatedMessage(248, "Defined");
            btnSelectColor.Text = Functions.GetTranslatedMessage(9322, "Color...");
            btnAccept.Text = Functions.GetTranslatedMessage(5, "OK");
            btnCancel.Text = Functions.GetTranslatedMessage(6, "Cancel");
        }

        public ColorType ObjectColorType
        {
            get
            {
                if (rbtnNone.Checked)
                {
                    return ColorType.None;
                }
                // With None unchecked, Defined wins if checked and ByObject covers every other
                // state.
                return rbtnDefined.Checked ? ColorType.Defined : ColorType.ByObject;
            }
        }

        public Color DefinedColor
        {
            // Returned whatever the colour type, so it reads red unless a colour was picked.
            get { return pnlColor.BackColor; }
        }

        private void btnSelectColor_Click(object sender, EventArgs e)
        {
            ColorDialog dlg = new ColorDialog();
            // The dialog opens on the current colour; cancelling it leaves both the colour and the
            // selected option unchanged.
            dlg.Color = pnlColor.BackColor;
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                pnlColor.BackColor = dlg.Color;
                rbtnDefined.Checked = true;
            }
        }

        private void InitializeComponent()
        {
            this.rbtnNone = new RadioButton();
            this.rbtnByObject = new RadioButton();
            this.rbtnDefined = new RadioButton();
            this.pnlColor = new Panel();
            this.btnSelectColor = new Button();
            this.btnAccept = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // rbtnNone
            // 
            this.rbtnNone.Location = new Point(16, 14);
            this.rbtnNone.Name = "rbtnNone";
            this.rbtnNone.Size = new Size(150, 22);
            this.rbtnNone.TabIndex = 0;
            // 
            // rbtnByObject
            // 
            this.rbtnByObject.Checked = true;
            this.rbtnByObject.Location = new Point(16, 40);
            this.rbtnByObject.Name = "rbtnByObject";
            this.rbtnByObject.Size = new Size(150, 22);
            this.rbtnByObject.TabIndex = 1;
            this.rbtnByObject.TabStop = true;
            // 
            // rbtnDefined
            // 
            this.rbtnDefined.Location = new Point(16, 66);
            this.rbtnDefined.Name = "rbtnDefined";
            this.rbtnDefined.Size = new Size(100, 22);
            this.rbtnDefined.TabIndex = 2;
            // 
            // pnlColor
            // 
            this.pnlColor.BackColor = Color.Red;
            this.pnlColor.BorderStyle = BorderStyle.FixedSingle;
            this.pnlColor.Location = new Point(120, 67);
            this.pnlColor.Name = "pnlColor";
            this.pnlColor.Size = new Size(40, 20);
            this.pnlColor.TabIndex = 3;
            // 
            // btnSelectColor
            // 
            this.btnSelectColor.Location = new Point(168, 64);
            this.btnSelectColor.Name = "btnSelectColor";
            this.btnSelectColor.Size = new Size(80, 26);
            this.btnSelectColor.TabIndex = 4;
            this.btnSelectColor.UseVisualStyleBackColor = true;
            this.btnSelectColor.Click += new EventHandler(this.btnSelectColor_Click);
            // 
            // btnAccept
            // 
            this.btnAccept.DialogResult = DialogResult.OK;
            this.btnAccept.Location = new Point(90, 104);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new Size(76, 26);
            this.btnAccept.TabIndex = 5;
            this.btnAccept.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(172, 104);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(76, 26);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmSelectObjectColor
            // 
            this.AcceptButton = this.btnAccept;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(264, 142);
            this.Controls.Add(this.rbtnNone);
            this.Controls.Add(this.rbtnByObject);
            this.Controls.Add(this.rbtnDefined);
            this.Controls.Add(this.pnlColor);
            this.Controls.Add(this.btnSelectColor);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelectObjectColor";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
