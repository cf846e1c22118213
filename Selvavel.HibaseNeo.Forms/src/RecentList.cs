/*
 * Keeps file paths most recent first, capped at NumberRecent (20) entries; AddRecent moves a
 * repeated path to the front instead of adding it twice.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Selvavel.HibaseNeo.Forms
{
    [Serializable]
    public class RecentList : List<string>
    {
        public void AddRecent(string path)
        {
            RemoveAll(recent => recent == path);
            Insert(0, path);
            if (NumberRecent < Count)
                RemoveRange(NumberRecent, Count - NumberRecent);
        }
        public const int NumberRecent = 20;
        public void CheckRecents()
        {
            try
            {
                // Drops paths whose files no longer exist; any exception is ignored.
                RemoveAll(recent => !File.Exists(recent));
            }
            catch (Exception)
            {
                // エラー無視
            }
        }
    }
}
