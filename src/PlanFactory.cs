using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using log4net;

namespace BRARARIO.Common.SITask
{
    /// <summary>
    /// Keeps one plan instance per class name, so plans must hold no state that is specific to a
    /// single task.
    /// </summary>
    public static class PlanFactory
    {
        //对象容器 通过反射创建
        private static readonly ConcurrentDictionary<string, object> TaskAdapterCache = new ConcurrentDictionary<string, object>();

        /// <summary>
        /// Takes the class name from the enum text before the first underscore. For example,
        /// InpDrugGet_药品请领 becomes "InpDrugGetPlan", which is created in the BRARARIO.Common.SITask
        /// namespace. Returns null when no such class exists or it cannot be created.
        /// </summary>
        internal static IPlan NewPlan(TaskType taskType)
        {
            var typeName = taskType.ToString();
            var arry = typeName.Split("_".ToCharArray());
            var task = string.Format("{0}Plan", arry[0]);
            IPlan iplan = null;
            if (!TaskAdapterCache.ContainsKey(task) || null == TaskAdapterCache[task])
            {
                try
                {
                    var assembly = Assembly.Load("BRARARIO.Common.SITask");
                    var name = string.Format("BRARARIO.Common.SITask.{0}", task);
                    var adapter = assembly.CreateInstance(name);
                    if (null == adapter)
                    {
                        Log4Net.Log4net.Error(string.Format("对象：{0} 创建失败", name)); return null;
                    }

                    iplan = adapter as IPlan;
                    // Two threads may create the same plan at once; the later one replaces the
                    // earlier, and each call returns the plan it made.
                    TaskAdapterCache[task] = iplan;
                }
                catch (Exception ex)
                {
                    Log4Net.Log4net.Error(string.Format("系统错误  {0} \r\n {1}", ex.Message, ex.StackTrace));
                }
            }
            else
            {
                iplan = TaskAdapterCache[task] as IPlan;
            }
            return iplan;
        }
    }
}
