/*
 * DefaultPlan unchanged; used for Laboratory_ tasks, coded OML^O21^OML_O21[NW].
 */
using System.Data.Common;
using System.Data.SqlClient;

namespace BRARARIO.Common.SITask
{
    internal class LaboratoryPlan : DefaultPlan
    { }
}
