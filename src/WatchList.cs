using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class WatchList
    {
        public static void OpenWatchListFile()
        {
        
            string SetPath = MainWorker.userPathSettings;

            // The watch list lives in the companion logger's folder, so this program's folder name
            // in the settings path is swapped for it.
            SetPath = SetPath.Replace(@"NewEng-QSO-Party", @"ACLog");

            if (!ApplicationPath.DirectoryExists(SetPath))
            {
                // A missing folder leaves any previously loaded records in place, since the clear
                // below has not run yet.
                return;
            }

            SetPath = SetPath + "\\WatchList.txt";

            try
            {
                // Cleared before the file check, so a missing file leaves an empty list rather
                // than stale entries.
                WatchListRecords.WatchlistRecords.Clear();
                if (ApplicationPath.FileExists(SetPath))
                {
                    foreach (string aLine in FileFunctions.ReadAsciiFile(SetPath, true))
                    {
                        VariablesWatchListRecords wArea = new VariablesWatchListRecords();

                        // Each line must yield at least two fields; a shorter line throws, stops
                        // loading, and keeps the records read so far.
                        List<string> parts = StringFunctions.ParseCommaDelimitedData(aLine);

                        wArea.Call = parts[0];
                        wArea.Description = parts[1];
                            
                        WatchListRecords.WatchlistRecords.Add(wArea);
                    }
                }
               
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Opening Watch List",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        public static string SearchWatchList(string Callsign)
        {
            // Matching is exact and case-sensitive; with duplicate calls the first record wins.
            VariablesWatchListRecords foundWatchList = WatchListRecords.WatchlistRecords.Find(
                delegate (VariablesWatchListRecords bk)
                { return bk.Call == Callsign; }
            );

            if (foundWatchList != null)
            {
                return foundWatchList.Description;
            }

            // An empty string means the call is not on the list.
            return "";
        }

        public static bool SearchWatchListBool(string Callsign)
        {
            try
            {
                VariablesWatchListRecords foundWatchList = WatchListRecords.WatchlistRecords.Find(
                delegate (VariablesWatchListRecords bk)
                { return bk.Call == Callsign; }
            );

                if (foundWatchList != null)
                {
                    return true;
                }

                return false;
            }
            catch
            {
                return false;
            }
            
        }
    }
}
