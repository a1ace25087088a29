/*
 * Runs the BAL lookup named by the first argument on a call object built from the other four, then
 * prints every result row and the exception state.
 */
#:project ../src/DLL_HISFunctionality.csproj
// Example.cs <BAL method> <diseaseId> <markerId> <subTestId> <phenomenonId>
using System.Data;
using DLL_HISFunctionality;

var pobj = new PAL_HISMarkerOutcome
{
    diseaseId = args[1], markerId = int.Parse(args[2]), subTestId = int.Parse(args[3]), phenomenonId = args[4]
};
// The null target means only a static method can be invoked this way.
typeof(BAL_HISMarkerOutcome).GetMethod(args[0])!.Invoke(null, [pobj]);
foreach (DataTable table in pobj.DS.Tables)
    foreach (DataRow row in table.Rows) Console.WriteLine(string.Join(" | ", row.ItemArray));
Console.WriteLine($"isException: {pobj.isException}, exceptionMessage: {pobj.exceptionMessage}");
