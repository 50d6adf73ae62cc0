/*
 * Loads a comma-separated watch list file from the settings folder into the shared static record
 * list, then answers callsign lookups against it. OpenWatchListFile must run first, since both
 * search methods read only what it stored. SearchWatchList returns the matching description or an
 * empty string, while SearchWatchListBool only reports whether a match exists.
 */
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

            // The folder is the user settings path with its NewEng-QSO-Party segment replaced by
            // ACLog; if that folder is missing, the method returns before clearing, so the
            // previously loaded list stays.
            SetPath = SetPath.Replace(@"NewEng-QSO-Party", @"ACLog");

            if (!ApplicationPath.DirectoryExists(SetPath))
            {
                return;
            }

            SetPath = SetPath + "\\WatchList.txt";

            try
            {
                // Clearing inside the try means a read that fails partway leaves only the lines
                // added before the error.
                WatchListRecords.WatchlistRecords.Clear();
                if (ApplicationPath.FileExists(SetPath))
                {
                    foreach (string aLine in FileFunctions.ReadAsciiFile(SetPath, true))
                    {
                        VariablesWatchListRecords record = new VariablesWatchListRecords();

                        List<string> parts = StringFunctions.ParseCommaDelimitedData(aLine);

                        // Each line needs at least two fields, so "K1ABC,Rare grid" gives Call
                        // K1ABC and Description "Rare grid"; fewer parts throw, which shows the
                        // error box and ends loading.
                        record.Call = parts[0];
                        record.Description = parts[1];
                            
                        WatchListRecords.WatchlistRecords.Add(record);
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
            // Matching is exact, case-sensitive equality, and when a call repeats, the first
            // record loaded wins.
            VariablesWatchListRecords foundRecord = WatchListRecords.WatchlistRecords.Find(
                delegate (VariablesWatchListRecords record)
                { return record.Call == Callsign; }
            );

            if (foundRecord != null)
            {
                return foundRecord.Description;
            }

            return "";
        }

        public static bool SearchWatchListBool(string Callsign)
        {
            try
            {
                VariablesWatchListRecords foundRecord = WatchListRecords.WatchlistRecords.Find(
                delegate (VariablesWatchListRecords record)
                { return record.Call == Callsign; }
            );

                if (foundRecord != null)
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
