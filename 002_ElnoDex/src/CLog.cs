/*
 * Writes timestamped, level-tagged log text to a daily file named from the folder, the prefix and
 * the date, which is opened for appending in EUC-KR. logging writes a fragment and adds the
 * timestamp and level letter only when a line is starting. logLine ends the line so that the next
 * call starts with a new prefix. A static lock shared by all instances serializes these writes.
 */
using System;
using System.Text;
using System.IO;

namespace ElnoDex
{
    public class CLog
    {
        public CLog()
        {
        }
        public enum logLevel { DEBUG, INFO, WARN, ERROR }
        /// <summary>
        /// Indexed by (int)level, so its order must match the enum.
        /// </summary>
        private static string[] logLevelName = { "D", "I", "W", "E" };
        private logLevel logMinLevel;
        private String logFolder = ".";
        private String logFilePrefix = "hklib";
        private StreamWriter log;
        private static readonly object _locker = new object();
        private bool logNewline = true;
        private String prevdate = "00000000";

        public CLog(String path, String prefix, logLevel minlevel)
        {
            logFolder = path;
            logFilePrefix = prefix;
            logMinLevel = minlevel;
        }

        public void logging(logLevel level, String format, params object[] arg)
        {

            // With a minimum of WARN, DEBUG and INFO return here; WARN and ERROR are written.
            if (level < logMinLevel)
                return; 
            String date;
            String fullfilename;
            lock (_locker)
            {

            // The date is checked only at a line start, so a line begun before midnight finishes
            // in the previous day's file.
            if ((logNewline) || (log == null))
            {
                DateTime currentTime = System.DateTime.Now;
                date = currentTime.ToString("yyyyMMdd");
                if (!prevdate.Equals(date) || log == null)
                {
                    if (log != null)
                    {
                        log.Flush();
                        log.Close();
                        log = null;
                    }
                    if (log == null)
                    {
                        // The file is named as folder\prefix_yyyyMMdd.log.
                        fullfilename = logFolder + "\\" + logFilePrefix + "_" + date + ".log";
                        log = new StreamWriter(fullfilename, true, Encoding.GetEncoding("euc-kr"));
                        log.AutoFlush = true;
                    }
                    prevdate = date;
                }

                log.Write(DateTime.Now.ToString("[yyyy-MM-dd HH:mm:ss:ffff],[")  + logLevelName[(int)level] + "],");
            }
            // Text goes through composite formatting even with no arguments, so literal braces
            // must be written as {{ and }}.
            log.Write(format, arg);   
            logNewline = false;
            }
        }

        public void logLine(logLevel level, String format, params object[] arg)
        {
            if (level < logMinLevel)
                return;
            // The lock is re-entrant, so the text and its line ending are written as one.
            lock (_locker)
            {
            logging(level, format, arg);
            log.WriteLine();
            logNewline = true;
            }
        }

        public void close()
        {
            // A logger whose lines were all below the minimum level never opened its file.
            if (log != null)
                log.Close();
            log = null;
        }
    }
}
