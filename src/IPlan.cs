/*
 * Execute overloads take a TaskModel, one also a Sql; both return bool.
 */
using BRARARIO.Common.GDataSoapCore.Base;

namespace BRARARIO.Common.SITask
{
	internal interface IPlan
	{
		bool Execute(TaskModel model);
		bool Execute(TaskModel model, Sql nonquery);

	}
}
