/*
 * Shows an HTML text (the privacy policy) under a title. The browser control cannot be relied on
 * under Mono, so the page is shown as plain text in a read-only box: block tags become line
 * breaks, list items bullets, other tags are dropped and entities decoded.
 */
using System;
using System.Drawing;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SOLLAVO
{
    public class frmMessageHTML : Form
    {
        private RichTextBox rtbText;
        private Button btnClose;

        public frmMessageHTML(string title, string html)
        {
            InitializeComponent();
            Text = title;
            btnClose.Text = Functions.GetTranslatedMessage(9306, "Close");
            rtbText.Text = HtmlToText(html);
        }

        /// <summary>
        /// Whitespace is collapsed before tags are turned into line breaks, so line breaks come
        /// only from tags. Example:
        /// "&lt;p&gt;A&lt;/p&gt;\n&lt;ul&gt;&lt;li&gt;x&lt;/li&gt;&lt;/ul&gt;" becomes "\n\nA\n\n
        /// \n\n\n• x\n\n" after the tags are handled; the space and the extra breaks are then
        /// removed and the result is trimmed to "A\n\n• x".
        /// </summary>
        private static string HtmlToText(string html)
        {
            if (string.IsNullOrEmpty(html))
            {
                return "";
            }
            // The backreference makes the closing tag match the opening one, and the lazy .*?
            // stops at the first such closing tag, so the contents of script, style and head
            // blocks are removed along with the tags.
            string s = Regex.Replace(html, @"<(script|style|head)[^>]*>.*?</\1\s*>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"\s+", " ");
            s = Regex.Replace(s, @"<li[^>]*>", "\n• ", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"<br\s*/?>", "\n", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"</?(p|div|h[1-6]|ul|ol|tr|table|title)\b[^>]*>", "\n\n", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"<[^>]*>", "");
            // Entities are decoded only after all tags are removed, so an escaped "&lt;b&gt;" ends
            // up as the literal text "<b>" instead of being stripped.
            s = WebUtility.HtmlDecode(s);
            s = Regex.Replace(s, @" *\n *", "\n");
            s = Regex.Replace(s, @"\n{3,}", "\n\n");
            return s.Trim();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.rtbText = new RichTextBox();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // rtbText
            // 
            this.rtbText.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.rtbText.BackColor = SystemColors.Window;
            this.rtbText.Location = new Point(10, 10);
            this.rtbText.Name = "rtbText";
            this.rtbText.ReadOnly = true;
            this.rtbText.Size = new Size(560, 380);
            this.rtbText.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.DialogResult = DialogResult.OK;
            this.btnClose.Location = new Point(494, 400);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(76, 26);
            this.btnClose.TabIndex = 0;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // frmMessageHTML
            // 
            this.AcceptButton = this.btnClose;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(580, 436);
            this.Controls.Add(this.rtbText);
            this.Controls.Add(this.btnClose);
            this.MinimizeBox = false;
            this.Name = "frmMessageHTML";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
