/*
 * Tests the BLL classes against temp files after the constructor installs the same minimal
 * HttpContext as the example program. The settings test checks a save and load round trip. It also
 * checks that repeated loads of an unchanged file return one instance and that a rewritten file is
 * eventually picked up. The URL test checks a lookup by name.
 */
using System;
using System.IO;
using System.Threading;
using System.Web;
using Xunit;

namespace ELDERIO.Tests
{
    public class BLLTests
    {
        public BLLTests()
        {
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
        }

        [Fact]
        public void WebSetSavesLoadsAndReloadsWhenFileChanges()
        {
            string path = Path.GetTempFileName();
            BLL.WebSet bll = new BLL.WebSet();
            bll.saveConifg(new Model.WebSet { WebName = "A", WebUrl = "http://a/" }, path);
            Model.WebSet first = bll.loadConfig(path);
            Assert.Equal("A", first.WebName);
            Assert.Equal("http://a/", first.WebUrl);
            // Checks for the same reference, not just equal values: the second load must hand back
            // the first object.
            Assert.Same(first, bll.loadConfig(path));

            bll.saveConifg(new Model.WebSet { WebName = "B", WebUrl = "http://b/" }, path);
            Model.WebSet loaded = bll.loadConfig(path);
            // Polls up to 250 times at 20 ms each, about five seconds, until a load returns an
            // object other than first.
            for (int i = 0; i < 250 && loaded == first; i++)
            {
                Thread.Sleep(20);
                loaded = bll.loadConfig(path);
            }
            Assert.Equal("B", loaded.WebName);
            Assert.Equal("http://b/", loaded.WebUrl);
        }

        [Fact]
        public void SiteUrlFindsPageByName()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "<urls><url name=\"news\" page=\"news.aspx\" /></urls>");
            Assert.Equal("news.aspx", new BLL.SiteUrl().loadConfig(path)["news"]);
        }
    }
}
