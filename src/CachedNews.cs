using System.Collections.Generic;
using System.Xml.Serialization;

namespace ZalveLix
{
    /// <summary>
    /// The news items whose images are cached, kept in the settings.
    /// </summary>
    [XmlRoot("CachedNews")]
    public class CachedNews : List<CachedNewsItem>
    {
    }
}
