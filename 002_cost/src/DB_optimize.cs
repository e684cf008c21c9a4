/*
 * Compacts an Access database at most once per interval, using the last-write time of a hidden
 * marker file in the working folder as the record of the previous run. Optimize creates the marker
 * if it is missing, so with a positive interval the first call only starts the clock. Later calls
 * compare the marker time plus optimize_day days with now. When a run is due, the database is
 * compacted into a temporary file, which then replaces it, and the marker is rewritten to restart
 * the interval.
 */
using System;
using System.IO;

namespace cost
{
    internal class DB_optimize
    {
        private const string CHECKFILE = "dbo";

        /// <summary>
        /// Days between compactions. It stays 0 with the two-argument constructor, which makes a
        /// run due on every call.
        /// </summary>
        private int optimize_day = 0;
        private string dbfile = "";
        private string dbpwd = "";

        internal DB_optimize(string file, string password)
        {
            dbfile = file;
            dbpwd = password;
        }

        internal DB_optimize(string file, string password, int days)
        {
            dbfile = file;
            optimize_day = days;
            dbpwd = password;
        }

        internal void Optimize()
        {
            if (!File.Exists(CHECKFILE))
            {
                FileUpdate();
            }

            // If OptimizeExec throws, the marker is not rewritten and the exception reaches the
            // caller.
            if (OptimizeExecCheck())
            {
                OptimizeExec();
                FileUpdate();
            }
        }

        private void FileUpdate()
        {
            FileInfo fi = new FileInfo(CHECKFILE);

            if (File.Exists(CHECKFILE))
            {
                // A hidden file cannot be overwritten by StreamWriter on Windows, so the flag is
                // cleared first and set again after the file is recreated.
                fi.Attributes &= ~FileAttributes.Hidden;
            }

            try
            {
                // Recreating the empty file is what moves its last-write time to now; any failure
                // here is silently ignored.
                StreamWriter sw = new StreamWriter(CHECKFILE, false);
                sw.Close();
                fi.Attributes |= FileAttributes.Hidden;
            }
            catch
            {
            }
        }

        private void FileDelete()
        {
            if (File.Exists(CHECKFILE))
            {
                File.Delete(CHECKFILE);
            }
        }

        private bool OptimizeExecCheck()
        {
            if (File.Exists(CHECKFILE))
            {
                DateTime lastWrite = File.GetLastWriteTime(CHECKFILE);
                // For example, a marker written at 10:00 with optimize_day 1 makes a run due from
                // 10:00 the next day.
                DateTime nextDate = lastWrite.AddDays((double)optimize_day);
                DateTime now = DateTime.Now;

                if (now.CompareTo(nextDate) >= 0)
                {
                    return true;
                }
            }
            return false;
        }

        private void OptimizeExec()
        {
            string tempFile = "temp.accdb";

            // CompactDatabase needs a destination that does not exist yet.
            if (File.Exists(tempFile)) File.Delete(tempFile);

            Microsoft.Office.Interop.Access.Dao.DBEngine engine = new Microsoft.Office.Interop.Access.Dao.DBEngine();

            if (dbpwd == "")
            {
                engine.CompactDatabase(dbfile, tempFile, null, null, null);
            }
            else
            {
                engine.CompactDatabase(dbfile, tempFile, null, null, ";pwd=" + dbpwd);
            }

            // The original is deleted only after compaction has returned, and the temporary file
            // then takes its name.
            File.Delete(dbfile);
            File.Move(tempFile, dbfile);
        }
    }
}
