// Stand-in for the GeneXus runtime's procedure base class (GeneXus.Procedure).
using GeneXus.Application;

namespace GeneXus.Procedure
{
	public abstract class GXProcedure
	{
		protected IGxContext context;
		protected bool IsMain;

		public abstract void initialize();

		public virtual void cleanup()
		{
		}
	}
}
