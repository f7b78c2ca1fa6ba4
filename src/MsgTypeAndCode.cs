/*
 * One entry of StaticPlan's table, pairing a TaskType with its message code.
 */
namespace BRARARIO.Common.SITask
{
    internal class MsgTypeAndCode
    {
        public TaskType TaskType { get; set; }
        public string MsgCode { get; set; }
    }
}
