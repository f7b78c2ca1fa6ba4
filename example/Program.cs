using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using BRARARIO.Common;
using BRARARIO.Common.GDataSoapCore.Base;
using log4net.Config;
using Microsoft.Data.Sqlite;
using SqlServerStandIn;

namespace BRARARIO.Common.SITask.Example
{
    /// <summary>
    /// Queues a task of each TaskType named on the command line, on the library's own connection
    /// and again inside a committed transaction of its own, then prints the scan table.
    /// </summary>
    public class Program
    {
        private const string Hl7Switch = "公用_是否开启HL7接口参数";

        public static void Main(string[] args)
        {
            // The host's part: log4net on the console, the SQL Server stand-in behind the HealthCare
            // connection on a new database file, the schema, and the HL7 switch on.
            BasicConfigurator.Configure(log4net.LogManager.GetRepository(typeof(Program).Assembly));
            DbProviderFactories.RegisterFactory("SqlServerStandIn", SqlServerStandInFactory.Instance);
            var connectionString = ConfigurationManager.ConnectionStrings["HealthCare"].ConnectionString;
            File.Delete(new SqliteConnectionStringBuilder(connectionString).DataSource);
            DBAccess.ExecuteNonQuery("HealthCare", CommandType.Text, File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Schema.sql")));
            DBAccess.ExecuteNonQuery("HealthCare", CommandType.Text,
                "INSERT INTO HealthCare.dbo.SiteParamCtrl (SiteNo, ParamID, ParamValue) VALUES (@SiteNo, @ParamID, @ParamValue)",
                DBAccess.CreateParameter("@SiteNo", DbType.AnsiString, "0000"),
                DBAccess.CreateParameter("@ParamID", DbType.AnsiString, Hl7Switch),
                DBAccess.CreateParameter("@ParamValue", DbType.AnsiString, "1"));

            var helper = new SITaskHelper();
            var models = args.Select((name, i) => new TaskModel
            {
                TaskType = Enum.Parse<TaskType>(name),
                ChartNo = "C" + (i + 1),
                VisitNo = "V" + (i + 1),
                TaskUser = "example"
            }).ToList();

            Console.WriteLine("GetSitePare(\"0000\", \"{0}\") = {1}", Hl7Switch, helper.GetSitePare("0000", Hl7Switch));
            Console.WriteLine("AddNewListTask(models) = {0}", helper.AddNewListTask(models));
            using (var connection = SqlServerStandInFactory.Instance.CreateConnection())
            {
                connection.ConnectionString = connectionString;
                connection.Open();
                using (var transaction = connection.BeginTransaction())
                {
                    Console.WriteLine("AddNewListTask(models, sql) = {0}", helper.AddNewListTask(models, new Sql(connection, transaction)));
                    transaction.Commit();
                }
            }

            Console.WriteLine("HL7_Platform.dbo.HL7_Scan:");
            foreach (DataRow row in DBAccess.GetDataTable("SELECT ChartNo, VisitNo, TaskType, TaskStatus, UpdateUser, UpdateTime FROM HL7_Platform.dbo.HL7_Scan").Rows)
            {
                Console.WriteLine(string.Join(" | ", row.ItemArray));
            }
        }
    }
}
