/*
 * Queues scan tasks by giving each TaskModel to the plan that PlanFactory picks for its TaskType,
 * and that plan inserts the row. Without a Sql object, tasks are written one by one through
 * DBAccess, and any failure is logged and reported as false. With a Sql object, rows are written
 * only when site 0000's parameter 公用_是否开启HL7接口参数 reads "1", and exceptions reach the caller. Both
 * paths stop at the first failing task, and this code does not undo rows already inserted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Common;
using System.Data;
using log4net;
using BRARARIO.Common.GDataSoapCore.Base;

namespace BRARARIO.Common.SITask
{
    /// <summary>
    /// 临时任务
    /// </summary>
    public class SITaskHelper
    {
        protected DBAccess DbAccess;

        /// <summary>
        /// 添加一条临时任务
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool AddNewTask(TaskModel model)
        { 
            return AddNewListTask(new List<TaskModel>() { model });
        }

        /// <summary>
        /// 添加一组临时任务
        /// </summary>
        /// <param name="modeles"></param>
        /// <returns></returns>
        public bool AddNewListTask(IEnumerable<TaskModel> modeles)
        {
            // Null or empty input counts as success with nothing written.
            if (modeles == null || !modeles.Any() )
                return true;
            
            foreach (var model in modeles)
            {
                try
                {
                    // A null plan means no matching class could be created; the batch stops with
                    // false, and later tasks are left unprocessed.
                    var plan = PlanFactory.NewPlan(model.TaskType);
                    if (null != plan)
                        plan.Execute(model);                        
                    else
                    {
                        SILogUtil.Error("生成对象失败" + model.TaskType);
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    // The exception is logged with the task fields; the caller sees just false.
                    LogManager.LogError(ex);
                    SILogUtil.Error(string.Format("收到任务: 类型 {0}--ChartNo-{4} VisitNO {1} -- Other {2} -- 操作 {3} ", model.TaskType, model.VisitNo,
                        model.OtherNo1, model.OtherName, model.ChartNo));
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 添加一条临时任务
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool AddNewTask(TaskModel model, Sql nonquery)
        {
            return AddNewListTask(new List<TaskModel>() { model }, nonquery);
        }

        /// <summary>
        /// 添加一组临时任务
        /// </summary>
        /// <param name="modeles"></param>
        /// <returns></returns>
        public bool AddNewListTask(IEnumerable<TaskModel> modeles, Sql nonquery)
        {
            //判断公用_是否开启HL7接口
            if (GetSitePare("0000", "公用_是否开启HL7接口参数") == "1")
            {
                // This check comes after the switch is read, so even an empty batch costs one
                // parameter query.
                if (modeles == null || modeles.Count() <= 0)
                    return true;

                // Every task is logged before any is written, so the log shows the whole batch
                // even if a later task fails.
                modeles.ForEach(o => { Log4Net.Log4net.Error(string.Format("收到异步任务: 类型 {0}-- VisitNO {1} -- Other {2} -- 操作 {3} ", o.TaskType, o.VisitNo,
                    o.OtherNo1, o.OtherName)); });
                foreach (var model in modeles)
                {
                    var plan = PlanFactory.NewPlan(model.TaskType);

                    // Unlike the other overload, nothing is logged when no plan is found, and
                    // exceptions from binding or execution are not caught.
                    if (null != plan)
                        plan.Execute(model, nonquery);
                    else
                        return false;
                }
            }

            // Also returns true when the HL7 switch is off, though no task was written.
            return true;
        }

        /// <summary>
        /// 获取参数
        /// </summary>
        /// <param name="siteNo"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public string GetSitePare(string siteNo, string key)
        {
            try
            {
                // Reads ParamValue for one site and parameter ID; for example, GetSitePare("0000",
                // "公用_是否开启HL7接口参数") returns that row's value, trimmed.
                string strSql = "SELECT ParamValue FROM  HealthCare.dbo.SiteParamCtrl WHERE ParamID=@ParamID AND SiteNo=@SiteNo";
                List<DbParameter> para = new List<DbParameter>();
                para.Add(DBAccess.CreateParameter("@ParamID", DbType.AnsiString, key));
                para.Add(DBAccess.CreateParameter("@SiteNo", DbType.AnsiString, siteNo));
                DataTable dtTemp = DBAccess.GetDataTable(strSql, para.ToArray());
                if (dtTemp == null || dtTemp.Rows.Count <= 0)
                {
                    // A missing row gives an empty string, which AddNewListTask treats the same as
                    // a switch that is off.
                    return string.Empty;
                }

                // Only the first row's first column is used if several rows match.
                return StrHelper.Obj2StrTrim(dtTemp.Rows[0][0]);
            }
            catch (Exception ex)
            {
                // Errors are logged here and then passed on to the caller.
                LogManager.LogError(ex);
                throw ex;
            }

        }
    }
}
