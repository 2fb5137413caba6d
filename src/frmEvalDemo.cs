/*
 * Tells a trial user how many evaluation days remain and offers three actions: continue, open a
 * purchase page or open a chat window. The constructor stores the day count, and the Load handler
 * later picks one of four messages from it and disables Continue on day zero. Purchase opens a
 * language-specific web page through the shell.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace SOLLAVO
{
	public class frmEvalDemo : Form
	{
		private IContainer components;
		private Label lblSupportTicket;
		private LinkLabel lnkChatWithUs;
		private PictureBox pictureBox1;
		private Label lblThankYou;
		private Label lblInfo;
	    internal Button btnContinueEval;
		private Button btnPurchase;
	    /// <summary>
	    /// Stays -1 until the constructor assigns it; any negative value shows the period-over
	    /// message.
	    /// </summary>
	    private int m_EvalDays = -1;
	    
		public frmEvalDemo(int evalDays)
		{
		    this.m_EvalDays = evalDays;
			this.InitializeComponent();
			this.TranslateForm();
		}
		
		private void TranslateForm()
		{
			if (Interface._messageDoc != null)
			{
				this.Text = Functions.GetTranslatedMessage(393, "Thank You" /* Thank You */);
				this.lblThankYou.Text = Functions.GetTranslatedMessage(1423, "Thank you for trying GartaDex!" /* Thank you for trying GartaDex. */);
				this.btnContinueEval.Text = Functions.GetTranslatedMessage(212, "Continue" /* Continue */);
				this.btnPurchase.Text = Functions.GetTranslatedMessage(1415, "Purchase" /* Purchase */);
				this.lblSupportTicket.Text = Functions.GetTranslatedMessage(572, "If you need any assistance or have any questions about our product, please " /* If you need any assistance or have any questions about our product, please */);
				this.lnkChatWithUs.Text = Functions.GetTranslatedMessage(1964, "chat with us" /* chat with us */);
			}
		}

		/// <summary>
		/// UseShellExecute makes Windows open the target with its default handler, so passing a URL
		/// launches the browser.
		/// </summary>
		internal static void ShellExecute(string cmd)
		{
			Process.Start(new ProcessStartInfo(cmd, String.Empty)
			{
				UseShellExecute = true,
				Verb = "open",
				WindowStyle = ProcessWindowStyle.Maximized
			});
		}

	    private void lblInfo_Click(object sender, EventArgs e)
	    {	
	    }

	    private void btnContinueEval_Click(object sender, EventArgs e)
	    {
	        this.Close();
	    }

	    private void btnPurchase_Click(object sender, EventArgs e)
	    {
	     String  url = "https://www.vendor.example/products/3DEARTH/download-buy-3DEARTH_US/";
	        // Only a French interface gets the French page; every other language uses the English
	        // one.
	        if (Interface.GetLang() == "FR")
	        {
	            url = "https://www.vendor.example/fr/produits/3DEARTH/download-buy-3DEARTH_FR/";
	        }
	      
	        // Launch failures are swallowed, so the dialog stays open.
	        try
	        {
	            ShellExecute(url);
	        }
	        catch {}
	    }

	    /// <summary>
	    /// Zero shows the last-day text, disables Continue and returns. A count above 1 uses the
	    /// plural format, so 5 gives "has until 5 days left". Exactly 1 uses the singular format. A
	    /// negative count shows that the period is over.
	    /// </summary>
	    private void frmEvalDemo_Load(object sender, EventArgs e)
	    {
	        if (this.m_EvalDays == 0)
	        { 
	                    this.lblInfo.Text = Functions.GetTranslatedMessage(1419, "Last day of the evaluation" );

                    // Only day zero disables Continue; the negative branch leaves it enabled.
                    this.btnContinueEval.Enabled = false;
	            return ; 
	        }
  
	        if (this.m_EvalDays > 0)
	        {
	            if (m_EvalDays > 1)
	            {
	                this.lblInfo.Text = String.Format(Functions.GetTranslatedMessage(1420, "Your demo/non-commercial period has until {0} days left."), m_EvalDays);
	            }

	            else
	            {
	                this.lblInfo.Text = String.Format(Functions.GetTranslatedMessage(1421, "Your demo/non-commercial period has until {0} day left."), m_EvalDays);
	            }
	        }
	        else
	        {
	            this.lblInfo.Text = Functions.GetTranslatedMessage(1422, "Your not-for-profit/non-commercial period is over.");
	        }
	            
	    }

	    private void lblSupportTicket_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the chat window modeless and owned by this dialog, so both stay usable.
        /// </summary>
        private void linkSupportTicket_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmChat frm = new frmChat();
            frm.Show(this);
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmSupport frm = new frmSupport("");
            frm.ShowDialog(this);
        }
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Continue has DialogResult OK, so a ShowDialog caller receives OK from it, while the
		/// window's close box yields Cancel.
		/// </summary>
		private void InitializeComponent()
		{
		    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEvalDemo));
            this.lblSupportTicket = new System.Windows.Forms.Label();
            this.lnkChatWithUs = new System.Windows.Forms.LinkLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblThankYou = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.btnContinueEval = new System.Windows.Forms.Button();
            this.btnPurchase = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSupportTicket
            // 
            this.lblSupportTicket.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblSupportTicket.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSupportTicket.Location = new System.Drawing.Point(144, 101);
            this.lblSupportTicket.Name = "lblSupportTicket";
            this.lblSupportTicket.Size = new System.Drawing.Size(334, 24);
            this.lblSupportTicket.TabIndex = 10;
            this.lblSupportTicket.Text = "Contact us if you have any questions or problems with this product.";
            this.lblSupportTicket.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSupportTicket.Click += new System.EventHandler(this.lblSupportTicket_Click);
            // 
            // lnkChatWithUs
            // 
            this.lnkChatWithUs.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lnkChatWithUs.Location = new System.Drawing.Point(278, 123);
            this.lnkChatWithUs.Name = "lnkChatWithUs";
            this.lnkChatWithUs.Size = new System.Drawing.Size(133, 20);
            this.lnkChatWithUs.TabIndex = 8;
            this.lnkChatWithUs.TabStop = true;
            this.lnkChatWithUs.Text = "chat with us";
            // Left-aligned under the middle of the label above: Mono draws a centred link's text off its place.
            this.lnkChatWithUs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkChatWithUs.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSupportTicket_LinkClicked);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(133, 135);
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            // 
            // lblThankYou
            // 
            this.lblThankYou.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblThankYou.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblThankYou.Location = new System.Drawing.Point(151, 14);
            this.lblThankYou.Name = "lblThankYou";
            this.lblThankYou.Size = new System.Drawing.Size(301, 24);
            this.lblThankYou.TabIndex = 11;
            this.lblThankYou.Text = "Thank you for trying GartaDex!";
            this.lblThankYou.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblInfo
            // 
            this.lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.Location = new System.Drawing.Point(157, 39);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(299, 27);
            this.lblInfo.TabIndex = 12;
            this.lblInfo.Text = "Your demo period has 5 days left.";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblInfo.Click += new System.EventHandler(this.lblInfo_Click);
            // 
            // btnContinueEval
            // 
            this.btnContinueEval.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnContinueEval.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnContinueEval.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnContinueEval.Location = new System.Drawing.Point(154, 70);
            this.btnContinueEval.Name = "btnContinueEval";
            this.btnContinueEval.Size = new System.Drawing.Size(150, 28);
            this.btnContinueEval.TabIndex = 13;
            this.btnContinueEval.Text = "Continue";
            this.btnContinueEval.UseVisualStyleBackColor = false;
            this.btnContinueEval.Click += new System.EventHandler(this.btnContinueEval_Click);
            // 
            // btnPurchase
            // 
            this.btnPurchase.BackColor = System.Drawing.Color.Transparent;
            this.btnPurchase.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPurchase.Location = new System.Drawing.Point(318, 69);
            this.btnPurchase.Name = "btnPurchase";
            this.btnPurchase.Size = new System.Drawing.Size(150, 29);
            this.btnPurchase.TabIndex = 14;
            this.btnPurchase.Text = "Purchase";
            this.btnPurchase.UseVisualStyleBackColor = false;
            this.btnPurchase.Click += new System.EventHandler(this.btnPurchase_Click);
            // 
            // frmEvalDemo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(478, 159);
            this.Controls.Add(this.btnPurchase);
            this.Controls.Add(this.btnContinueEval);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.lblThankYou);
            this.Controls.Add(this.lblSupportTicket);
            this.Controls.Add(this.lnkChatWithUs);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmEvalDemo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thank you | Evaluation";
            this.Load += new System.EventHandler(this.frmEvalDemo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

		}
	}
}
