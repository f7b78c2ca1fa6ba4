/*
 * DefaultPlan unchanged; PlanFactory creates it for TaskType names starting
 * InpSingleTreatmentCancleApply_.
 */
using System.Data.Common;
using System.Data.SqlClient;

namespace BRARARIO.Common.SITask
{
    internal class InpSingleTreatmentCancleApplyPlan : DefaultPlan
    { }
}
