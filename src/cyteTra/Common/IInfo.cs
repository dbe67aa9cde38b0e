/*
 * Exposes read-only property values looked up by string name.
 */
namespace cyteTra.Common
{
	public interface IInfo
	{
		object this[string property] { get; }
	}
}
