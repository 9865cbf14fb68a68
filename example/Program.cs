/*
 * Loads the site settings and the URL map through the BLL classes and prints them, using paths
 * relative to the working directory. A minimal HttpContext rooted at "/" is put in place before
 * any BLL call. An optional first argument becomes the new WebName and is saved back.
 */
using System;
using System.Collections;
using System.IO;
using System.Web;

class Program
{
    static void Main(string[] args)
    {
        AppDomain.CurrentDomain.SetData(".appVPath", "/");
        HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));

        string configFilePath = Path.GetFullPath("src/xmlconfig/webset.config");
        ELDERIO.BLL.WebSet webSet = new ELDERIO.BLL.WebSet();
        ELDERIO.Model.WebSet model = webSet.loadConfig(configFilePath);
        Console.WriteLine(model.WebName + " " + model.WebUrl);
        if (args.Length > 0)
        {
            // The name printed above is still the old value, so the new one only shows on the next
            // run.
            model.WebName = args[0];
            webSet.saveConifg(model, configFilePath);
        }
        foreach (DictionaryEntry url in new ELDERIO.BLL.SiteUrl().loadConfig(Path.GetFullPath("src/xmlconfig/urls.config")))
        {
            Console.WriteLine(url.Key + " " + url.Value);
        }
    }
}
