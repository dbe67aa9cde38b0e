/*
 * Declares an empty class whose only members come from its base class, EntityBase.
 */
namespace General.CO
{
    public class LogFiltrCO : cyteTra.MiddleTier.EntityBase
    {
    }
}
