namespace GaldaTec
{
    partial class IdiomsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelError = new System.Windows.Forms.Label();
            this.toolTipStr = new System.Windows.Forms.ToolTip(this.components);
            this.Revbutton = new System.Windows.Forms.Button();
            this.SelCYbutton = new System.Windows.Forms.Button();
            this.CYtextBox = new System.Windows.Forms.TextBox();
            this.Wordlab = new System.Windows.Forms.Label();
            this.ShowwebBrowser = new System.Windows.Forms.WebBrowser();
            this.panelData = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelError
            // 
            this.labelError.AutoSize = true;
            this.labelError.Location = new System.Drawing.Point(171, 12);
            this.labelError.Name = "labelError";
            this.labelError.Size = new System.Drawing.Size(0, 12);
            this.labelError.TabIndex = 95;
            this.labelError.Visible = false;
            // 
            // toolTipStr
            // 
            this.toolTipStr.IsBalloon = true;
            // 
            // Revbutton
            // 
            this.Revbutton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.Revbutton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Revbutton.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.Revbutton.Image = global::GaldaTec.Properties.Resources.buttonbg;
            this.Revbutton.Location = new System.Drawing.Point(679, 1);
            this.Revbutton.Name = "Revbutton";
            this.Revbutton.Size = new System.Drawing.Size(75, 25);
            this.Revbutton.TabIndex = 94;
            this.Revbutton.Text = "返回";
            this.Revbutton.UseVisualStyleBackColor = true;
            this.Revbutton.Visible = false;
            this.Revbutton.Click += new System.EventHandler(this.Revbutton_Click);
            // 
            // SelCYbutton
            // 
            this.SelCYbutton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.SelCYbutton.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SelCYbutton.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.SelCYbutton.Image = global::GaldaTec.Properties.Resources.buttonbg;
            this.SelCYbutton.Location = new System.Drawing.Point(205, 8);
            this.SelCYbutton.Name = "SelCYbutton";
            this.SelCYbutton.Size = new System.Drawing.Size(77, 25);
            this.SelCYbutton.TabIndex = 85;
            this.SelCYbutton.Text = "查询";
            this.SelCYbutton.UseVisualStyleBackColor = true;
            this.SelCYbutton.Click += new System.EventHandler(this.SelCYbutton_Click);
            // 
            // CYtextBox
            // 
            this.CYtextBox.Location = new System.Drawing.Point(84, 10);
            this.CYtextBox.MaxLength = 30;
            this.CYtextBox.Name = "CYtextBox";
            this.CYtextBox.Size = new System.Drawing.Size(115, 21);
            this.CYtextBox.TabIndex = 84;
            this.CYtextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CYtextBox_KeyDown);
            // 
            // Wordlab
            // 
            this.Wordlab.AutoSize = true;
            this.Wordlab.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Wordlab.Location = new System.Drawing.Point(48, 15);
            this.Wordlab.Name = "Wordlab";
            this.Wordlab.Size = new System.Drawing.Size(29, 12);
            this.Wordlab.TabIndex = 86;
            this.Wordlab.Text = "成语";
            // 
            // ShowwebBrowser
            // 
            this.ShowwebBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.ShowwebBrowser.Location = new System.Drawing.Point(0, 30);
            this.ShowwebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.ShowwebBrowser.Name = "ShowwebBrowser";
            this.ShowwebBrowser.Size = new System.Drawing.Size(100, 86);
            this.ShowwebBrowser.TabIndex = 93;
            this.ShowwebBrowser.Url = new System.Uri("about:blank", System.UriKind.Absolute);
            this.ShowwebBrowser.Visible = false;
            // 
            // panelData
            // 
            this.panelData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelData.AutoScroll = true;
            this.panelData.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelData.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelData.Location = new System.Drawing.Point(0, 30);
            this.panelData.Name = "panelData";
            this.panelData.Size = new System.Drawing.Size(765, 393);
            this.panelData.TabIndex = 90;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox1.Controls.Add(this.labelError);
            this.groupBox1.Controls.Add(this.SelCYbutton);
            this.groupBox1.Controls.Add(this.Wordlab);
            this.groupBox1.Controls.Add(this.CYtextBox);
            this.groupBox1.Location = new System.Drawing.Point(190, -7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(326, 36);
            this.groupBox1.TabIndex = 96;
            this.groupBox1.TabStop = false;
            // 
            // IdiomsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(766, 425);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Revbutton);
            this.Controls.Add(this.ShowwebBrowser);
            this.Controls.Add(this.panelData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "IdiomsForm";
            this.Text = "成语字典";
            this.Load += new System.EventHandler(this.IdiomsForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelError;
        private System.Windows.Forms.ToolTip toolTipStr;
        private System.Windows.Forms.Button Revbutton;
        private System.Windows.Forms.Button SelCYbutton;
        private System.Windows.Forms.TextBox CYtextBox;
        private System.Windows.Forms.Label Wordlab;
        private System.Windows.Forms.WebBrowser ShowwebBrowser;
        private System.Windows.Forms.Panel panelData;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
