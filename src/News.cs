using System.Collections.Generic;
using System.Xml.Serialization;

namespace ZalveLix
{
    /// <summary>
    /// The news list that the news server publishes as whatsnew.xml.
    /// </summary>
    [XmlRoot("News")]
    public class News : List<NewsItem>
    {
    }
}
