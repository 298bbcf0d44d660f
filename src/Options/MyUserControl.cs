/*
 * Base options control whose MyMouseWheel lets outside code raise its protected mouse-wheel
 * handling.
 */
using System.Windows.Forms;

namespace BelsaTra.App.Options
{
	public partial class MyUserControl : UserControl
	{
		public MyUserControl()
		{
			InitializeComponent();
		}

		public void MyMouseWheel(MouseEventArgs e)
		{
			OnMouseWheel(e);
		}
	}
}
