/*
 * Shows a dialog that reads a numeric password of up to six digits and closes with OK only when
 * the entry matches PublicVars.ConfigPassword. The OK and Cancel buttons come from the base form;
 * this form places them and wires OK to the check.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BeautyBeauty._00_CLASS;

namespace BeautyBeauty._02_MAIN
{
	public class frmConfigPassword : BeautyBeauty._07_USER_CONTROL._00_FORM._00_frmShowDialog
	{
		public frmConfigPassword()
		{
			//Windows Form 디자이너 지원에 필요합니다.
			InitializeComponent();

		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// Plain string equality with no trimming, so the entry must match exactly.
			if (this.txtConfigPassword.Text == PublicVars.ConfigPassword)
			{
				this.DialogResult = DialogResult.OK;
			}
			else
			{
				// On a mismatch DialogResult stays unset, so the dialog stays open; the message
				// breaks into two lines at a carriage return, and focus then returns to the box
				// for another try.
				MessageBox.Show("비밀번호가 틀렸습니다." + Convert.ToChar(13) + "비밀번호를 확인하여 주세요.", "뷰티뷰티", MessageBoxButtons.OK, MessageBoxIcon.Information);
				this.txtConfigPassword.Focus();
				
			}
		}
		
		#region Windows Form 디자이너에서 생성한 코드 


		//Form은 Dispose를 재정의하여 구성 요소 목록을 정리합니다.
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private System.ComponentModel.IContainer components;
		internal NControlLibrary3.VistaControls.NgPanel VistaPanel2;

		internal System.Windows.Forms.Label Label48;
		internal NControlLibrary3.VistaControls.VistaBox txtConfigPassword;
		internal System.Windows.Forms.Label Label3;

		[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
		{
			this.VistaPanel2 = new NControlLibrary3.VistaControls.NgPanel();
			this.Label48 = new System.Windows.Forms.Label();
			this.txtConfigPassword = new NControlLibrary3.VistaControls.VistaBox();
			this.Label3 = new System.Windows.Forms.Label();
			this.VistaPanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(144, 112);
			this.btnOK.TabIndex = 1;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(240, 112);
			this.btnCancel.TabIndex = 2;
			// 
			// VistaPanel2
			// 
			this.VistaPanel2.Controls.Add(this.Label48);
			this.VistaPanel2.Controls.Add(this.txtConfigPassword);
			this.VistaPanel2.Controls.Add(this.Label3);
			this.VistaPanel2.Location = new System.Drawing.Point(8, 8);
			this.VistaPanel2.Name = "VistaPanel2";
			this.VistaPanel2.Size = new System.Drawing.Size(320, 96);
			this.VistaPanel2.Style3D = true;
			this.VistaPanel2.StyleNo = false;
			this.VistaPanel2.StyleNoOutLine = false;
			this.VistaPanel2.StyleToolBar = false;
			this.VistaPanel2.TabIndex = 0;
			// 
			// Label48
			// 
			this.Label48.BackColor = System.Drawing.Color.Transparent;
			this.Label48.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.Label48.ForeColor = System.Drawing.Color.SteelBlue;
			this.Label48.Location = new System.Drawing.Point(16, 16);
			this.Label48.Name = "Label48";
			this.Label48.Size = new System.Drawing.Size(256, 23);
			this.Label48.TabIndex = 0;
			this.Label48.Text = "간편 비밀번호 6자리를 입력하여 주세요.";
			this.Label48.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtConfigPassword
			// 
			this.txtConfigPassword.fnSetEnterToTabTF = false;
			this.txtConfigPassword.ForeColor = System.Drawing.Color.Black;
			this.txtConfigPassword.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtConfigPassword.InputAutoComma = false;
			this.txtConfigPassword.InputDecimalPoint = false;
			this.txtConfigPassword.InputMinus = false;
			this.txtConfigPassword.InputNumber = true;
			this.txtConfigPassword.InputPlus = false;
			this.txtConfigPassword.InputRequire = false;
			this.txtConfigPassword.Location = new System.Drawing.Point(128, 49);
			this.txtConfigPassword.MaxLength = 6;
			this.txtConfigPassword.Name = "txtConfigPassword";
			this.txtConfigPassword.PasswordChar = Convert.ToChar(9679);
			this.txtConfigPassword.SetBackColorChange = true;
			this.txtConfigPassword.Size = new System.Drawing.Size(144, 21);
			this.txtConfigPassword.TabIndex = 2;
			this.txtConfigPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtConfigPassword.TextDefault = "";
			// 
			// Label3
			// 
			this.Label3.BackColor = System.Drawing.Color.Transparent;
			this.Label3.Location = new System.Drawing.Point(16, 48);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(100, 23);
			this.Label3.TabIndex = 1;
			this.Label3.Text = "비밀번호:";
			this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// frmConfigPassword
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.ClientSize = new System.Drawing.Size(336, 145);
			this.Controls.Add(this.VistaPanel2);
			this.Name = "frmConfigPassword";
			this.Text = "간편 비밀번호 입력";
			this.Controls.SetChildIndex(this.btnCancel, 0);
			this.Controls.SetChildIndex(this.btnOK, 0);
			this.Controls.SetChildIndex(this.VistaPanel2, 0);
			this.VistaPanel2.ResumeLayout(false);
			this.VistaPanel2.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}

}
