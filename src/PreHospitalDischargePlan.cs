/*
 * DefaultPlan unchanged; used for PreHospitalDischarge_ tasks, coded ADT^A16^ADT_A16.
 */
using System.Data.Common;
using System.Data.SqlClient;

namespace BRARARIO.Common.SITask
{
    internal class PreHospitalDischargePlan : DefaultPlan
    { }
}
