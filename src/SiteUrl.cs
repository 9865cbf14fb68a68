/*
 * Loads URL settings from a file into a Hashtable through the data layer and caches it in the
 * ASP.NET cache under one fixed key. The entry is dropped when the file changes or after thirty
 * minutes without reads.
 */
using System;
using ELDERIO.Model;
using System.Web;
using System.Web.Caching;
using System.Collections;

namespace ELDERIO.BLL
{
    public class SiteUrl
    {
        private readonly ELDERIO.DAL.SiteUrl dal = new ELDERIO.DAL.SiteUrl();
        public SiteUrl()
        {
        }

        /// <summary>
        /// 读取后台设置
        /// </summary>
        public Hashtable  loadConfig(string urlFilePath)
        {
            // The key does not include the path, so any path gets whichever entry is already
            // cached.
            Hashtable deModel = HttpContext.Current.Cache["Cache_Siteurl"] as Hashtable;

            if (deModel == null)
            {
                CacheDependency fileDependency = new CacheDependency(urlFilePath);
                HttpContext.Current.Cache.Add("Cache_Siteurl", dal.loadConfig(urlFilePath), fileDependency, System.Web.Caching.Cache.NoAbsoluteExpiration, new TimeSpan(0, 30, 0), CacheItemPriority.Normal, null);
                deModel = HttpContext.Current.Cache["Cache_Siteurl"] as Hashtable;
            }
            return deModel;
        }

    }
}
