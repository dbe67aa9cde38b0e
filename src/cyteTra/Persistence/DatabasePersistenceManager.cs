/*
 * Fill and Save each build a fresh adapter from the shared static Factory and ConnectionString, so
 * both must be set before use and apply to every instance.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace cyteTra.Persistence
{
	/// <summary>
	/// Loads and saves one table through ADO.NET's provider-neutral classes; SqlClient unless Factory is set.
	/// </summary>
	public class DatabasePersistenceManager
	{
		public static DbProviderFactory Factory = SqlClientFactory.Instance;

		public static string ConnectionString;

		public string TableName;

		public void Fill(DataSet data)
		{
			CreateAdapter().Fill(data, TableName);
		}

		public void Save(DataSet data)
		{
			DbDataAdapter adapter = CreateAdapter();
			// The command builder derives insert, update and delete commands from the SELECT;
			// without it, Update fails on changed rows.
			Factory.CreateCommandBuilder().DataAdapter = adapter;
			adapter.Update(data, TableName);
		}

		private DbDataAdapter CreateAdapter()
		{
			DbConnection connection = Factory.CreateConnection();
			connection.ConnectionString = ConnectionString;
			DbDataAdapter adapter = Factory.CreateDataAdapter();
			adapter.SelectCommand = connection.CreateCommand();
			adapter.SelectCommand.CommandText = "SELECT * FROM " + TableName;
			return adapter;
		}
	}
}
