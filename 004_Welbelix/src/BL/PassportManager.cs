/*
 * Handles the client's account lifecycle against a passport service: device registration, sign-up,
 * login, token refresh, logout and password or mobile changes. Each public method builds a request
 * object, gets an IPassportClient from the static Locator, awaits the call and treats a response
 * as successful only when Data.message equals "success" exactly. Login state lives in
 * SettingManager under keys such as passport_id, token, token_timeout, password, mobile_number,
 * email, third_source and third_uid. The private LoginAsync is the one place that writes these
 * keys, and Logout clears most of them. Other code learns about state changes through the static
 * OnLogin and OnLogout delegates.
 */
using Welbelix.SAL;
using System;
using System.Threading.Tasks;

namespace Welbelix.BL
{
    /// <summary>
    /// 账户管理类
    /// </summary>
    public class PassportManager
    {
        /// <summary>
        /// Backing field for Locator; it is shared by every caller because the whole class works
        /// through static members.
        /// </summary>
        private static IRepositoryLocator _locator;
        /// <summary>
        /// 容器注册对象
        /// </summary>
        public static IRepositoryLocator Locator
        {
            get
            {
                return _locator;
            }
            set
            {
                // The setter copies the locator into SettingManager only when the reference
                // changes, so both classes resolve through the same locator; assigning the same
                // instance again does nothing.
                if (_locator != value)
                {
                    _locator = value;
                    SettingManager.Locator = _locator;
                }
            }
        }

        /// <summary>
        /// 登录成功事件
        /// </summary>
        public static EventHandler OnLogin;
        /// <summary>
        /// 注销登录事件
        /// </summary>
        public static EventHandler OnLogout;

        /// <summary>
        /// 登陆状态同步锁
        /// </summary>
        private static object login_locker = new object();

        /// <summary>
        /// token刷新同步锁
        /// </summary>
        private static object refresh_token_loker = new object();

        /// <summary>
        /// 正在刷新token标记
        /// </summary>
        private static bool is_refreshing_token = false;

        /// <summary>
        /// 最大尝试登录次数
        /// </summary>
        private const int MAX_TRYLOGIN_COUNT = 1;

        /// <summary>
        /// token超时时间误差（秒）
        /// </summary>
        private const int TIMEOUT_CHECKTIME = 30;

        /// <summary>
        /// 构造函数
        /// </summary>
        static PassportManager()
        {
            // _locator has no initializer, so it is still null here and this branch always runs.
            // Settings access therefore works before any caller assigns Locator.
            if (Locator == null)
            {
                Locator = new RuntimeRepositoryLocator();
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public PassportManager()
        {

        }

        /// <summary>
        /// 申请设备编号
        /// </summary>
        /// <param name="global_code">统一设备编号</param>
        /// <param name="name">设备名称</param>
        /// <param name="phone_type">设备型号</param>
        /// <param name="soft_version">软件版本</param>
        /// <param name="info">设备描述信息</param>
        /// <returns>设备编号</returns>
        public static async Task<String> NewDevice(string global_code = null, string name = null, string phone_type = null, string soft_version = null, string info = null)
        {
            // 1.构建请求
            NewDeviceRequest request = new NewDeviceRequest();
            // All fields are optional. Null arguments are passed through and left for the server
            // to handle.
            request.global_code = global_code;
            request.name = name;
            request.phone_type = phone_type;
            request.soft_version = soft_version;
            request.device_info = info;

            // 2.获取客户端对象
            var client = await Locator.GetClient<IPassportClient>();

            // 3.执行请求
            var response = await client.NewDeviceAsync(request);

            // 4.处理响应
            if (response.Data != null && response.Data.message == "success" && !string.IsNullOrEmpty(response.Data.device_id))
            {
                // 设备编号
                SettingManager.SaveSetting("device_id", response.Data.device_id);
                // device_id is persisted before returning. Later register, login and bind requests
                // read it back through GetDeviceId instead of taking it as a parameter.
                return response.Data.device_id;
            }

            // Reached on a null Data, a message other than "success" or an empty device_id. In
            // each of these cases any previously stored device_id is left unchanged.
            return null;
        }

        /// <summary>
        /// 手机号码注册
        /// </summary>
        /// <param name="mobile">手机号码（允许重复）</param>
        /// <param name="password">密码</param>
        /// <returns>通行证号码</returns>
        public static async Task<String> RegisterByMobile(string mobile, string password)
        {
            // 1.构建请求
            if (!string.IsNullOrEmpty(mobile) && !string.IsNullOrEmpty(password))
            {
                // Reached only when both mobile and password are non-empty; otherwise the method
                // returns null without contacting the server.
                RegisterRequest request = new RegisterRequest();
                // Null if NewDevice has never succeeded; the request is sent anyway.
                request.device_id = PassportManager.GetDeviceId();
                request.mobile = mobile;
                request.password = password;

                // 2.获取客户端对象
                var client = await Locator.GetClient<IPassportClient>();

                // 3.执行请求
                var response = await client.RegisterAsync(request);

                // 4.处理响应
                if (response.Data != null && response.Data.message == "success")
                {
                    // A "success" reply with an empty passport_id skips the automatic login but
                    // still returns that empty or null id.
                    if (!string.IsNullOrEmpty(response.Data.passport_id))
                    {
                        // 注册成功则执行登录操作
                        var isOk = await LoginAsync(mobile, null, password, null, null);

                        // 执行登录事件
                        if (isOk && OnLogin != null)
                        {
                            // OnLogin is raised with null sender and args. It fires only if the
                            // follow-up login succeeds; a failed login still returns the new
                            // passport_id.
                            OnLogin(null, null);
                        }
                    }

                    // The registration result is returned whatever the login outcome was, so
                    // callers should check IsLogin rather than infer the login state from a
                    // non-null id.
                    return response.Data.passport_id;
                }
            }

            return null;
        }

        /// <summary>
        /// 第三方平台注册
        /// </summary>
        /// <param name="third_source">第三方平台标识</param>
        /// <param name="third_uid">第三方平台账户标识</param>
        /// <returns>通行证号码</returns>
        public static async Task<String> RegisterByThird(string third_source, string third_uid)
        {
            // 1.构建请求
            if (!string.IsNullOrEmpty(third_source) && !string.IsNullOrEmpty(third_uid))
            {
                // Same flow as RegisterByMobile, keyed by the third-party source and uid instead
                // of a mobile and password.
                RegisterRequest request = new RegisterRequest();
                request.device_id = PassportManager.GetDeviceId();
                // The register request carries the normalized name. LoginAsync below gets the raw
                // value and normalizes it itself, so both requests send the same platform string.
                request.third_source = ProcessSourceName(third_source);
                request.third_uid = third_uid;

                // 2.获取客户端对象
                var client = await Locator.GetClient<IPassportClient>();

                // 3.执行请求
                var response = await client.RegisterAsync(request);

                // 4.处理响应
                if (response.Data != null && response.Data.message == "success")
                {
                    // As in the mobile path, an empty passport_id skips the login.
                    if (!string.IsNullOrEmpty(response.Data.passport_id))
                    {
                        // 注册成功则执行登录操作
                        var isOk = await LoginAsync(null, null, null, third_source, third_uid);

                        // 执行登录事件
                        if (isOk && OnLogin != null)
                        {
                            // Raised only after the third-party login that follows registration
                            // succeeds.
                            OnLogin(null, null);
                        }
                    }

                    // Returned even when the follow-up login failed.
                    return response.Data.passport_id;
                }
            }

            return null;
        }

        /// <summary>
        /// 处理平台名称
        /// </summary>
        /// <param name="third_source"></param>
        /// <returns></returns>
        private static string ProcessSourceName(string third_source)
        {
            // Null or empty input is returned unchanged. This lets LoginAsync pass null for
            // password-based logins without a special case.
            if (!string.IsNullOrEmpty(third_source))
            {
                // Comparison is case-insensitive and the output is always lower-case. For example
                // "QZone" becomes "qqspace", "SinaWeibo" becomes "sinawb", and "WeChat" becomes
                // "wechat".
                return third_source.ToLower() == "qzone" ? "qqspace" : (third_source.ToLower() == "sinaweibo" ? "sinawb" : third_source.ToLower());
            }

            // Only null or empty input reaches this line.
            return third_source;
        }

        /// <summary>
        /// 邮箱注册
        /// </summary>
        /// <param name="email">邮箱地址（允许重复）</param>
        /// <param name="password">密码</param>
        /// <returns>通行证号码</returns>
        public static async Task<String> RegisterByEmail(string email, string password)
        {
            // 1.构建请求
            if (!string.IsNullOrEmpty(email) && !string.IsNullOrEmpty(password))
            {
                // Same flow as RegisterByMobile, with email in place of mobile.
                RegisterRequest request = new RegisterRequest();
                request.device_id = PassportManager.GetDeviceId();
                request.email = email;
                request.password = password;

                // 2.获取客户端对象
                var client = await Locator.GetClient<IPassportClient>();

                // 3.执行请求
                var response = await client.RegisterAsync(request);

                // 4.处理响应
                if (response.Data != null && response.Data.message == "success")
                {
                    // An empty passport_id skips the login and is returned as is.
                    if (!string.IsNullOrEmpty(response.Data.passport_id))
                    {
                        // 注册成功则执行登录操作
                        var isOk = await LoginAsync(null, email, password, null, null);

                        // 执行登录事件
                        if (isOk && OnLogin != null)
                        {
                            // Fires only after a successful follow-up login.
                            OnLogin(null, null);
                        }
                    }

                    // Returned regardless of the login result.
                    return response.Data.passport_id;
                }
            }

            // Returned when email or password is empty or the server did not answer "success".
            return null;
        }

        /// <summary>
        /// 账户登录验证
        /// </summary>
        /// <param name="account">账户（手机号码或邮箱地址）</param>
        /// <param name="password">密码</param>
        /// <returns>是否登录成功</returns>
        public static async Task<bool> Login(string account, string password)
        {
            // 1.构建请求
            if (!string.IsNullOrEmpty(account) && !string.IsNullOrEmpty(password))
            {
                // The account string fills either the email or the mobile field of the request,
                // never both. IsEmail decides which one.
                var isOk = false;
                // Any account that does not match the email pattern is treated as a mobile number;
                // the digits are not checked.
                if (IsEmail(account))
                {
                    // 邮箱登录
                    isOk = await LoginAsync(null, account, password, null, null);
                }
                else
                {
                    // 手机号登录
                    isOk = await LoginAsync(account, null, password, null, null);

                }

                // 成功则触发登录事件
                if (isOk)
                {
                    // OnLogin is raised here and not inside LoginAsync. That is why TryLogin and
                    // RefreshToken, which call LoginAsync directly, never raise it.
                    if (OnLogin != null)
                    {
                        OnLogin(null, null);
                    }
                }

                // On failure no event fires and whatever settings were stored before are left
                // unchanged.
                return isOk;
            }

            // Empty account or password returns false without a request.
            return false;
        }

        /// <summary>
        /// 第三方账户登录验证
        /// </summary>
        /// <param name="third_source">第三方平台标识</param>
        /// <param name="third_uid">第三方平台账户标识</param>
        /// <returns>是否登录成功</returns>
        public static async Task<bool> LoginByThird(string third_source, string third_uid)
        {
            // 1.构建请求
            if (!string.IsNullOrEmpty(third_source) && !string.IsNullOrEmpty(third_uid))
            {
                // 第三方登录
                var isOk = await LoginAsync(null, null, null, third_source, third_uid);

                // 成功则触发登录事件
                if (isOk)
                {
                    // Raised only on success, as in Login.
                    if (OnLogin != null)
                    {
                        OnLogin(null, null);
                    }
                }

                // Success means LoginAsync stored the token and the raw third_source and
                // third_uid.
                return isOk;
            }

            // Empty source or uid returns false without a request.
            return false;
        }

        /// <summary>
        /// 是否有效邮箱地址
        /// </summary>
        /// <param name="email"></param>
        /// <returns></returns>
        private static bool IsEmail(string email)
        {
            // Whitespace-only input returns false without running the regex.
            if (!string.IsNullOrWhiteSpace(email))
            {
                string pattern = "\\w+([-+.]\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*";  //正则表达式字符串
                System.Text.RegularExpressions.Regex rex = new System.Text.RegularExpressions.Regex(pattern);  //实例化正则表达式对象
                System.Text.RegularExpressions.Match ma = rex.Match(email);
                // A new Regex is built on every call; the result is only whether a match was
                // found.
                return ma.Success;
            }

            return false;
        }

        /// <summary>
        /// 试图使用用户名登录
        /// </summary>
        /// <returns>登录是否成功，如果以登录成功返回True,如果账户无效或连接失败则返回False</returns>
        public static async Task<bool> TryLogin()
        {
            // Re-authenticates from stored credentials only; it raises no OnLogin event.
            try
            {
                // These values were written by LoginAsync, BindMobile or ChangePassword. Logout
                // clears password, third_source and third_uid but leaves mobile_number and email.
                String mobile = SettingManager.GetSettingValue("mobile_number");
                String password = SettingManager.GetSettingValue("password");
                String email = SettingManager.GetSettingValue("email");
                String third_source = SettingManager.GetSettingValue("third_source");
                String third_uid = SettingManager.GetSettingValue("third_uid");

                // Priority is third-party, then mobile, then email. If a third_source and
                // third_uid pair is stored, it is used even when a mobile and password are also
                // present.
                if (!string.IsNullOrEmpty(third_source) && !string.IsNullOrEmpty(third_uid))
                {
                    // 第三方登录
                    return await LoginAsync(null, null, null, third_source, third_uid);
                }
                else if (!string.IsNullOrEmpty(mobile) && !string.IsNullOrEmpty(password))
                {
                    // 手机号登录
                    return await LoginAsync(mobile, null, password, null, null);
                }
                else if (!string.IsNullOrEmpty(email) && !string.IsNullOrEmpty(password))
                {
                    // 邮箱登录
                    return await LoginAsync(null, email, password, null, null);
                }
                else
                {
                    // After Logout the password is gone, so the mobile and email branches fail and
                    // this is thrown. It is a plain Exception, so the catch below does not handle
                    // it and it propagates unchanged.
                    throw new Exception("还没有登陆账号信息");
                }
            }
            catch (ResponseFailedException ex)
            {
                // 登录失败
                PassportManager.Logout();
                // A failed server response logs the user out, which clears the settings and raises
                // OnLogout. It is then rethrown as a plain Exception carrying only the message, so
                // callers lose the original exception type.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 登录获取通行证号
        /// </summary>
        /// <param name="mobile">手机号码</param>
        /// <param name="email">邮箱地址</param>
        /// <param name="password">密码</param>
        /// <param name="third_source">第三方平台标识</param>
        /// <param name="third_uid">第三方平台账户标识</param>
        /// <returns></returns>
        private static async Task<bool> LoginAsync(string mobile, string email, string password, string third_source, string third_uid)
        {
            // 1.构建请求
            if ((!string.IsNullOrEmpty(mobile) || !string.IsNullOrEmpty(email)) && !string.IsNullOrEmpty(password) || (!string.IsNullOrEmpty(third_source) && !string.IsNullOrEmpty(third_uid)))
            {
                // Reached when password plus a mobile or email is present, or when source plus uid
                // is present. Because && binds tighter than ||, either pair alone is enough.
                LoginRequest request = new LoginRequest();
                // The device id comes from settings, so NewDevice must have stored it for the
                // server to receive one.
                request.device_id = PassportManager.GetDeviceId();
                request.mobile = mobile;
                request.email = email;
                request.password = password;
                // Normalized only for the request. The raw, unmapped value is what gets saved
                // below, and it is normalized again on each later login.
                request.third_source = ProcessSourceName(third_source);
                request.third_uid = third_uid;

                // 2.获取客户端对象
                var client = await Locator.GetClient<IPassportClient>(false);

                // 3.执行请求
                var response = await client.LoginAsync(request);

                // 4.处理响应
                if (response != null && response.Data != null && response.Data.message == "success")
                {
                    // 登录成功
                    SettingManager.SaveSetting("mobile_number", response.Data.mobile);
                    // The mobile, passport_id, token and email fields are overwritten with
                    // whatever the server returned, including null values.
                    SettingManager.SaveSetting("passport_id", response.Data.passport_id);
                    SettingManager.SaveSetting("token", response.Data.token);
                    SettingManager.SaveSetting("email", response.Data.email);

                    // Local time is used, and IsTokenTimeout compares against local time as well.
                    DateTime now = DateTime.Now;
                    // 计算token超时时间，这里考虑服务器以及客户端时间误差统一提前30秒
                    DateTime timeOut = now.AddMinutes(response.Data.timeout).AddSeconds(-TIMEOUT_CHECKTIME);
                    // timeout is read as minutes. For example, a login at 10:00:00 with timeout
                    // 120 stores the ticks for 11:59:30, which is 30 seconds early.
                    SettingManager.SaveSetting("token_timeout",timeOut.Ticks.ToString());

                    // The password and third-party fields are written only when non-empty. Values
                    // from an earlier login remain until Logout clears them.
                    if (!string.IsNullOrEmpty(password))
                    {
                        SettingManager.SaveSetting("password", password);
                    }
                    if (!string.IsNullOrEmpty(third_source))
                    {
                        SettingManager.SaveSetting("third_source", third_source);
                    }
                    if (!string.IsNullOrEmpty(third_uid))
                    {
                        SettingManager.SaveSetting("third_uid", third_uid);
                    }

                    // True only on a "success" reply. A reply with any other message returns false
                    // without touching settings.
                    return true;
                }
            }

            // Also reached when the argument combination is incomplete, in which case no request
            // is made.
            return false;
        }

        /// <summary>
        /// 尝试打开通行证
        /// </summary>
        /// <returns></returns>
        public static async Task RefreshToken()
        {
            // isLockTaken records whether this caller won the right to run the refresh. It is set
            // inside the lock so that only one concurrent caller flips is_refreshing_token from
            // false to true.
            bool isLockTaken = false;
            // The lock guards only the check-and-set of the flag; it is released before any await.
            lock(refresh_token_loker)
            { 
                if(!is_refreshing_token)
                {
                    is_refreshing_token = true;
                    isLockTaken = is_refreshing_token;
                }
            }

            // The winner runs TryLogin; every other caller waits below for it to finish.
            if (isLockTaken)
            {
                // The finally clears the flag even when TryLogin throws, so waiting callers are
                // released. The exception reaches only the winning caller.
                try
                {
                    // 小于规定次数则一直登录
                    for (int i = 0; ; i++)
                    {
                        // The loop always breaks after its first pass, so TryLogin runs exactly
                        // once. Its bool result is not checked, so a false return completes the
                        // refresh without an error.
                        bool result = await TryLogin();
                        break;
                    }
                }
                finally
                {
                    // Cleared without the lock. The waiting loop below polls this same field.
                    is_refreshing_token = false;
                }
            }
            else
            {
                // 说明已经在进行重登
                while (is_refreshing_token)
                {
                    // 线程等待
                    await Task.Delay(100);
                }
            }
        }

        /// <summary>
        /// token登录超时
        /// </summary>
        /// <returns></returns>
        public static bool IsTokenTimeout()
        {
            // Stored by LoginAsync as DateTime ticks in string form, and set to null by Logout.
            String value = SettingManager.GetSettingValue("token_timeout");
            if(!string.IsNullOrEmpty(value))
            {
                long ticks = 0;
                // A failed parse leaves ticks at 0, which falls through to the timed-out result.
                long.TryParse(value, out ticks);
                if(ticks > 0)
                {
                    DateTime timeOut = new DateTime(ticks);
                    DateTime now = DateTime.Now;
                    // This is already 30 seconds earlier than the server's expiry, so a token
                    // reported as valid still has at least that margin.
                    return now > timeOut;
                }
            }

            // A missing, unparseable or non-positive value counts as timed out. A caller checking
            // this before requests will therefore refresh when no token has been stored.
            return true;
        }

        /// <summary>
        /// 退出登录
        /// </summary>
        public static void Logout()
        {
            // mobile_number, email and device_id are kept. The device stays registered, and the
            // account name can still be shown after logout.
            SettingManager.SaveSetting("passport_id", null);
            SettingManager.SaveSetting("password", null);
            SettingManager.SaveSetting("token", null);
            SettingManager.SaveSetting("token_timeout", null);
            SettingManager.SaveSetting("third_source", null);
            SettingManager.SaveSetting("third_uid", null);

            // 执行退出登录事件
            if (OnLogout != null)
            {
                // OnLogout is raised after the settings are cleared, with null sender and args.
                OnLogout(null, null);
            }
        }
        /// <summary>
        /// 获取通行证编号
        /// </summary>
        /// <returns></returns>
        public static string GetPassportId()
        {
            // Returns null or an empty value when not logged in.
            return SettingManager.GetSettingValue("passport_id");
        }

        /// <summary>
        /// 获取设备编号
        /// </summary>
        /// <returns></returns>
        public static String GetDeviceId()
        {
            // Null until NewDevice has succeeded once.
            return SettingManager.GetSettingValue("device_id");
        }

        /// <summary>
        /// 是否已登录
        /// </summary>
        public static Boolean IsLogin()
        {
            // Only the presence of passport_id is checked. An expired token still counts as logged
            // in; IsTokenTimeout covers that case.
            string passportId = SettingManager.GetSettingValue("passport_id");
            return !String.IsNullOrEmpty(passportId);
        }

        /// <summary>
        /// 修改密码
        /// </summary>
        /// <param name="account">账号（手机号或邮箱）</param>
        /// <param name="oldPassword">旧密码</param>
        /// <param name="newPassword">新密码</param>
        /// <returns></returns>
        public static async Task<bool> ChangePassword(string account, string oldPassword, string newPassword)
        {
            // Unlike the register and login methods, missing input here throws instead of
            // returning a failure value.
            if (String.IsNullOrEmpty(account))
            {
                throw new Exception("未指定手机号或邮箱");
            }

            if (String.IsNullOrEmpty(oldPassword))
            {
                throw new Exception("未指定旧密码");
            }

            if (String.IsNullOrEmpty(newPassword))
            {
                throw new Exception("未指定新密码");
            }

            // 1.构建请求
            ChangePasswordRequest request = new ChangePasswordRequest();

            // The account is routed by the same unanchored pattern used in Login.
            if (IsEmail(account))
            {
                request.email = account;
            }
            else
            {
                request.mobile = account;
            }

            request.password = oldPassword;
            request.new_password = newPassword;

            // 2.获取客户端对象
            var client = await Locator.GetClient<IPassportClient>(true);

            // 3.执行请求
            var response = await client.ChangePasswordAsync(request);

            if (response != null && response.Data != null && response.Data.message == "success")
            {
                // 密码修改成功后需要修改本地保存的密码
                SettingManager.SaveSetting("password", newPassword);
                // The token and the other settings are left as they are.
                return true;
            }

            return false;
        }

        /// <summary>
        /// 发送验证码短信
        /// </summary>
        /// <param name="mobile">手机号</param>
        /// <returns></returns>
        public static async Task<bool> SendSmsCode(string mobile)
        {
            // A missing number throws; a server rejection returns false.
            if (String.IsNullOrEmpty(mobile))
            {
                throw new Exception("请输入手机号");
            }

            // Uses Locator.Get synchronously, where the methods above await GetClient; no device
            // id or stored login state is attached.
            var client = Locator.Get<IPassportClient>();

            SendSmsCodeRequest request = new SendSmsCodeRequest();
            request.mobile = mobile;

            var response = await client.SendSmsCodeAsync(request);

            // Only "success" counts; the code is not stored anywhere.
            if (response != null && response.Data != null && response.Data.message == "success")
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 验证验证码短信
        /// </summary>
        /// <param name="mobile"></param>
        /// <param name="randcode"></param>
        /// <returns></returns>
        public static async Task<bool> VerifyMobile(string mobile, string randcode)
        {
            // Both inputs are required and each one throws its own message.
            if (String.IsNullOrEmpty(mobile))
            {
                throw new Exception("请输入手机号");
            }

            if (String.IsNullOrEmpty(randcode))
            {
                throw new Exception("请输入验证码");
            }

            var client = Locator.Get<IPassportClient>();

            VerifyMobileRequest request = new VerifyMobileRequest();
            request.mobile = mobile;
            request.randcode = randcode;

            // Nothing is saved locally on success; the result is only reported to the caller.
            var response = await client.VerifyMobileAsync(request);

            if (response != null && response.Data != null && response.Data.message == "success")
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 重设密码
        /// </summary>
        /// <param name="mobile">手机号</param>
        /// <param name="randcode">短信验证码</param>
        /// <param name="password">新密码</param>
        /// <returns></returns>
        public static async Task<string> ResetPassword(string mobile, string randcode, string password)
        {
            // All three inputs are required before any request is made.
            if (String.IsNullOrEmpty(mobile))
            {
                throw new Exception("未指定手机号");
            }

            if (String.IsNullOrEmpty(randcode))
            {
                throw new Exception("未指定验证码");
            }

            if (String.IsNullOrEmpty(password))
            {
                throw new Exception("未指定新密码");
            }

            // 构建请求
            ResetPasswordRequest request = new ResetPasswordRequest();
            request.mobile = mobile;
            request.password = password;
            request.randcode = randcode;

            // 获取客户端
            var client = Locator.Get<IPassportClient>();

            // 执行请求
            var response = await client.ResetPasswordAsync(request);

            if (response != null && response.Data != null && response.Data.message == "success")
            {
                // Returns the passport_id the server reports for the reset account. Stored
                // settings, including any saved password, are not updated, so TryLogin keeps the
                // old credentials.
                return response.Data.passport_id;
            }

            // Null means the reset was rejected or the response was empty.
            return null;
        }

        /// <summary>
        /// 手机号码绑定
        /// </summary>
        /// <param name="mobile">手机号</param>
        /// <param name="randcode">验证码</param>
        /// <param name="password">登录密码</param>
        /// <returns></returns>
        public static async Task<bool> BindMobile(string mobile, string randcode, string password)
        {
            if (String.IsNullOrEmpty(mobile))
            {
                throw new Exception("未指定手机号");
            }

            // The password is not validated here and may be null or empty; it is still sent with
            // the request.
            if (String.IsNullOrEmpty(randcode))
            {
                throw new Exception("未指定验证码");
            }

            // 构建请求
            var request = new BindMobileRequest();
            request.mobile = mobile;
            request.randcode = randcode;
            request.password = password;
            // The device id is read from settings in the same way as for registration and login.
            request.device_id = PassportManager.GetDeviceId();

            // 获取客户端对象
            var client = await Locator.GetClient<IPassportClient>(true);

            // 执行请求
            var response = await client.BindMobileAsync(request);

            if (response != null && response.Data != null && response.Data.message == "success")
            {
                // 绑定成功后需要修改本地保存的手机号和密码
                SettingManager.SaveSetting("mobile_number", mobile);
                // With an empty password the previously stored password stays. TryLogin may then
                // pair the new mobile with an old password, or with none.
                if (!string.IsNullOrEmpty(password))
                {
                    SettingManager.SaveSetting("password", password);
                }
                // The token and passport_id are not touched by binding.
                return true;
            }

            // On failure mobile_number is left as it was.
            return false;
        }
    }
}
