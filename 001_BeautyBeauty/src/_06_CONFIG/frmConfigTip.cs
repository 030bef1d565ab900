/*
 * Dialog that shows the current tip percentage and saves a new one through a stored procedure. The
 * constructor fills the box from PublicVars.TipPercentage; btnOK_Click sends the admin code and
 * the entered value, and updates the shared value and closes with OK only when the procedure
 * returns a positive number.
 */
using System;

using System.Data;

using System.Data.SqlClient;

using BeautyBeauty._00_CLASS;

using System.Windows.Forms;

namespace BeautyBeauty._06_CONFIG {

    public partial class frmConfigTip : BeautyBeauty._07_USER_CONTROL._00_FORM._00_frmShowDialog
    {

        public frmConfigTip()
        {

            InitializeComponent();

            // This must follow InitializeComponent, which creates the box and sets it to "0".
            txtTipPercent.Text = PublicVars.TipPercentage.ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {

            int ReturnValue = 0;


            try
            {

                ProgramDatabase.MssqlCommand.CommandType = CommandType.StoredProcedure;

                ProgramDatabase.MssqlCommand.CommandText = "PJ_BEAUTY_SERVER..SP_TIP_UPDATE";

                // The command lives on ProgramDatabase and may still hold parameters from an
                // earlier call.
                ProgramDatabase.MssqlCommand.Parameters.Clear();

                ProgramDatabase.MssqlCommand.Parameters.Add("@AdminCode", SqlDbType.VarChar).Value = PublicVars.AdminCode;

                ProgramDatabase.MssqlCommand.Parameters.Add("@TipPercent", SqlDbType.Int).Value = txtTipPercent.Text;

                ProgramDatabase.MssqlConncetion.Open();

                // A null or non-integer result makes this cast throw, which lands in the catch
                // below.
                ReturnValue = (int)ProgramDatabase.MssqlCommand.ExecuteScalar();

                if (ReturnValue > 0)
                {

                    ProgramMethod.ShowMsg("봉사료 설정이 완료되었습니다", 3);

                    PublicVars.TipPercentage = Convert.ToInt32(txtTipPercent.Text);

                   this.DialogResult = DialogResult.OK;
                }
                else
                {

                   MessageBox.Show("오류가 발생했습니다.", "뷰티뷰티", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {

                ProgramMethod.WritErrorReport("frmConfigTip:btnOk_Click", ex);
            }
            finally
            {

                // This runs on success and failure alike, so the connection is not left open.
                ProgramDatabase.MssqlConncetion.Close();
            }
        }
    }
}
