/*
 * Loads the watch list from the settings folder given first on the command line, then prints each
 * further call with its watch-list description (or "not on the list") and its LoTW result.
 */
using System;

namespace ZalleDor
{
    static class Program
    {
        // Usage: example.exe <settings folder> <call> [<call> ...]
        static void Main(string[] args)
        {
            MainWorker.userPathSettings = args[0];
            WatchList.OpenWatchListFile();

            for (int i = 1; i < args.Length; i++)
            {
                string call = args[i];
                string description = WatchList.SearchWatchListBool(call)
                    ? WatchList.SearchWatchList(call) : "not on the list";

                Console.WriteLine(call + ": " + description + "; LoTW user: " + LoTWUsers.CheckIfInList(call));
            }
        }
    }
}
