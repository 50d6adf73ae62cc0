/*
 * Holds shared static lists of call-and-description records: one filled by the watch list loader,
 * and another of the same type for spots.
 */
using System.Collections.Generic;

namespace ZalleDor
{
    public class WatchListRecords
    {
        public static List<VariablesWatchListRecords> WatchlistRecords = new List<VariablesWatchListRecords>();
    }

    public class VariablesWatchListRecords
    {
        public string Call;
        public string Description;
    }

    public class DXSpotsListACLog
    {
        public static List<VariablesWatchListRecords> DXSpotslist = new List<VariablesWatchListRecords>();
    }
}
