/*
 * A fixed about dialog, centred on its parent and closed by its OK button.
 */
using System.Windows.Forms;

namespace ShrinkIt
{
	public partial class About : Form
	{
		public About()
		{
			InitializeComponent();
		}
	}
}
