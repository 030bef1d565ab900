/*
 * Exercises ElnoDex's CLog and CUtil directly: logging into a fresh temporary folder, date
 * differences just before a time boundary, byte comparison of small files, and process counts for
 * the running test process.
 */
using System;
using System.Diagnostics;
using System.IO;

using ElnoDex;
using Xunit;

namespace Tests
{
	public class ElnoDexTests
	{
		[Fact]
		public void LogWritesLinesAtOrAboveTheMinimumLevelIntoTheDailyFile()
		{
			// A new GUID-named folder holds no earlier log for today, so the line count is exact.
			string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
			CLog log = new CLog(folder, "test", CLog.logLevel.INFO);
			log.logLine(CLog.logLevel.DEBUG, "hidden");
			// The test expects logging to write no line end: a1 and the later b share one INFO
			// line, and both DEBUG calls are dropped.
			log.logging(CLog.logLevel.INFO, "a{0}", 1);
			log.logLine(CLog.logLevel.DEBUG, "hidden");
			log.logLine(CLog.logLevel.INFO, "b");
			log.logLine(CLog.logLevel.ERROR, "c");
			log.close();
			CLog quiet = new CLog(folder, "quiet", CLog.logLevel.ERROR);
			quiet.logLine(CLog.logLevel.INFO, "hidden");
			quiet.close();

			string[] lines = File.ReadAllLines(Path.Combine(folder, "test_" + DateTime.Now.ToString("yyyyMMdd") + ".log"));
			Assert.Equal(2, lines.Length);
			Assert.Matches(@"^\[\d{4}-\d\d-\d\d \d\d:\d\d:\d\d:\d{4}\],\[I\],a1b$", lines[0]);
			Assert.EndsWith("],[E],c", lines[1]);
		}

		[Fact]
		public void DateDiffTruncatesToTheInterval()
		{
			// Starts 100 ms before an hour boundary. Adding 1 minute gives 11:00:59.900, 1 second
			// gives 11:00:00.900 and 200 ms gives 11:00:00.100; each crosses one boundary of its
			// unit, so each counts 1. Interval "d" is expected to give 0 even after two days.
			DateTime start = new DateTime(2026, 12, 14, 10, 59, 59, 900);
			Assert.Equal(1, CUtil.DateDiff("h", start, start.AddMinutes(1)));
			Assert.Equal(1, CUtil.DateDiff("n", start, start.AddSeconds(1)));
			Assert.Equal(1, CUtil.DateDiff("s", start, start.AddMilliseconds(200)));
			Assert.Equal(0, CUtil.DateDiff("d", start, start.AddDays(2)));
			Assert.True(CUtil.DateCompare(start, start.AddSeconds(1)) < 0);
		}

		[Fact]
		public void FileCompareIsTrueOnlyForTheSameBytes()
		{
			string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
			string[] files = { "same1", "same2", "longer", "other" };
			// same1 and same2 match; longer adds one byte; other differs only in its last byte; a
			// missing file is expected to compare false.
			string[] texts = { "abcd", "abcd", "abcde", "abce" };
			for (int i = 0; i < files.Length; i++)
				File.WriteAllText(files[i] = Path.Combine(folder, files[i]), texts[i]);

			Assert.True(CUtil.FileCompare(files[0], files[1]));
			Assert.False(CUtil.FileCompare(files[0], files[2]));
			Assert.False(CUtil.FileCompare(files[0], files[3]));
			Assert.False(CUtil.FileCompare(files[0], Path.Combine(folder, "missing")));
		}

		[Fact]
		public void ProcessCountsFindThisProcessAndNoUnknownOne()
		{
			string name = Process.GetCurrentProcess().ProcessName;
			String sresult;
			Assert.True(CUtil.CheckDuplicateProcess(name, out sresult) >= 1);
			Assert.True(CUtil.checkAliveProcess(name) >= 1);
			// A GUID-suffixed name matches no running process.
			Assert.Equal(0, CUtil.CheckDuplicateProcess("no-such-process-" + Guid.NewGuid(), out sresult));
			Assert.Equal(0, CUtil.checkAliveProcess("no-such-process"));
		}
	}
}
