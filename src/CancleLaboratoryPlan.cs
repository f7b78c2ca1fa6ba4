/*
 * DefaultPlan unchanged; used for CancleLaboratory_ tasks, coded OML^O21^OML_O21[CA].
 */
using System.Data.Common;
using System.Data.SqlClient;

namespace BRARARIO.Common.SITask
{
    internal class CancleLaboratoryPlan : DefaultPlan
    { }
}
