/*
 * Wraps a SOAP web service proxy in static methods that the rest of the program calls for
 * registration, login, profile, alarm, notepad, schedule, tool and error-report requests, plus a
 * local XML version check. Each wrapper forwards its arguments, together with the shared service
 * password, to one static proxy. Any exception becomes a sentinel result (null, false, "^" or an
 * empty string) instead of propagating. On failure, most wrappers probe the network through
 * ISConnection and show a message box only when that probe also fails, so a service-side error on
 * a working network stays silent. The version methods read updateinfo.xml from the executable's
 * folder and compare it with codes the service returns split on '^'.
 */
using System;
using System.Windows;
using System.IO;
using System.Windows.Forms;
using System.Resources;
using ICSharpCode.SharpZipLib.Zip;
using System.Xml;
using System.Net.Sockets;

namespace GaldaTec
{
    /// <summary>
    /// Holds no state beyond its two static fields, so callers use it without creating instances
    /// and every call shares one proxy.
    /// </summary>
    class Connectioncs
    {
        /// <summary>
        /// Created once when the class is first used; every wrapper sends its request through this
        /// single instance.
        /// </summary>
        private static GaldaTec.BSTService.BSTService bsts1 = new GaldaTec.BSTService.BSTService();
        /// <summary>
        /// Passed to every service call, but not always in the last position (AddAlarmClockInfo and
        /// UpdateAlarmClockInfo pass it second), so keep each call's argument order when changing
        /// parameters.
        /// </summary>
        static string webpass = "WEBSERVICE_PASSWORD_PLACEHOLDER";
        //判断服务器连接是否正常
        ////返回值 true-连接成功 false-连接失败
        public static bool ISConnection()
        {
            // Stays false unless Connect returns without throwing.
            bool ConnCheck = false;
            Socket webconn = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            try
            {
                // Only checks that a TCP connection to port 80 can be opened; no request is sent,
                // so a true result does not prove the service answers. Connect blocks until it
                // succeeds or fails, and that wait is added to every failed wrapper call that
                // probes.
                webconn.Connect("www.service-host.example", 80);
                ConnCheck = true;
            }
            catch (Exception ex)
            {

            }
            // Runs after both outcomes, so the socket is closed whether or not the connection was
            // made.
            webconn.Close();
            return ConnCheck;
        }
        /// <summary>
        /// 注册方法需要传入参数为用户名，密码，邮箱，昵称，然后返回用户名
        /// 在System.Web.Services里面的web引用应用Tooyea.Tools.WebService中的BSTService.asmx
        /// </summary>
        /// <param name="name">用户名</param>
        /// <param name="pass">用户密码</param>
        /// <param name="email">邮箱地址</param>
        /// <param name="nick">昵称</param>
        /// <returns>用户名</returns>
        public static string UserReg(string name, string pass, string email, string nick)
        {
            try
            {
                return bsts1.RegUser(name, pass, email, nick, webpass);
            }
            catch
            {
                // Any exception yields "^" with no connection probe or message, so callers must
                // check for this value themselves.
                return "^";
            }
        }
        /// <summary>
        /// 登陆方法需要传入参数为用户名，密码然后返回登陆结果
        /// 示例：string[] str=bsts1.LoginUser("abcdef","admin",webpass);
        /// </summary>
        /// <param name="name">用户名</param>
        /// <param name="pass">用户密码</param>
        /// <returns></returns>
        public static string[] UserLogin(string name, string pass)
        {
            try
            {
                // Returns the service's array as is; its layout is decided by the service.
                string[] result = bsts1.LoginUser(name, pass, webpass);
                return result;
            }
            catch
            {

                // The message box appears only if the probe also fails, but null is returned
                // either way, so callers cannot tell a network failure from a service error by the
                // return value.
                if (!ISConnection())
                    ShowMessage();

                return null;
            }
        }
        /// <summary>
        /// 向服务器登记本机标识
        /// </summary>
        public static void RegGetComputerID()
        {
            try
            {
                // Sends the identifier from CommonClass.GetComputerID; all failures are ignored,
                // so callers never learn whether registration happened.
                bsts1.RegComputerID(CommonClass.GetComputerID(), webpass);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 获取省地址信息
        /// 示例：string[] strProvince = bsts1.GetProvince(webpass);
        /// </summary>
        /// <returns></returns>
        public static string[] GetProvince()
        {
            try
            {
                return bsts1.GetProvince(webpass);
            }
            catch
            {

                if (!ISConnection())
                    ShowMessage();

                return null;
            }
        }
        /// <summary>
        /// 获取市信息
        /// 示例：string[] strCity = bsts1.GetCity(provinceid, webpass);
        /// </summary>
        /// <returns></returns>
        public static string[] GetCity(string provinceid)
        {
            try
            {
                return bsts1.GetCity(provinceid, webpass);
            }
            catch
            {

                if (!ISConnection())
                    ShowMessage();

                return null;
            }
        }
        /// <summary>
        /// 获取个人的资料
        /// 示例：string[] strInfo = bsts1.GetUserInfo("用户名", webpass);
        /// </summary>
        /// <returns></returns>
        public static string[] GetUserInfo(string username)
        {
            try
            {
                return bsts1.GetUserInfo(username, webpass);
            }
            catch
            {
                // Unlike most wrappers, returns null without probing the connection or showing a
                // message.
                return null;
            }
        }
        /// <summary>
        /// 修改个人信息
        /// </summary>
        /// <returns></returns>
        public static bool UpdateUserInfo(string username, string tBpass, string headpic, string email, string nick, string sex, string prevention, string city, string phone)
        {
            try
            {
                // The service's boolean is returned directly, so false means either a rejected
                // update or a caught exception.
                return bsts1.UpdateUserInfo(username, tBpass, headpic, email, nick, sex, prevention, city, phone, webpass);
            }
            catch
            {

                if (!ISConnection())
                    ShowMessage();

                return false;
            }
        }
        /// <summary>
        /// 查询个人闹钟列表
        /// 示例：string[] strArr =bsts1.GetAlarmClockInfo("test", webpass);
        /// </summary>
        /// <returns></returns>

        public static string[] GetAlarmClockInfo(string username)
        {
            try
            {
                return bsts1.GetAlarmClockInfo(username, webpass);
            }
            catch
            {

                if (!ISConnection())
                    ShowMessage();

                return null;
            }

        }

        /// <summary>
        /// 添加个人闹钟数据信息
        /// </summary>
        /// <returns></returns>
        public static bool AddAlarmClockInfo(string username, string Name, string DateTime, string Repeat, string RepeatDate, string Content)
        {
            try
            {
                // The password sits second here, between username and the alarm fields, matching
                // the proxy's parameter order.
                return bsts1.AddAlarmClockInfo(username, webpass, Name, DateTime, Repeat, RepeatDate, Content);
            }
            catch
            {

                if (!ISConnection())
                    ShowMessage();

                return false;
            }
        }

        /// <summary>
        /// 修改个人闹钟的数据。
        /// </summary>
        /// <returns></returns>
        public static bool UpdateAlarmClockInfo(string pkid, string Name, string DateTime, string Repeat, string RepeatDate, string Content)
        {
            try
            {
                // The alarm is identified by pkid rather than username; failures return false
                // silently, without a connection probe.
                return bsts1.UpdateAlarmClockInfo(pkid, webpass, Name, DateTime, Repeat, RepeatDate, Content);
            }
            catch
            {
                return false;
            }
           
        }

        /// <summary>
        /// 删除个人闹钟
        /// </summary>
        /// <returns></returns>
        public static bool DeleteAlarmClockInfo(String pkid)
        {
            try
            {
                return bsts1.DeleteAlarmClockInfo(pkid, webpass);
            }
            catch
            {
                if (!ISConnection())
                    ShowMessage();

                return false;
            }
        }

        /// <summary>
        /// 查询,添加,修改,个人记事板数据
        /// </summary>
        /// <returns></returns>
        public static string[] GetNotepad(string user, int type, string title, string content, int curentOrder, string pkid)
        {
            try
            {
                // The type value selects the operation on the service side; every field is
                // forwarded unchanged whatever the type.
                return bsts1.GetNotepad(user, type, title, content, curentOrder, pkid,webpass);
            }
            catch
            {

                if (!ISConnection())
                    ShowMessage();

                return null;
            }

        }
        /// <summary>
        /// 查询,添加,修改,删除个人事务信息。
        /// </summary>
        /// <returns></returns>
        /// s_title:类型:String :第一次添加时的传入值，返回值为添加成功的pkid。  
        /// s_content:类型:String :添加时必须传入
        /// s_date:类型:String  
        /// s_begin:类型:String  
        /// s_end:类型:String  
        /// s_nature:类型:String  
        /// s_status:类型:String  
        /// s_user:类型:String  
        /// pk_ID:类型:String  
        /// type1:int:锁定日历中指定的属性
        /// type2:int:添加事务信息
        /// type3:int:查询事务信息，查询时必须传入锁定的属性
        /// type4:int:修改事务信息，PKID。

        public static string[] GetSchedule(int type, string s_title, string s_content, string s_date, string s_begin, string s_end, string s_nature, string s_status, string s_user, string pk_ID)
        {
            try
            {
                // Forwards all ten fields for every type; null is returned only after an
                // exception.
                return bsts1.GetSchedule(type, s_title, s_content, s_date, s_begin, s_end, s_nature, s_status, s_user, pk_ID, webpass);
            }
            catch
            {

                if (!ISConnection())
                    ShowMessage();

                return null;
            }

        }
        /// <summary>
        /// 获取和当前版本号比对结果
        /// </summary>
        /// <returns>1为需要升级，-1为当前版本可用，但需下载补丁升级，0为无需升级,-2为服务器连接失败 </returns>
        public static int IsVersionUp()
        {

            try
            {
                XmlDocument pUpdateInfo = new XmlDocument();
                // A missing or malformed updateinfo.xml throws here and reaches the outer catch,
                // giving -2 even when the server is reachable.
                pUpdateInfo.Load(Directory.GetParent(Application.ExecutablePath).ToString() + "\\updateinfo.xml");
                string[] currentcode;
                try
                {
                    // Only a failure of this service call is caught separately; it returns -2
                    // before any comparison runs.
                    currentcode = bsts1.GetVersionCode(webpass).Split('^');
                }
                catch
                {
                    return -2;
                }
                // The second '^' field, parsed as a double, is checked against the local
                // currentcode first. Example: server "2.1^1.5" and local "1.0" gives 1.5 > 1.0, so
                // -1. A reply without '^' or a non-numeric value throws, and the outer catch turns
                // it into -2.
                if (Convert.ToDouble(currentcode[1].Trim()) > Convert.ToDouble(pUpdateInfo.DocumentElement.GetAttribute("currentcode")))
                    return -1;
                // Reached only when the second field is not greater; the trimmed first field is
                // compared as text with the untrimmed local attribute. With server "2.1^1.5":
                // local "2.1" gives 0, local "2.0" gives 1.
                if (currentcode[0].Trim() == pUpdateInfo.DocumentElement.GetAttribute("currentcode"))
                    return 0;
                else
                    return 1;
                    
            }
            catch 
            {
                return -2;
            }
           
        }
        /// <summary> 
        /// 获取本地版本号
        /// </summary>
        /// <returns>本地版本号,出错时为空字符串</returns>
        public static string GetCurrentVersion()
        {
            try
            {
                XmlDocument pUpdateInfo = new XmlDocument();
                pUpdateInfo.Load(Directory.GetParent(Application.ExecutablePath).ToString() + "\\updateinfo.xml");
                // Reads the same file and attribute that IsVersionUp compares against.
                return pUpdateInfo.DocumentElement.GetAttribute("currentcode");
            }
            catch
            {
                // An empty result means the file could not be loaded; GetAttribute also returns an
                // empty string when the attribute is absent, so callers see both cases the same
                // way.
                return "";
            }
        }
        /// <summary> 
        /// 找回密码所用数据，方法名
        /// </summary>
        /// <returns>true为成功,false为错误</returns>
        public static bool FindPassBack(string userName,string usermail)
        {

            try
            {
                // The service's boolean is returned directly; false covers both a rejected request
                // and a caught exception.
                return bsts1.FindBackPass(userName,usermail,webpass);
            }
            catch
            {

                if (!ISConnection())
                    ShowMessage();

                return false;
            }
        }
        /// <summary>
        /// 查询,添加,删除用户工具数据。
        /// </summary>
        /// <returns></returns>
        /// user：用户名。类型：String。
        /// type：使用的方法：+"^ut_code"+^+"ut_title"1查询2添加3删除+；String。
        /// ut_code：工具代码，添加时必须传入，查询时不必传递；String。
        /// ut_title：工具标题，添加时必须传入，查询时不必传递；String。
        /// ut_code和ut_title，返回的结果都不分大小写，效果等同。
        public static string[] ToolToMyPanel(string user, int type, string ut_code, string ut_title)
        {
            try
            {
                // Calls the service's GetUserTool; ut_code and ut_title are forwarded for every
                // type, including queries.
                return bsts1.GetUserTool(user,type, ut_code, ut_title,webpass);
            }
            catch
            {
                if (!ISConnection())
                    ShowMessage();

                return null;
            }
           
        }
        /// <summary>
        /// 获取服务器端升级代码
        /// </summary>
        /// 
        /// <returns>返回值为升级代码</returns>
        public static string[] GetNewUpgradeCode()
        {
            try
            {
                // The reply is split on '^' like the version code; if the service returns null,
                // Split throws and the catch handles it like any other failure.
                string[] newupgradecode = bsts1.GetUpgradeCode(webpass).Split('^');
                return newupgradecode;
            }
            catch
            {
                if (!ISConnection())
                    ShowMessage();
                  return null;
            }
        }
        /// <summary>
        /// 将本地升级代码返回
        /// </summary>
        /// 
        /// <returns>本地升级代码</returns>
        public static string GetCurrentUpgradeCode()
        {
            try
            {
                XmlDocument pUpdateInfo = new XmlDocument();
                pUpdateInfo.Load(Directory.GetParent(Application.ExecutablePath).ToString() + "\\updateinfo.xml");
                // The service call runs before the local attribute is read, so an unreachable
                // server makes this method return "" even when updateinfo.xml is present.
                string[] currentcode = bsts1.GetVersionCode(webpass).Split('^');
                // Reads upgradecode, a different attribute from the currentcode used by
                // IsVersionUp and GetCurrentVersion.
                return pUpdateInfo.DocumentElement.GetAttribute("upgradecode");
            }
            catch 
            {
                return "";
            }
        }
        /// <summary>
        /// 将出错信息传给服务器
        /// </summary>
        /// <returns>true-传送成功 false-传送失败</returns>
        public static bool GetErrorList(string e_Location, string e_Description, string e_User)
        {
            try
            {
                // If sending the error report fails, the probe may show the connection message on
                // top of whatever error is being reported.
                return bsts1.GetErrorList(e_Location, e_Description, e_User, webpass);
            }
            catch
            {

                if (!ISConnection())
                    ShowMessage();

                return false;
            }
        }
        //服务器连接失败的消息提示
        public static void ShowMessage()
        {
            // Called from most wrappers' catch blocks, only after ISConnection has returned false.
            MessageBox.Show("服务器连接失败,请检查网络！");
        }
    }
}
