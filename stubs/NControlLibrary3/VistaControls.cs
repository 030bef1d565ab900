// Stand-in for the outside control library NControlLibrary3, which no package registry serves:
// only the members that BeautyBeauty's forms set. The style flags are kept and draw nothing.
using System.Windows.Forms;

namespace NControlLibrary3.VistaControls
{
	public class NgPanel : Panel
	{
		public bool Style3D { get; set; }
		public bool StyleNo { get; set; }
		public bool StyleNoOutLine { get; set; }
		public bool StyleToolBar { get; set; }
	}

	public class VistaBox : TextBox
	{
		public bool fnSetEnterToTabTF { get; set; }
		public bool InputAutoComma { get; set; }
		public bool InputDecimalPoint { get; set; }
		public bool InputMinus { get; set; }
		public bool InputNumber { get; set; }
		public bool InputPlus { get; set; }
		public bool InputRequire { get; set; }
		public bool SetBackColorChange { get; set; }
		public string TextDefault { get; set; }

		// InputNumber: only digits (and editing keys such as Backspace) are typed into the box.
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			if (InputNumber && !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
				e.Handled = true;
			base.OnKeyPress(e);
		}
	}
}
