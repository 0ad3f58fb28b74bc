using System.Collections.Generic;
using PriveRixBase.Model;

namespace PriveRixBase.Services
{
    /// <summary>
    /// 政策法规文章与轮播图片
    /// </summary>
    public class PriveRixPolicy
    {
        public List<T_LAWS_PHOTO> GetLawPhoto()
        {
            // Only data is returned, so statusCode and message never reach the caller. new { }
            // serializes to {}, so the request still carries a JSON body.
            return ServiceClient.Post<LIST_RESULT_JSON<T_LAWS_PHOTO>>("api/law/photo", new { }).data;
        }

        public List<T_LAWS_ARTICLE> GetLawArticle(int user_id)
        {
            // The anonymous object's property name becomes the JSON key, so the body is
            // {"user_id": n}. PolicyPanel passes -1 for a visitor.
            return ServiceClient.Post<LIST_RESULT_JSON<T_LAWS_ARTICLE>>("api/law/article", new { user_id }).data;
        }
    }

    /// <summary>
    /// 政策法规收藏
    /// </summary>
    public class PolicyNewsService
    {
        public POLICYCOLLECTION_RESULT_JSON SaveCollection(int user_id, int article_id)
        {
            // The article id goes under the key article_id.
            return ServiceClient.Post<POLICYCOLLECTION_RESULT_JSON>("api/law/collect/save", new { user_id, article_id });
        }

        public POLICYCOLLECTION_RESULT_JSON DeleteCollection(int user_id, int article_id)
        {
            return ServiceClient.Post<POLICYCOLLECTION_RESULT_JSON>("api/law/collect/delete", new { user_id, article_id });
        }

        public List<T_LAWS_ARTICLE> GetLawArticleCollection(int user_id)
        {
            return ServiceClient.Post<LIST_RESULT_JSON<T_LAWS_ARTICLE>>("api/law/collect/list", new { user_id }).data;
        }
    }

    /// <summary>
    /// 税务工具下载信息
    /// </summary>
    public class TaxToolsDownloadService
    {
        /// <summary>
        /// Unlike the policy calls, this returns the whole wrapper so the caller can check
        /// statusCode.
        /// </summary>
        public LIST_RESULT_JSON<TAXTOOLS_RESULT> download()
        {
            return ServiceClient.Post<LIST_RESULT_JSON<TAXTOOLS_RESULT>>("api/tools/list", new { });
        }

        public LIST_RESULT_JSON<TAXTOOLS_PIC_RESULT> downloadPic()
        {
            return ServiceClient.Post<LIST_RESULT_JSON<TAXTOOLS_PIC_RESULT>>("api/tools/pics", new { });
        }
    }

    /// <summary>
    /// 软件驱动下载信息
    /// </summary>
    public class DriverDownloadService
    {
        public LIST_RESULT_JSON<DRIVER_RESULT> download()
        {
            return ServiceClient.Post<LIST_RESULT_JSON<DRIVER_RESULT>>("api/drivers/list", new { });
        }
    }
}
