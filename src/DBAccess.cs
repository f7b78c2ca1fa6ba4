using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace BRARARIO.Common
{
    /// <summary>
    /// Runs SQL on a connection named in the application's config file; the entry's providerName
    /// picks the ADO.NET provider. Each call opens its own connection and closes it when done.
    /// </summary>
    public class DBAccess
    {
        private const string HealthCare = "HealthCare";

        static DBAccess()
        {
            DbProviderFactories.RegisterFactory("System.Data.SqlClient", SqlClientFactory.Instance);
        }

        /// <summary>
        /// Makes a parameter with the factory of the HealthCare connection's provider.
        /// </summary>
        public static DbParameter CreateParameter(string name, DbType type, object value)
        {
            var parameter = GetFactory(HealthCare).CreateParameter();
            parameter.ParameterName = name;
            parameter.DbType = type;
            parameter.Value = value;
            return parameter;
        }

        public static int ExecuteNonQuery(string connectionName, CommandType type, string sql, params DbParameter[] parameters)
        {
            using (var connection = Open(connectionName))
            using (var command = CreateCommand(connection, type, sql, parameters))
            {
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs a query on the HealthCare connection and gives all its rows.
        /// </summary>
        public static DataTable GetDataTable(string sql, params DbParameter[] parameters)
        {
            using (var connection = Open(HealthCare))
            using (var command = CreateCommand(connection, CommandType.Text, sql, parameters))
            using (var reader = command.ExecuteReader())
            {
                var table = new DataTable();
                table.Load(reader);
                return table;
            }
        }

        private static DbProviderFactory GetFactory(string connectionName)
        {
            return DbProviderFactories.GetFactory(ConfigurationManager.ConnectionStrings[connectionName].ProviderName);
        }

        private static DbConnection Open(string connectionName)
        {
            var connection = GetFactory(connectionName).CreateConnection();
            connection.ConnectionString = ConfigurationManager.ConnectionStrings[connectionName].ConnectionString;
            connection.Open();
            return connection;
        }

        private static DbCommand CreateCommand(DbConnection connection, CommandType type, string sql, DbParameter[] parameters)
        {
            var command = connection.CreateCommand();
            command.CommandType = type;
            command.CommandText = sql;
            command.Parameters.AddRange(parameters);
            return command;
        }
    }
}
