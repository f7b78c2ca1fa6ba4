/*
 * Supplies the binding that every plan class here inherits. Each task field is trimmed through
 * StrHelper.Obj2StrTrim, and a fresh GUID becomes the row ID. TaskStatus is fixed at 1, and
 * TaskType is replaced by the message code found in StaticPlan's table. BindBinder fills a Sql
 * object's parameters for the shared-command path, and GetDBParameterList builds DbParameter
 * objects for the DBAccess path. Both must stay in step with the INSERT in ABasePlan.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using log4net;
using BRARARIO.Common.GDataSoapCore.Base;

namespace BRARARIO.Common.SITask
{
    internal class DefaultPlan : ABasePlan
    {
        protected override IList<DbParameter> Binder(TaskModel model)
        {
            return GetDBParameterList(model);
        }
        protected override void Binder(TaskModel model, Sql nonquery)
        {
            BindBinder(model, nonquery);
        }

        /// <summary>
        /// Virtual, so a subclass can bind the shared-command path differently; values are set by
        /// parameter name.
        /// </summary>
        protected virtual void BindBinder(TaskModel model, Sql nonquery)
        {
            // A new GUID on every call, so submitting the same task twice inserts two rows.
            nonquery.ParamByName("ID").SetString(Guid.NewGuid().ToString());
            nonquery.ParamByName("ChartNo").SetString(StrHelper.Obj2StrTrim(model.ChartNo));
            nonquery.ParamByName("VisitNo").SetString(StrHelper.Obj2StrTrim(model.VisitNo));
            nonquery.ParamByName("OtherNo1").SetString(StrHelper.Obj2StrTrim(model.OtherNo1));
            nonquery.ParamByName("OtherNo2").SetString(StrHelper.Obj2StrTrim(model.OtherNo2));
            nonquery.ParamByName("OtherNo3").SetString(StrHelper.Obj2StrTrim(model.OtherNo3));
            nonquery.ParamByName("OtherName").SetString(StrHelper.Obj2StrTrim(model.OtherName));
            // First throws InvalidOperationException when the task type has no entry in
            // StaticPlan, and with duplicate entries the earliest one wins. For example,
            // InpRefundApply_住院药品医嘱执行退药申请 yields RGV^O15^RGV_O15[OCDrug]. This exception is not
            // caught on the Sql path of SITaskHelper.
            nonquery.ParamByName("TaskType").SetString(StrMsgList.First(n => n.TaskType == model.TaskType).MsgCode);
            // Every inserted row starts at status 1; this path passes the number through
            // SetString, while the other path sends an Int32.
            nonquery.ParamByName("TaskStatus").SetString(1);
            nonquery.ParamByName("UpdateUser").SetString(StrHelper.Obj2StrTrim(model.TaskUser));
            nonquery.ParamByName("Reserve1").SetString(StrHelper.Obj2StrTrim(model.Reserve1));
        }

        /// <summary>
        /// Builds the same eleven values as BindBinder for the DBAccess path, each named with the @
        /// prefix used in the INSERT.
        /// </summary>
        protected virtual IList<DbParameter> GetDBParameterList(TaskModel model)
        {
            //参数
            List<DbParameter> paraList = new List<DbParameter>
            {
                DBAccess.CreateParameter("@ID",System.Data.DbType.AnsiString,System.Guid.NewGuid().ToString()),
                DBAccess.CreateParameter("@ChartNo",System.Data.DbType.AnsiString,StrHelper.Obj2StrTrim(model.ChartNo)),
                DBAccess.CreateParameter("@VisitNo",System.Data.DbType.AnsiString,StrHelper.Obj2StrTrim(model.VisitNo)),
                DBAccess.CreateParameter("@OtherNo1",System.Data.DbType.AnsiString,StrHelper.Obj2StrTrim(model.OtherNo1)),
                DBAccess.CreateParameter("@OtherNo2",System.Data.DbType.AnsiString,StrHelper.Obj2StrTrim(model.OtherNo2)),
                DBAccess.CreateParameter("@OtherNo3",System.Data.DbType.AnsiString,StrHelper.Obj2StrTrim(model.OtherNo3)),
                DBAccess.CreateParameter("@OtherName",System.Data.DbType.AnsiString,StrHelper.Obj2StrTrim(model.OtherName)),
                DBAccess.CreateParameter("@TaskType",DbType.AnsiString,StrMsgList.First(n=>n.TaskType==model.TaskType).MsgCode),
                DBAccess.CreateParameter("@TaskStatus",System.Data.DbType.Int32,1),
                DBAccess.CreateParameter("@UpdateUser",System.Data.DbType.AnsiString,StrHelper.Obj2StrTrim(model.TaskUser)),
                DBAccess.CreateParameter("@Reserve1",System.Data.DbType.AnsiString,StrHelper.Obj2StrTrim(model.Reserve1))
            };


            // The list always holds eleven entries, so Execute(model) always attempts the insert.
            return paraList;
        }
    }
}
