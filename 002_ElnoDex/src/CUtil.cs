using System;
using System.IO;

namespace ElnoDex
{
    public class CUtil
    {
        /// <summary>
        /// 두 시간의 차이를 구한다.
        /// </summary>
        /// <param name="Interval">h:시간,n:분,s:초,그외:0 반환</param>
        /// <param name="Date1">첫번째 시간</param>
        /// <param name="Date2">두번째 시간</param>
        /// <returns>Int64(DateDiff)</returns>
        static public Int64 DateDiff(string Interval, DateTime Date1, DateTime Date2)
        {
            Int64 lngDateDiffValue = 0;
            System.TimeSpan TS = new System.TimeSpan(Date2.Ticks - Date1.Ticks);

            switch (Interval.ToLower())
            {
                case "h":
                    // Both times are truncated to the whole hour before subtracting, so 10:59 to
                    // 11:01 counts as 1 hour.
                    TS = DateTime.Parse(Date2.ToString("yyyy-MM-dd HH:00:00")) - DateTime.Parse(Date1.ToString("yyyy-MM-dd HH:00:00"));
                    // Convert.ToInt64 rounds the double to the nearest whole number instead of
                    // truncating.
                    lngDateDiffValue = Convert.ToInt64(TS.TotalHours);
                    break;
                // The "n" key selects minutes; any key other than h, n or s returns 0.
                case "n":
                    // Truncated to the whole minute: 10:00:59 to 10:01:00 gives 1.
                    TS = DateTime.Parse(Date2.ToString("yyyy-MM-dd HH:mm:00")) - DateTime.Parse(Date1.ToString("yyyy-MM-dd HH:mm:00"));
                    lngDateDiffValue = Convert.ToInt64(TS.TotalMinutes);
                    break;
                case "s":
                    // Formatting to seconds drops the fractional part, so the sub-second part of
                    // each time is ignored.
                    TS = DateTime.Parse(Date2.ToString("yyyy-MM-dd HH:mm:ss")) - DateTime.Parse(Date1.ToString("yyyy-MM-dd HH:mm:ss"));
                    lngDateDiffValue = Convert.ToInt64(TS.TotalSeconds);
                    break;
                default:
                    break;
            }


            return lngDateDiffValue;
        }

        /// <summary>
        /// 두 날짜를 비교
        /// </summary>
        /// <param name="firstDate">첫번째 날짜</param>
        /// <param name="secondDate">두번째 날짜</param>
        /// <returns>음수: firstDate가 이전 날짜 , 0 : 같은 날짜 , 양수 : secondDate가 이전 날짜</returns>
        static public int DateCompare(DateTime firstDate , DateTime secondDate)
        {
            return DateTime.Compare(firstDate, secondDate);
        }

        static public Boolean FileCompare(String file1, String file2)
        {
            // A missing file gives false, the same as a mismatch.
            if (File.Exists(file1) == false || File.Exists(file2) == false) return false;

            int file1byte;
            int file2byte;
            // The using blocks close both streams when an open or a read throws.
            using (FileStream fs1 = new FileStream(file1, FileMode.Open, FileAccess.Read, FileShare.Read))
            using (FileStream fs2 = new FileStream(file2, FileMode.Open, FileAccess.Read, FileShare.Read))
            {

            // A length mismatch skips the byte loop; equal lengths mean both streams end together.
            if (fs1.Length != fs2.Length)
            {
                fs1.Close();
                fs2.Close();
                return false;
            }
            // Read the file bytes.
            do
            {
                file1byte = fs1.ReadByte();
                file2byte = fs2.ReadByte();
            } while ((file1byte == file2byte) && (file1byte != -1));
            fs1.Close();
            fs2.Close();

            // Return the success of the comparison. "file1byte" is 
            // equal to "file2byte" at this point only if the files are 
            // the same.
            return ((file1byte - file2byte) == 0);
            }
        }

        /// <summary>
        /// Returns the process count, or -1 with the exception message in sresult if the lookup
        /// fails.
        /// </summary>
        static public int CheckDuplicateProcess(String programName, out String sresult)
        {
            try
            {
                System.Diagnostics.Process[] myProcesses;
                // 실행중인 프로세스 정보를 가져옴
                myProcesses = System.Diagnostics.Process.GetProcessesByName(programName);
                sresult = String.Format("Found : {0} ", myProcesses.Length);
                return myProcesses.Length;
            }
            catch (Exception ex)
            {
                sresult = ex.Message;
                return -1;
            }
        }
        static public int checkAliveProcess(string programName)
        {
            int pCount = 0;
            System.Diagnostics.Process[] proc = System.Diagnostics.Process.GetProcesses();
            foreach (System.Diagnostics.Process p in proc)
            {
                // Exact, case-sensitive name match without the ".exe" extension.
                if (p.ProcessName.Equals(programName))
                {
                    pCount++;
                }
            }
            return pCount;
        }
    }
}
