// The connection, from the setting HIS_DB, and the fields every call object carries.
using System;
using System.Data;
using System.Data.SqlClient;

namespace DLLUtility
{
    public class Config
    {
        public SqlConnection con = new SqlConnection(Environment.GetEnvironmentVariable("HIS_DB"));
    }

    public class Utility
    {
        public int opcode { get; set; }
        public DataSet DS { get; set; }
        public bool isException { get; set; }
        public string exceptionMessage { get; set; }
    }
}
