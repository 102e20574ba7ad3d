using ValvaVan.Service.Tpv;
using ValvaVan.Utilities;
using System.Windows.Forms;

namespace ValvaVan.View.Tpv
{
	public partial class frmCydeNix : FormBase
	{
	}
}
