/*
 * Declares an AbstractMTModuleManager subclass whose only member calls the parameterless base
 * constructor.
 */
using cyteTra.MiddleTier;

namespace cyteTra.DTO
{
	public class GeneralModuleManager : AbstractMTModuleManager
	{

		public GeneralModuleManager(): base()
        {
        }
	}
}
