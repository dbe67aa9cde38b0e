using System;
using System.Collections;
using cyteTra.Persistence;

namespace cyteTra.MiddleTier
{
	/// <summary>
	/// Registers entities with the BO of their name, if any, and hands them out by class name less "CO".
	/// </summary>
	public class MTServices
	{
		public static readonly MTServices Instance = new MTServices();

		private Hashtable _entities = new Hashtable();

		private MTServices()
		{
			Register(GetType().Namespace);
		}

		public EntityBase this[string name]
		{
			get { return (EntityBase)_entities[name]; }
		}

		public void Register(string space)
		{
			foreach (Type type in GetType().Assembly.GetTypes())
			{
				if (type.Namespace == space && type.IsSubclassOf(typeof(EntityBase)))
				{
					string name = type.Name.Replace("CO", "");
					string bo = "cyteTra.BO." + name;
					Type manager = Type.GetType(bo) ?? Type.GetType(bo + "BO") ?? typeof(DatabasePersistenceManager);
					EntityBase entity = (EntityBase)Activator.CreateInstance(type);
					entity.Manager = (DatabasePersistenceManager)Activator.CreateInstance(manager);
					entity.Manager.TableName = name;
					_entities[name] = entity;
				}
			}
		}
	}
}
