using System;
using System.Collections.Generic;
using System.Data.Common;

namespace BRARARIO.Common.GDataSoapCore.Base
{
    /// <summary>
    /// A command that runs on the caller's open connection and, when it has one, inside its
    /// transaction. Command holds the SQL text as lines; ParamByName gives the named parameter.
    /// </summary>
    public class Sql
    {
        private readonly DbConnection _connection;
        private readonly DbTransaction _transaction;
        private readonly Dictionary<string, SqlParam> _params = new Dictionary<string, SqlParam>();

        public Sql(DbConnection connection, DbTransaction transaction)
        {
            _connection = connection;
            _transaction = transaction;
        }

        public List<string> Command { get; } = new List<string>();

        public SqlParam ParamByName(string name)
        {
            SqlParam param;
            if (!_params.TryGetValue(name, out param))
            {
                param = new SqlParam();
                _params.Add(name, param);
            }
            return param;
        }

        /// <summary>
        /// Runs the Command lines, with every parameter bound as @name, and gives the rows affected.
        /// </summary>
        public int ExecuteNonQuery()
        {
            using (var command = _connection.CreateCommand())
            {
                command.Transaction = _transaction;
                command.CommandText = string.Join(Environment.NewLine, Command);
                foreach (var pair in _params)
                {
                    var parameter = command.CreateParameter();
                    parameter.ParameterName = "@" + pair.Key;
                    parameter.Value = pair.Value.Value;
                    command.Parameters.Add(parameter);
                }
                return command.ExecuteNonQuery();
            }
        }
    }
}
