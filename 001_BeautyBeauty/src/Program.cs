using System;
using System.Windows.Forms;

using BeautyBeauty._02_MAIN;
using BeautyBeauty._06_CONFIG;

namespace BeautyBeauty
{
	static class Program
	{
		// The config password dialog first; the tip dialog opens only when it closes with OK.
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			using (frmConfigPassword frmPassword = new frmConfigPassword())
			{
				if (frmPassword.ShowDialog() == DialogResult.OK)
				{
					using (frmConfigTip frmTip = new frmConfigTip())
					{
						frmTip.ShowDialog();
					}
				}
			}
		}
	}
}
