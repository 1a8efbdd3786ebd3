using System;
using System.Windows.Forms;

namespace GaldaTec
{
    /// <summary>
    /// 公积金查询窗口：选择省份和城市，在浏览器里打开该市的住房公积金查询网页
    /// </summary>
    public partial class ProvidentFundForm : Form
    {
        public ProvidentFundForm()
        {
            InitializeComponent();
            // panel1 only exists after InitializeComponent, so the skin is applied after it.
            PublicClass.ShowSkin(MainForm.pMainWin.currentBg, panel1);
        }

        /// <summary>
        /// 省份，与 cities 的各段按位置一一对应
        /// </summary>
        string[] provinces = "北京|天津|上海|重庆|广东|浙江|江苏|湖北|四川|陕西|湖南|河南|山东|辽宁|福建|安徽|云南".Split('|');
        /// <summary>
        /// 各省份可选的城市，每段以','分隔
        /// </summary>
        string[] cities = "北京|天津|上海|重庆|广州,深圳,东莞,佛山|杭州,宁波|南京,苏州|武汉|成都|西安|长沙|郑州|济南,青岛|沈阳,大连|福州,厦门|合肥|昆明".Split('|');

        /// <summary>
        /// 加载事件
        /// </summary>
        private void ProvidentFundForm_Load(object sender, EventArgs e)
        {
            comboBoxProvince.Items.AddRange(provinces);
            // Setting the index raises SelectedIndexChanged, which fills the city list; sel()
            // needs that list already filled.
            comboBoxProvince.SelectedIndex = 0;
            this.sel();
        }

        /// <summary>
        /// 读取上次选择的地区（"省份|城市"）并进入，没有或不对时保存默认的北京
        /// </summary>
        public void sel()
        {
            // Anything that does not split into exactly two parts, "province|city", goes to the
            // default below.
            string[] saved = CommonClass.ReadFile("ProvidentFund", "6").Split('|');
            if (saved.Length == 2)
            {
                // 先选省份，城市列表随之更新后才能选中城市
                comboBoxProvince.SelectedItem = saved[0];
                comboBoxCity.SelectedItem = saved[1];
            }
            else
            {
                // Only the stored value changes; when called from Load the lists already show 北京
                // and its only city 北京.
                CommonClass.WriteFile("北京|北京", "ProvidentFund", "6", "1");
            }
            // Opens the page without a click, and saves the choice again when it is supported.
            this.buttonAdd_Click(buttonAdd, EventArgs.Empty);
        }

        /// <summary>
        /// 选择省份
        /// </summary>
        private void comboBoxProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxCity.Items.Clear();
            // Relies on cities having one segment per province, in the same order.
            comboBoxCity.Items.AddRange(cities[comboBoxProvince.SelectedIndex].Split(','));
            comboBoxCity.SelectedIndex = 0;
        }

        /// <summary>
        /// 进入
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            System.Uri url;
            string p = comboBoxProvince.Text.Trim();
            string c = comboBoxCity.Text.Trim();
            // The key is the two names joined, e.g. "广东" + "广州" gives "广东广州"; listed cities with
            // no case here, such as 东莞, reach default.
            switch (p + c)
            {
                case "北京北京": url = new System.Uri(@"https://gjj.beijing.gov.cn/"); break;
                case "天津天津": url = new System.Uri(@"https://zfgjj.tj.gov.cn/"); break;
                case "上海上海": url = new System.Uri(@"https://www.shzfgjj.cn/"); break;
                case "重庆重庆": url = new System.Uri(@"https://zfgjj.cq.gov.cn/"); break;
                case "广东广州": url = new System.Uri(@"https://gjj.gz.gov.cn/"); break;
                case "广东深圳": url = new System.Uri(@"https://zjj.sz.gov.cn/"); break;
                case "浙江杭州": url = new System.Uri(@"https://gjj.hangzhou.gov.cn/"); break;
                case "浙江宁波": url = new System.Uri(@"https://zfgjj.ningbo.gov.cn/"); break;
                case "江苏南京": url = new System.Uri(@"https://gjj.nanjing.gov.cn/"); break;
                case "江苏苏州": url = new System.Uri(@"https://gjj.suzhou.gov.cn/"); break;
                case "湖北武汉": url = new System.Uri(@"https://gjj.wuhan.gov.cn/"); break;
                case "四川成都": url = new System.Uri(@"https://cdzfgjj.chengdu.gov.cn/"); break;
                case "陕西西安": url = new System.Uri(@"https://zfgjj.xa.gov.cn/"); break;
                case "湖南长沙": url = new System.Uri(@"https://csgjj.changsha.gov.cn/"); break;
                case "河南郑州": url = new System.Uri(@"https://zzgjj.zhengzhou.gov.cn/"); break;
                case "山东济南": url = new System.Uri(@"https://jnzfgjj.jinan.gov.cn/"); break;
                case "山东青岛": url = new System.Uri(@"https://gjj.qingdao.gov.cn/"); break;
                case "辽宁沈阳": url = new System.Uri(@"https://gjj.shenyang.gov.cn/"); break;
                case "辽宁大连": url = new System.Uri(@"https://gjj.dl.gov.cn/"); break;
                case "福建福州": url = new System.Uri(@"https://gjj.fuzhou.gov.cn/"); break;
                case "福建厦门": url = new System.Uri(@"https://zfgjj.xm.gov.cn/"); break;
                case "安徽合肥": url = new System.Uri(@"https://gjj.hefei.gov.cn/"); break;
                case "云南昆明": url = new System.Uri(@"https://zfgjj.km.gov.cn/"); break;
                default: url = null; break;
            }
            if (url != null)
            {
                webBrowserShow.Url = url;
                //保存选择的地区，只保存能在线查询的地区
                CommonClass.WriteFile(p + "|" + c, "ProvidentFund", "6", "1");
            }
            else
            {
                // Nothing is saved and the browser keeps its current page.
                MessageBox.Show("该地区暂时还不支持在线查询");
            }
        }

        /// <summary>
        /// 不弹出新窗口
        /// </summary>
        private void webBrowserShow_NewWindow(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The link that asked for a new window is dropped rather than opened anywhere.
            e.Cancel = true;
        }
    }
}
