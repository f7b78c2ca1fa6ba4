using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.IO;
using BRARARIO.Common;
using Microsoft.Data.Sqlite;
using SqlServerStandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BRARARIO.Common.SITask.Tests
{
    /// <summary>
    /// Registers the SQL Server stand-in, makes the schema anew in the database file of the
    /// HealthCare connection once, and empties both tables before each test.
    /// </summary>
    public abstract class DatabaseTest
    {
        protected const string Hl7Switch = "公用_是否开启HL7接口参数";

        static DatabaseTest()
        {
            // This must come before the DBAccess call below, which looks up the factory in
            // DbProviderFactories by the config entry's provider name.
            DbProviderFactories.RegisterFactory("SqlServerStandIn", SqlServerStandInFactory.Instance);
            // File.Delete does nothing when the file is absent, so a first run also starts from an
            // empty database.
            File.Delete(new SqliteConnectionStringBuilder(ConnectionString).DataSource);
            DBAccess.ExecuteNonQuery("HealthCare", CommandType.Text, File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Schema.sql")));
        }

        protected DatabaseTest()
        {
            // Emptying both tables keeps scan rows and site parameters from one test out of the
            // next.
            DBAccess.ExecuteNonQuery("HealthCare", CommandType.Text, "DELETE FROM HL7_Platform.dbo.HL7_Scan; DELETE FROM HealthCare.dbo.SiteParamCtrl;");
        }

        protected static string ConnectionString
        {
            get { return ConfigurationManager.ConnectionStrings["HealthCare"].ConnectionString; }
        }

        protected static void SetSiteParam(string siteNo, string key, string value)
        {
            DBAccess.ExecuteNonQuery("HealthCare", CommandType.Text,
                "INSERT INTO HealthCare.dbo.SiteParamCtrl (SiteNo, ParamID, ParamValue) VALUES (@SiteNo, @ParamID, @ParamValue)",
                DBAccess.CreateParameter("@SiteNo", DbType.AnsiString, siteNo),
                DBAccess.CreateParameter("@ParamID", DbType.AnsiString, key),
                DBAccess.CreateParameter("@ParamValue", DbType.AnsiString, value));
        }

        protected static DataTable ScanRows()
        {
            // The fixed ChartNo order lets tests compare rows as sequences.
            return DBAccess.GetDataTable("SELECT ID, ChartNo, VisitNo, OtherName, TaskType, TaskStatus, UpdateUser, UpdateTime FROM HL7_Platform.dbo.HL7_Scan ORDER BY ChartNo");
        }

        protected static TaskModel Task(TaskType type, string chartNo)
        {
            // VisitNo is built from the chart number, so C1 gives VC1.
            return new TaskModel { TaskType = type, ChartNo = chartNo, VisitNo = "V" + chartNo, TaskUser = "nurse01" };
        }
    }
}
