/*
 * Declares a sealed DatabasePersistenceManager subclass that adds nothing beyond a base-chaining
 * constructor.
 */
using cyteTra.Persistence;

namespace cyteTra.BO
{
    public sealed class CataloguesTimestampsBO : DatabasePersistenceManager
	{
		public CataloguesTimestampsBO() : base()
        {
        }
	}
}
