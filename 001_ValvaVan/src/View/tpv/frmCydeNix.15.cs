using System.Windows.Forms;

namespace ValvaVan.View.Tpv
{
	public partial class frmCydeNix : FormBase
	{
	}
}
