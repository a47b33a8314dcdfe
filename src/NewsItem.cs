namespace ZalveLix
{
    /// <summary>
    /// An item of the news list.
    /// </summary>
    public class NewsItem
    {
        /// <summary>
        /// Gets or sets the item's identifier.
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// Gets or sets the address of the item's image.
        /// </summary>
        public string ImageSource { get; set; }
    }
}
