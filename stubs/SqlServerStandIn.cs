// Stand-in for SQL Server, which can't be had on these machines: an ADO.NET provider factory that
// runs the SQL that SITask sends, and src/Schema.sql, on SQLite in the database file that the
// connection string names. A three-part name such as HL7_Platform.dbo.HL7_Scan becomes one quoted
// table name there, and GETDATE() gives the current time. Its callers register it under a provider
// name of their own.
using System;
using System.Data.Common;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    public class SqlServerStandInFactory : DbProviderFactory
    {
        public static readonly SqlServerStandInFactory Instance = new SqlServerStandInFactory();

        public override DbConnection CreateConnection()
        {
            return new StandInConnection();
        }

        public override DbParameter CreateParameter()
        {
            return new SqliteParameter();
        }
    }

    public class StandInConnection : SqliteConnection
    {
        public override void Open()
        {
            base.Open();
            CreateFunction("GETDATE", () => DateTime.Now);
        }

        protected override DbCommand CreateDbCommand()
        {
            return new StandInCommand { Connection = this };
        }
    }

    public class StandInCommand : SqliteCommand
    {
        private static readonly Regex ThreePartName = new Regex(@"(?<![\w.""])(\w+\.\w+\.\w+)(?![\w.""])");

        public override string CommandText
        {
            get { return base.CommandText; }
            set { base.CommandText = ThreePartName.Replace(value, "\"$1\""); }
        }
    }
}
