/*
 * Bus-route lookup form: the user picks a city, then looks up a line, a single stop, or a
 * start-to-end trip, and results are drawn as labels and link labels in panelData. Each query is
 * packed into a comma-separated request string for GetAllServicecs.GetTopBus, and each returned
 * record is split on '☆' to decide how it is drawn. Buttons and Enter keys call SelBus, which
 * stores the query in selCity/selType and starts a thread; selStart then marshals back to the UI
 * thread to run Sel. Clicking a drawn stop reruns a stop query through SelBus, while clicking a
 * drawn line calls ClickLiens, which draws that line's stops synchronously. TextChanged handlers
 * fetch suggestion lists into the Tools boxes' ChoiceArray, and Load restores the saved city and
 * runs the city query.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data;
using System.Data.Odbc;
using System.Threading;
using ICSharpCode.SharpZipLib.Zip;
using System.Data.Common; //数据库访问组件命名空间
namespace GaldaTec
{
	/// <summary>
	/// BusForm 的摘要说明。
	/// </summary>
	public class BusForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label Citylab;
		private System.Windows.Forms.Button SelBut;
		private System.Windows.Forms.Label labCity;
		private System.Windows.Forms.ToolTip toolTipStr;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button Linebut;
		private System.Windows.Forms.Button Addressbut;
		private System.Windows.Forms.Button AddressOnebutton;
		private System.Windows.Forms.Label Addresslab;
		private System.Windows.Forms.Panel panelData;
		/// <summary>
		/// City input box; every query and suggestion handler reads its Text, so the other searches
		/// refuse to run or send an empty city field when it is blank.
		/// </summary>
		private Tools InputcomBox;
		private System.Windows.Forms.Label Viewlab;
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label labelTitle;
		private System.Windows.Forms.PictureBox pictureBox1;
		private Tools LinetextBox;
		private Tools AddresstextBox;
		private Tools EndtextBox;
		private Tools StartextBox;
        /// <summary>
        /// Parameterless delegate used to re-run Clearpanel, selStart and setpanelData on the UI
        /// thread through BeginInvoke.
        /// </summary>
        private delegate void myDelAuthor();
		public BusForm()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

			// These prompt colours are set after InitializeComponent, so they replace the InfoText
			// values the designer assigns.
			InputcomBox.PromptForeColor = Color.Gray;
			InputcomBox.PromptBackColor = System.Drawing.Color.Snow;
			LinetextBox.PromptForeColor = Color.Gray;
			LinetextBox.PromptBackColor = System.Drawing.Color.Snow;
			AddresstextBox.PromptForeColor = Color.Gray;
			AddresstextBox.PromptBackColor = System.Drawing.Color.Snow;
			StartextBox.PromptForeColor = Color.Gray;
			StartextBox.PromptBackColor = System.Drawing.Color.Snow;
			EndtextBox.PromptForeColor = Color.Gray;
			EndtextBox.PromptBackColor = System.Drawing.Color.Snow;
			// Dereferences MainForm.pMainWin, so the main window must already be assigned before
			// this form is constructed.
			PublicClass.ShowSkin(MainForm.pMainWin.currentBg,panel1);
		}
		/// <summary>
		/// Hand-off from SelBus to Sel through selStart; each SelBus call overwrites both, so a
		/// queued selStart runs with whatever query was stored last.
		/// </summary>
		private string selCity;
		private string selType;
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BusForm));
            this.labCity = new System.Windows.Forms.Label();
            this.toolTipStr = new System.Windows.Forms.ToolTip(this.components);
            this.panelData = new System.Windows.Forms.Panel();
            this.Viewlab = new System.Windows.Forms.Label();
            this.labelTitle = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.EndtextBox = new Tools();
            this.StartextBox = new Tools();
            this.AddresstextBox = new Tools();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.LinetextBox = new Tools();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.InputcomBox = new Tools();
            this.Linebut = new System.Windows.Forms.Button();
            this.Addresslab = new System.Windows.Forms.Label();
            this.Addressbut = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.Citylab = new System.Windows.Forms.Label();
            this.AddressOnebutton = new System.Windows.Forms.Button();
            this.SelBut = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // labCity
            // 
            this.labCity.AutoSize = true;
            this.labCity.Location = new System.Drawing.Point(510, 206);
            this.labCity.Name = "labCity";
            this.labCity.Size = new System.Drawing.Size(0, 12);
            this.labCity.TabIndex = 6;
            this.labCity.Visible = false;
            // 
            // toolTipStr
            // 
            this.toolTipStr.IsBalloon = true;
            // 
            // panelData
            // 
            this.panelData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelData.AutoScroll = true;
            this.panelData.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelData.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelData.Location = new System.Drawing.Point(131, 20);
            this.panelData.Name = "panelData";
            this.panelData.Size = new System.Drawing.Size(658, 470);
            this.panelData.TabIndex = 20;
            // 
            // Viewlab
            // 
            this.Viewlab.AutoSize = true;
            this.Viewlab.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Viewlab.ForeColor = System.Drawing.Color.Red;
            this.Viewlab.Location = new System.Drawing.Point(375, 4);
            this.Viewlab.Name = "Viewlab";
            this.Viewlab.Size = new System.Drawing.Size(0, 12);
            this.Viewlab.TabIndex = 7;
            // 
            // labelTitle
            // 
            this.labelTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTitle.Location = new System.Drawing.Point(136, 4);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(111, 13);
            this.labelTitle.TabIndex = 1;
            this.labelTitle.Text = "全国公交线路查询";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.BackgroundImage = global::GaldaTec.Properties.Resources.leftPanlbg;
            this.panel1.Controls.Add(this.EndtextBox);
            this.panel1.Controls.Add(this.StartextBox);
            this.panel1.Controls.Add(this.AddresstextBox);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.LinetextBox);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.InputcomBox);
            this.panel1.Controls.Add(this.Linebut);
            this.panel1.Controls.Add(this.Addresslab);
            this.panel1.Controls.Add(this.Addressbut);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.Citylab);
            this.panel1.Controls.Add(this.AddressOnebutton);
            this.panel1.Controls.Add(this.SelBut);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(130, 490);
            this.panel1.TabIndex = 0;
            // 
            // EndtextBox
            // 
            this.EndtextBox.AllowSpace = false;
            this.EndtextBox.ChoiceArray = ((System.Collections.ArrayList)(resources.GetObject("EndtextBox.ChoiceArray")));
            this.EndtextBox.ChoicOnly = false;
            this.EndtextBox.Location = new System.Drawing.Point(41, 291);
            this.EndtextBox.Name = "EndtextBox";
            this.EndtextBox.PromptBackColor = System.Drawing.SystemColors.InfoText;
            this.EndtextBox.PromptForeColor = System.Drawing.SystemColors.InfoText;
            this.EndtextBox.Size = new System.Drawing.Size(80, 21);
            this.EndtextBox.TabIndex = 28;
            this.toolTipStr.SetToolTip(this.EndtextBox, "输入站点如:客车站");
            this.EndtextBox.TextChanged += new System.EventHandler(this.EndtextBox_TextChanged);
            this.EndtextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EndtextBox_KeyDown);
            // 
            // StartextBox
            // 
            this.StartextBox.AllowSpace = false;
            this.StartextBox.ChoiceArray = ((System.Collections.ArrayList)(resources.GetObject("StartextBox.ChoiceArray")));
            this.StartextBox.ChoicOnly = false;
            this.StartextBox.Location = new System.Drawing.Point(41, 262);
            this.StartextBox.Name = "StartextBox";
            this.StartextBox.PromptBackColor = System.Drawing.SystemColors.InfoText;
            this.StartextBox.PromptForeColor = System.Drawing.SystemColors.InfoText;
            this.StartextBox.Size = new System.Drawing.Size(80, 21);
            this.StartextBox.TabIndex = 26;
            this.toolTipStr.SetToolTip(this.StartextBox, "输入站点如:火车站");
            this.StartextBox.TextChanged += new System.EventHandler(this.StartextBox_TextChanged);
            this.StartextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.StartextBox_KeyDown);
            // 
            // AddresstextBox
            // 
            this.AddresstextBox.AllowSpace = false;
            this.AddresstextBox.ChoiceArray = ((System.Collections.ArrayList)(resources.GetObject("AddresstextBox.ChoiceArray")));
            this.AddresstextBox.ChoicOnly = false;
            this.AddresstextBox.Location = new System.Drawing.Point(41, 201);
            this.AddresstextBox.Name = "AddresstextBox";
            this.AddresstextBox.PromptBackColor = System.Drawing.SystemColors.InfoText;
            this.AddresstextBox.PromptForeColor = System.Drawing.SystemColors.InfoText;
            this.AddresstextBox.Size = new System.Drawing.Size(80, 21);
            this.AddresstextBox.TabIndex = 24;
            this.toolTipStr.SetToolTip(this.AddresstextBox, "输入站点如:火车站");
            this.AddresstextBox.TextChanged += new System.EventHandler(this.AddresstextBox_TextChanged);
            this.AddresstextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AddresstextBox_KeyDown);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::GaldaTec.Properties.Resources.pubbus;
            this.pictureBox1.Location = new System.Drawing.Point(48, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(81, 72);
            this.pictureBox1.TabIndex = 19;
            this.pictureBox1.TabStop = false;
            // 
            // LinetextBox
            // 
            this.LinetextBox.AllowSpace = false;
            this.LinetextBox.ChoiceArray = ((System.Collections.ArrayList)(resources.GetObject("LinetextBox.ChoiceArray")));
            this.LinetextBox.ChoicOnly = false;
            this.LinetextBox.Location = new System.Drawing.Point(41, 139);
            this.LinetextBox.Name = "LinetextBox";
            this.LinetextBox.PromptBackColor = System.Drawing.SystemColors.InfoText;
            this.LinetextBox.PromptForeColor = System.Drawing.SystemColors.InfoText;
            this.LinetextBox.Size = new System.Drawing.Size(80, 21);
            this.LinetextBox.TabIndex = 21;
            this.toolTipStr.SetToolTip(this.LinetextBox, "输入线路如:1路");
            this.LinetextBox.TextChanged += new System.EventHandler(this.LinetextBox_TextChanged);
            this.LinetextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LinetextBox_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(5, 266);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 9;
            this.label3.Text = "出发";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(6, 145);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "线路";
            // 
            // InputcomBox
            // 
            this.InputcomBox.AllowSpace = false;
            this.InputcomBox.ChoiceArray = ((System.Collections.ArrayList)(resources.GetObject("InputcomBox.ChoiceArray")));
            this.InputcomBox.ChoicOnly = false;
            this.InputcomBox.Location = new System.Drawing.Point(41, 75);
            this.InputcomBox.Name = "InputcomBox";
            this.InputcomBox.PromptBackColor = System.Drawing.SystemColors.InfoText;
            this.InputcomBox.PromptForeColor = System.Drawing.SystemColors.InfoText;
            this.InputcomBox.Size = new System.Drawing.Size(80, 21);
            this.InputcomBox.TabIndex = 0;
            this.toolTipStr.SetToolTip(this.InputcomBox, "城市(如:北京 或 BJ)");
            this.InputcomBox.TextChanged += new System.EventHandler(this.toolsInput_TextChanged);
            this.InputcomBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InputcomBox_KeyDown);
            // 
            // Linebut
            // 
            this.Linebut.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Linebut.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Linebut.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.Linebut.Image = global::GaldaTec.Properties.Resources.buttonbg;
            this.Linebut.Location = new System.Drawing.Point(41, 166);
            this.Linebut.Name = "Linebut";
            this.Linebut.Size = new System.Drawing.Size(80, 25);
            this.Linebut.TabIndex = 3;
            this.Linebut.Text = "查询";
            this.Linebut.UseVisualStyleBackColor = true;
            this.Linebut.Click += new System.EventHandler(this.Linebut_Click);
            // 
            // Addresslab
            // 
            this.Addresslab.AutoSize = true;
            this.Addresslab.BackColor = System.Drawing.Color.Transparent;
            this.Addresslab.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Addresslab.Location = new System.Drawing.Point(6, 206);
            this.Addresslab.Name = "Addresslab";
            this.Addresslab.Size = new System.Drawing.Size(29, 12);
            this.Addresslab.TabIndex = 18;
            this.Addresslab.Text = "站点";
            // 
            // Addressbut
            // 
            this.Addressbut.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Addressbut.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Addressbut.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.Addressbut.Image = global::GaldaTec.Properties.Resources.buttonbg;
            this.Addressbut.Location = new System.Drawing.Point(41, 318);
            this.Addressbut.Name = "Addressbut";
            this.Addressbut.Size = new System.Drawing.Size(80, 25);
            this.Addressbut.TabIndex = 8;
            this.Addressbut.Text = "查询";
            this.Addressbut.UseVisualStyleBackColor = true;
            this.Addressbut.Click += new System.EventHandler(this.Addressbut_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(6, 296);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 10;
            this.label4.Text = "到达";
            // 
            // Citylab
            // 
            this.Citylab.AutoSize = true;
            this.Citylab.BackColor = System.Drawing.Color.Transparent;
            this.Citylab.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Citylab.Location = new System.Drawing.Point(6, 80);
            this.Citylab.Name = "Citylab";
            this.Citylab.Size = new System.Drawing.Size(29, 12);
            this.Citylab.TabIndex = 2;
            this.Citylab.Text = "城市";
            // 
            // AddressOnebutton
            // 
            this.AddressOnebutton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.AddressOnebutton.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.AddressOnebutton.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.AddressOnebutton.Image = global::GaldaTec.Properties.Resources.buttonbg;
            this.AddressOnebutton.Location = new System.Drawing.Point(41, 228);
            this.AddressOnebutton.Name = "AddressOnebutton";
            this.AddressOnebutton.Size = new System.Drawing.Size(80, 25);
            this.AddressOnebutton.TabIndex = 5;
            this.AddressOnebutton.Text = "查询";
            this.AddressOnebutton.UseVisualStyleBackColor = true;
            this.AddressOnebutton.Click += new System.EventHandler(this.AddressOnebutton_Click);
            // 
            // SelBut
            // 
            this.SelBut.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.SelBut.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SelBut.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.SelBut.Image = global::GaldaTec.Properties.Resources.buttonbg;
            this.SelBut.Location = new System.Drawing.Point(41, 102);
            this.SelBut.Name = "SelBut";
            this.SelBut.Size = new System.Drawing.Size(80, 25);
            this.SelBut.TabIndex = 1;
            this.SelBut.Text = "查询";
            this.SelBut.UseVisualStyleBackColor = true;
            this.SelBut.Click += new System.EventHandler(this.SelBut_Click);
            // 
            // BusForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(790, 490);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelData);
            this.Controls.Add(this.labCity);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.Viewlab);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "BusForm";
            this.Text = "公交查询";
            this.Load += new System.EventHandler(this.BusForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion	
		/// <summary>
		/// City query. The trimmed text is checked, but the untrimmed text is stored in labCity,
		/// which type "2" requests later embed. Clearing the four other boxes also fires their
		/// TextChanged handlers, which return early on empty text. The city is saved only when it
		/// has at least two characters.
		/// </summary>
		private void SelBut_Click(object sender, System.EventArgs e)
		{
			string city = InputcomBox.Text.Trim();
			if(city.Length > 0)
			{
				labCity.Text = InputcomBox.Text;
				labelTitle.Text = city + "公交线路查询";
				SelBus(InputcomBox.Text,"1");
				LinetextBox.Text = "";
				AddresstextBox.Text = "";
				StartextBox.Text = "";
				EndtextBox.Text = "";
				if(city.Length >= 2)
				{
					CommonClass.WriteFile(city,"CityBusAddress","2","1");
				}
			}
			InputcomBox.Focus();
		}

		/// <summary>
		/// type is "1" city, "2" line, "3" stop, "4" start-to-end; any other value shows no
		/// progress label but still runs Sel, where nothing matches and the panel ends up empty.
		/// </summary>
		public void SelBus(string City,string type)
		{
			this.selCity = City;
			this.selType = type;
			Clearpanel();
			if(selType == "1")
			{
				AddLable(20,0,5,5,"正在进入城市...",false);
			}
			else if(selType == "2")
			{
				AddLable(20,0,5,58,"正在查询线路...",false);
			}
			else if(selType == "3")
			{
				AddLable(20,0,5,112,"正在查找站点...",false);
			}
			else if(selType == "4")
			{
				AddLable(20,0,5,197,"正在查找相应线路...",false);
			}
			PublicClass.TimeDelay(50);
			// selStart immediately BeginInvokes back to panelData's thread, so Sel itself runs on
			// the UI thread; the thread only defers it until after this handler returns.
			Thread thread = new Thread(new ThreadStart(selStart));
			thread.IsBackground = true;
			thread.Start();
		}
		/// <summary>
		/// Callable from any thread; off the UI thread the clear is queued rather than done
		/// immediately.
		/// </summary>
		public void Clearpanel()
		{
			if(panelData.InvokeRequired)
			{

				panelData.BeginInvoke(new myDelAuthor(Clearpanel));
			}
			else
			{
				PublicClass.ClearControls(panelData, toolTipStr);
			}
		}
		public void selStart()
		{
			if(panelData.InvokeRequired)
			{
				panelData.BeginInvoke(new myDelAuthor(selStart));
			}
			else
			{
				Sel(selCity,selType);
			}
		}

		/// <summary>
		/// Builds a four-field request string from the query, then renders each returned record
		/// according to how many '☆' fields it has. For types "3" and "4", City must split on '☆'
		/// into exactly 2 or 3 parts; otherwise a message is shown, arr stays null, length stays 0
		/// and the panel is only cleared.
		/// </summary>
		private void Sel(string City,string type)
		{
			Viewlab.AutoSize = true;
			string[] arr = null;
			int length = 0;
			if(type == "2")
			{
				// Example: line "1路" with labCity "北京" gives "1路,北京,,".
				City = City + "," + labCity.Text + ",,";
				Viewlab.Text = "您要找的是以下线路?";
				arr = GetAllServicecs.GetTopBus(City);
			}
			else if(type == "1")
			{
				// Example: "北京" gives ",北京,,".
				City = "," + City + ",,";
				DataTable mydt = new DataTable();
				Viewlab.Text = "以下是系统推荐线路,若没有您要查找的线路,请在左方查询!";
				arr = GetAllServicecs.GetTopBus(City);
			}
			else if(type == "3")
			{
				string[] parts = City.Split('☆');
				if(parts.Length == 2)
				{
					// Example: "北京☆火车站" gives ",北京,火车站,".
					City = "," + parts[0] +","+ parts[1] + ",";
					DataTable mydt =new DataTable();
					Viewlab.Text = "以下是[" + parts[1] + "]站点相关线路,若没有您要查找的站点,请重新输入!";
					arr = GetAllServicecs.GetTopBus(City);
				}
				else
				{
					MessageBox.Show("输入错误!");
				}
			}
			else if(type == "4")
			{
				string[] parts = City.Split('☆');
				if(parts.Length == 3)
				{
					// Example: "北京☆A☆B" gives ",北京,A,B"; all four fields are filled, so there is
					// no trailing comma.
					City = "," + parts[0] +","+ parts[1] + ","+ parts[2];
					DataTable mydt =new DataTable();
					Viewlab.Text = "从[" + parts[1] + "]到[" + parts[2] + "]"+"的相关线路!";
					arr = GetAllServicecs.GetTopBus(City);
				}
				else
				{
					MessageBox.Show("输入错误!");
				}
			}
			if(arr != null && arr.ToString() !="")
			{
				length = arr.Length;
			}
			// Removes the progress label placed by SelBus before results are drawn.
			PublicClass.ClearControls(panelData, toolTipStr);
			if(length >= 1)
			{
				// Records with 3 fields are line links, records with 6 are route pieces, and any
				// other count adds the no-result label at (25,5); records are drawn in the order
				// returned.
				LinkLabel[] StrLab = new LinkLabel[length];
				string tagLin = "";
				int stopX = 5;
				int groupY = 0;
				for(int i=0; i<length; i++)
				{
					string[] fields = arr[i].Split('☆');
					if(fields.Length == 3)
					{
						//线路
						#region 线路
						StrLab[i] = new LinkLabel();
						StrLab[i].LinkColor = Color.DarkBlue;
						StrLab[i].Name = i + "Lab";
						// The visible text is "name(detail)" and the Tag holds fields[0];
						// ClickLiens later sends that Tag as its request.
						StrLab[i].Text = fields[1] + "(" + fields[2] + ")";
						StrLab[i].Tag = fields[0];
						StrLab[i].BackColor = Color.Transparent;
						StrLab[i].LinkBehavior=LinkBehavior.NeverUnderline;
						toolTipStr.SetToolTip(StrLab[i],StrLab[i].Text);
						StrLab[i].AutoSize = true;
						int x = 5;
						int y = 5;
						int a = i;
						// Rows stack 21 px apart by record index, so a record of another kind
						// leaves a gap at its index.
						y += i*21;
						// The line that matches the trimmed line box is drawn red and bold.
						if(fields[1] == LinetextBox.Text.Trim())
						{
							StrLab[i].ForeColor = Color.Red;
							StrLab[i].Font = new Font(StrLab[i].Font,(FontStyle.Bold));
						}
						StrLab[i].Location = new Point(x, y);
						StrLab[i].Click+=new EventHandler(ClickLiens);
						StrLab[i].MouseMove+=new MouseEventHandler(mouseMoveLink);
						StrLab[i].MouseLeave+=new EventHandler(mouseLeaveLink);
						panelData.Controls.Add(StrLab[i]);
						#endregion
						continue;
					}
					else if(fields.Length == 6)
					{
						//地址
						#region 地址
						int nextX = 0;
						int y = 25;
						// An empty fields[4] means a direct route with no transfer. A fields[2]
						// containing '★' is a group header, and fields[2] must then split into at
						// least three parts; other records in this branch are stops of the current
						// group.
						if(fields[4].Length == 0)
						{
							//无站点,直达.你查找的线路无需换乘,有以下直达车
							if(fields[2].IndexOf('★') != -1)
							{
								// The first header also adds the intro sentence at y 5 and starts
								// the group at y 40; each later header moves the group down 120
								// px, e.g. 40, 160, 280.
								if(i == 0)
								{
									nextX = AddLable(20,0,5,5,"你查找的线路无需换乘,有以下直达车!",false);
									groupY = 40;
									stopX = 5;
									tagLin = fields[0];
								}
								else
								{
									groupY += 120;
									stopX = 5;
									tagLin = fields[0];
								}
								string[] titleParts = fields[2].Split('★');
								// The header text sits 15 px above its group's stop row.
								nextX = AddLable(20,0,5,groupY-15,titleParts[1] + "(" + titleParts[2] + ")",false);
							}
							else
							{
								// A stop is drawn only when it belongs to the latest header (same
								// fields[0]). With width 14 and height 100, each stop advances
								// stopX by 14, e.g. x 5, 19, 33.
								if(tagLin == fields[0])
								{
									stopX = AddLinkLabel(100,14,stopX,groupY,fields[2],fields[2],"ClickLink",false);
								}
							}
						}
						else 
						{
							//有站点
							bool bo= true;
							// Transfer rows alternate shading: even i gets the grey background,
							// odd i is transparent.
							if((i+1)%2 == 0)
							{
								bo = false;
							}
							// This summary label is re-added at (5,5) for every record; length
							// counts all records returned.
							nextX = AddLable(20,0,5,5,"共找到" + length + "条换乘线路",bo);
							// Transfer rows start at y 25 and drop 21 px per record.
							y += i*21;
							nextX = AddLable(20,0,5,y,"在",bo);
							nextX = AddLinkLabel(20,0,nextX,y,StartextBox.Text,StartextBox.Text,"ClickLink",bo);
							nextX = AddLable(20,0,nextX,y,"乘",bo);
							nextX = AddLinkLabel(20,0,nextX,y,fields[0],fields[1],"ClickLiens",bo);
							nextX = AddLable(20,0,nextX,y,"到",bo);
							string[] stops = fields[2].Split('★');
							if(stops.Length >0)
							{
								for(int j=0; j<stops.Length; j++)
								{
									nextX = AddLinkLabel(20,0,nextX,y,stops[j],stops[j],"ClickLink",bo);
								}
							}
							nextX = AddLable(20,0,nextX,y,"换乘",bo);
							nextX = AddLinkLabel(20,0,nextX,y,fields[3],fields[4],"ClickLiens",bo);
							nextX = AddLable(20,0,nextX,y,"到",bo);
							nextX = AddLinkLabel(20,0,nextX,y,EndtextBox.Text,EndtextBox.Text,"ClickLink",bo);
							nextX = AddLable(20,0,nextX,y,"约" + fields[5] + "站",bo);
						}
						#endregion
						continue;
					}
					else
					{
						Label lab = new Label();
						#region 无结果提示
						if(type=="1")
						{
							lab.Text = "没有您要查询的公交信息！";
						}
						else if(type=="2")
						{
							lab.Text = "没有您要查询的公交线路,\n请检查您输入的线路是否正确!";
						}
						else if(type=="3")
						{
							lab.Text = "没有您要查询的公交站点信息,\n请检查您输入的公交站名是否正确!";
						}
						else if(type=="4")
						{
							lab.Text = "没有你要查询的公交信息!\n请检查您输入的公交站名是否正确!";
						}
						#endregion
						lab.BackColor = Color.Transparent;
						lab.ForeColor = Color.Red;
						lab.AutoSize = true;
						toolTipStr.SetToolTip(lab,lab.Text);
						lab.Location = new Point(25, 5);
						panelData.Controls.Add(lab);
						continue;
					}
				}
			}
		}
		//添加Label
		public int AddLable(int hig,int wid,int x,int y,string textstr,bool bo)
		{
			Label lab = new Label();
			lab.Height = 20;
			if(wid != 0)
			{
				lab.Width = wid;
			}
			else
			{
				lab.AutoSize = true;
			}
			if(bo)
			{
				lab.BackColor	= Color.FromArgb(215,215,215);
			}
			else
			{
				lab.BackColor = Color.Transparent;
			}
			
			lab.Text = textstr;
			lab.Location = new Point(x,y);
			// Added through pc, so a call from a non-UI thread queues the add while the width is
			// returned at once.
			pc(lab);
			return x + lab.Width;
		}
		/// <summary>
		/// Adds a Label to panelData, queuing the add on the UI thread when called from another
		/// thread.
		/// </summary>
		public void pc(Label lb)
		{
			if(panelData.InvokeRequired)
			{
				panelData.BeginInvoke(new myset1(pc),new object[]{lb});
			}
			else
			{
				panelData.Controls.Add(lb);
			}
		}
		/// <summary>
		/// Same as pc, for LinkLabel.
		/// </summary>
		public void pc2(System.Windows.Forms.LinkLabel lb)
		{
			if(panelData.InvokeRequired)
			{
				panelData.BeginInvoke(new myset2(pc2),new object[]{lb});
			}
			else
			{
				panelData.Controls.Add(lb);
			}
		}
		/// <summary>
		/// Adds a link label and returns its right edge. The Tag is texttag, or textstr when
		/// texttag is empty. click names the handler: "ClickLink" runs a stop query, "ClickLiens"
		/// draws a line, and any other string attaches no click.
		/// </summary>
		public int AddLinkLabel(int hig,int wid,int x,int y,string texttag,string textstr,string click,bool bo)
		{
			LinkLabel lab = new LinkLabel();
			lab.LinkColor = Color.DarkBlue;
			lab.Height = hig;
			if(wid == 0)
			{
				lab.AutoSize = true;
			}
			else
			{
				lab.Width = wid;
			}
			if(texttag.Length > 0)
			{
				lab.Tag = texttag;
			}
			else
			{
				lab.Tag = textstr;
			}
			if(bo)
			{
				lab.BackColor	= Color.FromArgb(215,215,215);
			}
			else
			{
				lab.BackColor = Color.Transparent;
			}
				
			lab.Text = textstr;
			lab.LinkBehavior=LinkBehavior.NeverUnderline;
			toolTipStr.SetToolTip(lab,textstr);
			lab.Location = new Point(x,y);
			if(click == "ClickLink")
			{
				lab.Click +=new EventHandler(ClickLink);
			}
			else if(click == "ClickLiens")
			{
				lab.Click += new EventHandler(ClickLiens);
			}
			// Text equal to the start or end box text stays red; it gets no hover handlers, so
			// mouseLeaveLink cannot reset it to dark blue.
			if(StartextBox.Text == textstr || EndtextBox.Text == textstr)
			{
				lab.LinkColor = Color.Red;
			}
			else
			{
				lab.MouseMove += new MouseEventHandler(mouseMoveLink);
				lab.MouseLeave+=new EventHandler(mouseLeaveLink);
			}
			pc2(lab);
			return x + lab.Width;
		}
		/// <summary>
		/// Hover colouring; the sender is cast to LinkLabel, so it is attached only to link labels.
		/// </summary>
		public void mouseMoveLink(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			((LinkLabel)sender).LinkColor = Color.Red;
		}
		public void mouseLeaveLink(System.Object sender, System.EventArgs e)
		{
			((LinkLabel)sender).LinkColor = Color.DarkBlue;
		}
		/// <summary>
		/// Uses the clicked label's Text, not its Tag, as the stop name. The city must be longer
		/// than one character and free of ',' and '☆', because those characters separate request
		/// fields. Setting AddresstextBox afterwards also triggers its suggestion fetch.
		/// </summary>
		public void ClickLink(object sender,EventArgs e)
		{
			string str = ((LinkLabel)sender).Text;
			string Citystr = InputcomBox.Text;
			if(Citystr.Length > 1)
			{
				if((Citystr.IndexOf(',') == -1) && (Citystr.IndexOf('☆') == -1))
				{
					SelBus(InputcomBox.Text + "☆" + str,"3");
					AddresstextBox.Text = str;
				}
				else
				{
					MessageBox.Show("城市名不能包含 ',' 号及 '☆' 号!");
					InputcomBox.Focus();
				}
			}
			else
			{
				MessageBox.Show("请输入城市名!");
				InputcomBox.Focus();
			}
			
		}
		/// <summary>
		/// Draws the stops of the line whose id is in the sender's Tag, using the request "id,,,".
		/// It runs synchronously on the UI thread, unlike SelBus. The cast to Label works for
		/// LinkLabel senders because LinkLabel derives from Label. Only records with 3 fields are
		/// drawn.
		/// </summary>
		public void ClickLiens(object sender,EventArgs e)
		{
			string str = ((Label)sender).Tag.ToString();
			PublicClass.ClearControls(panelData, toolTipStr);
			string City = str+",,,";
			string[] strarr = GetAllServicecs.GetTopBus(City);
			int length = strarr.Length;
			if(length >= 1)
			{
				LinkLabel[] StrLab = new LinkLabel[length];
				int hyi = 0;
				for(int i=0; i<length; i++)
				{
					string[] fields = strarr[i].Split('☆');
					if(fields.Length == 3)
					{
						#region 水平
						// The first record is the header. Its fields[2] may split on 'Ⅸ' into two
						// parts: the second becomes the header text and the first goes into
						// Viewlab.
						if(i == 0)
						{
							string[] strzd = fields[2].Split('Ⅸ');
							StrLab[i] = new LinkLabel();
							StrLab[i].LinkColor = Color.DarkBlue;
							if(strzd.Length == 2)
							{
								StrLab[i].Text = strzd[1];
								Viewlab.Text = fields[0] + ":"+ fields[1] + "(" + strzd[0] + ")";
							}
							else
							{
								StrLab[i].Text = fields[0] + ":"+ fields[1];
							}
							
							StrLab[i].Name = "Lab" + i;
							StrLab[i].BackColor	= Color.Transparent;
							StrLab[i].LinkColor = Color.Black;
							StrLab[i].LinkBehavior=LinkBehavior.NeverUnderline;
							StrLab[i].AutoSize = false;
							StrLab[i].Width = panelData.Width-40;
							StrLab[i].TextAlign = ContentAlignment.TopLeft;
							toolTipStr.SetToolTip(StrLab[i],StrLab[i].Text);
							int x = 5;
							int y = 5;
							StrLab[i].Location = new Point(x, y);
							panelData.Controls.Add(StrLab[i]);
						}
						else
						{
							// Later records are stops: fields[0] is the 1-based position (it must
							// parse as an int), fields[1] the name, and fields[2] the direction,
							// "1" or "2".
							string textzd = fields[2];
							string position = fields[0];//表示第几位
							StrLab[i] = new LinkLabel();
							StrLab[i].LinkColor = Color.DarkBlue;
							StrLab[i].MouseMove+=new MouseEventHandler(mouseMoveLink);
							StrLab[i].MouseLeave+=new EventHandler(mouseLeaveLink);
							StrLab[i].Click += new EventHandler(ClickLink);
							StrLab[i].LinkBehavior=LinkBehavior.NeverUnderline;
							StrLab[i].Name = "Lab" + i;
							StrLab[i].Text = fields[1];
							StrLab[i].Width = 14;
							StrLab[i].Height = 120;
							int fontwid = 14;
							int x = 5;
							int y = 30;
							StrLab[i].Font = new Font("宋体", 9); 
							// The final width is 17 px; height 120 gives each stop a narrow
							// column.
							StrLab[i].Width = 17; 
							// Above 98 records, stop spacing grows from 14 to 17 px and direction
							// "2" starts halfway down the panel.
							if(length > 98)
							{
								if(textzd == "2")
								{
									y = (panelData.Height-30)/2;
								}
								fontwid = 17;
							}
							StrLab[i].BackColor	= Color.Transparent;
							StrLab[i].AutoSize = false;
							StrLab[i].TextAlign = ContentAlignment.TopCenter;
							toolTipStr.SetToolTip(StrLab[i],StrLab[i].Text);
							// Default placement: direction "2" goes 150 px lower and is placed by
							// position; direction "1" is placed by record index.
							if(textzd == "2")
							{
								y += 150;
								x += (int.Parse(position)-1)*fontwid;
							}
							else
							{
								x += (i-1)*fontwid;
							}
							// Above 101 records, this block overrides x and y with fixed rows of
							// 48 stops per direction. Outbound rows are at y 50, 175 and 300;
							// return rows are at 323, 445 and 570. All return rows move down 120
							// (hyi) once an outbound stop numbered 97 to 141 has been drawn, which
							// affects only return stops processed after it.
							if(length > 101)
							{
								//大于101个固定有两反
								y = 50;
								x = 5;
								//去向
								if(int.Parse(position) < 49 && textzd == "1")
								{
									if(int.Parse(position) == 1)
									{
										Label lab = new Label();
										lab.Location = new Point(5, 28);
										lab.Text = "去向→";
										lab.ForeColor = Color.Red;
										lab.BackColor = Color.Transparent;
										lab.Height = 20;
										panelData.Controls.Add(lab);
									}
									x += (int.Parse(position)-1)*fontwid;
								}
								else if(int.Parse(position) >= 49 && int.Parse(position) < 97 && textzd=="1")
								{
									y = 175;
									x += (i-49)*fontwid;
								}
								else if(int.Parse(position) >= 97 && int.Parse(position) < 142 && textzd=="1")
								{
									y = 300;
									x += (i-97)*fontwid;
									hyi = 120;
								}
								//回向
								if(int.Parse(position) < 49 && textzd=="2")
								{
									y = 303 + hyi;
									x += (int.Parse(position)-1)*fontwid;
									if(int.Parse(position) == 1)
									{
										Label lab = new Label();
										lab.Location = new Point(5, y);
										lab.Text = "回向→";
										lab.ForeColor = Color.Red;
										lab.BackColor = Color.Transparent;
										lab.Height = 19;
										panelData.Controls.Add(lab);
									}
									y += 20;
								}
								else if(int.Parse(position) >= 49 && int.Parse(position) < 97 && textzd=="2")
								{
									y = 445 + hyi;
									x += (int.Parse(position)-49)*fontwid;
								}
								else if(int.Parse(position) >= 97 && int.Parse(position) < 142 && textzd=="2")
								{
									y = 570 + hyi;
									x += (int.Parse(position)-97)*fontwid;
								}
							}
							else
							{
								// With 101 records or fewer, 5 px per position is added to the
								// earlier x, and y is fixed at 50 outbound or 210 return. Example:
								// direction "1", i 3, position 3 gives x = 5+2*14+2*5 = 43, y =
								// 50.
								x += (int.Parse(position)-1)*5;
								if(textzd == "1")
								{
									y = 50;
									//去向
									if(int.Parse(position) == 1)
									{
										if(int.Parse(position) == 1)
										{
											Label lab = new Label();
											lab.Location = new Point(5, 28);
											lab.Text = "去向→";
											lab.ForeColor = Color.Red;
											lab.BackColor = Color.Transparent;
											lab.Height = 20;
											panelData.Controls.Add(lab);
										}
									}
								}
								else if(textzd == "2")
								{
									y = 210;
									//回向
									if(int.Parse(position) == 1)
									{
										if(int.Parse(position) == 1)
										{
											Label lab = new Label();
											lab.Location = new Point(5, 190);
											lab.Text = "回向→";
											lab.ForeColor = Color.Red;
											lab.BackColor = Color.Transparent;
											lab.Height = 20;
											panelData.Controls.Add(lab);
										}
									}
								}
							}
							StrLab[i].Location = new Point(x, y);
							panelData.Controls.Add(StrLab[i]);
						}
						#endregion
						continue;
					}
				}
			}
		}

		/// <summary>
		/// Hooks the wheel handler, restores the saved city or saves and uses "北京" when the read
		/// returns empty, then runs the city query. Setting InputcomBox.Text first fires its
		/// suggestion fetch.
		/// </summary>
		private void BusForm_Load(object sender, System.EventArgs e)
		{
			panelData.Focus();
			this.MouseWheel += new MouseEventHandler(this.BusForm_MouseWheel);
            string city = CommonClass.ReadFile("CityBusAddress","2");
			if(city != "")
			{
				InputcomBox.Text = city;
			}
			else
			{
				CommonClass.WriteFile("北京","CityBusAddress","2","1");
				InputcomBox.Text = "北京";
			}
			SelBut_Click(sender,e);
		}

		private delegate void myset(string str); 
		private delegate void myset1(System.Windows.Forms.Label str);
		private delegate void myset2(System.Windows.Forms.LinkLabel str);
		/// <summary>
		/// Thread-safe setter; off the UI thread the change is queued with BeginInvoke.
		/// </summary>
		public void setlabCity(string str)
		{
			if(labCity.InvokeRequired)
			{
				labCity.BeginInvoke(new myset(setlabCity),new object[]{str});
			}
			else
			{
				labCity.Text = str;
			}
		}
		public void setlabelTitle(string str)
		{
			if(labelTitle.InvokeRequired)
			{
				labelTitle.BeginInvoke(new myset(setlabelTitle),new object[]{str});
			}
			else
			{
				labelTitle.Text = str;
			}
		}
		public void setInputcomBox(string str)
		{
			if(InputcomBox.InvokeRequired)
			{
				InputcomBox.BeginInvoke(new myset(setInputcomBox),new object[]{str});
			}
			else
			{
				InputcomBox.Text = str;
			}
		}
		public void setpanelData()
		{
			if(panelData.InvokeRequired)
			{
				panelData.BeginInvoke(new myDelAuthor(setpanelData));
			}
			else
			{
				panelData.Visible = true;
			}
		}
		/// <summary>
		/// Clears the stop boxes but keeps the city and line. Rejects blank input but passes the
		/// untrimmed line text to the type "2" query.
		/// </summary>
		private void Linebut_Click(object sender, System.EventArgs e)
		{
			AddresstextBox.Text = "";
			StartextBox.Text = "";
			EndtextBox.Text = "";
			string linestr = LinetextBox.Text;
			if(linestr.Trim().Length < 1)
			{
				MessageBox.Show("请输入公交线路!\n如:1路");
			}
			else
			{
				SelBus(linestr,"2");
				panelData.Visible = true;
				LinetextBox.Focus();
			}
		}
		/// <summary>
		/// Percent-encodes every UTF-8 byte, letters included, in lowercase hex: "A" gives "%41"
		/// and "中" gives "%e4%b8%ad".
		/// </summary>
		public static string UrlEncode(string str) 
		{
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			byte[] bytes = System.Text.Encoding.UTF8.GetBytes(str);
			for (int i = 0; i < bytes.Length; i++) 
			{
				builder.Append("%" + bytes[i].ToString("x2"));
			}
			return builder.ToString();
		}
		//查询一个站点线路
		private void AddressOnebutton_Click(object sender, System.EventArgs e)
		{
			// The city must be longer than one character (untrimmed). The stop may not contain
			// '☆', because Sel needs exactly two '☆' parts.
			string ct = InputcomBox.Text;
			if(ct.Length > 1)
			{
				string srl = AddresstextBox.Text;
				if(srl.Length > 0 && srl.IndexOf('☆') == -1)
				{
					SelBus(ct + "☆" + srl,"3");
					AddresstextBox.Focus();
				}
				else
				{
					MessageBox.Show("请输入您要查找的站点!");
					AddresstextBox.Focus();
				}
			}
			else
			{
				MessageBox.Show("请输入城市!");
				InputcomBox.Focus();
			}
		}
		
		/// <summary>
		/// Start and end are trimmed before the check and before being joined with '☆'. The
		/// sentence Sel draws reads the boxes' untrimmed text.
		/// </summary>
		private void Addressbut_Click(object sender, System.EventArgs e)
		{
			string start = StartextBox.Text.Trim();
            string end = EndtextBox.Text.Trim();
			AddresstextBox.Text = "";
			LinetextBox.Text = "";
			string city = InputcomBox.Text;
			if(city.Length > 1)
			{
				if(start.Length < 1)
				{
					MessageBox.Show("请输入起始站");
					StartextBox.Focus();
				}
				else if(end.Length < 1)
				{
					MessageBox.Show("请输入终到站");
					EndtextBox.Focus();
				}
				else
				{
					SelBus(city + "☆" + start + "☆" + end,"4");
					StartextBox.Focus();
				}
			}
			else
			{
				MessageBox.Show("请输入城市!");
				InputcomBox.Focus();
			}
		}
		private void toolsInput_TextChanged(object sender, System.EventArgs e)
		{
			string text = InputcomBox.Text.Trim();
			if(text.Length >= 1)
			{

				System.Collections.ArrayList m = new System.Collections.ArrayList();
				string city = ",,,";
                string[] Selstr = null;
				if(!System.Text.RegularExpressions.Regex.IsMatch(text,"^[\u4e00-\u9fa5]+$") )
				{
					city = text + ",GetEnCity,,";
                    Selstr = GetAllServicecs.GetTopBus(city);
				}
				else if(System.Text.RegularExpressions.Regex.IsMatch(text,"^[\u4e00-\u9fa5]+$")) 
				{
					city = text + ",GetCnCity,,";
                    Selstr = GetAllServicecs.GetTopBus(city);
				}
				if(Selstr != null)
				{
					for(int i=0; i<Selstr.Length; i++)
					{
						m.Add(Selstr[i].ToString());
					}
					// An empty result keeps the previous suggestion list in place.
					if(m.Count >0)
					{
						InputcomBox.ChoiceArray = m;
					}
				}
			}
		}
		
		private void LinetextBox_TextChanged(object sender, System.EventArgs e)
		{
			
			string tstr = InputcomBox.Text.Trim();
			string text = LinetextBox.Text.Trim();
			if(text.Length >= 1 && tstr != "")
			{
				System.Collections.ArrayList m = new System.Collections.ArrayList();
				string city = ",,,";
                string[] Selstr = null;
				// Example: "1" in 北京 gives "1,北京,,GetBusNum"; here the keyword sits in the fourth
				// field.
				city = text + ","+tstr+",,GetBusNum";
				Selstr = GetAllServicecs.GetTopBus(city);
                if (Selstr != null)
				{
					for(int i=0; i<Selstr.Length; i++)
					{
						m.Add(Selstr[i].ToString());
					}
					if(m.Count >0)
					{
						LinetextBox.ChoiceArray = m;
					}
				}
			}
		}
		private void AddresstextBox_TextChanged(object sender, System.EventArgs e)
		{
			
			string tstr = InputcomBox.Text.Trim();
			string text = AddresstextBox.Text.Trim();
			if(text.Length >= 1 && tstr != "")
			{
				System.Collections.ArrayList m = new System.Collections.ArrayList();
				string city = ",,,";
                string[] Selstr = null;
				// Example: ",北京,火,GetCnAddress"; the start and end boxes send the same request
				// shape for their own suggestions.
				city = "," + tstr + "," + text + ",GetCnAddress";
				Selstr = GetAllServicecs.GetTopBus(city);
                if (Selstr != null)
				{
					for(int i=0; i<Selstr.Length; i++)
					{
						m.Add(Selstr[i].ToString());
					}
					if(m.Count >0)
					{
						AddresstextBox.ChoiceArray = m;
					}
				}
			}
		}
		private void StartextBox_TextChanged(object sender, System.EventArgs e)
		{
			
			string tstr = InputcomBox.Text.Trim();
			string text = StartextBox.Text.Trim();
			if(text.Length >= 1 && tstr != "")
			{
				System.Collections.ArrayList m = new System.Collections.ArrayList();
				string city = ",,,";
                string[] Selstr = null;
				city = "," + tstr + "," + text + ",GetCnAddress";
				Selstr = GetAllServicecs.GetTopBus(city);
                if (Selstr != null)
				{
					for(int i=0; i<Selstr.Length; i++)
					{
						m.Add(Selstr[i].ToString());
					}
					if(m.Count >0)
					{
						StartextBox.ChoiceArray = m;
					}
				}
			}
		}
		private void EndtextBox_TextChanged(object sender, System.EventArgs e)
		{
			
			string tstr = InputcomBox.Text.Trim();
			string text = EndtextBox.Text.Trim();
			if(text.Length >= 1 && tstr != "")
			{
				System.Collections.ArrayList m = new System.Collections.ArrayList();
				string city = ",,,";
                string[] Selstr = null;
				city = "," + tstr + "," + text + ",GetCnAddress";
				Selstr = GetAllServicecs.GetTopBus(city);
                if (Selstr != null)
				{
					for(int i=0; i<Selstr.Length; i++)
					{
						m.Add(Selstr[i].ToString());
					}
					if(m.Count >0)
					{
						EndtextBox.ChoiceArray = m;
					}
				}
			}
		}

		private void InputcomBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Runs on every key press, not only Enter. Enter requires two trimmed characters,
			// although the button itself accepts one.
			PublicClass.TimeDelay(100);
			if(e.KeyCode == Keys.Enter)
			{
				if(InputcomBox.Text.Trim().Length >= 2)
				{
					SelBut.PerformClick();
				}
				else
				{
					InputcomBox.Focus();
				}
			}
		}

		/// <summary>
		/// The panel's client rectangle is shifted into form coordinates before the hit test. The
		/// AutoScrollPosition getter returns negative offsets, so they are negated when setting.
		/// Example: a getter value of (0,-100) with the wheel turned down sets (0,150).
		/// </summary>
		private void BusForm_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			System.Drawing.Rectangle r = this.panelData.ClientRectangle;
			r.Offset(this.panelData.Location);
			if (r.Contains(e.Location))
			{
				if(e.Delta < 0 )
				{
					this.panelData.AutoScrollPosition = new Point(-this.panelData.AutoScrollPosition.X,
						-this.panelData.AutoScrollPosition.Y+50);
				}
				else
				{
					this.panelData.AutoScrollPosition = new Point(-this.panelData.AutoScrollPosition.X,
						-this.panelData.AutoScrollPosition.Y-50);
				}
			}
		}

		/// <summary>
		/// Enter with non-blank text clicks the line query button.
		/// </summary>
		private void LinetextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter)
			{
				if(LinetextBox.Text.Trim().Length >= 1)
				{
					Linebut.PerformClick();
				}
				else
				{
					LinetextBox.Focus();
				}
			}
		}

		private void AddresstextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter)
			{
				if(AddresstextBox.Text.Trim().Length >= 1)
				{
					AddressOnebutton.PerformClick();
				}
				else
				{
					AddresstextBox.Focus();
				}
			}
		}

		/// <summary>
		/// Enter moves focus to whichever of start or end is still blank, and runs the trip query
		/// once both are filled; EndtextBox_KeyDown follows the same order.
		/// </summary>
		private void StartextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter)
			{
				if(StartextBox.Text.Trim().Length < 1)
				{
					StartextBox.Focus();
				}
				else if(EndtextBox.Text.Trim().Length < 1)
				{
					EndtextBox.Focus();
				}
				else
				{
					Addressbut.PerformClick();
				}
			}
		}

		private void EndtextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter)
			{
				if(StartextBox.Text.Trim().Length < 1)
				{
					StartextBox.Focus();
				}
				else if(EndtextBox.Text.Trim().Length < 1)
				{
					EndtextBox.Focus();
				}
				else
				{
					Addressbut.PerformClick();
				}
			}
		}
	}
}
