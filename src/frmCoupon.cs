/*
 * Collects a coupon code, asks the license service given to the constructor for its discount, and
 * on a positive result stores the code and percentage and closes with OK, so the caller can read
 * CouponCode and CouponPercent. A zero or negative result is shown by
 * Interface.DisplayCELicenseError, and the dialog stays open for another try.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;

namespace SOLLAVO
{
    public class frmCoupon : System.Windows.Forms.Form
    {
        /// <summary>
        /// Stays 0, and the code stays empty, until the service accepts a code.
        /// </summary>
        private double m_couponPercent;
        private string m_couponCode;

        private SOLLAVO.LicenseService.LicenseServiceClass m_ls;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox txbCouponCode;
        private System.Windows.Forms.Label lblCouponCode;
        private System.Windows.Forms.Button btnApplyCoupon;

        public frmCoupon(ref SOLLAVO.LicenseService.LicenseServiceClass ls)
        {
            InitializeComponent();
            m_couponPercent = 0;
            m_couponCode = "";

            m_ls = ls;

            // Must run after InitializeComponent, which creates the label and button this writes
            // to.
            TranslateForm();
        }
        public double CouponPercent
        {
            get { return m_couponPercent; }
        }

        public string CouponCode
        {
            get { return m_couponCode; }
        }
        private void TranslateForm()
        {
            Text = Functions.GetTranslatedMessage(1484, "Coupon");
            lblCouponCode.Text = Functions.GetTranslatedMessage(1482, "Coupon code");
            btnApplyCoupon.Text = Functions.GetTranslatedMessage(1483, "Apply coupon");
        }

        private void btnApplyCoupon_Click(object sender, EventArgs e)
        {
            string requestedCouponCode = txbCouponCode.Text;

            // Empty input returns before the service is called; whitespace-only input still goes
            // to the service.
            if (string.IsNullOrEmpty(requestedCouponCode))
            {
                MessageBox.Show(this, "Please enter a coupon code.",
                                Functions.GetTranslatedMessage(231, "Warning"), 
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return; 
            }

            double couponDiscountPercent = m_ls.GetCouponDiscountPercent(requestedCouponCode);
            // Non-positive results are treated as error codes, for example -3 becomes
            // DisplayCELicenseError(-3); a result of 15 is stored and closes the dialog.
            if (couponDiscountPercent > 0)
            {
                m_couponCode = requestedCouponCode;
                m_couponPercent = couponDiscountPercent;

                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
            else
                Interface.DisplayCELicenseError((int)couponDiscountPercent, this); 
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the button's Click event to btnApplyCoupon_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.txbCouponCode = new System.Windows.Forms.TextBox();
            this.lblCouponCode = new System.Windows.Forms.Label();
            this.btnApplyCoupon = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txbCouponCode
            // 
            this.txbCouponCode.Location = new System.Drawing.Point(30, 52);
            this.txbCouponCode.Name = "txbCouponCode";
            this.txbCouponCode.Size = new System.Drawing.Size(212, 20);
            this.txbCouponCode.TabIndex = 0;
            // 
            // lblCouponCode
            // 
            this.lblCouponCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCouponCode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCouponCode.Location = new System.Drawing.Point(31, 28);
            this.lblCouponCode.Name = "lblCouponCode";
            this.lblCouponCode.Size = new System.Drawing.Size(211, 19);
            this.lblCouponCode.TabIndex = 1;
            this.lblCouponCode.Text = "Coupon code";
            // 
            // btnApplyCoupon
            // 
            this.btnApplyCoupon.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnApplyCoupon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnApplyCoupon.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnApplyCoupon.ForeColor = System.Drawing.Color.White;
            this.btnApplyCoupon.Location = new System.Drawing.Point(28, 89);
            this.btnApplyCoupon.Name = "btnApplyCoupon";
            this.btnApplyCoupon.Size = new System.Drawing.Size(214, 28);
            this.btnApplyCoupon.TabIndex = 2;
            this.btnApplyCoupon.Text = "Apply coupon";
            this.btnApplyCoupon.UseVisualStyleBackColor = false;
            this.btnApplyCoupon.Click += new System.EventHandler(this.btnApplyCoupon_Click);
            // 
            // frmCoupon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(270, 137);
            this.Controls.Add(this.btnApplyCoupon);
            this.Controls.Add(this.lblCouponCode);
            this.Controls.Add(this.txbCouponCode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmCoupon";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Coupon";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
