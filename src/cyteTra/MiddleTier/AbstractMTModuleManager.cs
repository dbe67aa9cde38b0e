namespace cyteTra.MiddleTier
{
	/// <summary>
	/// Registers its module's entities: GeneralModuleManager's are in General.CO.
	/// </summary>
	public abstract class AbstractMTModuleManager
	{
		protected AbstractMTModuleManager()
		{
			MTServices.Instance.Register(GetType().Name.Replace("ModuleManager", "") + ".CO");
		}
	}
}
