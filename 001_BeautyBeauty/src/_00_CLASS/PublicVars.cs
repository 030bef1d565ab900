using System;
using System.Configuration;

namespace BeautyBeauty._00_CLASS
{
	// The program's shared values, read from App.config when first used.
	public class PublicVars
	{
		public static string AdminCode = ConfigurationManager.AppSettings["AdminCode"];
		public static string ConfigPassword = ConfigurationManager.AppSettings["ConfigPassword"];
		public static int TipPercentage = Convert.ToInt32(ConfigurationManager.AppSettings["TipPercentage"]);
	}
}
