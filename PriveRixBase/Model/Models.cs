using System.Collections.Generic;

namespace PriveRixBase.Model
{
    #region 用户
    /// <summary>
    /// Newtonsoft maps these public fields to JSON keys by name, so renaming a field changes the
    /// wire format. The whole object is the body sent to api/user/register.
    /// </summary>
    public class USER_INFO
    {
        public int user_id;
        public string name;
        public string email;
        public string telphone;
        public string nsrsbh;
        public string password;
    }

    /// <summary>
    /// Sent as the password reset body, so its keys are name and pwd.
    /// </summary>
    public class AUTH_USER
    {
        public string name;
        public string pwd;
    }

    public class LOGIN_RESULT_JSON
    {
        public int statusCode;
        public string message;
        public USER_INFO data;
    }

    public class REGISTER_RESULT_JSON
    {
        public int statusCode;
        public string message;
    }

    public class VALIDCODE_RESULT_JSON
    {
        public int statusCode;
        public string message;
    }

    public class VALIDCODE_CHECK_RESULT
    {
        public bool result;
        public string message;
    }

    public class VALIDCODE_CHECK_RESULT_JSON
    {
        public int statusCode;
        public string message;
        public VALIDCODE_CHECK_RESULT data;
    }

    public class GET_TEL_RESULT
    {
        public int statusCode;
        public string message;
        public string data;
    }

    public class PWD_RESET_RESULT
    {
        public int statusCode;
        public string message;
    }
    #endregion

    #region 升级与消息
    public class VERSION_INFO
    {
        public string version_code;
        public string version_desc;
        public string download_url;
    }

    public class UPDATE_INFO
    {
        public VERSION_INFO lowest_version;
        public VERSION_INFO release_version;
        public VERSION_INFO beta_version;
    }

    public class UPDATE_RESULT_JSON
    {
        public int statusCode;
        public string message;
        public UPDATE_INFO data;
    }

    public class MSG_INFO
    {
        public int id;
        public string msg_title;
        public string msg_content;
    }

    public class MSG_RESULT_JSON
    {
        public int statusCode;
        public string message;
        /// <summary>
        /// total arrives as a string and is not converted here.
        /// </summary>
        public string total;
        public List<MSG_INFO> data;
    }
    #endregion

    #region 政策法规
    public class T_LAWS_PHOTO
    {
        public int id;
        public string title;
        public string photo_url;
        public string article_url;
    }

    public class T_LAWS_ARTICLE
    {
        /// <summary>
        /// This id is sent as article_id when saving or deleting a bookmark, and Frm_Collect uses
        /// it to find the entry to remove.
        /// </summary>
        public int id;
        public string title;
        public string article_summary;
        public string article_url;
        /// <summary>
        /// Kept as a string. The panels parse it with DateTime.Parse, and a value that does not
        /// parse stops their list rebuild.
        /// </summary>
        public string create_time;
        /// <summary>
        /// Passed straight to AticleBar.SetCollectStatus.
        /// </summary>
        public int collect_status;
    }

    /// <summary>
    /// One wrapper serves several list endpoints. data stays null when the response has no data
    /// key.
    /// </summary>
    public class LIST_RESULT_JSON<T>
    {
        public int statusCode;
        public string message;
        public List<T> data;
    }

    /// <summary>
    /// CollectionBar treats statusCode 0 as success and any other value as failure.
    /// </summary>
    public class POLICYCOLLECTION_RESULT_JSON
    {
        public int statusCode;
        public string message;
    }
    #endregion

    #region 税务工具与驱动
    public class TAXTOOLS_RESULT
    {
        public int id;
        public int type;
        public string title;
        public string summary;
        public string download_url;
    }

    public class TAXTOOLS_PIC_RESULT
    {
        public int id;
        public int type;
        public string photo_url;
    }

    public class DRIVER_RESULT
    {
        public int id;
        public string title;
        public string summary;
        public string photo_url;
        public string download_url;
    }
    #endregion
}
