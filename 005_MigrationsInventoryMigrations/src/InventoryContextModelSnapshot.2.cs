using DAL.Inventory.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;

namespace Migrations.Inventory.Migrations
{
	[DbContext(typeof(InventoryContext))]
	partial class InventoryContextModelSnapshot : ModelSnapshot
    {
		/// <summary>
		/// Parameterless constructor; the model itself comes from the other parts of this partial
		/// class.
		/// </summary>
		public InventoryContextModelSnapshot()
		{
		}
    }
}
