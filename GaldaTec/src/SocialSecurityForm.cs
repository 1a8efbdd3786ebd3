/*
 * Shows a province and city picker above an embedded browser and opens the social security query
 * page mapped to the chosen pair. On load, the province list is bound, the last saved pair is read
 * back through CommonClass and restored, and the enter handler is then called directly, so a page
 * opens without a click. Changing the province rebinds the city list from a pipe-and-comma table
 * whose segments line up with the province order. The enter handler resolves the two names to a
 * URL in the shared url field, starts a background thread that marshals navigation back to the UI
 * thread, and saves the pair. The visibility of labelTip acts as a busy flag that the
 * DocumentCompleted handler clears.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

namespace GaldaTec
{
	/// <summary>
	/// SocialSecurityForm 的摘要说明。
	/// </summary>
	public class SocialSecurityForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox comboBoxCity;
		private System.Windows.Forms.ComboBox comboBoxProvince;
		private System.Windows.Forms.Button buttonAdd;
		private System.Windows.Forms.WebBrowser webBrowserShow;
		/// <summary>
		/// Its Visible state doubles as a busy flag. buttonAdd_Click ignores calls while it is
		/// shown, and the load-finished handler or a failure path hides it again.
		/// </summary>
		private System.Windows.Forms.Label labelTip;
		/// <summary>
		/// This is the "上一页" back link. It is hidden during Load and shown once sel runs or a
		/// navigation starts.
		/// </summary>
		private System.Windows.Forms.LinkLabel linkLabel1;
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public SocialSecurityForm()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// Holds the page chosen by buttonAdd_Click, which selStart reads later on the UI thread.
		/// It is null when the pair has no mapped page.
		/// </summary>
		System.Uri url = null;//网址连接
		/// <summary>
		/// 加载事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void SocialSecurityForm_Load(object sender, System.EventArgs e)
		{
			// The back link stays hidden until sel runs at the end of this method.
			linkLabel1.Visible = false;
			// The order here must match the segments of cityTable in
			// comboBoxProvince_SelectedIndexChanged, because that handler picks a segment by
			// SelectedIndex. Both lists hold 31 entries, and index 4 is 安徽 in both.
			string[] provinces = "北京|天津|重庆|上海|安徽|福建|甘肃|广东|广西|贵州|海南|河北|河南|湖北|湖南|黑龙江|吉林|江苏|江西|辽宁|内蒙古|宁夏|青海|山东|陕西|山西|四川|西藏|新疆|云南|浙江".Split('|');
			comboBoxProvince.DataSource = provinces;
			// Selecting index 0 lets comboBoxProvince_SelectedIndexChanged bind the city list for
			// 北京 if the binding above has not already done so.
			comboBoxProvince.SelectedIndex = 0;

            // The city list is rebound to the single 北京 entry, so both boxes start on the 北京|北京
            // pair that sel also writes as the default.
            string[] cityList = "北京".Split('|');
			comboBoxCity.DataSource = cityList;
			comboBoxCity.SelectedIndex = 0;

			PublicClass.TimeDelay(100);
			this.sel();
		}

		public void sel()
		{
			linkLabel1.Visible = true;

			// The stored value has the form "province|city". An empty string means nothing has
			// been saved yet.
			string saved = CommonClass.ReadFile("SocialSecurityDB","6");
			if(saved!="")//读取上次选择的地区，如果没有就默认输出
			{
				// Any other shape, such as "北京" alone or a value with three parts, is replaced by
				// the default. The boxes keep the 北京 selection made during Load.
				if(saved.Split('|').Length==2)
				{
					string[] parts = saved.Split('|');
					// The province is set first because selecting it fires
					// comboBoxProvince_SelectedIndexChanged, which rebinds the city list. Setting
					// the city before that would be undone by the rebinding.
					comboBoxProvince.Text = parts[0];
					comboBoxCity.Text = parts[1];
				}
				else
				{
					CommonClass.WriteFile("北京|北京","SocialSecurityDB","6","1");
				}
			}
			else
			{
				CommonClass.WriteFile("北京|北京","SocialSecurityDB","6","1");
			}

			// Navigation starts immediately by calling the click handler with placeholder
			// arguments. The handler never reads sender or e. It runs because labelTip starts out
			// hidden.
			this.buttonAdd_Click(new object(),new System.EventArgs());	
		}

		/// <summary>
		/// 选择省份
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void comboBoxProvince_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			//具体地区
			int index=comboBoxProvince.SelectedIndex;
			// The entries between pipes map one-to-one, by index, to the province list in
			// SocialSecurityForm_Load, and commas separate the cities within each entry. An entry
			// that repeats the province name, such as 安徽 in segment 4, stands for the
			// province-level page keyed as "安徽安徽" below.
			string cityTable=@"北京|天津|重庆|上海|安徽,黄山,六安,马鞍山,巢湖,淮南,滁州,亳州,合肥,宣城,铜陵,安庆,宿州,蚌埠|厦门,三明,泉州|兰州,嘉峪关|广州,东莞,深圳,潮州,清远,珠海,汕头,韶关,江门,湛江,惠州|广西,南宁,柳州,桂林|贵阳,遵义|海南,三亚,海口|邢台|河南,郑州,洛阳,三门峡,新乡,安阳,许昌,平顶山,周口市|武汉,宜昌,十堰,鄂州,仙桃|湖南,长沙,娄底,株洲|大庆|吉林,延边|南京,无锡,苏州,连云港,盐城,扬州,镇江,宿迁,淮安,常州,南通,泰州,徐州|南昌,新余,赣州,吉安|沈阳,鞍山,营口,大连,抚顺,本溪,辽阳|锡林郭勒,满洲里|宁夏|青海|济南,青岛,淄博,东营,枣庄,烟台,济宁,潍坊,泰安,威海,滨州|陕西|太原|成都,雅安,甘孜,阿坝,攀枝花,绵阳,广元,南充,巴中|西藏|乌鲁木齐,阿克苏地,哈密,塔城|昆明,怒江,玉溪,临沧,楚雄|浙江,杭州,宁波,温州,舟山,湖州,绍兴,衢州,丽水,台州,金华,余姚,余杭";
                //具体地区
			string[] cityList = cityTable.Split('|')[index].Split(',');
			if(cityList!=null)
			{
				if(cityList.Length>0)
				{
					// Assigning a new DataSource replaces the items and moves the selection to the
					// first city of the new list.
					comboBoxCity.DataSource=cityList;
				}
			}
		}

		/// <summary>
		/// 进入
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonAdd_Click(object sender, System.EventArgs e)
		{ 
			//在没有加载完时防止再次按进入的操作链接
			if(!labelTip.Visible)
			{
				// The flag is raised before the lookup. Any further click, or any call from sel,
				// does nothing until the flag is lowered again.
				labelTip.Visible=true;
				string p=comboBoxProvince.Text.Trim();
				string c=comboBoxCity.Text.Trim();
				// The key is the trimmed province name followed directly by the city name, for
				// example "安徽" + "黄山" gives "安徽黄山". Pairs that the city table offers but that have
				// no case here, such as 宁夏宁夏, 陕西陕西 or 青海青海, fall to default.
				switch(p+c)
				{
							case "北京北京":url=new System.Uri(@"http://www.bjld.gov.cn/csibiz/geren.jsp");break;
							case "重庆重庆":url=new System.Uri(@"http://www.cqldbz.gov.cn/medicarequery/index.jsp");break;
							case "上海上海":url=new System.Uri(@"http://www.12333sh.gov.cn/fwdt/grxx/grxx.jsp");break;
							case "天津天津":url=new System.Uri(@"http://www.tj.lss.gov.cn/ecdomain/framework/tj/emhbabkb-ifpm-bbnn-lgoj-jkoijaimhngi.jsp");break;
							case "安徽安徽":url=new System.Uri(@"http://www.ah.hrss.gov.cn/Root/web/12333/12333_yiliao.htm");break;
							case "安徽黄山":url=new System.Uri(@"http://www.hsldbzw.gov.cn/sm2111111163.asp");break;
							case "安徽六安":url=new System.Uri(@"http://www.laldbz.gov.cn/ybsearch/index.asp");break;
							case "安徽马鞍山":url=new System.Uri(@"http://www.massi.gov.cn:82/ybsearch/query.htm");break;
							case "安徽巢湖":url=new System.Uri(@"http://www.ahch.lss.gov.cn/shbx/");break;
							case "安徽淮南":url=new System.Uri(@"http://www.hnhrss.gov.cn/red/xxcx.php");break;
							case "安徽滁州":url=new System.Uri(@"http://www.cz12333.gov.cn/");break;
							case "安徽亳州":url=new System.Uri(@"http://www.bzldbz.gov.cn/socialSecurity_search.action");break;
							case "安徽合肥":url=new System.Uri(@"http://220.178.97.67/wssb/grlogo.jsp");break;
							case "安徽宣城":url=new System.Uri(@"http://220.178.4.86:8080/xc12333net/wxcx/wxcx_index.jsp");break;
							case "安徽蚌埠":url=new System.Uri(@"http://www.ahbb.lss.gov.cn/");break;
							case "安徽铜陵":url=new System.Uri(@"http://www.tlldbzh.gov.cn/");break;
							case "安徽安庆":url=new System.Uri(@"http://www.aqshbx.gov.cn/page/");break;
							case "安徽宿州":url=new System.Uri(@"http://www.szld.gov.cn/html/jiuyezhidao/gerenyiliaobaoxianchaxun/index.html");break;
							case "福建三明":url=new System.Uri(@"http://www.smldbz.gov.cn/");break;
							case "福建泉州":url=new System.Uri(@"http://www.qzyb.com/");break;
							case "福建厦门":url=new System.Uri(@"http://www.xm12333.com/InsQueryAction.do?method=grjbxxQuery");break;
							case "甘肃兰州":url=new System.Uri(@"http://www.lzyibao.cn/gslzybsearch/personal/index.jsp");break;
							case "甘肃嘉峪关":url=new System.Uri(@"http://www.gsjyg.lss.gov.cn/chaxun/");break;
							case "广东广州":url=new System.Uri(@"http://203.88.202.87:7001/gzlss_usal/person_index_weboffice.jsp");break;
							case "广东东莞":url=new System.Uri(@"http://61.145.199.187/grwscx/");break;
							case "广东深圳":url=new System.Uri(@"http://www.szsi.gov.cn/index_140.htm");break;
							case "广东潮州":url=new System.Uri(@"http://www.czsbj.gov.cn/wsfw/index.asp");break;
							case "广东清远":url=new System.Uri(@"http://www.qysi.gov.cn:8088/websys/jsp/website/wwwserver/wwwserver.jsp?org_id=001");break;
							case "广东珠海":url=new System.Uri(@"http://www.zhldj.gov.cn/zhhrss/page/olservice.htm?sid=1");break;
							case "广东汕头":url=new System.Uri(@"http://csi.shantou.gov.cn/yiliao.asp");break;
							case "广东韶关":url=new System.Uri(@"http://www.gdsg.lss.gov.cn/portal/jsp/admin/index.jsp");break;
							case "广东江门":url=new System.Uri(@"http://202.104.205.73/index4.htm");break;
							case "广东湛江":url=new System.Uri(@"http://211.147.172.77:8181/wssb/login_gr.jsp");break;
							case "广东惠州":url=new System.Uri(@"http://59.33.252.246:8001/grcx/");break;
							case "广西广西":url=new System.Uri(@"http://www.gx.si.gov.cn/");break;
							case "广西南宁":url=new System.Uri(@"http://www.nn12333.cn/shbx.jsp");break;
							case "广西柳州":url=new System.Uri(@"http://www.gxlz.lss.gov.cn/Notice.html");break;
							case "广西桂林":url=new System.Uri(@"http://www.gxgl.lss.gov.cn:8147/ldbz/main/index.jsp");break;
							case "海南海南":url=new System.Uri(@"http://www.hi.si.gov.cn/Aspx/SheBaoCY.aspx?ChannelID=12&ClassID=1202");break;
							case "海南三亚":url=new System.Uri(@"http://220.174.91.145/IndexSIQryP.jsp?LINK=2F7906D98FB");break;
							case "海南海口":url=new System.Uri(@"http://hihk.lss.gov.cn:8001/simisquery/index1.asp");break;
							case "河北邢台":url=new System.Uri(@"http://www.hext.lss.gov.cn/framework/bxzhcx/oemnmbpiacacbbnjiadjaaangaombcaa.jsp");break;
							case "河南河南":url=new System.Uri(@"http://www.ha.hrss.gov.cn/chaxun/login.jsp");break;
							case "河南郑州":url=new System.Uri(@"http://218.28.166.69/default.aspx");break;
							case "河南洛阳":url=new System.Uri(@"http://www.haly.lss.gov.cn/chaxun1.asp");break;
							case "河南三门峡":url=new System.Uri(@"http://www.smxybzx.com/");break;
							case "河南安阳":url=new System.Uri(@"http://www.haayyb.si.gov.cn/wscx_default.asp");break;
							case "河南新乡":url=new System.Uri(@"http://www.xxld.gov.cn/ggxx/perinfo.asp");break;
							case "河南许昌":url=new System.Uri(@"http://www.haxc.lss.gov.cn/showChaXun.action");break;
							case "河南平顶山":url=new System.Uri(@"http://www.hapds.lss.gov.cn/mywscx/cx_yb0911.asp");break;
							case "河南周口市":url=new System.Uri(@"http://www.hazk.lss.gov.cn/InfoSearch.aspx");break;
							case "湖北武汉":url=new System.Uri(@"http://www.wh12333.gov.cn:7005/whws/jsp/app/grxxcx/gryhcx_login.jsp");break;
							case "湖北宜昌":url=new System.Uri(@"http://219.139.130.121:9000/LaborBureau/login.aspx");break;
							case "湖北十堰":url=new System.Uri(@"http://syyb.shiyan.gov.cn/");break;
							case "湖北鄂州":url=new System.Uri(@"http://csi.ezhou.gov.cn/cx/index.asp");break;
							case "湖北仙桃":url=new System.Uri(@"http://www.xiantao.gov.cn/pubsearch/ybcx.htm");break;
							case "湖南湖南":url=new System.Uri(@"http://www.hn12333.com/query/02.jsp");break;
							case "湖南长沙":url=new System.Uri(@"http://www.csldbz.gov.cn/wsbs/grsbcx/");break;
							case "湖南娄底":url=new System.Uri(@"http://www.ldldbz.gov.cn/cx/jgsb/gr_login.aspx");break;
							case "湖南株洲":url=new System.Uri(@"http://www.zzldbz.gov.cn/fwdt/fwdt_sjcx.jsp?id=fwdt_sjcx");break;
							case "黑龙江大庆":url=new System.Uri(@"http://dq12333.gov.cn/oraquery/G_grsb.aspx");break;
							case "吉林吉林":url=new System.Uri(@"http://www.jlsi.gov.cn/jlsi/default.htm");break;
							case "吉林延边":url=new System.Uri(@"http://www.jlhc.lss.gov.cn/ecdomain/framework/hcsite/jpijhhnipogcbbnolkppplmchgadbclb.jsp");break;
							case "江苏南京":url=new System.Uri(@"http://www.njlss.gov.cn/NJLD/");break;
							case "江苏无锡":url=new System.Uri(@"http://www.wxlss.com/webjob/webjob.htm");break;
							case "江苏苏州":url=new System.Uri(@"http://221.224.13.103/cjdh/yilbx.asp?rootid=304");break;
							case "江苏连云港":url=new System.Uri(@"http://218.92.27.10:9050/lyg_web/login.do?method=person");break;
							case "江苏盐城":url=new System.Uri(@"http://www.jsyclss.gov.cn/xxcx/ybgrzhcx.php");break;
							case "江苏扬州":url=new System.Uri(@"http://www.yzld.gov.cn/zscx/yl.asp");break;
							case "江苏镇江":url=new System.Uri(@"http://218.3.140.102/zjybcx/query.action");break;
							case "江苏宿迁":url=new System.Uri(@"http://61.132.4.74/ldjcx/ylbx.asp");break;
							case "江苏淮安":url=new System.Uri(@"http://www.hayb.cn/HA_5_login.asp");break;
							case "江苏常州":url=new System.Uri(@"http://222.185.254.75:8080/wsbs/login.do?method=begin");break;
							case "江苏南通":url=new System.Uri(@"http://www.jsnt.lss.gov.cn/framework/ntsi/mdoohaea-kfim-bbnm-jkoi-nlgdhfaeecge.jsp");break;
							case "江苏徐州":url=new System.Uri(@"http://www.js.lss.gov.cn/shbxfww/si/err.htm");break;
							case "江苏泰州":url=new System.Uri(@"http://www.jstz.lss.gov.cn/tzsiinfo/tzquery/pages/person/newhiaccinfo.jsp");break;
							case "贵州贵阳":url=new System.Uri(@"http://gzgy.lss.gov.cn/gyldbzw/72902018968059904/");break;
							case "贵州遵义":url=new System.Uri(@"http://lbj.zunyi.gov.cn/cms/cms/website/laobao/jsp/infolist.jsp?channelId=1189");break;
							case "江西南昌":url=new System.Uri(@"http://ldj.nc.gov.cn/server_yb.jsp");break;
							case "江西新余":url=new System.Uri(@"http://www.xyldbz.gov.cn/web/index.php?module=searcher");break;
							case "江西赣州":url=new System.Uri(@"http://www.gzyb.com.cn/ybcx.asp");break;
							case "江西吉安":url=new System.Uri(@"http://www.ja12333.cn:70/jaybweb/grxxQuery/grzhcx.jsp");break;
                                case "辽宁营口":url=new System.Uri(@"http://www.lnyk.lss.gov.cn:7001/sioip/LogonDialog.jsp");break;
							case "辽宁大连":url=new System.Uri(@"http://www.dl12333.gov.cn/_layouts/LssbWebSite/A10/ColligateSearch.aspx?type=0&p_type=0");break;
							case "辽宁抚顺":url=new System.Uri(@"http://www.lnfssi.gov.cn/fssi//login.do?method=begin&type=emp");break;
							case "辽宁本溪":url=new System.Uri(@"http://www.benxi.gov.cn/shengji1.htm");break;
							case "辽宁辽阳":url=new System.Uri(@"http://www.lnly.lss.gov.cn/indexqps.jsp");break;
							case "辽宁沈阳":url=new System.Uri(@"http://www.lnpj.lss.gov.cn/framework/pjsi/dagcckfg-lkhc-bbnm-kepg-oehmefphadgn.jsp");break;
							case "辽宁鞍山":url=new System.Uri(@"http://www.asshbx.gov.cn/");break;
							case "内蒙古锡林郭勒":url=new System.Uri(@"http://ldsbj.xlgl.gov.cn/wzxg/sbxxcx/default.htm");break;
							case "内蒙古满洲里":url=new System.Uri(@"http://www.nmmzl.lss.gov.cn/www/onlineSearch/login.asp");break;
							case "山东济南":url=new System.Uri(@"http://www.jnhrss.gov.cn/query/index.asp");break;
							case "山东青岛":url=new System.Uri(@"http://www.qdhrss.gov.cn/rsj/37/grxxcx.html");break;
							case "山东淄博":url=new System.Uri(@"http://sdzb.lss.gov.cn/zbldsi/");break;
							case "山东东营":url=new System.Uri(@"http://61.156.219.114:8080/sioip/LogonDialog.jsp");break;
							case "山东枣庄":url=new System.Uri(@"http://www.sdzz12333.gov.cn/select.asp");break;
							case "山东烟台":url=new System.Uri(@"http://ld.yantai.gov.cn/content/ggfw/ylbxsearch.jsp");break;
							case "山东济宁":url=new System.Uri(@"http://www.jnsi.gov.cn/wsbsdt/wsbsdt.asp");break;
							case "山东潍坊":url=new System.Uri(@"http://www.wfld.gov.cn/");break;
							case "山东泰安":url=new System.Uri(@"http://www.sdta.lss.gov.cn:8080/sioip/LogonDialogSfzhm.jsp");break;
							case "山东威海":url=new System.Uri(@"http://202.110.217.69:8080/sioip/LogonDialog.jsp");break;
							case "山东滨州":url=new System.Uri(@"http://www.bzld.gov.cn:8088/sioip/LogonDialog.jsp");break;
							case "山西太原":url=new System.Uri(@"http://www.tyldbz.gov.cn/zjcx2.htm");break;
							case "四川成都":url=new System.Uri(@"http://www.cdldbz.gov.cn/PD0608070837/PD0608070837.asp");break;
							case "四川雅安":url=new System.Uri(@"http://www.scya.lss.gov.cn/query.aspx");break;
							case "四川甘孜":url=new System.Uri(@"http://www.scgz.lss.gov.cn/social/index.asp?sort=individual");break;
							case "四川阿坝":url=new System.Uri(@"http://www.scab.lss.gov.cn/PD0607041254/PD0607041254.asp");break;
							case "四川攀枝花":url=new System.Uri(@"http://www.scpzh.lss.gov.cn/PD0607041254/PD0607041254.asp");break;
							case "四川绵阳":url=new System.Uri(@"http://ldbzj.my.gov.cn/PD0608070837/PD0608070837.asp");break;
							case "四川广元":url=new System.Uri(@"http://www.scgy.lss.gov.cn/gylss/index.asp");break;
							case "四川南充":url=new System.Uri(@"http://scnc.lss.gov.cn/index/index.asp");break;
							case "四川巴中":url=new System.Uri(@"http://www.bzsbj.gov.cn/yncx.asp");break;
							case "新疆乌鲁木齐":url=new System.Uri(@"http://www.xjwlmq.lss.gov.cn/wssb_touch");break;
							case "新疆阿克苏地":url=new System.Uri(@"http://10.204.129.129:8001/sisearch");break;
							case "新疆哈密":url=new System.Uri(@"http://www.xjhm.lss.gov.cn/");break;
							case "新疆塔城":url=new System.Uri(@"http://124.119.184.46:65522/");break;
							case "云南昆明":url=new System.Uri(@"http://www.kmlss.gov.cn/ybksearch/ybksearch.jsp");break;
							case "云南怒江":url=new System.Uri(@"http://www.ynnjl.gov.cn/index.aspx");break;
							case "云南玉溪":url=new System.Uri(@"http://218.63.48.189:8080/serch");break;
							case "云南临沧":url=new System.Uri(@"http://www.lcldbz.gov.cn/ybgrzhcx.asp");break;
							case "云南楚雄":url=new System.Uri(@"http://www.cxl.gov.cn/xxcx/asp/login.asp");break;
							case "浙江浙江":url=new System.Uri(@"http://218.75.77.166/zjybsiss/");break;
							case "浙江杭州":url=new System.Uri(@"http://www.zjhz.lss.gov.cn/html/wsbs/denglu.html?5051611796982167");break;
							case "浙江宁波":url=new System.Uri(@"http://ldj.ningbo.gov.cn/service/");break;
							case "浙江温州":url=new System.Uri(@"http://wz.zj.gov.cn/col/col6522/index.html");break;
							case "浙江舟山":url=new System.Uri(@"http://122.226.8.130/zslss/operation/xxcx.jsp");break;
							case "浙江湖州":url=new System.Uri(@"http://www.hzlss.gov.cn/yibao/query.aspx");break;
							case "浙江绍兴":url=new System.Uri(@"http://www.zjsx.si.gov.cn/sxlss/wsbs/grlogin.jsp");break;
							case "浙江衢州":url=new System.Uri(@"http://www.qzrls.com/qzsbj/search.asp");break;
							case "浙江丽水":url=new System.Uri(@"http://ls.zj.gov.cn/gymk/cxdq/");break;
							case "浙江台州":url=new System.Uri(@"http://www.tzsb.gov.cn/query.asp");break;
							case "浙江金华":url=new System.Uri(@"http://www.jhlss.gov.cn/jhlss/operation/login.jsp");break;
							case "浙江余杭":url=new System.Uri(@"http://www.hzyhldbz.gov.cn/oa/IndiLogin.aspx");break;
							case "浙江余姚":url=new System.Uri(@"http://221.136.78.207/");break;
							// A null url marks the pair as unsupported. The else branch below
							// reports this to the user.
							default:url=null;break;
                 
				}
				if(url!=null)
				{
					try
					{
						// The back link is shown whenever a navigation is about to start, in case
						// Load hid it.
						linkLabel1.Visible = true;
						// The thread does no loading itself. selStart detects that it is off the
						// UI thread and posts itself back with BeginInvoke, so the thread ends
						// right away.
						Thread thread = new Thread(new ThreadStart(selStart));
						// As a background thread it does not keep the process alive after the
						// form's application exits.
						thread.IsBackground=true;//将线程设置为后台线程
						thread.Start();
						// The pair is saved only when it mapped to a page, so the next sel call
						// restores a supported choice.
						CommonClass.WriteFile(p+"|"+c,"SocialSecurityDB","6","1");//保存选择的地区

					}
					catch
					{
						// If starting the thread or saving fails, the busy flag is lowered so the
						// button works again.
						labelTip.Visible=false;
					}
				}
				else
				{
					// The flag must be lowered here because no page load will follow to clear it.
					labelTip.Visible=false;
					MessageBox.Show("该地区暂时还不支持在线查询");
				}

			}		

		}

		/// <summary>
		/// This is a parameterless delegate matching selStart, which lets BeginInvoke queue that
		/// method on the UI thread.
		/// </summary>
		private  delegate void myDelAuthor();//定义委托
		/// <summary>
		/// 线程方法
		/// </summary>
		public void selStart()
		{
			// When called from the background thread this is true, so the call is queued on the
			// control's thread. The queued call then arrives with InvokeRequired false and takes
			// the else branch.
			if (this.webBrowserShow.InvokeRequired)
			{
				// BeginInvoke returns without waiting, so the background thread finishes while the
				// UI thread performs the navigation later.
				this.webBrowserShow.BeginInvoke(new myDelAuthor(selStart));
			}
			else
			{
				try
				{
					// The url field is read when the queued call runs, not when the thread was
					// started. While labelTip is shown, buttonAdd_Click does not change that
					// field.
					webBrowserShow.Url=url;
				}
				catch
				{
				}
			}
		}

		
		/// <summary>
		/// 文档加载完成
		/// </summary>
		private void webBrowserShow_DocumentCompleted(object sender, System.Windows.Forms.WebBrowserDocumentCompletedEventArgs e)
		{
			// The WebBrowser control can raise DocumentCompleted once per frame, so the first
			// completed frame already hides the tip.
			try
			{
				webBrowserShow.Focus();//获取当前窗口焦点
				// If Document is null or rejects the colour, the catch below still hides the tip.
				webBrowserShow.Document.BackColor=Color.WhiteSmoke;
				// Hiding the tip lowers the busy flag and re-enables buttonAdd_Click.
				labelTip.Visible=false;
			}
			catch
			{
				// The flag is lowered on failure as well, so a page that cannot be styled does not
				// lock the button.
				labelTip.Visible=false;
			}
		}

		
		/// <summary>
		/// 不弹出新窗口
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void webBrowserShow_NewWindow(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Cancelling stops links or scripts that open a new window, so they do nothing instead
			// of launching a separate browser.
			e.Cancel= true;//不弹出新窗口
		}

		/// <summary>
		/// 上一步
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// GoBack returns false without throwing when there is no earlier page in the history,
			// so a click at the start of the history does nothing.
			webBrowserShow.GoBack();
		}




		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Contained components are released only on an explicit Dispose, not when called from
			// a finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base Form call is always made so the form's own controls and handle are
			// released.
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.comboBoxCity = new System.Windows.Forms.ComboBox();
			this.comboBoxProvince = new System.Windows.Forms.ComboBox();
			this.buttonAdd = new System.Windows.Forms.Button();
			this.webBrowserShow = new System.Windows.Forms.WebBrowser();
			this.labelTip = new System.Windows.Forms.Label();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label1.Location = new System.Drawing.Point(145, 6);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(29, 12);
			this.label1.TabIndex = 118;
			this.label1.Text = "地区";
			// 
			// comboBoxCity
			// 
			this.comboBoxCity.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.comboBoxCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxCity.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.comboBoxCity.FormattingEnabled = true;
			this.comboBoxCity.Location = new System.Drawing.Point(267, 2);
			this.comboBoxCity.Name = "comboBoxCity";
			this.comboBoxCity.Size = new System.Drawing.Size(87, 20);
			this.comboBoxCity.TabIndex = 117;
			// 
			// comboBoxProvince
			// 
			this.comboBoxProvince.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.comboBoxProvince.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxProvince.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.comboBoxProvince.FormattingEnabled = true;
			this.comboBoxProvince.Location = new System.Drawing.Point(180, 2);
			this.comboBoxProvince.Name = "comboBoxProvince";
			this.comboBoxProvince.Size = new System.Drawing.Size(81, 20);
			this.comboBoxProvince.TabIndex = 116;
			this.comboBoxProvince.SelectedIndexChanged += new System.EventHandler(this.comboBoxProvince_SelectedIndexChanged);
			// 
			// buttonAdd
			// 
			this.buttonAdd.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.buttonAdd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonAdd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.buttonAdd.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.buttonAdd.Image = global::GaldaTec.Properties.Resources.buttonbg;
			this.buttonAdd.Location = new System.Drawing.Point(360, 0);
			this.buttonAdd.Name = "buttonAdd";
			this.buttonAdd.Size = new System.Drawing.Size(75, 25);
			this.buttonAdd.TabIndex = 119;
			this.buttonAdd.Text = "进入";
			this.buttonAdd.UseVisualStyleBackColor = true;
			this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
			// 
			// webBrowserShow
			// 
			this.webBrowserShow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.webBrowserShow.Location = new System.Drawing.Point(0, 29);
			this.webBrowserShow.MinimumSize = new System.Drawing.Size(20, 20);
			this.webBrowserShow.Name = "webBrowserShow";
			this.webBrowserShow.ScriptErrorsSuppressed = true;
			this.webBrowserShow.Size = new System.Drawing.Size(790, 461);
			this.webBrowserShow.TabIndex = 120;
			this.webBrowserShow.Url = new System.Uri("about:blank", System.UriKind.Absolute);
			this.webBrowserShow.NewWindow += new System.ComponentModel.CancelEventHandler(this.webBrowserShow_NewWindow);
			this.webBrowserShow.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowserShow_DocumentCompleted);
			// 
			// labelTip
			// 
			this.labelTip.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.labelTip.AutoSize = true;
			this.labelTip.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.labelTip.Location = new System.Drawing.Point(449, 7);
			this.labelTip.Name = "labelTip";
			this.labelTip.Size = new System.Drawing.Size(113, 12);
			this.labelTip.TabIndex = 121;
			this.labelTip.Text = "正在加载,请稍后...";
			this.labelTip.Visible = false;
			// 
			// linkLabel1
			// 
			this.linkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.BackColor = System.Drawing.Color.Transparent;
			this.linkLabel1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.linkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.linkLabel1.Location = new System.Drawing.Point(710, 38);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(41, 12);
			this.linkLabel1.TabIndex = 123;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "上一页";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// SocialSecurityForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(790, 490);
			this.Controls.Add(this.linkLabel1);
			this.Controls.Add(this.labelTip);
			this.Controls.Add(this.webBrowserShow);
			this.Controls.Add(this.buttonAdd);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.comboBoxCity);
			this.Controls.Add(this.comboBoxProvince);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "SocialSecurityForm";
			this.Text = "各地社保查询";
			this.Load += new System.EventHandler(this.SocialSecurityForm_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

        }
		#endregion
	}
}
