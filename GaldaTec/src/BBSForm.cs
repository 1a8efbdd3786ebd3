/*
 * A borderless form filled by a web browser that, on load, opens a board page and passes the main
 * window's trimmed user text as a URL-encoded query value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Web;

namespace GaldaTec
{
    public class BBSForm : Form
    {
        private WebBrowser webBrowserBBS;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region ◊‘»° πÃ·

        private void InitializeComponent()
        {
            this.webBrowserBBS = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowserBBS
            // 
            this.webBrowserBBS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserBBS.Location = new System.Drawing.Point(0, 0);
            this.webBrowserBBS.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserBBS.Name = "webBrowserBBS";
            this.webBrowserBBS.Size = new System.Drawing.Size(790, 490);
            this.webBrowserBBS.TabIndex = 0;
            this.webBrowserBBS.Url = new System.Uri("", System.UriKind.Relative);
            // 
            // BBSForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(790, 490);
            this.Controls.Add(this.webBrowserBBS);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "BBSForm";
            this.Text = "BBSForm";
            this.Load += new System.EventHandler(this.BBSForm_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;

        public BBSForm()
        {
            InitializeComponent();
        }

        private void BBSForm_Load(object sender, EventArgs e)
        {
            // Runs on Load and replaces the designer's empty relative Url; encoding keeps spaces
            // or ampersands in the name from breaking the query string.
            webBrowserBBS.Url = new Uri("http://www.community.example/BBSInside.aspx?uName=" + HttpUtility.UrlEncode(MainForm.pMainWin.lbUserText.Trim()));
        }
    }
}
