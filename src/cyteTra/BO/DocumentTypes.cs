/*
 * Declares an unsealed DatabasePersistenceManager subclass whose only member calls the base
 * constructor.
 */
using cyteTra.Persistence;

namespace cyteTra.BO
{
    public class DocumentTypes : DatabasePersistenceManager
	{

		public DocumentTypes() : base()
        { }
	}
}
