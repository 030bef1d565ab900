/*
 * Runs the BeautyBeauty dialogs against the process that StandIn starts once for the class. Each
 * test fills a dialog's text box, clicks a button through Click, and then checks the captions of
 * the message boxes that click opened, the dialog's result, PublicVars and the daily error log.
 * The assembly attribute runs the tests one at a time because they share the static connection,
 * PublicVars and Application.OpenForms.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using BeautyBeauty._00_CLASS;
using BeautyBeauty._02_MAIN;
using BeautyBeauty._06_CONFIG;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	// The SQL Server stand-in (stubs/mssql) on the port of the tests' App.config, with the admin T001.
	public class StandIn : IDisposable
	{
		/// <summary>
		/// Standard output is redirected so that the constructor can wait on it.
		/// </summary>
		Process server = Process.Start(new ProcessStartInfo("python3", "-u mssql.py 14331 T001=10") { UseShellExecute = false, RedirectStandardOutput = true });

		public StandIn()
		{
			// Blocks until the server prints its first line, so no test starts before the server
			// has written anything.
			server.StandardOutput.ReadLine();
		}

		public void Dispose()
		{
			server.Kill();
		}
	}

	public class DialogTests : IClassFixture<StandIn>
	{
		static readonly string ErrorLog = Path.Combine(ConfigurationManager.AppSettings["ErrorLogFolder"], "Error_" + DateTime.Now.ToString("yyyyMMdd") + ".log");

		// Clicks the button of the shown dialog; each message box that the click opens is closed and its caption returned.
		static List<string> Click(Form dialog, Button button)
		{
			List<string> shown = new List<string>();
			// A Windows Forms timer ticks only while messages are pumped, which happens inside the
			// modal loop of a message box the click opens. Each tick closes every form except the
			// dialog, which lets PerformClick return. ToList takes a snapshot because closing a
			// form removes it from OpenForms.
			using (Timer answer = new Timer())
			{
				answer.Interval = 100;
				answer.Tick += delegate
				{
					foreach (Form box in Application.OpenForms.Cast<Form>().Where(form => form != dialog).ToList())
					{
						shown.Add(box.Text);
						box.Close();
					}
				};
				// Show keeps the dialog modeless so the test can go on to click it, and it makes
				// the dialog an open, visible form.
				dialog.Show();
				answer.Start();
				button.PerformClick();
			}
			return shown;
		}

		static string[] ErrorLines()
		{
			// With no log file for today yet, this returns an empty array, so counts start at
			// zero.
			return File.Exists(ErrorLog) ? File.ReadAllLines(ErrorLog) : new string[0];
		}

		[Fact]
		public void ConfigPasswordClosesWithOkOnlyForTheRightPassword()
		{
			using (frmConfigPassword dialog = new frmConfigPassword())
			{
				dialog.txtConfigPassword.Text = "111111";
				// A wrong password opens one message box and leaves the dialog open with no
				// result.
				Assert.Single(Click(dialog, dialog.btnOK));
				Assert.Equal(DialogResult.None, dialog.DialogResult);
				Assert.True(dialog.Visible);

				dialog.txtConfigPassword.Text = ConfigurationManager.AppSettings["ConfigPassword"];
				Assert.Empty(Click(dialog, dialog.btnOK));
				Assert.Equal(DialogResult.OK, dialog.DialogResult);
			}
			using (frmConfigPassword dialog = new frmConfigPassword())
			{
				Click(dialog, dialog.btnCancel);
				Assert.Equal(DialogResult.Cancel, dialog.DialogResult);
			}
		}

		[Fact]
		public void ErrorReportWritesAnErrorLine()
		{
			ProgramMethod.WritErrorReport("DialogTests", new InvalidOperationException("no server"));
			// Expected shape: a bracketed timestamp with four fraction digits, the level letter E,
			// then where and the message, separated by commas.
			Assert.Matches(@"^\[\d{4}-\d\d-\d\d \d\d:\d\d:\d\d:\d{4}\],\[E\],DialogTests,no server$", ErrorLines().Last());
		}

		[Fact]
		public void ValidTipIsSavedAndClosesTheDialog()
		{
			using (frmConfigTip dialog = new frmConfigTip())
			{
				Assert.Equal(PublicVars.TipPercentage.ToString(), dialog.txtTipPercent.Text);
				dialog.txtTipPercent.Text = "15";
				// Saving 15 shows one message, closes the dialog with OK, updates PublicVars and
				// leaves the shared connection closed.
				Assert.Single(Click(dialog, dialog.btnOK));
				Assert.Equal(DialogResult.OK, dialog.DialogResult);
				Assert.Equal(15, PublicVars.TipPercentage);
				Assert.Equal(ConnectionState.Closed, ProgramDatabase.MssqlConncetion.State);
			}
		}

		[Theory]
		[InlineData("150", 1, 0)]
		[InlineData("", 0, 1)]
		public void RefusedTipLeavesTheDialogOpen(string percent, int messages, int errorLines)
		{
			int before = PublicVars.TipPercentage;
			// Counts the lines already in today's log so that only the lines this case adds are
			// checked.
			int logged = ErrorLines().Length;
			using (frmConfigTip dialog = new frmConfigTip())
			{
				dialog.txtTipPercent.Text = percent;
				Assert.Equal(messages, Click(dialog, dialog.btnOK).Count);
				Assert.Equal(DialogResult.None, dialog.DialogResult);
				Assert.Equal(before, PublicVars.TipPercentage);
				Assert.Equal(ConnectionState.Closed, ProgramDatabase.MssqlConncetion.State);
			}
			string[] lines = ErrorLines();
			Assert.Equal(errorLines, lines.Length - logged);
			Assert.All(lines.Skip(logged), line => Assert.Contains("[E],frmConfigTip:btnOk_Click,", line));
		}
	}
}
