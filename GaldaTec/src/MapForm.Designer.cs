using System;
using System.Windows.Forms;

namespace GaldaTec {
    public partial class MapForm : Form {
        #region ========================区域===============================
        private System.Windows.Forms.WebBrowser MapwebBrowser;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox textBoxAddress;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbmessage;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            button1 = new System.Windows.Forms.Button();
            textBoxAddress = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            lbmessage = new System.Windows.Forms.Label();
            MapwebBrowser = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // button1
            // 
            button1.Anchor = AnchorStyles.Top;
            button1.FlatStyle = FlatStyle.Popup;
            button1.ForeColor = System.Drawing.Color.WhiteSmoke;
            button1.Image = global::GaldaTec.Properties.Resources.buttonbg;
            button1.Location = new System.Drawing.Point(444, 3);
            button1.Name = "button1";
            button1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            button1.Size = new System.Drawing.Size(75, 25);
            button1.TabIndex = 32;
            button1.Text = "查看";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new System.EventHandler(button1_Click);
            // 
            // textBoxAddress
            // 
            textBoxAddress.Anchor = AnchorStyles.Top;
            textBoxAddress.Location = new System.Drawing.Point(197, 6);
            textBoxAddress.Name = "textBoxAddress";
            textBoxAddress.Size = new System.Drawing.Size(241, 21);
            textBoxAddress.TabIndex = 33;
            textBoxAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(textBoxAddress_KeyDown);
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Top;
            label1.AutoSize = true;
            label1.ForeColor = System.Drawing.Color.Red;
            label1.Location = new System.Drawing.Point(525, 10);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(125, 12);
            label1.TabIndex = 34;
            label1.Text = "(最大化查看效果最佳)";
            // 
            // lbmessage
            // 
            lbmessage.AutoSize = true;
            lbmessage.BackColor = System.Drawing.Color.WhiteSmoke;
            lbmessage.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            lbmessage.Location = new System.Drawing.Point(323, 114);
            lbmessage.Name = "lbmessage";
            lbmessage.Size = new System.Drawing.Size(0, 12);
            lbmessage.TabIndex = 35;
            lbmessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lbmessage.Visible = false;
            // 
            // MapwebBrowser
            // 
            MapwebBrowser.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            MapwebBrowser.Location = new System.Drawing.Point(3, 31);
            MapwebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            MapwebBrowser.Name = "MapwebBrowser";
            MapwebBrowser.ScrollBarsEnabled = false;
            MapwebBrowser.Size = new System.Drawing.Size(785, 457);
            MapwebBrowser.TabIndex = 31;
            MapwebBrowser.Url = new System.Uri("", System.UriKind.Relative);
            MapwebBrowser.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(MapwebBrowser_DocumentCompleted);
            // 
            // MapForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            ClientSize = new System.Drawing.Size(790, 490);
            this.Controls.Add(lbmessage);
            this.Controls.Add(textBoxAddress);
            this.Controls.Add(button1);
            this.Controls.Add(label1);
            this.Controls.Add(MapwebBrowser);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MapForm";
            this.Text = "地图";
            this.Load += new System.EventHandler(this.MapForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region ========================变量===============================
        private System.ComponentModel.IContainer components = null;
        #endregion
    }
}
