using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace GeneXus.Programs
{
	public partial class polizas_dv_endosos
	{
	}
}
