using cyteTra.MiddleTier;

namespace General.CO
{
    /// <summary>
    /// This object represents the properties and methods of a DocumentTypes.
    /// </summary>
	public class DocumentTypesCO: EntityBase
	{
        /// <summary>
        /// Initializing a new instance of the <see cref="DocumentTypesCO"/> class.
        /// </summary>
		public DocumentTypesCO()
		{
		}
	}
}
