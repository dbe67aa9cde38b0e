/*
 * Declares an entity type that adds nothing to what EntityBase provides.
 */
using cyteTra.MiddleTier;

namespace General.CO
{
    class CataloguesTimestampsCO : EntityBase
    {
        public CataloguesTimestampsCO()
        {
        }
    }
}
