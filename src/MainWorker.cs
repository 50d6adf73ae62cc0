namespace ZalleDor
{
    public static class MainWorker
    {
        /// <summary>
        /// This program's settings folder; the caller sets it before the watch list is loaded.
        /// </summary>
        public static string userPathSettings;
    }
}
