/*
 * Reads the site settings model from a config file through the data layer and caches it under one
 * fixed key. The entry is dropped when the file changes or after thirty minutes unread. Saving
 * passes straight to the data layer.
 */
using System;
using ELDERIO.Model;
using System.Web;
using System.Web.Caching;

namespace ELDERIO.BLL
{
    public class WebSet
    {
        private readonly ELDERIO.DAL.WebSet dal = new ELDERIO.DAL.WebSet();
        public WebSet()
        {
        }

        /// <summary>
        /// 读取后台设置
        /// </summary>
        public ELDERIO.Model.WebSet loadConfig(string configFilePath)
        {
            ELDERIO.Model.WebSet deModel = HttpContext.Current.Cache["Cache_Webset"] as ELDERIO.Model.WebSet;

            if (deModel == null)
            {
                CacheDependency fileDependency = new CacheDependency(configFilePath);
                // Cache.Add leaves an existing entry in place, so the value is read back from the
                // cache rather than taken from this call.
                HttpContext.Current.Cache.Add("Cache_Webset", dal.loadConfig(configFilePath), fileDependency, System.Web.Caching.Cache.NoAbsoluteExpiration, new TimeSpan(0, 30, 0), CacheItemPriority.Normal, null);
                deModel = HttpContext.Current.Cache["Cache_Webset"] as ELDERIO.Model.WebSet;
            }
            return deModel;
        }

        /// <summary>
        /// 保存后台设置
        /// </summary>
        public ELDERIO.Model.WebSet saveConifg(ELDERIO.Model.WebSet model,string configFilePath)
        {
            return dal.saveConifg(model,configFilePath);
        }

    }
}
