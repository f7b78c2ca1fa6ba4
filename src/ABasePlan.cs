/*
 * Writes one row per task into HL7_Platform.dbo.HL7_Scan with a single shared INSERT. Subclass
 * binders supply the ID, the field values and the status, and the server sets UpdateTime through
 * GETDATE(). Execute(model, nonquery) runs the statement on the caller's Sql object.
 * Execute(model) sends it through DBAccess.ExecuteNonQuery with "HealthCare" as the first
 * argument.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using log4net;
using BRARARIO.Common.GDataSoapCore.Base;
using BRARARIO.Common;
using System.Data.SqlClient;

namespace BRARARIO.Common.SITask
{
    internal abstract class ABasePlan : IPlan
    {

        #region IPlan 成员  
        /// <summary>
        /// Both Execute paths run this one statement, so every parameter a binder supplies must
        /// match one of these @ names; UpdateTime is not a parameter.
        /// </summary>
        private static string sql = @"INSERT INTO HL7_Platform.dbo.HL7_Scan
           (ID
           ,ChartNo
           ,VisitNo
           ,OtherNo1
           ,OtherNo2
           ,OtherNo3
           ,OtherName 
           ,TaskType 
           ,TaskStatus 
           ,UpdateUser 
           ,UpdateTime,Reserve1)
     VALUES
           (@ID 
           ,@ChartNo 
           ,@VisitNo 
           ,@OtherNo1 
           ,@OtherNo2 
           ,@OtherNo3 
           ,@OtherName 
           ,@TaskType 
           ,@TaskStatus 
           ,@UpdateUser 
           ,GETDATE(),@Reserve1)";
        /// <summary>
        /// Fills the named parameters on the Sql object after Execute has put the statement into
        /// it.
        /// </summary>
        protected abstract void Binder(TaskModel model, Sql nonquery);

        /// <summary>
        /// Returns the parameter list for the DBAccess path; a null or empty list makes
        /// Execute(model) skip the insert and return false.
        /// </summary>
        protected abstract IList<DbParameter> Binder(TaskModel model);
        protected IList<MsgTypeAndCode> StrMsgList = null;
        protected ABasePlan()
        {
            // Each plan instance keeps a reference to the task-type-to-message-code table that the
            // binders search.
            StrMsgList = StaticPlan.GetMsgTypeList();
        }
        public bool Execute(TaskModel model, Sql nonquery)
        {
            if (nonquery == null)
            {
                throw new Exception("未传入SQL操作对象");
            }
            // Clearing first means the caller's Sql object holds only this INSERT when parameters
            // are bound.
            nonquery.Command.Clear();
            nonquery.Command.Add(sql);
            this.Binder(model, nonquery);
            nonquery.ExecuteNonQuery();
            // Returns true whenever ExecuteNonQuery does not throw; the affected row count is not
            // looked at.
            return true;
        }
        public bool Execute(TaskModel model)
        {
            //参数
            var list = Binder(model);
            if (list != null && list.Count > 0)
            {
                DBAccess.ExecuteNonQuery("HealthCare", CommandType.Text,  sql, list.ToArray());
                return true;
            }
            return false;
        }
        #endregion

    }
}
