using System;
using System.Data;
using cyteTra.Persistence;

namespace cyteTra.MiddleTier
{
	/// <summary>
	/// A client object: a DataSet loaded and saved through the manager it was registered with.
	/// </summary>
	public class EntityBase : DataSet
	{
		public DatabasePersistenceManager Manager;

		/// <summary>
		/// A new entity of this type, filled; filter is a row filter on the default view.
		/// </summary>
		public EntityBase GetEntities(string filter)
		{
			EntityBase entity = (EntityBase)Activator.CreateInstance(GetType());
			entity.Manager = Manager;
			Manager.Fill(entity);
			entity.Tables[0].DefaultView.RowFilter = filter;
			return entity;
		}

		public void Save()
		{
			Manager.Save(this);
		}
	}
}
