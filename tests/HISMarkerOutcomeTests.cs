/*
 * Checks each BAL lookup against rows in a prepared database, and checks two failure paths of
 * getDisease: a query error must be reported through isException and exceptionMessage, while a
 * failed connection must throw.
 */
using System;
using System.Data;
using System.Linq;
using DLL_HISFunctionality;
using MySqlConnector;
using Xunit;

// Needs the database that .ci/run sets up.
public class HISMarkerOutcomeTests
{
    /// <summary>
    /// Runs one lookup with markerId and subTestId of 1, requires that no exception was recorded,
    /// and returns the last column of each row in the first table.
    /// </summary>
    static string[] Rows(Action<PAL_HISMarkerOutcome> lookup, string diseaseId = "", string phenomenonId = "")
    {
        var pobj = new PAL_HISMarkerOutcome { diseaseId = diseaseId, markerId = 1, subTestId = 1, phenomenonId = phenomenonId };
        lookup(pobj);
        Assert.False(pobj.isException);
        // Sorting makes the expected arrays independent of the order the database returns rows in.
        return pobj.DS.Tables[0].Rows.Cast<DataRow>().Select(r => r.ItemArray.Last().ToString()).Order().ToArray();
    }

    [Fact] public void MarkerOutcome() => Assert.Equal(["High", "Low"], Rows(BAL_HISMarkerOutcome.getMarkerOutcome));
    [Fact] public void MarkerCoFactor() => Assert.Equal(["Age", "Diet"], Rows(BAL_HISMarkerOutcome.getMarkerCoFactor));
    [Fact] public void Disease() => Assert.Equal(["Anaemia", "Diabetes"], Rows(BAL_HISMarkerOutcome.getDisease));
    [Fact] public void Phenomanon() => Assert.Equal(["Fatigue", "Thirst"], Rows(BAL_HISMarkerOutcome.getDiseaseWisePhenomanon, "1,2"));
    [Fact] public void Nutrient() => Assert.Equal(["Folate", "Iron"], Rows(BAL_HISMarkerOutcome.getDiseasePhenomanonWiseNutrient, "1,2", "1,3"));

    [Fact]
    public void Failures()
    {
        var setting = Environment.GetEnvironmentVariable("HIS_DB");
        var con = new MySqlConnection(setting);
        con.Open();
        // The connection still works but the query fails; the table is renamed back before the
        // asserts, so a failed assert cannot leave it missing.
        new MySqlCommand("RENAME TABLE Disease TO Gone", con).ExecuteNonQuery();
        var pobj = new PAL_HISMarkerOutcome();
        BAL_HISMarkerOutcome.getDisease(pobj);
        new MySqlCommand("RENAME TABLE Gone TO Disease", con).ExecuteNonQuery();
        Assert.True(pobj.isException);
        Assert.Contains("Disease", pobj.exceptionMessage);

        // Nothing listens on port 1, so connecting fails.
        Environment.SetEnvironmentVariable("HIS_DB", "Server=localhost;Port=1");
        Assert.Equal("Exception Error", Assert.Throws<Exception>(() => BAL_HISMarkerOutcome.getDisease(pobj)).Message);
        Environment.SetEnvironmentVariable("HIS_DB", setting);
    }
}
