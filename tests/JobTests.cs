/*
 * Integration tests against a local PostgreSQL schema rebuilt from schema.sql, fetching entities
 * by name through MTServices and checking what reloads return after saves.
 */
using System;
using cyteTra.BO;
using cyteTra.DTO;
using cyteTra.MiddleTier;
using cyteTra.Persistence;
using Npgsql;
using Xunit;

namespace cyteTra.Tests
{
	public class JobTests
	{
		static JobTests()
		{
			// Both fields are static, so every DatabasePersistenceManager in this process uses
			// Npgsql and this connection.
			DatabasePersistenceManager.Factory = NpgsqlFactory.Instance;
			DatabasePersistenceManager.ConnectionString = "Host=localhost;Username=postgres;Password=postgres;Search Path=cytetra";
			// Recreating the schema first leaves empty tables for each run; Search Path resolves
			// the unqualified SELECT table names into it.
			NpgsqlDataSource.Create(DatabasePersistenceManager.ConnectionString).CreateCommand("DROP SCHEMA IF EXISTS cytetra CASCADE; CREATE SCHEMA cytetra; " + System.IO.File.ReadAllText("schema.sql")).ExecuteNonQuery();
		}

		private static EntityBase Fetch(string name)
		{
			return MTServices.Instance[name].GetEntities(null);
		}

		[Fact]
		public void ProfileReturnsTheLastValueSetAndNullForOthers()
		{
			COProfile profile = new COProfile();
			profile.Set("Name", "a");
			profile.Set("Name", "b");
			Assert.Equal("b", profile["Name"]);
			Assert.Null(profile["Other"]);
		}

		[Fact]
		public void DisconnectedUserAndClosedDocumentAreGoneAfterSave()
		{
			EntityBase users = Fetch("ActiveUsers");
			// Values follow the table's column order.
			users.Tables[0].Rows.Add(1, "a");
			users.Tables[0].Rows.Add(2, "b");
			users.Tables[0].Rows.Add(3, "c");
			users.Save();
			COActiveUsers active = (COActiveUsers)Fetch("ActiveUsers");
			// Rows 0 and 2 are taken to be users 1 and 3, so only "b" should survive Save.
			active.DisconnectUser(active.Tables[0].Rows[0]);
			active.CloseDocument(active.Tables[0].Rows[2]);
			active.Save();
			Assert.Equal("b", Assert.Single(Fetch("ActiveUsers").Tables[0].Select())["Name"]);
		}

		[Fact]
		public void UserGroupsUpdateFetchesItsEntity()
		{
			new COUserGroups().Update();
			Assert.IsType<COUserGroupsUpdate>(Fetch("UserGroupsUpdate"));
		}

		[Fact]
		public void GeneralModuleEntitiesLoadAndSaveThroughTheirBO()
		{
			// Constructing the manager is expected to register these entities with MTServices.
			new GeneralModuleManager();
			Assert.IsType<DocumentTypes>(MTServices.Instance["DocumentTypes"].Manager);
			Assert.IsType<CataloguesTimestampsBO>(MTServices.Instance["CataloguesTimestamps"].Manager);
			foreach (string name in new string[] { "DocumentTypes", "CataloguesTimestamps", "LogFiltr" })
			{
				EntityBase entity = Fetch(name);
				entity.Tables[0].Rows.Add(1, name);
				entity.Save();
				// Rows[0] is the single row, since the schema starts empty.
				Assert.Equal(name, Fetch(name).Tables[0].Rows[0]["Name"]);
			}
		}

		[Fact]
		public void TimeSyncReadsTheServerTimeAndRaisesTheEvent()
		{
			COTimeSync sync = (COTimeSync)MTServices.Instance["TimeSync"];
			int raised = 0;
			sync.ClientTimeUpdated += delegate { raised++; };
			Assert.True(sync.SynchronizeWithServer());
			Assert.Equal(1, raised);
			// Allows five minutes of drift either way against this machine's clock.
			Assert.InRange((sync.ServerTime.ToUniversalTime() - DateTime.UtcNow).TotalMinutes, -5, 5);
		}
	}
}
