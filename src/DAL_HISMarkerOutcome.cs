/*
 * Runs the marker-outcome stored procedure for the operation code the caller has set. It fills the
 * object's dataset and reads the procedure's error flag and message back onto the same object.
 * Every call sends all four filter fields.
 */
using System;
using DLLUtility;
using System.Data;
using System.Data.SqlClient;

namespace DLL_HISFunctionality
{
    public class DAL_HISMarkerOutcome
    {
        static public void returnTable(PAL_HISMarkerOutcome pobj)
        {
            try
            {
                Config objc = new Config();
                SqlCommand cmd = new SqlCommand("proc_HISMarkerOutCome", objc.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 120;
                cmd.Parameters.AddWithValue("@opcode", pobj.opcode);
                cmd.Parameters.AddWithValue("@diseaseId", pobj.diseaseId);
                cmd.Parameters.AddWithValue("@markerId", pobj.markerId);
                cmd.Parameters.AddWithValue("@subTestId", pobj.subTestId);
                cmd.Parameters.AddWithValue("@phenomenonId", pobj.phenomenonId);


                cmd.Parameters.Add("@isException", SqlDbType.Bit);
                cmd.Parameters["@isException"].Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@exceptionMessage", SqlDbType.VarChar, 500);
                cmd.Parameters["@exceptionMessage"].Direction = ParameterDirection.Output;

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                pobj.DS = new DataSet();
                da.Fill(pobj.DS);
                // The bit is parsed from its string form, such as "True". A DBNull gives an empty
                // string, which Convert.ToBoolean rejects, and control goes to the catch.
                pobj.isException = Convert.ToBoolean(cmd.Parameters["@isException"].Value.ToString());
                pobj.exceptionMessage = cmd.Parameters["@exceptionMessage"].Value.ToString();

            }
            catch (Exception ex)
            {
                // Any failure, including SQL errors that are raised instead of being flagged, is
                // rethrown with the original as its inner exception.
                throw new Exception("Exception Error", ex);
            }
        }

    }
}
