/*
 * Shows weather for up to six subscribed locations of the logged-in user in six fixed group boxes,
 * with a detail view for a seven-day forecast. On Load the form fills the region pickers and
 * starts a thread that fetches the user's records through GetWeather.GetCityWeather, whose request
 * strings end in a ☆-separated command. GetUserWeatherTwo moves to the UI thread and draws record
 * i into groupBox(i+1). returnstr holds the raw records in that same slot order and recordCount
 * holds their number. buttonAdd_Click appends to both, and DelWeather removes a record and redraws
 * every box. labelTip shows status, and its initial loading text also serves as a still-loading
 * marker.
 */
using System;
using System.Windows.Forms;

namespace GaldaTec
{
	public class WeatherForm : Form
	{
		/// <summary>
		/// Used to re-post GetUserWeatherTwo to the UI thread.
		/// </summary>
		private delegate void myWeiTuo();

		/// <summary>
		/// Used to re-post lablet with its two arguments to the UI thread.
		/// </summary>
		private delegate void WeiTuo(bool bol, string str);

		/// <summary>
		/// Number of subscription records, set from returnstr. buttonAdd_Click refuses to add once
		/// it reaches six.
		/// </summary>
		private int recordCount = 0;

		/// <summary>
		/// Raw subscription records, each split on "☆". Field 0 is sent back when deleting. Fields
		/// 1 and 2 form the box title, 3 and 6 the first line, 9 the current conditions
		/// ("|"-separated), and 10 the daily entries ("‖"-separated).
		/// </summary>
		private string[] returnstr = null;

		private ComboBox comboBoxProvince;

		private ComboBox comboBoxCity;

		private ComboBox comboBoxCounty;

		private Label label1;

		private Button buttonAdd;

		private Label labelTip;

		private ToolTip toolTipStr;

		private Panel panelData;

		private GroupBox groupBox4;

		private GroupBox groupBox3;

		private GroupBox groupBox5;

		private GroupBox groupBox2;

		private GroupBox groupBox6;

		private GroupBox groupBox1;

		private Label labelDing;

		private GroupBox groupBoxShow;

		private Label labelClose;

		private System.ComponentModel.IContainer components = null;

		public WeatherForm()
		{
			this.InitializeComponent();
		}

		private void WeatherForm_Load(object sender, EventArgs e)
		{
			// Places the status label about 100 pixels left of the horizontal center, at mid
			// height.
			this.labelTip.Location = new System.Drawing.Point(base.Width / 2 - 100, base.Height / 2);
			string[] dataSource = "北京|天津|重庆|上海|安徽|福建|甘肃|广东|广西|贵州|海南|河北|河南|湖北|湖南|黑龙江|吉林|江苏|江西|辽宁|内蒙古|宁夏|青海|山东|陕西|山西|四川|西藏|新疆|云南|浙江|香港|澳门|台湾".Split(new char[]
			{
				'|'
			});
			// The province list is fixed. The city and county lists start with the first
			// province's entries, and later selections replace them through the
			// SelectedIndexChanged handlers.
			this.comboBoxProvince.DataSource = dataSource;
			this.comboBoxProvince.SelectedIndex = 0;
			dataSource = "北京".Split(new char[]
			{
				'|'
			});
			this.comboBoxCity.DataSource = dataSource;
			this.comboBoxCity.SelectedIndex = 0;
			dataSource = "北京|朝阳|海淀|丰台|石景山|门头沟|房山|通州|顺义|昌平|大兴|怀柔|平谷|延庆|密云".Split(new char[]
			{
				'|'
			});
			this.comboBoxCounty.DataSource = dataSource;
			this.comboBoxCounty.SelectedIndex = 0;
			PublicClass.TimeDelay(100);
			// The fetch runs on a background thread. Its result reaches the controls through
			// GetUserWeatherTwo, which re-posts itself to the UI thread.
			System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(this.GetUserWeather));
			thread.IsBackground = true;
			thread.Start();
		}

		public void GetUserWeather()
		{
			// With a blank user name nothing is loaded, and labelTip keeps its initial loading
			// text, which buttonAdd_Click treats as still loading.
			if (!string.IsNullOrEmpty(MainForm.pMainWin.lbUserText.Trim()))
			{
				// The request is the trimmed user name followed by the command. Each returned
				// element is one subscription record.
				this.returnstr = GetWeather.GetCityWeather(MainForm.pMainWin.lbUserText.Trim() + "☆selAccordingUserGetWeather");
				this.GetUserWeatherTwo();
			}
		}

		public void GetUserWeatherTwo()
		{
			// Reached from the fetch thread, so it re-invokes itself on the UI thread through
			// panelData.
			if (this.panelData.InvokeRequired)
			{
				this.panelData.BeginInvoke(new WeatherForm.myWeiTuo(this.GetUserWeatherTwo));
				return;
			}
			if (this.returnstr != null)
			{
				int count = this.returnstr.Length;
				// Set before drawing, so the six-record limit in buttonAdd_Click counts records
				// even if drawing fails partway.
				this.recordCount = count;
				GroupBox groupBox = null;
				if (this.recordCount > 0)
				{
					try
					{
						for (int i = 0; i < count; i++)
						{
							string[] record = this.returnstr[i].Split(new char[]
							{
								'☆'
							});
							// Indexes 0 to 5 map to groupBox1 to groupBox6. For index 6 and above,
							// groupBox keeps the previous box, and the name check below skips
							// drawing.
							if (i == 0)
							{
								this.groupBox1.Visible = true;
								this.groupBox1.Text = record[1] + "-" + record[2];
								this.groupBox1.Tag = record;
								groupBox = this.groupBox1;
							}
							else
							{
								if (i == 1)
								{
									this.groupBox2.Visible = true;
									this.groupBox2.Text = record[1] + "-" + record[2];
									this.groupBox2.Tag = record;
									groupBox = this.groupBox2;
								}
								else
								{
									if (i == 2)
									{
										this.groupBox3.Visible = true;
										this.groupBox3.Text = record[1] + "-" + record[2];
										this.groupBox3.Tag = record;
										groupBox = this.groupBox3;
									}
									else
									{
										if (i == 3)
										{
											this.groupBox4.Visible = true;
											this.groupBox4.Text = record[1] + "-" + record[2];
											this.groupBox4.Tag = record;
											groupBox = this.groupBox4;
										}
										else
										{
											if (i == 4)
											{
												this.groupBox5.Visible = true;
												this.groupBox5.Text = record[1] + "-" + record[2];
												this.groupBox5.Tag = record;
												groupBox = this.groupBox5;
											}
											else
											{
												if (i == 5)
												{
													this.groupBox6.Visible = true;
													this.groupBox6.Text = record[1] + "-" + record[2];
													this.groupBox6.Tag = record;
													groupBox = this.groupBox6;
												}
											}
										}
									}
								}
							}
							// Draws only when the chosen box is slot i+1. For i = 6, groupBox is
							// still groupBox6, which does not match "groupBox7".
							if (groupBox.Name == "groupBox" + (i + 1))
							{
								this.addGB(groupBox, 8, 25, 0, 0, record[3] + "(" + record[6] + ")", false);
								// Current conditions are drawn only with exactly seven fields:
								// update time, temperature, wind direction, wind level, humidity,
								// pressure and wind speed, placed according to their labels.
								string[] current = record[9].Split(new char[]
								{
									'|'
								});
								// Only the first "‖" day entry, split on "|", feeds this summary
								// box.
								string[] today = record[10].Split(new char[]
								{
									'‖'
								})[0].Split(new char[]
								{
									'|'
								});
								if (current.Length == 7)
								{
									this.addGB(groupBox, 100, 150, 0, 0, "更新时间:" + current[0], false);
									// This line reads today[3] before the length check below. A
									// day entry with fewer than four fields throws here and the
									// catch reports a load failure.
									this.addGB(groupBox, 8, 50, 0, 0, "实时天气:" + today[3] + current[1], false);
									this.addGB(groupBox, 8, 100, 0, 0, "湿度:" + current[4], false);
									this.addGB(groupBox, 8, 125, 0, 0, "风向:" + current[2], false);
									this.addGB(groupBox, 100, 125, 0, 0, "风级:" + current[3], false);
									this.addGB(groupBox, 8, 150, 0, 0, "风速:" + current[6], false);
									this.addGB(groupBox, 100, 100, 0, 0, "气压:" + current[5], false);
									// The link's Tag carries the whole record array so SelOneShow
									// can build the detail view.
									this.addGBlink(groupBox, 125, 170, record, "未来7天预报");
									// Width 20 makes addImg create the delete icon, tagged with
									// this box for DelWeather.
									this.addImg(groupBox, 178, 9, 20, "");
								}
								if (today.Length > 4)
								{
									// A 13-field day joins fields 3 and 9 with "转" when they
									// differ, for example "晴" and "多云" give "晴转多云", and shows the
									// range from field 10 to field 4.
									if (today.Length == 13)
									{
										string weather = today[3];
										if (today[3].Trim() != today[9].Trim())
										{
											weather = weather + "转" + today[9];
										}
										this.addGB(groupBox, 8, 75, 0, 0, "今天:" + weather + " " + today[10].Replace("低温", "") + "至" + today[4].Replace("高温", ""), false);
									}
									else
									{
										this.addGB(groupBox, 8, 75, 0, 0, today[3] + " " + today[4].Replace("低温", ""), false);
									}
									// Width 50 loads a 50x50 icon named by field 2.
									this.addImg(groupBox, 140, 25, 50, today[2]);
								}
							}
						}
					}
					catch
					{
						// Any parse error stops drawing at that record. Boxes already drawn stay
						// visible under the failure message.
						this.lablet(true, "天气信息加载失败,请重新进入!");
						return;
					}
					// Success hides and clears labelTip, which also ends the loading state that
					// buttonAdd_Click checks.
					this.lablet(false, "");
					return;
				}
				// An empty array and a null result both show the no-subscription message.
				this.lablet(true, "你还没有定制任何城市的天气预报");
				return;
			}
			else
			{
				this.lablet(true, "你还没有定制任何城市的天气预报");
			}
		}

		public void addGBlink(GroupBox gb, int x, int y, object id, string textstr)
		{
			// Builds a link label at (x, y): red on hover, blue on leave, and a click passes its
			// Tag to SelOneShow.
			LinkLabel linkLabel = new LinkLabel();
			linkLabel.Height = 20;
			linkLabel.AutoSize = true;
			linkLabel.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular);
			linkLabel.Text = textstr;
			linkLabel.Tag = id;
			linkLabel.Location = new System.Drawing.Point(x, y);
			linkLabel.LinkBehavior = LinkBehavior.NeverUnderline;
			linkLabel.MouseMove += new MouseEventHandler(this.mouseMoveLink);
			linkLabel.MouseLeave += new EventHandler(this.mouseLeaveLink);
			linkLabel.Click += new EventHandler(this.SelOneShow);
			gb.Controls.Add(linkLabel);
		}

		public void SelOneShow(object sender, EventArgs e)
		{
			// Tag holds the record array set by addGBlink. A null Tag does nothing.
			string[] array = (string[])((LinkLabel)sender).Tag;
			if (array != null)
			{
				this.panelData.Visible = false;
				this.labelClose.Visible = true;
				// labelClose_Click clears groupBoxShow's controls, which also removes the close label,
				// so it is added back each time.
				this.groupBoxShow.Controls.Add(this.labelClose);
				this.groupBoxShow.Visible = true;
				try
				{
					int x = 8;
					// Field 3 appears in the title only when it differs from field 2.
					if (array[2] != array[3])
					{
						this.groupBoxShow.Text = array[1] + "-" + array[2] + "-" + array[3] + "天气预报";
					}
					else
					{
						this.groupBoxShow.Text = array[1] + "-" + array[2] + "天气预报";
					}
					// x is the horizontal cursor. Each addGB returns the right edge of the label it
					// placed, and a gap is added.
					x = this.addGB(this.groupBoxShow, 300, 18, 0, 0, array[3] + "(" + array[6] + ")", false) + 20;
					// Field 7 is shown in parentheses only when it is exactly six characters long.
					if (array[7].Length == 6)
					{
						this.addGB(this.groupBoxShow, x, 18, 0, 0, "邮编:(" + array[7] + ")", false);
					}
					x = 8;
					string[] current = array[9].Split(new char[]
					{
						'|'
					});
					// y is the vertical cursor and moves down after each row.
					int y = 38;
					if (current.Length == 7)
					{
						x = this.addGB(this.groupBoxShow, 100, y, 0, 0, "更新时间:" + current[0], false) + 10;
						x = this.addGB(this.groupBoxShow, x, y, 0, 0, "实时气温:" + current[1], false) + 10;
						x = this.addGB(this.groupBoxShow, x, y, 0, 0, "湿度:" + current[4], false) + 10;
						x = this.addGB(this.groupBoxShow, x, y, 0, 0, "风向:" + current[2], false) + 10;
						x = this.addGB(this.groupBoxShow, x, y, 0, 0, "风级:" + current[3], false) + 10;
						x = this.addGB(this.groupBoxShow, x, y, 0, 0, "风速:" + current[6], false) + 10;
						x = this.addGB(this.groupBoxShow, x, y, 0, 0, "气压:" + current[5], false);
						y += 20;
					}
					string[] days = array[10].Split(new char[]
					{
						'‖'
					});
					// With a single day entry no table is drawn at all.
					if (days.Length > 1)
					{
						for (int i = 0; i < days.Length; i++)
						{
							// At most seven days are drawn. Returning here leaves the view as
							// built so far.
							if (i == 7)
							{
								return;
							}
							array = days[i].Split(new char[]
							{
								'|'
							});
							if (i == 0)
							{
								// The header sits at the fixed y 56. When the current-conditions
								// row was drawn, y is 38 + 20 = 58, and after the increment below
								// the first data row starts at 78.
								this.addGB(this.groupBoxShow, 30, 56, 200, 21, "时间", true);
								this.addGB(this.groupBoxShow, 230, 56, 200, 21, "天气现象", true);
								this.addGB(this.groupBoxShow, 430, 56, 100, 21, "气温", true);
								this.addGB(this.groupBoxShow, 530, 56, 100, 21, "风向", true);
								this.addGB(this.groupBoxShow, 630, 56, 110, 21, "风力", true);
								y += 20;
							}
							// Rows 0 and 2 are plain and row 1 is shaded. From row 3 the pattern
							// restarts below the separator: rows 3 and 5 are plain, rows 4 and 6
							// are shaded.
							bool shaded = true;
							if (i % 2 == 0 && i < 3)
							{
								shaded = false;
							}
							else
							{
								if ((i + 1) % 2 == 0 && i >= 3)
								{
									shaded = false;
								}
							}
							if (i == 3)
							{
								this.addGB(this.groupBoxShow, 30, y, 710, 21, "未来4-7天天气预报 仅供参考", true);
								y += 25;
							}
							// An entry with 7 or 8 fields takes one row. An entry with 13 or 14
							// fields takes two rows, the second drawn from fields 7 to 12.
							if (array.Length == 7 || array.Length == 8)
							{
								this.addGB(this.groupBoxShow, 30, y, 100, 21, array[0], shaded);
								this.addGB(this.groupBoxShow, 130, y, 100, 21, array[1], shaded);
								// The icon is added before the blank label of the same column, so
								// it sits earlier in the Controls order and is drawn in front of
								// it.
								this.addImg(this.groupBoxShow, 280, y - 1, 100, array[2]);
								this.addGB(this.groupBoxShow, 230, y, 100, 21, "", shaded);
								this.addGB(this.groupBoxShow, 330, y, 100, 21, array[3], shaded);
								this.addGB(this.groupBoxShow, 430, y, 100, 21, array[4], shaded);
								this.addGB(this.groupBoxShow, 530, y, 100, 21, array[5], shaded);
								this.addGB(this.groupBoxShow, 630, y, 110, 21, array[6], shaded);
								y += 25;
							}
							else
							{
								if (array.Length == 13 || array.Length == 14)
								{
									// Height 41 lets the first cell span both rows of the entry.
									this.addGB(this.groupBoxShow, 30, y, 100, 41, array[0], shaded);
									this.addGB(this.groupBoxShow, 130, y, 100, 21, array[1], shaded);
									this.addImg(this.groupBoxShow, 280, y - 1, 100, array[2]);
									this.addGB(this.groupBoxShow, 230, y, 100, 21, "", shaded);
									this.addGB(this.groupBoxShow, 330, y, 100, 21, array[3], shaded);
									this.addGB(this.groupBoxShow, 430, y, 100, 21, array[4], shaded);
									this.addGB(this.groupBoxShow, 530, y, 100, 21, array[5], shaded);
									this.addGB(this.groupBoxShow, 630, y, 110, 21, array[6], shaded);
									y += 20;
									this.addGB(this.groupBoxShow, 130, y, 100, 21, array[7], shaded);
									this.addImg(this.groupBoxShow, 280, y - 1, 100, array[8]);
									this.addGB(this.groupBoxShow, 230, y, 100, 21, "", shaded);
									this.addGB(this.groupBoxShow, 330, y, 100, 21, array[9], shaded);
									this.addGB(this.groupBoxShow, 430, y, 100, 21, array[10], shaded);
									this.addGB(this.groupBoxShow, 530, y, 100, 21, array[11], shaded);
									this.addGB(this.groupBoxShow, 630, y, 110, 21, array[12], shaded);
									y += 25;
								}
							}
						}
					}
				}
				catch
				{
					// Controls added before the failure stay in place above this message.
					this.addGB(this.groupBoxShow, 230, 200, 100, 21, "加载信息失败", false);
				}
			}
		}

		public int addImg(GroupBox gb, int x, int y, int w, string imgUrl)
		{
			PictureBox pictureBox = new PictureBox();
			// The width argument chooses the kind of picture: 50 is a 50x50 icon from the web, 20
			// is the delete icon, and any other value is a 24x23 web icon. imgUrl is the file name
			// appended to the image address.
			if (w == 50)
			{
				pictureBox.Size = new System.Drawing.Size(w, w);
				pictureBox.ImageLocation = "http://www.weather-images.example/images/WeatherImg/" + imgUrl;
				pictureBox.Cursor = Cursors.Arrow;
			}
			else
			{
				if (w == 20)
				{
					pictureBox.Width = 20;
					pictureBox.Height = 20;
					pictureBox.Image = Properties.Resources.weatherdelete;
					this.toolTipStr.SetToolTip(pictureBox, "取消定制");
					// The owning box is stored in Tag so DelWeather can tell which subscription to
					// remove.
					pictureBox.Tag = gb;
					pictureBox.Click += new EventHandler(this.DelWeather);
					pictureBox.Cursor = Cursors.Hand;
				}
				else
				{
					pictureBox.Size = new System.Drawing.Size(24, 23);
					pictureBox.ImageLocation = "http://www.weather-images.example/images/WeatherImg/" + imgUrl;
				}
			}
			pictureBox.Location = new System.Drawing.Point(x, y);
			pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
			gb.Controls.Add(pictureBox);
			// Returns the right edge so callers can place the next control beside it.
			return x + pictureBox.Width;
		}

		public void DelWeather(object sender, EventArgs e)
		{
			// Tag is the group box whose subscription the icon removes.
			GroupBox groupBox = (GroupBox)((PictureBox)sender).Tag;
			if (MessageBox.Show("您确定取消该城市天气预报的定制吗", "温馨提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
			{
				string slot = groupBox.Name.Trim();
				// The slot comes from the last character of the box name. "groupBox3" gives "3",
				// so record index 2 is removed. This relies on slot names ending in a single
				// digit.
				slot = slot.Substring(slot.Length - 1, 1);
				string[] oldRecords = this.returnstr;
				// The new array is one shorter and receives every record except the one at the
				// slot index.
				this.returnstr = new string[oldRecords.Length - 1];
				int kept = 0;
				for (int i = 0; i < oldRecords.Length; i++)
				{
					if (int.Parse(slot) - 1 != i)
					{
						this.returnstr[kept] = oldRecords[i];
						kept++;
					}
					else
					{
						// The record stored in the box's Tag supplies field 0, which is sent along
						// with the user name.
						string[] array2 = (string[])groupBox.Tag;
						// The first element of the server reply must equal the remaining count.
						// With 4 subscriptions, deleting one needs the reply "3". Any other reply,
						// an empty one or null restores oldRecords unchanged.
						array2 = GetWeather.GetCityWeather(MainForm.pMainWin.lbUserText.Trim() + "," + array2[0] + "☆DelUserWeather");
						if (array2 != null)
						{
							int replyLength = array2.Length;
							if (replyLength > 0)
							{
								if (this.returnstr.Length != int.Parse(array2[0]))
								{
									this.returnstr = oldRecords;
									MessageBox.Show("取消定制失败!");
									return;
								}
							}
							else
							{
								this.returnstr = oldRecords;
								MessageBox.Show("取消定制失败!");
								return;
							}
						}
						else
						{
							this.returnstr = oldRecords;
							MessageBox.Show("取消定制失败!");
							return;
						}
					}
				}
				// All six boxes are cleared and redrawn so the remaining records shift up to fill
				// the freed slot and stay aligned with their returnstr index. GetUserWeatherTwo
				// also resets recordCount, and when nothing remains it shows the no-subscription
				// message.
				this.groupBox1.Visible = false;
				PublicClass.ClearControls(this.groupBox1, this.toolTipStr);
				PublicClass.ClearControls(this.groupBox2, this.toolTipStr);
				this.groupBox2.Visible = false;
				PublicClass.ClearControls(this.groupBox3, this.toolTipStr);
				this.groupBox3.Visible = false;
				PublicClass.ClearControls(this.groupBox4, this.toolTipStr);
				this.groupBox4.Visible = false;
				PublicClass.ClearControls(this.groupBox5, this.toolTipStr);
				this.groupBox5.Visible = false;
				PublicClass.ClearControls(this.groupBox6, this.toolTipStr);
				this.groupBox6.Visible = false;
				this.GetUserWeatherTwo();
			}
		}

		/// <summary>
		/// Width 0 gives an auto-sized label. Otherwise the label is w by h with centered text. bol
		/// adds a light gray background. The return value is x plus the label's Width, used by
		/// SelOneShow to chain labels along a row.
		/// </summary>
		public int addGB(GroupBox gb, int x, int y, int w, int h, string textstr, bool bol)
		{
			Label label = new Label();
			label.BackColor = System.Drawing.Color.Transparent;
			if (w == 0)
			{
				label.AutoSize = true;
			}
			else
			{
				label.Height = h;
				label.Width = w;
				label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			}
			if (bol)
			{
				label.BackColor = System.Drawing.Color.FromArgb(215, 215, 215);
			}
			label.Font = new System.Drawing.Font("新宋体", 9f, System.Drawing.FontStyle.Regular);
			label.Text = textstr;
			label.Location = new System.Drawing.Point(x, y);
			gb.Controls.Add(label);
			return x + label.Width;
		}

		public void mouseMoveLink(object sender, MouseEventArgs e)
		{
			((LinkLabel)sender).LinkColor = System.Drawing.Color.Red;
		}

		public void mouseLeaveLink(object sender, EventArgs e)
		{
			((LinkLabel)sender).LinkColor = System.Drawing.Color.Blue;
		}

		/// <summary>
		/// true shows the message. false hides and clears it, which also lifts the loading check in
		/// buttonAdd_Click.
		/// </summary>
		public void lablet(bool bol, string str)
		{
			// Called from the fetch thread through GetUserWeatherTwo, so it re-posts itself with
			// both arguments.
			if (this.labelTip.InvokeRequired)
			{
				this.labelTip.BeginInvoke(new WeatherForm.WeiTuo(this.lablet), new object[]
				{
					bol,
					str
				});
				return;
			}
			if (bol)
			{
				this.labelTip.Visible = true;
				this.labelTip.Text = str;
				return;
			}
			this.labelTip.Visible = false;
			this.labelTip.Text = "";
			// The color is reset to black, leaving the label ready for its next message.
			this.labelTip.ForeColor = System.Drawing.Color.Black;
		}

		private void comboBoxProvince_SelectedIndexChanged(object sender, EventArgs e)
		{
			string text = this.comboBoxProvince.Text.Trim();
			// Asks for the cities of the selected province. A null or empty result leaves the city
			// list unchanged. A new city list can in turn trigger the county lookup below.
			string[] cities = GetWeather.GetCityWeather(text + "☆selCity");
			if (cities != null && cities.Length > 0)
			{
				this.comboBoxCity.DataSource = cities;
			}
		}

		private void comboBoxCity_SelectedIndexChanged(object sender, EventArgs e)
		{
			string text = this.comboBoxCity.Text;
			string[] counties = GetWeather.GetCityWeather(text + "☆selCounty");
			if (counties != null && counties.Length > 0)
			{
				this.comboBoxCounty.DataSource = counties;
				for (int i = 0; i < this.comboBoxCounty.Items.Count; i++)
				{
					// Selects the county entry whose text equals the city name. For city "北京" the
					// entry "北京" is selected. Without a match the selection stays where the new
					// DataSource put it.
					if (this.comboBoxCounty.Items[i].ToString() == this.comboBoxCity.Text)
					{
						this.comboBoxCounty.SelectedIndex = i;
						break;
					}
				}
			}
		}

		private void buttonAdd_Click(object sender, EventArgs e)
		{
			// Closes any open detail view first, so the boxes are visible when a new one is drawn.
			this.labelClose_Click(sender, e);
			// labelTip keeps its initial loading text until lablet(false) clears it, so adding is
			// blocked until a load has finished.
			if (this.labelTip.Text == "正在加载数据,请稍后...")
			{
				this.labelDing.ForeColor = System.Drawing.Color.Red;
				this.labelDing.Text = "正在加载数据,请稍后定制";
				return;
			}
			// Six is the number of group boxes available.
			if (this.recordCount < 6)
			{
				this.labelDing.ForeColor = System.Drawing.Color.Black;
				this.labelDing.Text = "正在定制天气,请稍后...";
				PublicClass.TimeDelay(100);
				string province = this.comboBoxProvince.Text.Trim();
				string city = this.comboBoxCity.Text.Trim();
				string county = this.comboBoxCounty.Text.Trim();
				if (!string.IsNullOrEmpty(MainForm.pMainWin.lbUserText.Trim()))
				{
					// The request is province, city, county and user name joined by commas,
					// followed by the command. reply[0] is the new record in the same ☆-separated
					// format as returnstr.
					string[] reply = GetWeather.GetCityWeather(string.Concat(new string[]
					{
						province,
						",",
						city,
						",",
						county,
						",",
						MainForm.pMainWin.lbUserText.Trim(),
						"☆selAddUserWeather"
					}));
					if (reply != null)
					{
						GroupBox groupBox = null;
						int replyLength = reply.Length;
						if (replyLength > 0)
						{
							// The new record is drawn in slot recordCount+1 and appended to the end of
							// returnstr, keeping record i in groupBox(i+1) as DelWeather expects.
							int slot = this.recordCount;
							string[] record = reply[0].Split(new char[]
							{
								'☆'
							});
							if (slot == 0)
							{
								this.groupBox1.Visible = true;
								this.groupBox1.Text = record[1] + "-" + record[2];
								this.groupBox1.Tag = record;
								groupBox = this.groupBox1;
							}
							else
							{
								if (slot == 1)
								{
									this.groupBox2.Visible = true;
									this.groupBox2.Text = record[1] + "-" + record[2];
									this.groupBox2.Tag = record;
									groupBox = this.groupBox2;
								}
								else
								{
									if (slot == 2)
									{
										this.groupBox3.Visible = true;
										this.groupBox3.Text = record[1] + "-" + record[2];
										this.groupBox3.Tag = record;
										groupBox = this.groupBox3;
									}
									else
									{
										if (slot == 3)
										{
											this.groupBox4.Visible = true;
											this.groupBox4.Text = record[1] + "-" + record[2];
											this.groupBox4.Tag = record;
											groupBox = this.groupBox4;
										}
										else
										{
											if (slot == 4)
											{
												this.groupBox5.Visible = true;
												this.groupBox5.Text = record[1] + "-" + record[2];
												this.groupBox5.Tag = record;
												groupBox = this.groupBox5;
											}
											else
											{
												if (slot == 5)
												{
													this.groupBox6.Visible = true;
													this.groupBox6.Text = record[1] + "-" + record[2];
													this.groupBox6.Tag = record;
													groupBox = this.groupBox6;
												}
											}
										}
									}
								}
							}
							// Drawing repeats the steps of GetUserWeatherTwo for the single new
							// record.
							if (groupBox.Name == "groupBox" + (slot + 1))
							{
								this.addGB(groupBox, 8, 25, 0, 0, record[3] + "(" + record[6] + ")", false);
								string[] current = record[9].Split(new char[]
								{
									'|'
								});
								string[] today = record[10].Split(new char[]
								{
									'‖'
								})[0].Split(new char[]
								{
									'|'
								});
								if (current.Length == 7)
								{
									this.addGB(groupBox, 100, 150, 0, 0, "更新时间:" + current[0], false);
									this.addGB(groupBox, 8, 50, 0, 0, "实时天气:" + today[3] + current[1], false);
									this.addGB(groupBox, 8, 100, 0, 0, "湿度:" + current[4], false);
									this.addGB(groupBox, 8, 125, 0, 0, "风向:" + current[2], false);
									this.addGB(groupBox, 100, 125, 0, 0, "风级:" + current[3], false);
									this.addGB(groupBox, 8, 150, 0, 0, "风速:" + current[6], false);
									this.addGB(groupBox, 100, 100, 0, 0, "气压:" + current[5], false);
									this.addGBlink(groupBox, 125, 170, record, "未来7天预报");
									this.addImg(groupBox, 178, 9, 20, "");
								}
								if (today.Length > 4)
								{
									if (today.Length == 13)
									{
										string weather = today[3];
										if (today[3].Trim() != today[9].Trim())
										{
											weather = weather + "转" + today[9];
										}
										this.addGB(groupBox, 8, 75, 0, 0, "今天:" + weather + " " + today[10].Replace("低温", "") + "至" + today[4].Replace("高温", ""), false);
									}
									else
									{
										this.addGB(groupBox, 8, 75, 0, 0, today[3] + " " + today[4].Replace("低温", ""), false);
									}
									this.addImg(groupBox, 140, 25, 50, today[2]);
								}
								// returnstr is rebuilt one element longer with reply[0] at the
								// end. A null returnstr counts as empty.
								int oldCount = 0;
								if (this.returnstr != null)
								{
									oldCount = this.returnstr.Length;
								}
								string[] records = new string[oldCount + 1];
								for (int i = 0; i < oldCount + 1; i++)
								{
									if (i == oldCount)
									{
										records[i] = reply[0];
									}
									else
									{
										records[i] = this.returnstr[i];
									}
								}
								this.returnstr = new string[oldCount + 1];
								this.returnstr = records;
								// The count is updated only when the new box was drawn.
								this.recordCount = records.Length;
							}
							this.labelDing.Text = "";
							// Clears the tip, so the no-subscription message disappears after the
							// first successful add.
							this.lablet(false, "");
							return;
						}
						// An empty reply and a null reply both report the same failure.
						this.labelDing.ForeColor = System.Drawing.Color.Red;
						this.labelDing.Text = "定制失败或你已经定制了该城市天气";
						return;
					}
					else
					{
						this.labelDing.ForeColor = System.Drawing.Color.Red;
						this.labelDing.Text = "定制失败或你已经定制了该城市天气";
						return;
					}
				}
				else
				{
					this.labelDing.ForeColor = System.Drawing.Color.Red;
					this.labelDing.Text = "请登录后定制天气";
					return;
				}
			}
			// Reached only when six records are already shown.
			this.labelDing.ForeColor = System.Drawing.Color.Red;
			this.labelDing.Text = "最多只能定制6个城市的天气预报!";
		}

		private void labelClose_Click(object sender, EventArgs e)
		{
			this.groupBoxShow.Visible = false;
			this.panelData.Visible = true;
			this.labelClose.Visible = false;
			// labelClose is taken out before ClearControls runs, and SelOneShow adds it back when
			// the view opens again.
			this.groupBoxShow.Controls.Remove(this.labelClose);
			PublicClass.ClearControls(this.groupBoxShow, this.toolTipStr);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// labelTip starts with the loading text that buttonAdd_Click checks. All six boxes start
		/// hidden, and groupBoxShow covers the panelData area when it is shown.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.comboBoxProvince = new ComboBox();
			this.comboBoxCity = new ComboBox();
			this.comboBoxCounty = new ComboBox();
			this.label1 = new Label();
			this.buttonAdd = new Button();
			this.labelTip = new Label();
			this.toolTipStr = new ToolTip(this.components);
			this.panelData = new Panel();
			this.groupBox6 = new GroupBox();
			this.groupBox4 = new GroupBox();
			this.groupBox3 = new GroupBox();
			this.groupBox5 = new GroupBox();
			this.groupBox2 = new GroupBox();
			this.groupBox1 = new GroupBox();
			this.labelDing = new Label();
			this.groupBoxShow = new GroupBox();
			this.labelClose = new Label();
			this.panelData.SuspendLayout();
			this.groupBoxShow.SuspendLayout();
			base.SuspendLayout();
			this.comboBoxProvince.Anchor = AnchorStyles.Top;
			this.comboBoxProvince.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxProvince.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.comboBoxProvince.FormattingEnabled = true;
			this.comboBoxProvince.Location = new System.Drawing.Point(223, 5);
			this.comboBoxProvince.Name = "comboBoxProvince";
			this.comboBoxProvince.Size = new System.Drawing.Size(81, 20);
			this.comboBoxProvince.TabIndex = 112;
			this.comboBoxProvince.SelectedIndexChanged += new EventHandler(this.comboBoxProvince_SelectedIndexChanged);
			this.comboBoxCity.Anchor = AnchorStyles.Top;
			this.comboBoxCity.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxCity.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.comboBoxCity.FormattingEnabled = true;
			this.comboBoxCity.Location = new System.Drawing.Point(308, 6);
			this.comboBoxCity.Name = "comboBoxCity";
			this.comboBoxCity.Size = new System.Drawing.Size(87, 20);
			this.comboBoxCity.TabIndex = 113;
			this.comboBoxCity.SelectedIndexChanged += new EventHandler(this.comboBoxCity_SelectedIndexChanged);
			this.comboBoxCounty.Anchor = AnchorStyles.Top;
			this.comboBoxCounty.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxCounty.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.comboBoxCounty.FormattingEnabled = true;
			this.comboBoxCounty.Location = new System.Drawing.Point(401, 6);
			this.comboBoxCounty.Name = "comboBoxCounty";
			this.comboBoxCounty.Size = new System.Drawing.Size(92, 20);
			this.comboBoxCounty.TabIndex = 114;
			this.label1.Anchor = AnchorStyles.Top;
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.label1.Location = new System.Drawing.Point(178, 11);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(41, 12);
			this.label1.TabIndex = 115;
			this.label1.Text = "地区：";
			this.buttonAdd.Anchor = AnchorStyles.Top;
			this.buttonAdd.FlatStyle = FlatStyle.Popup;
			this.buttonAdd.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.buttonAdd.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.buttonAdd.Image = Properties.Resources.buttonbg;
			this.buttonAdd.Location = new System.Drawing.Point(502, 3);
			this.buttonAdd.Name = "buttonAdd";
			this.buttonAdd.Size = new System.Drawing.Size(75, 25);
			this.buttonAdd.TabIndex = 116;
			this.buttonAdd.Text = "定制";
			this.buttonAdd.UseVisualStyleBackColor = true;
			this.buttonAdd.Click += new EventHandler(this.buttonAdd_Click);
			this.labelTip.Anchor = AnchorStyles.Top;
			this.labelTip.AutoSize = true;
			this.labelTip.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.labelTip.Location = new System.Drawing.Point(587, 11);
			this.labelTip.Name = "labelTip";
			this.labelTip.Size = new System.Drawing.Size(137, 12);
			this.labelTip.TabIndex = 117;
			this.labelTip.Text = "正在加载数据,请稍后...";
			this.toolTipStr.IsBalloon = true;
			this.panelData.Anchor = AnchorStyles.Top;
			this.panelData.AutoScroll = true;
			this.panelData.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.panelData.Controls.Add(this.groupBox6);
			this.panelData.Controls.Add(this.groupBox4);
			this.panelData.Controls.Add(this.groupBox3);
			this.panelData.Controls.Add(this.groupBox5);
			this.panelData.Controls.Add(this.groupBox2);
			this.panelData.Controls.Add(this.groupBox1);
			this.panelData.Location = new System.Drawing.Point(0, 34);
			this.panelData.Name = "panelData";
			this.panelData.Size = new System.Drawing.Size(783, 409);
			this.panelData.TabIndex = 118;
			this.groupBox6.Location = new System.Drawing.Point(545, 211);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(200, 190);
			this.groupBox6.TabIndex = 2;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "groupBox6";
			this.groupBox6.Visible = false;
			this.groupBox4.Location = new System.Drawing.Point(37, 211);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(200, 190);
			this.groupBox4.TabIndex = 3;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "groupBox4";
			this.groupBox4.Visible = false;
			this.groupBox3.Location = new System.Drawing.Point(545, 9);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(200, 190);
			this.groupBox3.TabIndex = 1;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "groupBox3";
			this.groupBox3.Visible = false;
			this.groupBox5.Location = new System.Drawing.Point(291, 211);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(200, 190);
			this.groupBox5.TabIndex = 4;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "groupBox5";
			this.groupBox5.Visible = false;
			this.groupBox2.Location = new System.Drawing.Point(291, 9);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(200, 190);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "groupBox2";
			this.groupBox2.Visible = false;
			this.groupBox1.Location = new System.Drawing.Point(37, 9);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(200, 190);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "groupBox1";
			this.groupBox1.Visible = false;
			this.labelDing.AutoSize = true;
			this.labelDing.Location = new System.Drawing.Point(577, 13);
			this.labelDing.Name = "labelDing";
			this.labelDing.Size = new System.Drawing.Size(0, 12);
			this.labelDing.TabIndex = 119;
			this.groupBoxShow.Anchor = AnchorStyles.Top;
			this.groupBoxShow.Controls.Add(this.labelClose);
			this.groupBoxShow.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.groupBoxShow.Location = new System.Drawing.Point(2, 36);
			this.groupBoxShow.Name = "groupBoxShow";
			this.groupBoxShow.Size = new System.Drawing.Size(778, 442);
			this.groupBoxShow.TabIndex = 0;
			this.groupBoxShow.TabStop = false;
			this.groupBoxShow.Text = "未来7天天气";
			this.groupBoxShow.Visible = false;
			this.labelClose.Anchor = (AnchorStyles.Right | AnchorStyles.Top);
			this.labelClose.AutoSize = true;
			this.labelClose.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.labelClose.Location = new System.Drawing.Point(740, 15);
			this.labelClose.Name = "labelClose";
			this.labelClose.Size = new System.Drawing.Size(29, 12);
			this.labelClose.TabIndex = 118;
			this.labelClose.Text = "关闭";
			this.labelClose.Click += new EventHandler(this.labelClose_Click);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			base.ClientSize = new System.Drawing.Size(790, 490);
			base.Controls.Add(this.groupBoxShow);
			base.Controls.Add(this.labelTip);
			base.Controls.Add(this.labelDing);
			base.Controls.Add(this.buttonAdd);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.comboBoxCounty);
			base.Controls.Add(this.comboBoxCity);
			base.Controls.Add(this.comboBoxProvince);
			base.Controls.Add(this.panelData);
			base.FormBorderStyle = FormBorderStyle.None;
			base.Name = "WeatherForm";
			this.Text = "天气预报";
			base.Load += new EventHandler(this.WeatherForm_Load);
			this.panelData.ResumeLayout(false);
			this.groupBoxShow.ResumeLayout(false);
			this.groupBoxShow.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
