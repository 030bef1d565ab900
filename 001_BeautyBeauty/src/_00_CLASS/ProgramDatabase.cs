using System.Configuration;
using System.Data.SqlClient;

namespace BeautyBeauty._00_CLASS
{
	// One SQL Server connection and command, shared by the forms; the connection string is App.config's PJ_BEAUTY_SERVER.
	public class ProgramDatabase
	{
		public static SqlConnection MssqlConncetion = new SqlConnection(ConfigurationManager.ConnectionStrings["PJ_BEAUTY_SERVER"].ConnectionString);
		public static SqlCommand MssqlCommand = MssqlConncetion.CreateCommand();
	}
}
