/*
 * DefaultPlan unchanged; used for StopInpTreatement_ tasks, coded OMP^O09^OMP_O09[DCTreate].
 */
using System.Data.Common;
using System.Data.SqlClient;

namespace BRARARIO.Common.SITask
{
    internal class StopInpTreatementPlan : DefaultPlan
    { }
}
