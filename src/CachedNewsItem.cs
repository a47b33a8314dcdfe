namespace ZalveLix
{
    /// <summary>
    /// A news item whose image is cached in a local file.
    /// </summary>
    public class CachedNewsItem
    {
        public CachedNewsItem()
        {
        }

        public CachedNewsItem(NewsItem item, string fileName)
        {
            this.ID = item.ID;
            this.FileName = fileName;
        }

        /// <summary>
        /// Gets or sets the item's identifier.
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// Gets or sets the full path of the cached image.
        /// </summary>
        public string FileName { get; set; }
    }
}
