/*
 * Each method stamps a fixed operation code (41 to 45) on the object and runs the same data call,
 * so the code alone picks the lookup. Callers set the filters first and then read DS and the error
 * fields.
 */
using DLLUtility;

namespace DLL_HISFunctionality
{
   public class BAL_HISMarkerOutcome
    {
        static public void getMarkerOutcome(PAL_HISMarkerOutcome pobj)
        {
            pobj.opcode = 41;
            // This call replaces pobj.DS, so an earlier result held on a reused object is lost.
            DAL_HISMarkerOutcome.returnTable(pobj);
        }

        static public void getMarkerCoFactor(PAL_HISMarkerOutcome pobj)
        {
            pobj.opcode = 42;
            DAL_HISMarkerOutcome.returnTable(pobj);
        }

        static public void getDisease(PAL_HISMarkerOutcome pobj)
        {
            pobj.opcode = 43;
            DAL_HISMarkerOutcome.returnTable(pobj);
        }

        static public void getDiseaseWisePhenomanon(PAL_HISMarkerOutcome pobj)
        {
            pobj.opcode = 44;
            DAL_HISMarkerOutcome.returnTable(pobj);
        }

        static public void getDiseasePhenomanonWiseNutrient(PAL_HISMarkerOutcome pobj)
        {
            pobj.opcode = 45;
            DAL_HISMarkerOutcome.returnTable(pobj);
        }
    }
}
