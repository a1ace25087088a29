/*
 * Holds the filter values sent to the procedure; the opcode, result and error fields come from the
 * base class.
 */
namespace DLL_HISFunctionality
{
    public class PAL_HISMarkerOutcome : DLLUtility.Utility
    {
        public int subTestId { get; set; }
        public string diseaseId { get; set; }
        public int markerId { get; set; }
        public string phenomenonId { get; set; }

    }
}
