using System;

using ElnoDex;

namespace ElnoDexExample
{
	// Calls each of CUtil's calls once on the command line's input, prints what each returns, and logs what it
	// printed through CLog: the input at DEBUG, below the INFO minimum, so the log file holds the results only.
	//   ElnoDexExample.exe TIME1 TIME2 FILE1 FILE2 PROCESS_NAME LOG_FOLDER
	class Program
	{
		static CLog log;

		static void Print(CLog.logLevel level, string line)
		{
			Console.WriteLine(line);
			log.logLine(level, "{0}", line);
		}

		static void Main(string[] args)
		{
			log = new CLog(args[5], "ElnoDexExample", CLog.logLevel.INFO);
			DateTime time1 = DateTime.Parse(args[0]);
			DateTime time2 = DateTime.Parse(args[1]);
			String sresult;

			Print(CLog.logLevel.DEBUG, "input: " + String.Join(" ", args));
			Print(CLog.logLevel.INFO, "DateDiff h: " + CUtil.DateDiff("h", time1, time2));
			Print(CLog.logLevel.INFO, "DateDiff n: " + CUtil.DateDiff("n", time1, time2));
			Print(CLog.logLevel.INFO, "DateDiff s: " + CUtil.DateDiff("s", time1, time2));
			Print(CLog.logLevel.INFO, "DateCompare: " + CUtil.DateCompare(time1, time2));
			Print(CLog.logLevel.INFO, "FileCompare: " + CUtil.FileCompare(args[2], args[3]));
			Print(CLog.logLevel.INFO, "CheckDuplicateProcess: " + CUtil.CheckDuplicateProcess(args[4], out sresult) + " (" + sresult + ")");
			Print(CLog.logLevel.INFO, "checkAliveProcess: " + CUtil.checkAliveProcess(args[4]));
			log.close();
		}
	}
}
