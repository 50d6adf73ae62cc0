/*
 * Checks the watch list loader against real files: each test writes WatchList.txt into a temporary
 * ACLog folder beside the settings folder, loads it, and asserts lookups, reload behaviour and the
 * LoTW check.
 */
using System.IO;
using Xunit;

namespace ZalleDor.Tests
{
    // One class: WatchListRecords.WatchlistRecords is shared static state.
    public class WatchListTests
    {
        /// <summary>
        /// Each test instance gets a random parent, and Load swaps only the last segment, so
        /// &lt;tmp&gt;/&lt;random&gt;/ACLog sits beside it.
        /// </summary>
        readonly string settings = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "NewEng-QSO-Party");

        // Writes WatchList.txt where OpenWatchListFile looks, loads it and returns that folder.
        string Load(params string[] lines)
        {
            string folder = settings.Replace("NewEng-QSO-Party", "ACLog");
            Directory.CreateDirectory(folder);
            File.WriteAllLines(Path.Combine(folder, "WatchList.txt"), lines);
            MainWorker.userPathSettings = settings;
            WatchList.OpenWatchListFile();
            return folder;
        }

        [Fact]
        public void LoadsTheListAndLooksCallsUp()
        {
            // The quoted description keeps its comma and loses its quotes.
            Load("W1AW,\"HQ, Newington\"", "", "K1ABC,Club station");

            Assert.Equal("HQ, Newington", WatchList.SearchWatchList("W1AW"));
            Assert.Equal("Club station", WatchList.SearchWatchList("K1ABC"));
            // An unknown call yields an empty string, not null.
            Assert.Equal("", WatchList.SearchWatchList("N0CALL"));
            Assert.True(WatchList.SearchWatchListBool("K1ABC"));
            Assert.False(WatchList.SearchWatchListBool("N0CALL"));
        }

        [Fact]
        public void MissingFileEmptiesTheListAndMissingFolderKeepsIt()
        {
            File.Delete(Path.Combine(Load("W1AW,HQ"), "WatchList.txt"));
            // With the folder present but the file gone, the reload empties the list.
            WatchList.OpenWatchListFile();
            Assert.False(WatchList.SearchWatchListBool("W1AW"));

            Directory.Delete(Load("W1AW,HQ"), true);
            // With the whole folder gone, the reload keeps the previous records.
            WatchList.OpenWatchListFile();
            Assert.True(WatchList.SearchWatchListBool("W1AW"));
        }

        [Fact]
        public void NoCallIsALoTWUser()
        {
            Assert.False(LoTWUsers.CheckIfInList("W1AW"));
        }
    }
}
