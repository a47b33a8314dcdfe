/*
 * Checks that Settings reads defaults when there is no config file and saves and reloads values of
 * each kind. It must also fall back to defaults for an unreadable file and store a null string as
 * empty. Each test first deletes or overwrites the shared config file.
 */
using System.IO;
using System.Linq;
using Xunit;
using ZalveLix.Properties;
using ZalveLix.Utility;

namespace ZalveLix.Tests
{
    public class SettingsTests
    {
        private static readonly string ConfigFile = Path.Combine(FS.ConfigFolder, FS.AppName + ".cfg");

        [Fact]
        public void SavesEachKindOfValueAndReadsItBack()
        {
            File.Delete(ConfigFile);

            // A new Settings reads the file when constructed, so each instance shows what was last
            // saved.
            var settings = new Settings();
            Assert.Equal(100.0, settings.DoseVolume);
            Assert.True(settings.ShowWhatsNew);
            Assert.Equal("", settings.SelectedSkin);
            Assert.Empty(settings.QueueList);
            Assert.Empty(settings.WhatsNew);

            settings.DoseVolume = 42.5;
            settings.ShowWhatsNew = false;
            settings.SelectedSkin = "Blue";
            settings.QueueList.Add("first.dose");
            settings.WhatsNew.Add(new CachedNewsItem(new NewsItem { ID = "7" }, "7.cache"));
            settings.Save();

            var read = new Settings();
            Assert.Equal(42.5, read.DoseVolume);
            Assert.False(read.ShowWhatsNew);
            Assert.Equal("Blue", read.SelectedSkin);
            // QueueList is cast to strings first, as its items are not typed as strings.
            Assert.Equal("first.dose", Assert.Single(read.QueueList.Cast<string>()));
            var item = Assert.Single(read.WhatsNew);
            Assert.Equal("7", item.ID);
            Assert.Equal("7.cache", item.FileName);
        }

        [Fact]
        public void ABrokenConfigFileGivesTheDefaultsAndIsWrittenAnew()
        {
            File.WriteAllText(ConfigFile, "not a config file");

            var settings = new Settings();
            Assert.Equal(100.0, settings.DoseVolume);
            settings.DoseVolume = 5;
            settings.Save();

            // A fresh instance reading 5 shows that Save replaced the broken text.
            Assert.Equal(5.0, new Settings().DoseVolume);
        }

        [Fact]
        public void ANullValueIsSavedAsEmptyWithTheOthers()
        {
            File.Delete(ConfigFile);

            var settings = new Settings();
            settings.SelectedSkin = null;
            settings.DoseVolume = 7;
            settings.Save();

            var read = new Settings();
            // A null skin name comes back empty, and the value saved beside it is not lost.
            Assert.Equal("", read.SelectedSkin);
            Assert.Equal(7.0, read.DoseVolume);
        }
    }
}
