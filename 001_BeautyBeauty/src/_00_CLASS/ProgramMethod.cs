using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

using ElnoDex;

namespace BeautyBeauty._00_CLASS
{
	public class ProgramMethod
	{
		// Shows the message in a box that closes by itself after the given seconds.
		public static void ShowMsg(string msg, int seconds)
		{
			using (Form frmMsg = new Form())
			using (Timer tmrClose = new Timer())
			{
				Label lblMsg = new Label();
				lblMsg.Dock = DockStyle.Fill;
				lblMsg.Text = msg;
				lblMsg.TextAlign = ContentAlignment.MiddleCenter;
				frmMsg.Controls.Add(lblMsg);
				frmMsg.ClientSize = new Size(320, 80);
				frmMsg.FormBorderStyle = FormBorderStyle.FixedDialog;
				frmMsg.StartPosition = FormStartPosition.CenterScreen;
				frmMsg.Text = "뷰티뷰티";
				tmrClose.Interval = seconds * 1000;
				tmrClose.Tick += delegate { frmMsg.Close(); };
				tmrClose.Start();
				frmMsg.ShowDialog();
			}
		}

		// Writes one ERROR line (where and the exception's message) to the daily error log, Error_yyyyMMdd.log in App.config's ErrorLogFolder.
		public static void WritErrorReport(string where, Exception ex)
		{
			CLog log = new CLog(ConfigurationManager.AppSettings["ErrorLogFolder"], "Error", CLog.logLevel.ERROR);
			log.logLine(CLog.logLevel.ERROR, "{0},{1}", where, ex.Message);
			log.close();
		}
	}
}
