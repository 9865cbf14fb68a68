/*
 * Holds the site name and site URL kept in the XML settings file.
 */
namespace ELDERIO.Model
{
    public class WebSet
    {
        public string WebName { get; set; }
        public string WebUrl { get; set; }
    }
}
