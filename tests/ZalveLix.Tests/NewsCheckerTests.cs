/*
 * Checks that CheckLocal replaces the cached news with the items of a local news file. Each listed
 * image must be copied into the cache folder as its ID plus .cache, and the cache must be kept
 * when the file is not a news list.
 */
using System;
using System.IO;
using System.Threading;
using Xunit;
using ZalveLix.Properties;
using ZalveLix.Utility;

namespace ZalveLix.Tests
{
    public class NewsCheckerTests
    {
        [Fact]
        public void CachesTheListedNewsAndDropsTheUnlisted()
        {
            var folder = Directory.CreateTempSubdirectory().FullName;
            var newsFile = Path.Combine(folder, "whatsnew.xml");
            var items = "";
            foreach (var id in new[] { "n1", "n2" })
            {
                var image = Path.Combine(folder, id + ".jpg");
                File.WriteAllText(image, "image " + id);
                items += "<NewsItem><ID>" + id + "</ID><ImageSource>" + new Uri(image).AbsoluteUri + "</ImageSource></NewsItem>";
            }
            File.WriteAllText(newsFile, "<?xml version=\"1.0\"?><News>" + items + "</News>");

            var cachedNews = Settings.Default.WhatsNew;
            cachedNews.Clear();
            cachedNews.Add(new CachedNewsItem(new NewsItem { ID = "old" }, "old.cache"));

            var checker = new NewsChecker();
            checker.CheckLocal(newsFile);
            // The unlisted item must be gone as soon as CheckLocal returns. The listed ones may
            // arrive later, so the count is polled for up to ten seconds.
            Assert.DoesNotContain(cachedNews, item => item.ID == "old");
            Assert.True(SpinWait.SpinUntil(() => cachedNews.Count == 2, TimeSpan.FromSeconds(10)));
            foreach (var item in cachedNews)
            {
                Assert.Equal(Path.Combine(FS.CacheFolder, item.ID + ".cache"), item.FileName);
                Assert.Equal("image " + item.ID, File.ReadAllText(item.FileName));
            }

            File.WriteAllText(newsFile, "not a news list");
            checker.CheckLocal(newsFile);
            Assert.Equal(2, cachedNews.Count);
            // Keeps the checker from being collected while the test still relies on it.
            GC.KeepAlive(checker);
        }
    }
}
