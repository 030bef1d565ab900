using System;
using System.Windows.Forms;

namespace BeautyBeauty._07_USER_CONTROL._00_FORM
{
	// The base of the program's dialogs: 확인 (btnOK) and 취소 (btnCancel). 취소 closes the dialog with Cancel;
	// 확인 sets no result of its own, so the derived form's Click handler decides whether the dialog closes.
	public class _00_frmShowDialog : System.Windows.Forms.Form
	{
		public _00_frmShowDialog()
		{
			InitializeComponent();
		}

		#region Windows Form 디자이너에서 생성한 코드 

		internal System.Windows.Forms.Button btnOK;
		internal System.Windows.Forms.Button btnCancel;

		private void InitializeComponent()
		{
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(88, 25);
			this.btnOK.Text = "확인";
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(88, 25);
			this.btnCancel.Text = "취소";
			// 
			// _00_frmShowDialog
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "_00_frmShowDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.ResumeLayout(false);

		}
		#endregion
	}
}
