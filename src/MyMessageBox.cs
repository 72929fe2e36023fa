/*
 * Fills a fixed message dialog with the given caption, bold title, message and image; its OK
 * button closes it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ShrinkIt
{
	public partial class MyMessageBox : Form
	{
		public MyMessageBox(string caption, string title, string message, Image image)
		{
			InitializeComponent();
			Text = caption;
			lblTitle.Text = title;
			lblMessage.Text = message;
			picImage.Image = image;
		}
	}
}
