/*
 * DefaultPlan unchanged; used for Treatment_ tasks, coded OMP^O09^OMP_O09[NW~TR~IP].
 */
using System.Data.Common;
using System.Data.SqlClient;

namespace BRARARIO.Common.SITask
{
    internal class TreatmentPlan : DefaultPlan
    {
    }
}
