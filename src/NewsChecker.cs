/*
 * Refreshes the cached news list. CheckForNews downloads the list XML to the config folder, and on
 * success CheckLocal deserializes it into News. CheckLocal then drops settings entries whose ID is
 * no longer listed and starts one image download per item that is not yet cached. Each successful
 * image download adds a CachedNewsItem to Settings.Default.WhatsNew. Every WebClient is kept in
 * _clients so Cancel can abort pending downloads, and CheckForNews cancels the previous round
 * first. Failures are silently ignored at each step.
 */
namespace ZalveLix {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Net;
    using System.Xml.Serialization;
    using System.IO;
    using ZalveLix.Utility;

    public class NewsChecker {
        static string newsURL = "http://news.example/pcapp_whatsnew/whatsnew.xml";
        static string newsStore = Path.Combine(FS.ConfigFolder, "whatsnew.xml");

        List<WebClient> _clients = new List<WebClient>();

        ~NewsChecker() {
            Cancel();
        }

        public void Cancel() {            
            foreach (var client in _clients) {
                client.CancelAsync();
            }
            // Cancelled clients still raise their completion events with Cancelled set, and both
            // handlers return early in that case.
            _clients.Clear();
        }

        public void CheckForNews() {
            Cancel();

            try {
                var listClient = new WebClient();
                _clients.Add(listClient);
                listClient.DownloadFileCompleted += new AsyncCompletedEventHandler(OnListDownloadCompleted);
                listClient.DownloadFileAsync(new Uri(newsURL), newsStore);
            }
            catch (Exception) { }
        }

		public void CheckLocal(string fileName) {
			News news = null;
			try { 
				var serializer = new XmlSerializer(typeof(News));
				using (var fs = new FileStream(fileName, FileMode.Open)) {
					news = (News)serializer.Deserialize(fs);
				}
			}
			catch(Exception) { }
			// A missing, unreadable or invalid file leaves news null, and the cache is left
			// untouched.
			if (news == null) return;

			var cachedNews = ZalveLix.Properties.Settings.Default.WhatsNew;
            //remove older news
            for (int i=cachedNews.Count-1; i>=0; --i) {
                 // The loop walks backward so RemoveAt only shifts entries that have already been
                 // checked.
                 if (!news.Exists(delegate(NewsItem ci) { return ci.ID ==  cachedNews[i].ID; }))
                    cachedNews.RemoveAt(i);
            }

			foreach (var item in news) {
				try {
					if (cachedNews.Exists(delegate(CachedNewsItem ci) { return ci.ID == item.ID; }))
						continue;

					// An item with ID 7, for example, is stored as "7.cache" in the cache folder.
					var dwFileName = Path.Combine(FS.CacheFolder, String.Format("{0}.cache", item.ID));
					var dwClient = new WebClient();
					_clients.Add(dwClient);
					dwClient.DownloadFileCompleted += new AsyncCompletedEventHandler(OnImageDownloadCompleted);

					var cachedItem = new CachedNewsItem(item, dwFileName);
					// cachedItem is passed as user state so the completion handler gets it back
					// through e.UserState.
					dwClient.DownloadFileAsync(new Uri(item.ImageSource), dwFileName, cachedItem);
				}
				catch (Exception) { }
			}
		}

		void OnListDownloadCompleted(object sender, AsyncCompletedEventArgs e) {
			if (e.Cancelled || e.Error != null)
				return;

			CheckLocal(newsStore);
		}

        void OnImageDownloadCompleted(object sender, AsyncCompletedEventArgs e) {
			// Only downloads that finish without error or cancellation are recorded.
			if (e.Cancelled || e.Error != null || e.UserState == null)
				return;

			var item = e.UserState as CachedNewsItem;
			if (item == null)
				return;

			var cachedNews = ZalveLix.Properties.Settings.Default.WhatsNew;
			// The ID is checked again so this handler never adds a second entry for an ID already
			// in the list.
			if (!cachedNews.Exists(delegate(CachedNewsItem ci) { return ci.ID == item.ID; })) {
				cachedNews.Add(item);
			}
		}         
    }
}
