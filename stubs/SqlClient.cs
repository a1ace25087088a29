// Stand-in for SQL Server's System.Data.SqlClient: the members the DAL calls, run by MySqlConnector on MariaDB.
using MySqlConnector;

namespace System.Data.SqlClient
{
    public class SqlConnection(string connectionString)
    {
        public MySqlConnection con = new(connectionString);
    }

    public class SqlCommand(string text, SqlConnection connection)
    {
        public MySqlCommand cmd = new(text, connection.con);
        public CommandType CommandType { set => cmd.CommandType = value; }
        public int CommandTimeout { set => cmd.CommandTimeout = value; }
        public MySqlParameterCollection Parameters => cmd.Parameters;
    }

    public class SqlDataAdapter(SqlCommand command)
    {
        public int Fill(DataSet ds) => new MySqlDataAdapter(command.cmd).Fill(ds);
    }

    public static class SqlParameters
    {
        // A Bit comes back as a Boolean.
        public static MySqlParameter Add(this MySqlParameterCollection parameters, string name, SqlDbType type, int size = 0) =>
            parameters.Add(name, type == SqlDbType.Bit ? MySqlDbType.Bool : MySqlDbType.VarChar, size);
    }
}
