using System.ComponentModel;

using System.Windows.Forms;

using System;
using System.Drawing;

namespace BeautyBeauty._06_CONFIG {
    public partial class frmConfigTip {

        internal NControlLibrary3.VistaControls.NgPanel VistaPanel2;

        internal System.Windows.Forms.Label Label48;

        internal System.Windows.Forms.Label Label4;

        internal NControlLibrary3.VistaControls.VistaBox txtTipPercent;

        internal System.Windows.Forms.Label Label3;

        protected override void Dispose(bool disposing)
        {

            if (disposing && components != null)
            {

                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private IContainer components;

        private void InitializeComponent()
        {

            this.VistaPanel2 = new NControlLibrary3.VistaControls.NgPanel();
            this.Label48 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.txtTipPercent = new NControlLibrary3.VistaControls.VistaBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.VistaPanel2.SuspendLayout();
            this.SuspendLayout();
            this.btnOK.Location = new System.Drawing.Point(200, 120);
            this.btnOK.Click += new System.EventHandler(btnOK_Click);
            this.btnCancel.Location = new System.Drawing.Point(296, 120);
            this.VistaPanel2.Controls.Add(this.Label48);
            this.VistaPanel2.Controls.Add(this.Label4);
            this.VistaPanel2.Controls.Add(this.txtTipPercent);
            this.VistaPanel2.Controls.Add(this.Label3);
            this.VistaPanel2.Location = new System.Drawing.Point(8, 8);
            this.VistaPanel2.Name = "VistaPanel2";
            this.VistaPanel2.Size = new System.Drawing.Size(376, 104);
            this.VistaPanel2.Style3D = true;
            this.VistaPanel2.StyleNo = false;
            this.VistaPanel2.StyleNoOutLine = false;
            this.VistaPanel2.StyleToolBar = false;
            this.VistaPanel2.TabIndex = 7;
            this.Label48.BackColor = System.Drawing.Color.Transparent;
            this.Label48.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            this.Label48.ForeColor = System.Drawing.Color.SteelBlue;
            this.Label48.Location = new System.Drawing.Point(16, 16);
            this.Label48.Name = "Label48";
            this.Label48.Size = new System.Drawing.Size(424, 23);
            this.Label48.TabIndex = 0;
            this.Label48.Text = "봉사료를 설정하여 주세요. (0~100)";
            this.Label48.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label4.BackColor = System.Drawing.Color.Transparent;
            this.Label4.Location = new System.Drawing.Point(208, 48);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(48, 23);
            this.Label4.TabIndex = 6;
            this.Label4.Text = "%";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTipPercent.fnSetEnterToTabTF = false;
            this.txtTipPercent.ForeColor = System.Drawing.Color.Black;
            this.txtTipPercent.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtTipPercent.InputAutoComma = false;
            this.txtTipPercent.InputDecimalPoint = false;
            this.txtTipPercent.InputMinus = false;
            this.txtTipPercent.InputNumber = true;
            this.txtTipPercent.InputPlus = false;
            this.txtTipPercent.InputRequire = false;
            this.txtTipPercent.Location = new System.Drawing.Point(128, 49);
            this.txtTipPercent.MaxLength = 3;
            this.txtTipPercent.Name = "txtTipPercent";
            this.txtTipPercent.SetBackColorChange = true;
            this.txtTipPercent.Size = new System.Drawing.Size(80, 21);
            this.txtTipPercent.TabIndex = 5;
            this.txtTipPercent.Text = "0";
            this.txtTipPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTipPercent.TextDefault = "";
            this.Label3.BackColor = System.Drawing.Color.Transparent;
            this.Label3.Location = new System.Drawing.Point(16, 48);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(100, 23);
            this.Label3.TabIndex = 1;
            this.Label3.Text = "봉사료:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(392, 153);
            this.Controls.Add(this.VistaPanel2);
            this.Name = "frmConfigTip";
            this.Text = "봉사료 설정";
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.VistaPanel2, 0);
            this.VistaPanel2.ResumeLayout(false);
            this.VistaPanel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
