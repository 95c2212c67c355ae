// Makes the sysaZa and Address databases through dorvaVo.DatabaseInstaller, in the steps and with
// the values of DorvaVoer.Install, which stops at COM+ registration where there is no COM+ and
// rolls them back. Run from the checkout root after the build:
//   csharp -r:System.Data -r:dorvaVo/bin/Debug/net48/dorvaVo.dll Database/install_databases.cs
using System.Data;
using System.Data.SqlClient;
using dorvaVo;

static class Steps
{
	public static void Remove(DatabaseInstaller db)
	{
		try { db.KillConnections(); db.UninstallDatabase(); } catch (SqlException) { }
	}

	public static void Run(DatabaseInstaller db, string proc, params object[] nameValues)
	{
		SqlParameter[] parms = new SqlParameter[nameValues.Length / 2];
		for (int i = 0; i < parms.Length; i++)
			parms[i] = new SqlParameter((string)nameValues[2 * i], nameValues[2 * i + 1]);
		Array procParms = parms.Length == 0 ? null : parms;
		db.ExecuteStoredProc(proc, ref procParms);
	}
}

DatabaseInstaller sysaZa = new DatabaseInstaller("dbserver.example", "sysaZa", "sa", "");
Steps.Remove(sysaZa);
sysaZa.InstallDatabase(@"Database/create_sysaza_database.sql");
sysaZa.DataLoad(@"Database/", "sysaza.data_load.xml");
Steps.Run(sysaZa, "usp_create_sports_events", "@duplicate_schedule_count", 5, "@category_id", 2);
Steps.Run(sysaZa, "usp_create_non_sports_events", "@events_per_participant", 5);
Steps.Run(sysaZa, "usp_create_venue_seating", "@number_sections_per_venue", 3, "@number_rows_per_section", 3);
Steps.Run(sysaZa, "usp_create_venue_config");
Steps.Run(sysaZa, "usp_create_event_section_data");
Steps.Run(sysaZa, "usp_remove_participant_event_date_dups");
Steps.Run(sysaZa, "usp_reset_all_event_dates", "@new_start_date", DateTime.Now);

DatabaseInstaller address = new DatabaseInstaller("127.0.0.1", "Address", "sa", "");
Steps.Remove(address);
address.InstallDatabase(@"Database/create_address_database.sql");
address.DataLoad(@"Database/", "address.data_load.xml");
Console.WriteLine("sysaZa and Address databases made.");
