/*
 * Shows a borderless form where the user picks a province and then a city, looks the pair up in a
 * fixed table of traffic-violation query web pages, and opens the matching page in an embedded
 * browser. Picking a province rebuilds the city list from a second table whose entries line up one
 * for one with the province list. The button handler builds a key from both combo boxes and stores
 * the resulting address in the shared url field. It then hands navigation to a background thread,
 * which passes the work back to the UI thread. The visibility of the loading tip serves as a busy
 * flag: the button handler checks it and the document-completed handler clears it, while the last
 * chosen pair is saved through CommonClass under "TrafficViolations", key "3", and restored on the
 * next load.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;

namespace GaldaTec
{
    /// <summary>
    /// 交通违法在线查询窗口类
    /// </summary>
    public class TrafficViolationsForm : Form
    {
        #region 构造参数
        /// <summary>
        /// 交通违法在线查询窗口
        /// </summary>
        public TrafficViolationsForm()
        {
            // Creates and lays out every child control and wires the Load, Click,
            // SelectedIndexChanged, LinkClicked and DocumentCompleted handlers, so none of the
            // handlers below run until this has been called.
            InitializeComponent();
        }
        #endregion

        #region 窗口加载
        /// <summary>
        /// 窗口加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TrafficViolationsForm_Load(object sender, EventArgs e)
        {
            // The back link stays hidden until the button handler has found an address and started
            // navigation.
            linkLabel1.Visible = false;

            // Province names in display order; their positions must match the '|' segments of the
            // city table in comboBoxProvince_SelectedIndexChanged, which is indexed by
            // SelectedIndex, so adding or reordering a province means editing both strings in
            // step.
            string itemProvince = "北京|天津|重庆|上海|安徽|福建|甘肃|广东|广西|贵州|海南|河北|河南|湖北|湖南|黑龙江|吉林|江苏|江西|辽宁|内蒙古|宁夏|青海|山东|陕西|山西|四川|西藏|新疆|云南|浙江|香港|澳门";
            string[] arrProvince = itemProvince.Split('|');
            // Binding the array fills the drop-down, and the selection change fills the city box
            // through the SelectedIndexChanged handler.
            comboBoxProvince.DataSource = arrProvince;
            // Together with the data binding, this leaves the first province, 北京, selected.
            comboBoxProvince.SelectedIndex = 0;

            // A one-item city list, so the first key built is 北京北京 even when no saved choice
            // changes the boxes.
            string itemCity = "北京";
            string[] arrCity = itemCity.Split('|');
            comboBoxCity.DataSource = arrCity;
            comboBoxCity.Text = "北京";

            // Reads the last saved province|city pair; an empty result is taken as no saved
            // choice, and the default pair is written so the next load finds one.
            string txtCity = CommonClass.ReadFile("TrafficViolations", "3");
            if (txtCity == "")
            {
                //写入配置文件
                CommonClass.WriteFile("北京|北京", "TrafficViolations", "3", "1");
            }
            else
            {

                // Stored values have the form province|city, e.g. 江苏|南京 splits into two parts; any
                // other number of parts is ignored and the defaults stay selected.
                string[] arrtxtCity = txtCity.Split('|');
                if (arrtxtCity.Length == 2)
                {
                    // The province must be set before the city: in a drop-down list, setting Text
                    // selects the matching item, which raises SelectedIndexChanged and replaces
                    // the whole city list, so a city set first would be lost.
                    comboBoxProvince.Text = arrtxtCity[0];
                    comboBoxCity.Text = arrtxtCity[1];
                }
            }

            // Runs the same lookup as a button click, so the saved or default region opens as soon
            // as the form loads.
            buttonAdd_Click(sender, e);

        }
        #endregion

        #region 执行查询处理
        /// <summary>
        /// 执行查询处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // labelTip serves as a busy flag: while it is visible a page is still loading, so
            // further clicks do nothing until webBrowserShow_DocumentCompleted or the
            // unsupported-region branch hides it.
            if (!labelTip.Visible)
            {
                labelTip.Visible = true;

                // The trimmed display texts of both boxes are joined with no separator to form the
                // lookup key.
                string txtprovince = comboBoxProvince.Text.Trim();
                string txtcity = comboBoxCity.Text.Trim();

                // Keys are province followed by city, e.g. 广东 and 深圳 give 广东深圳; single-city
                // regions repeat the name (上海上海), and some provinces also have a provincial entry
                // keyed by the province twice (湖北湖北). Pairs offered by the city table with no case
                // here, such as 西藏西藏, fall through to default.
                switch (txtprovince + txtcity)
                {
                    case "北京北京": url = new Uri("http://www.bjjtgl.gov.cn/publish/portal0/tab72/"); break;
                    case "天津天津": url = new Uri("http://www.tjits.cn/wfcx/index.asp"); break;
                    case "重庆重庆": url = new Uri("http://www.cqjg.gov.cn/DriverFind.html"); break;
                    case "上海上海": url = new Uri("http://www.shjtaq.com/main/index.asp"); break;

                    // City texts that are not place names, such as 高速支队 here or 其他 and 高速公路违法
                    // below, are literal items from the city table and match only when the texts
                    // are identical.
                    case "安徽高速支队": url = new Uri("http://www.ahga.gov.cn/gswfcx/xxcx.php"); break;
                    case "安徽合肥": url = new Uri("http://www.hfjjzd.gov.cn/hfwebquery/"); break;
                    case "安徽六安": url = new Uri("http://www.lajjzd.gov.cn/"); break;
                    case "安徽淮南": url = new Uri("http://www.ahhnjj.net/"); break;
                    case "安徽马鞍山": url = new Uri("http://jjzd.mas.gov.cn/"); break;
                    case "安徽亳州": url = new Uri("http://www.ahbzjj.cn/"); break;
                    case "安徽巢湖": url = new Uri("http://www.chga.gov.cn/jtwfcx/jtwfcx.asp"); break;


                    case "福建厦门": url = new Uri("http://www.xmjj.gov.cn/"); break;
                    case "福建福州": url = new Uri("http://www.fzjj.net/xxcx/index.htm"); break;
                    case "福建南平": url = new Uri("http://npjjzd.net/wfcx/index.asp"); break;
                    case "福建晋江": url = new Uri("http://61.131.52.165/jjquery/read.asp"); break;

                    case "甘肃甘肃": url = new Uri("http://gsgajt.gov.cn/"); break;
                    case "甘肃兰州": url = new Uri("http://www.lzgajj.gov.cn/web/index.do"); break;

                    case "广东广东": url = new Uri("http://www.gdgajj.com/cx/wzss/wzss.do"); break;
                    case "广东广州": url = new Uri("http://www.gzjd.gov.cn/gzwfcx/chaxunservlet?ywlx=cxtj"); break;
                    case "广东深圳": url = new Uri("http://www.stc.gov.cn/search/vehicle_peccacy.asp"); break;
                    case "广东珠海": url = new Uri("http://202.105.183.61/tvis/"); break;
                    case "广东佛山": url = new Uri("http://www.fsga.gov.cn/Main/Common/trafficSerarch.aspx"); break;
                    case "广东清远": url = new Uri("http://www.qyga.gov.cn/qysms20/wfclxx/wfywcx.jsp"); break;
                    // 东莞 uses the same address as the provincial entry 广东广东.
                    case "广东东莞": url = new Uri("http://www.gdgajj.com/cx/wzss/wzss.do"); break;
                    case "广东江门": url = new Uri("http://weizhang.jmjgj.gov.cn/"); break;
                    case "广东韶关": url = new Uri("http://219.129.94.123:9080/sgjj/"); break;
                    case "广东肇庆": url = new Uri("http://www.zqga.gov.cn/"); break;
                    case "广东惠州": url = new Uri("http://183.63.1.146:81/hzjj/sel_transgress.aspx"); break;
                    case "广东潮州": url = new Uri("http://www.cztp.gov.cn/news/4.asp"); break;
                    case "广东茂名": url = new Uri("http://mmjj.maoming.gov.cn/"); break;
                    case "广东梅州": url = new Uri("http://mzjj.meizhou.net/List.asp?ID=16"); break;
                    case "广东南海": url = new Uri("http://www.nhga.gov.cn/"); break;

                    case "广西南宁": url = new Uri("http://www.nn122.com/wfsx.aspx"); break;
                    case "广西其他": url = new Uri("http://www.966096.com/"); break;
                    case "贵州贵州": url = new Uri("http://www.gzjjzd.gov.cn/subindex.asp?leftname=subleft7&rightname=jtwfcx/hphm_cx"); break;
                    case "贵州贵阳": url = new Uri("http://www.gygov.gov.cn/gygov/1442000738145271808/"); break;

                    case "海南海南": url = new Uri("http://hainanjj.gov.cn/"); break;

                    case "河北河北": url = new Uri("http://www.jg7777.com/"); break;
                    case "河北唐山": url = new Uri("http://www.tsjj.gov.cn/"); break;
                    case "河北衡水": url = new Uri("http://hsjj2.hengshui.com/"); break;
                    case "河北保定": url = new Uri("http://www.bdjiaojing.cn/"); break;
                    case "河北秦皇岛": url = new Uri("http://www.qhdjtgl.net/ask/chaxun.php"); break;
                    case "河北邯郸": url = new Uri("http://www.hdjj.gov.cn/#chaxun"); break;
                    case "河北张家口": url = new Uri("http://www.zjkjjw.com.cn/"); break;
                    case "河北承德": url = new Uri("http://www.cdjj.gov.cn/Article/ShowClass.asp?ClassID=18"); break;
                    case "河北邢台": url = new Uri("http://www.xtjj.gov.cn/chaxun/default.asp"); break;

                    case "河南郑州": url = new Uri("http://www2.zzjtgl.com/include/infosearch.aspx"); break;
                    case "河南南阳": url = new Uri("http://www.nydzjc.com/"); break;
                    case "河南信阳": url = new Uri("http://221.176.160.22:8081/"); break;
                    case "河南濮阳": url = new Uri("http://www.puyang.gov.cn/wmjdcwz.asp"); break;
                    case "河南鹤壁": url = new Uri("http://www.hebi.gov.cn/gonggongfuwu/weizhangcheliangchaxun/"); break;
                    case "河南安阳": url = new Uri("http://www.ayjjw.net.cn/peccancySearch/"); break;
                    case "河南焦作": url = new Uri("http://www.jzga.gov.cn/wzcx/lookup.aspx"); break;
                    case "河南许昌": url = new Uri("http://www.xcjjw.gov.cn/"); break;
                    case "河南新乡": url = new Uri("http://www.xxcgs.com/clwfcx.aspx"); break;
                    case "河南洛阳": url = new Uri("http://www.lyjjzd.com/clwfcx.asp"); break;
                    case "河南三门峡": url = new Uri("http://wzcx.smx.shangdu.com/"); break;
                    case "河南驻马店": url = new Uri("http://www.zhumadian.gov.cn/Traffic/searchlook.asp"); break;
                    case "河南商丘": url = new Uri("http://www.sqradio.com/old945/jdccx.htm"); break;
                    case "河南平顶山": url = new Uri("http://www.pds122.com/"); break;
                    case "河南漯河": url = new Uri("http://cx.395.cn/wzcx/"); break;
                    case "河南周口": url = new Uri("http://www.zkga.gov.cn/wzcx/"); break;
                    case "河南济源": url = new Uri("http://www.jycgs.com/include/infoSearch.aspx"); break;

                    case "湖北湖北": url = new Uri("http://www.hb122.org/xxcx/xxcx.jsp"); break;
                    case "湖北武汉": url = new Uri("http://www.whjg.gov.cn/site/409/default.aspx"); break;
                    case "湖北黄石": url = new Uri("http://www.hsjj.gov.cn/"); break;
                    case "湖北十堰": url = new Uri("http://www.hbsydx.com/"); break;
                    case "湖北宜昌": url = new Uri("http://www.yichang.gov.cn/col/col3062/"); break;
                    case "湖北襄阳": url = new Uri("http://www.xfwfcx.com/wf.asp"); break;
                    // 鄂州 uses the same address as the provincial entry 湖北湖北.
                    case "湖北鄂州": url = new Uri("http://www.hb122.org/xxcx/xxcx.jsp"); break;
                    case "湖北荆门": url = new Uri("http://jmapp.jingmen.gov.cn/jiaojing/index.asp"); break;

                    case "湖南湖南": url = new Uri("http://www.hnjj.gov.cn/query/xxcx1.jsp"); break;
                    case "湖南长沙": url = new Uri("http://www.hncsjj.gov.cn/QueryJDCWZOther.aspx"); break;
                    case "湖南衡阳": url = new Uri("http://www.hnhyjj.gov.cn/"); break;
                    case "湖南益阳": url = new Uri("http://so.jtjc.cn/"); break;
                    case "湖南怀化": url = new Uri("http://www.hhkxw.com/"); break;
                    case "湖南湘西": url = new Uri("http://jjd.xxz.gov.cn/"); break;
                    case "湖南其他": url = new Uri("http://search.pazx888.com/"); break;

                    case "黑龙江黑龙江": url = new Uri("http://www.hlj122.com/search/gs_search.asp"); break;
                    case "黑龙江哈尔滨": url = new Uri("http://www.hrbjtwf.com/wzseachxxx4.ASP"); break;
                    case "黑龙江牡丹江": url = new Uri("http://www.mdjjj.gov.cn/"); break;
                    case "黑龙江齐齐哈尔": url = new Uri("http://wt.jtaqxx.com/"); break;
                    case "黑龙江鸡西": url = new Uri("http://www.jxsjj.net/car.asp?type=red"); break;
                    case "黑龙江大庆": url = new Uri("http://jtj.daqing.gov.cn/item/349.aspx"); break;

                    case "吉林长春": url = new Uri("http://www.ccjg.gov.cn/ccjg/site/cgs/index.html"); break;
                    case "吉林白城": url = new Uri("http://www.bcjjzd.com/web/qx/cl.asp"); break;
                    case "吉林延边": url = new Uri("http://www.ybjg.gov.cn/wzch/index.asp?Modid=013001"); break;

                    case "江苏南京": url = new Uri("http://www.njjg.gov.cn/www/njjg/zxcx/bgcx.jsp"); break;
                    case "江苏无锡": url = new Uri("http://jxj.wuxi.gov.cn/login_new.aspx"); break;
                    case "江苏徐州": url = new Uri("http://www.xzjgw.com/2009cx/cars.html"); break;
                    case "江苏常州": url = new Uri("http://czjxj.czinfo.net/dzjccx.htm"); break;
                    case "江苏苏州": url = new Uri("http://58.210.126.206:9091/QueryVD/"); break;
                    case "江苏南通": url = new Uri("http://www.ntjxj.com/InternetWeb/wzcx.jsp"); break;
                    case "江苏连云港": url = new Uri("http://www.lygjg.net/"); break;
                    case "江苏盐城": url = new Uri("http://www.ycjxj.cn/InfoSearch.asp"); break;
                    case "江苏扬州": url = new Uri("http://www.yangzhou.gov.cn/jtcx/index.php"); break;
                    case "江苏镇江": url = new Uri("http://www.zjcgs.com/"); break;
                    // 泰州 appears twice in the city table, as 泰州机动车 and 泰州驾驶人, so each city string
                    // selects a different page on the same host.
                    case "江苏泰州机动车": url = new Uri("http://cg.tzjgw.com:880/jdc.aspx"); break;
                    case "江苏泰州驾驶人": url = new Uri("http://cg.tzjgw.com:880/jsr.aspx"); break;
                    case "江苏宿迁": url = new Uri("http://jgcx.sqjg.net/"); break;
                    case "江苏太仓": url = new Uri("http://www.ga.tc.gov.cn/wzcx/"); break;
                    case "江苏其他": url = new Uri("http://www.tol.org.cn/einfo/SearchPage.jsp"); break;

                    case "江西江西": url = new Uri("http://www.jxhld.gov.cn/"); break;
                    case "江西南昌": url = new Uri("http://ncjj.nc.gov.cn/infos.asp"); break;
                    case "江西赣州": url = new Uri("http://www.gzsjjzd.gov.cn/cx.asp"); break;
                    case "江西宜春": url = new Uri("http://202.101.231.218/jtwzcx/search.asp"); break;
                    case "江西抚州": url = new Uri("http://www.jxfzjj.cn/web/jdc_search.asp"); break;
                    case "江西九江": url = new Uri("http://www.jjjj.com.cn/page/che_chaxun.php"); break;
                    case "江西景德镇": url = new Uri("http://www.jdzjj.gov.cn/html/article/jtwfgg/Index.html"); break;

                    case "辽宁沈阳": url = new Uri("http://218.25.58.44/searchsys/"); break;
                    case "辽宁大连": url = new Uri("http://www.dlutc.gov.cn/index.php?option=com_content&view=article&id=129&Itemid=68"); break;
                    case "辽宁鞍山": url = new Uri("http://www.asgajj.com/query_info.asp?query_mode=3"); break;
                    case "辽宁抚顺": url = new Uri("http://www.fsjjzd.gov.cn/fwsbs.asp"); break;
                    case "辽宁本溪": url = new Uri("http://www.bxgaggfwpt.gov.cn/search/jdcsearch/jdc_search.aspx"); break;
                    case "辽宁丹东": url = new Uri("http://www.dd122.com/pages/xxcx.asp"); break;
                    case "辽宁营口": url = new Uri("http://www.ykjj.gov.cn/wzcx.php"); break;
                    case "辽宁锦州": url = new Uri("http://www.jzgajx.com/"); break;
                    case "辽宁阜新": url = new Uri("http://218.24.200.244/"); break;
                    case "辽宁辽阳": url = new Uri("http://www.liaoyang.gov.cn/moban/wsfw/wscx/jj/main.asp"); break;
                    case "辽宁朝阳": url = new Uri("http://www.zgcy.gov.cn/car_seek/index.asp"); break;
                    case "辽宁葫芦岛": url = new Uri("http://www.hldgajjzd.com/sjcx/Index.asp"); break;
                    case "辽宁盘锦": url = new Uri("http://jjd.panjin.gov.cn/"); break;
                    case "辽宁铁岭": url = new Uri("http://218.25.227.42:8081/jdc.jsp?name1=list_jdc.jsp&name2=kb.html?lb=2"); break;

                    case "内蒙古内蒙古": url = new Uri("http://jjzd.nmgat.gov.cn/QueryViolation.jsp"); break;
                    case "内蒙古包头": url = new Uri("http://btjj.gov.cn/c/12.html"); break;
                    case "内蒙古乌海": url = new Uri("http://222.74.84.166/drivertestbooking/wz/wzcx.action"); break;

                    case "内蒙古赤峰": url = new Uri("http://www.cfcgs.gov.cn/wzcx.asp"); break;
                    case "内蒙古通辽": url = new Uri("http://www.tlcgs.com/zxcx/clwzcx.asp"); break;
                    case "内蒙古乌兰察布": url = new Uri("http://www.wlcbcgs.cn/"); break;

                    case "宁夏宁夏": url = new Uri("http://www.nxjj.gov.cn/sys/jdcwzGuest_displayAll.act"); break;

                    // 青海 offers only 西宁 in the city table, so this is the one key that can match
                    // for that province.
                    case "青海西宁": url = new Uri("http://www.qh.xinhuanet.com/trafficxn/search.htm"); break;

                    case "山东济南": url = new Uri("http://60.208.73.77/cheguansuo/homePage.action"); break;
                    case "山东枣庄": url = new Uri("http://218.59.228.162/wfcx/html/jdcwf/jdcwfmain.jsp"); break;
                    case "山东淄博": url = new Uri("http://www.zbjj.gov.cn/"); break;
                    case "山东东营": url = new Uri("http://www.dygajj.gov.cn/dyweb/index.jsp"); break;
                    case "山东烟台": url = new Uri("http://www.ytjj.gov.cn/index.htm"); break;
                    case "山东潍坊": url = new Uri("http://119.191.61.214:9080/wfcx/html/jdcwf/jdcwfmain.jsp"); break;
                    case "山东济宁": url = new Uri("http://60.211.179.20:8098/"); break;
                    case "山东威海": url = new Uri("http://221.2.145.164:9080/wscgs/"); break;
                    case "山东日照": url = new Uri("http://58.59.39.43:9080/wfcx/html/jdcwf/jdcwfmain.jsp"); break;
                    case "山东滨州": url = new Uri("http://www.bzxxgk.gov.cn/jtwfcx/index.asp"); break;
                    case "山东德州": url = new Uri("http://218.201.153.138:9080/wfcx/html/jdcwf/jdcwfmain.jsp"); break;
                    case "山东聊城": url = new Uri("http://www.lcjxj.com/"); break;
                    case "山东临沂": url = new Uri("http://www.lyjj.net/"); break;
                    case "山东菏泽": url = new Uri("http://123.130.240.182/"); break;
                    case "山东莱芜": url = new Uri("http://www.laiwu.gov.cn/car/weizhang_search.asp"); break;
                    case "山东青岛": url = new Uri("http://cgs.qdpolice.gov.cn:9080/wscgs/"); break;

                    case "陕西西安": url = new Uri("http://www.xianjj.com/"); break;
                    case "陕西铜川": url = new Uri("http://218.200.34.34:8080/TcjjInfo/violationSearch.jsp"); break;
                    case "陕西宝鸡": url = new Uri("http://gaj.baoji.gov.cn/carfind.asp"); break;
                    case "陕西咸阳": url = new Uri("http://www.xyjjzd.gov.cn/"); break;
                    case "陕西渭南": url = new Uri("http://218.200.15.149/"); break;
                    case "陕西汉中": url = new Uri("http://www.hzjjd.com/weifachaxun/Index.asp"); break;
                    case "陕西安康": url = new Uri("http://cx.akjjzd.gov.cn/"); break;
                    case "陕西商洛": url = new Uri("http://sljj.sl163.com/"); break;
                    case "陕西延安": url = new Uri("http://www.yajjzd.com/"); break;
                    case "陕西榆林": url = new Uri("http://124.115.244.78:9080/ylcx/query/QueryAction.do?actiontype=input"); break;
                    case "山西山西": url = new Uri("http://www.sxgajj.gov.cn/"); break;
                    case "山西太原": url = new Uri("http://cgs.tyjj.gov.cn/"); break;
                    case "山西大同": url = new Uri("http://www.dtjj.com.cn/"); break;
                    case "山西长治": url = new Uri("http://www.jjzd.changzhi.gov.cn/"); break;
                    case "山西晋城": url = new Uri("http://wzcx.jconline.cn/"); break;
                    case "山西朔州": url = new Uri("http://www.sxszjj.gov.cn/weizhang.aspx"); break;
                    case "山西吕梁": url = new Uri("http://www.llgajj.gov.cn/index.html"); break;
                    case "山西晋中": url = new Uri("http://www.sxjzjj.com/wfcx/Index.asp"); break;
                    case "山西临汾": url = new Uri("http://www.sxlfjj.gov.cn/aboutus.asp?class_code=107&id=9"); break;
                    case "山西运城": url = new Uri("http://www.ycjjzd.com/jjzd/weizhang.asp"); break;

                    case "四川四川": url = new Uri("http://www.scjj.gov.cn/sp_test.htm"); break;
                    case "四川成都": url = new Uri("http://www.cdjg.gov.cn/wfcx.htm"); break;
                    case "四川绵阳": url = new Uri("http://www.myjtaq.com/newsmore.asp?ClassID=29"); break;
                    case "四川自贡": url = new Uri("http://www.122114.com/cx.asp?idc=1"); break;
                    case "四川泸州": url = new Uri("http://www.sclzjj.gov.cn/t_Search.aspx"); break;
                    case "四川德阳": url = new Uri("http://www.dyjj.gov.cn/InfoQuery.aspx"); break;
                    case "四川雅安": url = new Uri("http://www.yajj.gov.cn/"); break;
                    case "四川宜宾": url = new Uri("http://www.ybxww.cn/weizhang/index.asp"); break;
                    case "四川凉山": url = new Uri("http://www.lsiptv.cn/traffic/index.php"); break;

                    case "新疆博尔塔拉": url = new Uri("http://www.xjbljj.gov.cn/index.asp"); break;
                    case "新疆巴音郭楞": url = new Uri("http://www.xjbzjj.com/default.asp"); break;
                    case "新疆伊犁": url = new Uri("http://www.ylzga.gov.cn/Article/ArticleClass.aspx?ClassID=2141"); break;
                    case "新疆塔城": url = new Uri("http://www.tczx.cc/jiaojing/chaxun/"); break;
                    case "新疆克拉玛依": url = new Uri("http://www.klmyjj.gov.cn/xxcx_dzjkwfcx.asp"); break;

                    // The same city text 高速公路违法 also appears under 浙江, and the province prefix
                    // keeps the two keys apart.
                    case "云南高速公路违法": url = new Uri("http://new.yngsjj.gov.cn/2008/query.aspx"); break;
                    case "云南昆明": url = new Uri("http://www.km122.com/q2/query.html"); break;
                    case "云南玉溪": url = new Uri("http://www.yxjjzd.gov.cn/"); break;
                    case "云南曲靖": url = new Uri("http://www.qjjj.gov.cn/"); break;
                    case "云南红河": url = new Uri("http://www.hhjj.gov.cn/cheliang.aspx"); break;
                    case "云南德宏": url = new Uri("http://www.dhjjxx.com/jjcx/search.asp"); break;

                    case "浙江高速公路违法": url = new Uri("http://www.zj12122.com/website/gscx.aspx?itemid=5EC50026-6766-41E7-829D-4019ADFA418A"); break;
                    case "浙江杭州": url = new Uri("http://www.hzti.com/service/qry/veh_info.aspx?type=1&node=157"); break;
                    case "浙江宁波": url = new Uri("http://wf.nbjj.gov.cn/"); break;
                    case "浙江湖州": url = new Uri("http://61.153.53.154/testjdc/input_2.asp"); break;
                    case "浙江温州": url = new Uri("http://search.wzsjj.cn:8000/search/jsp/base/carSearch.jsp"); break;
                    case "浙江绍兴": url = new Uri("http://122.224.38.212/"); break;
                    case "浙江嘉兴": url = new Uri("http://www.zjjxjj.gov.cn:81/jxjj/vehwf1.jsp"); break;
                    case "浙江金华": url = new Uri("http://www.jhga.gov.cn/"); break;
                    case "浙江衢州": url = new Uri("http://gaj.qz.gov.cn/eleclist.asp"); break;
                    case "浙江台州": url = new Uri("http://www.tzga.gov.cn/tzjjwwcx/"); break;
                    case "浙江丽水": url = new Uri("http://61.153.62.58/query/surveilQuery.spr"); break;
                    case "浙江舟山": url = new Uri("http://www.police.zhoushan.gov.cn/Services_Illegal.asp"); break;
                    case "香港香港": url = new Uri("http://www.td.gov.hk/sc/home/index.html"); break;
                    case "澳门澳门": url = new Uri("https://www.fsm.gov.mo/webticket/default.aspx"); break;
                        
                    // Clearing url on no match sends control to the unsupported-region message
                    // instead of reusing the previous address.
                    default: url = null; break;
                }

                // A null url means the key matched none of the cases above.
                if (url != null)
                {
                    try
                    {
                        // The back link is shown before the thread starts, so it is already
                        // visible while the page loads.
                        linkLabel1.Visible = true;
                        // The loader thread only runs selStart, which reads the shared url field
                        // and passes the actual navigation back to the UI thread; IsBackground
                        // keeps this thread from holding the process open.
                        Thread loadThread = new Thread(new ThreadStart(this.selStart));
                        loadThread.IsBackground = true;
                        loadThread.Start();

                        // The pair is saved in the same province|city form the Load handler
                        // splits, and only after a supported address was found, so an unsupported
                        // choice never replaces the stored one.
                        CommonClass.WriteFile(txtprovince + "|" + txtcity, "TrafficViolations", "3", "1");

                    }
                    catch
                    {
                        // If creating or starting the thread throws, the back link is hidden
                        // again, and the pair is not saved because the write comes after Start.
                        linkLabel1.Visible = false;
                    }
                }
                else
                {
                    // Hiding the tip here releases the busy flag, since no page load will follow
                    // to clear it.
                    labelTip.Visible = false;
                    // The message says this region does not yet support online lookup; the
                    // previous page stays in the browser.
                    MessageBox.Show("该地区暂时还不支持在线查询");
                }
            }
        }
        #endregion

        #region 线程处理
        /// <summary>
        /// 线程处理
        /// </summary>
        public void selStart()
        {
            // When reached from the loader thread, InvokeRequired is true, so this same method is
            // queued on the UI thread with BeginInvoke, which returns without waiting; the queued
            // call then takes the else branch. A call made on the UI thread assigns the address
            // directly.
            if (this.webBrowserShow.InvokeRequired)
            {
                this.webBrowserShow.BeginInvoke(new myDelAuthor(this.selStart));
            }
            else
            {
                try
                {
                    // url is read when this UI-thread call runs, so the address loaded is whatever
                    // the field holds at that moment; any exception from the assignment is
                    // swallowed.
                    webBrowserShow.Url = url;
                }
                catch { }
            }
        }
        #endregion

        #region 返回上一页事件
        /// <summary>
        /// 返回上一页事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Steps back through the embedded browser's own history; GoBack returns false and does
            // nothing when there is no earlier page, and the result is ignored here.
            webBrowserShow.GoBack();
        }
        #endregion

        #region 浏览器下载完成事件
        /// <summary>
        /// 浏览器下载完成事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void webBrowserShow_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Runs after each finished document; if focusing or recoloring throws, the catch still
            // hides the tip, so the button is not left locked.
            try
            {
                webBrowserShow.Focus();
                // Paints the loaded page's background WhiteSmoke to match the form's own
                // BackColor.
                webBrowserShow.Document.BackColor = Color.WhiteSmoke;
                // Hiding labelTip ends the busy state set in buttonAdd_Click and allows the next
                // lookup.
                labelTip.Visible = false;
            }
            catch { labelTip.Visible = false; }
        }
        #endregion

        #region 省市框选择事件
        /// <summary>
        /// 省市框选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            // provinceIndex must be a valid index into the province list, because it also indexes the city
            // table below.
            int provinceIndex = comboBoxProvince.SelectedIndex;
            // One '|' segment per province, in the same order as the province list in the Load
            // handler, each holding that province's cities separated by commas; e.g. index 4 (安徽)
            // gives 高速支队,合肥,六安,淮南,马鞍山,亳州,巢湖, and index 22 (青海) gives only 西宁.
            string cityTable = "北京|天津|重庆|上海|高速支队,合肥,六安,淮南,马鞍山,亳州,巢湖|厦门,福州,南平,晋江|甘肃,兰州|广东,广州,深圳,东莞,珠海,佛山,清远,江门,韶关,肇庆,惠州,潮州,茂名,梅州,南海|南宁,其他|贵州,贵阳|海南|河北,唐山,衡水,保定,秦皇岛,邯郸,张家口,承德,邢台|郑州,南阳,信阳,濮阳,鹤壁,安阳,焦作,许昌,新乡,洛阳,商丘,漯河,周口,济源,三门峡,驻马店,平顶山|湖北,武汉,黄石,十堰,宜昌,襄阳,鄂州,荆门|湖南,长沙,衡阳,益阳,怀化,湘西,其他|黑龙江,哈尔滨,牡丹江,齐齐哈尔,鸡西,大庆|长春,白城,延边|南京,无锡,徐州,常州,苏州,南通,连云港,盐城,扬州,镇江,泰州机动车,泰州驾驶人,宿迁,太仓,其他|江西,南昌,赣州,宜春,抚州,九江,景德镇|沈阳,大连,鞍山,抚顺,本溪,丹东,营口,锦州,阜新,辽阳,朝阳,盘锦,铁岭,葫芦岛|内蒙古,包头,乌海,赤峰,通辽,乌兰察布|宁夏|西宁|济南,青岛,枣庄,淄博,东营,烟台,潍坊,济宁,威海,日照,滨州,德州,聊城,临沂,菏泽,莱芜|西安,铜川,宝鸡,咸阳,渭南,汉中,安康,商洛,延安,榆林|山西,太原,大同,长治,晋城,朔州,吕梁,晋中,临汾,运城|四川,成都,绵阳,自贡,泸州,德阳,雅安,宜宾,凉山|西藏|博尔塔拉,巴音郭楞,伊犁,塔城,克拉玛依|高速公路违法,昆明,玉溪,曲靖,红河,德宏|高速公路违法,杭州,宁波,湖州,温州,绍兴,嘉兴,金华,衢州,台州,丽水,舟山|香港|澳门";
            string[] strArray = cityTable.Split('|'); 
            // A segment without commas, such as 北京, yields a single city whose text equals the
            // province, which produces keys like 北京北京.
            string[] cities = strArray[provinceIndex].Split(',');
            if (cities != null)
            {
                if (cities.Length > 0)
                {
                    // Rebinding replaces the whole city list and selects its first item, so the
                    // previously chosen city is dropped whenever the province changes.
                    this.comboBoxCity.DataSource = cities;
                }
            }
        }
        #endregion

        #region 公用属性与委托

        /// <summary>
        /// 容器
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 浏览链接
        /// </summary>
        Uri url = null;

        /// <summary>
        /// 委托
        /// </summary>
        private delegate void myDelAuthor();

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the controls in Controls are disposed
            // by the base Form when base.Dispose runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.labelTip = new System.Windows.Forms.Label();
            this.webBrowserShow = new System.Windows.Forms.WebBrowser();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxCity = new System.Windows.Forms.ComboBox();
            this.comboBoxProvince = new System.Windows.Forms.ComboBox();
            this.labelTitle = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // linkLabel1
            // 
            this.linkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel1.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel1.Location = new System.Drawing.Point(699, 46);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(41, 12);
            this.linkLabel1.TabIndex = 139;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "上一页";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // labelTip
            // 
            this.labelTip.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelTip.AutoSize = true;
            this.labelTip.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTip.Location = new System.Drawing.Point(411, 14);
            this.labelTip.Name = "labelTip";
            this.labelTip.Size = new System.Drawing.Size(113, 12);
            this.labelTip.TabIndex = 138;
            this.labelTip.Text = "正在加载,请稍后...";
            this.labelTip.Visible = false;
            // 
            // webBrowserShow
            // 
            this.webBrowserShow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.webBrowserShow.Location = new System.Drawing.Point(0, 35);
            this.webBrowserShow.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserShow.Name = "webBrowserShow";
            this.webBrowserShow.ScriptErrorsSuppressed = true;
            this.webBrowserShow.Size = new System.Drawing.Size(782, 445);
            this.webBrowserShow.TabIndex = 137;
            this.webBrowserShow.Url = new System.Uri("about:blank", System.UriKind.Absolute);
            this.webBrowserShow.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowserShow_DocumentCompleted);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.buttonAdd.BackgroundImage = global::GaldaTec.Properties.Resources.buttonbg;
            this.buttonAdd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonAdd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonAdd.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.buttonAdd.Location = new System.Drawing.Point(326, 9);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonAdd.TabIndex = 136;
            this.buttonAdd.Text = "进入";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(33, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 135;
            this.label1.Text = "地区";
            // 
            // comboBoxCity
            // 
            this.comboBoxCity.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.comboBoxCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCity.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBoxCity.FormattingEnabled = true;
            this.comboBoxCity.Location = new System.Drawing.Point(153, 11);
            this.comboBoxCity.Name = "comboBoxCity";
            this.comboBoxCity.Size = new System.Drawing.Size(167, 20);
            this.comboBoxCity.TabIndex = 134;
            // 
            // comboBoxProvince
            // 
            this.comboBoxProvince.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.comboBoxProvince.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxProvince.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBoxProvince.FormattingEnabled = true;
            this.comboBoxProvince.Location = new System.Drawing.Point(68, 11);
            this.comboBoxProvince.Name = "comboBoxProvince";
            this.comboBoxProvince.Size = new System.Drawing.Size(81, 20);
            this.comboBoxProvince.TabIndex = 133;
            this.comboBoxProvince.SelectedIndexChanged += new System.EventHandler(this.comboBoxProvince_SelectedIndexChanged);
            // 
            // labelTitle
            // 
            this.labelTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new System.Drawing.Font("华文新魏", 20F);
            this.labelTitle.Location = new System.Drawing.Point(12, 11);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(0, 27);
            this.labelTitle.TabIndex = 132;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.comboBoxProvince);
            this.groupBox1.Controls.Add(this.labelTip);
            this.groupBox1.Controls.Add(this.comboBoxCity);
            this.groupBox1.Controls.Add(this.buttonAdd);
            this.groupBox1.Location = new System.Drawing.Point(115, -6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(639, 35);
            this.groupBox1.TabIndex = 140;
            this.groupBox1.TabStop = false;
            // 
            // TrafficViolationsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(782, 480);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.webBrowserShow);
            this.Controls.Add(this.labelTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "TrafficViolationsForm";
            this.Text = "交通违法";
            this.Load += new System.EventHandler(this.TrafficViolationsForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Back link, shown once a lookup has produced an address; clicking it calls GoBack on
        /// webBrowserShow.
        /// </summary>
        private System.Windows.Forms.LinkLabel linkLabel1;
        /// <summary>
        /// Loading tip whose Visible state is the busy flag checked by buttonAdd_Click and cleared
        /// by the completed-document handler.
        /// </summary>
        private System.Windows.Forms.Label labelTip;
        /// <summary>
        /// Embedded browser that starts on about:blank with script errors suppressed; its
        /// DocumentCompleted handler clears the busy flag.
        /// </summary>
        private System.Windows.Forms.WebBrowser webBrowserShow;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// With DropDownList style the user can pick only listed items, so every key built from
        /// these two boxes comes from the province list and the city table.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxCity;
        private System.Windows.Forms.ComboBox comboBoxProvince;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.GroupBox groupBox1;

        #endregion
    }
}
