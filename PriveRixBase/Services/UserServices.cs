using PriveRixBase.Model;

namespace PriveRixBase.Services
{
    /// <summary>
    /// 用户登录
    /// </summary>
    public class UserLoginService
    {
        public LOGIN_RESULT_JSON Login(string name, string password)
        {
            // The body keys are name and password, taken from the parameter names.
            return ServiceClient.Post<LOGIN_RESULT_JSON>("api/user/login", new { name, password });
        }
    }

    /// <summary>
    /// 用户注册
    /// </summary>
    public class UserRegisterService
    {
        public REGISTER_RESULT_JSON Register(USER_INFO user)
        {
            // Every public field of USER_INFO is sent, user_id included.
            return ServiceClient.Post<REGISTER_RESULT_JSON>("api/user/register", user);
        }
    }

    /// <summary>
    /// 短信验证码
    /// </summary>
    public class ValidCodeService
    {
        public VALIDCODE_RESULT_JSON ValidCodeSend(string telphone, string template)
        {
            // The template name is sent unchanged under the key template.
            return ServiceClient.Post<VALIDCODE_RESULT_JSON>("api/sms/send", new { telphone, template });
        }

        public VALIDCODE_CHECK_RESULT_JSON ValidCodeCheck(string telphone, string code)
        {
            // The check outcome comes back inside data as result and message, separate from the
            // outer statusCode.
            return ServiceClient.Post<VALIDCODE_CHECK_RESULT_JSON>("api/sms/check", new { telphone, code });
        }
    }

    /// <summary>
    /// 找回密码
    /// </summary>
    public class PasswordResetService
    {
        public GET_TEL_RESULT GetTel(string name)
        {
            // The number comes back as a plain string in data.
            return ServiceClient.Post<GET_TEL_RESULT>("api/user/tel", new { name });
        }

        public PWD_RESET_RESULT PasswordRest(AUTH_USER user)
        {
            return ServiceClient.Post<PWD_RESET_RESULT>("api/user/password", user);
        }
    }

    /// <summary>
    /// 版本升级检查
    /// </summary>
    public class UpdateService
    {
        public UPDATE_RESULT_JSON UpdateCheck()
        {
            return ServiceClient.Post<UPDATE_RESULT_JSON>("api/version", new { });
        }
    }

    /// <summary>
    /// 消息推送轮询
    /// </summary>
    public class PollingMsgService
    {
        public MSG_RESULT_JSON Polling(string user, string pwd, int msg_id)
        {
            // The keys are user, pwd and msg_id, taken from the parameter names.
            return ServiceClient.Post<MSG_RESULT_JSON>("api/msg/poll", new { user, pwd, msg_id });
        }
    }
}
