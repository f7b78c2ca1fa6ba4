using System;

namespace BRARARIO.Common
{
    /// <summary>
    /// Logs exceptions to the library's logger. It lives in BRARARIO.Common, so code in this
    /// namespace finds it before log4net.LogManager.
    /// </summary>
    public static class LogManager
    {
        public static void LogError(Exception ex)
        {
            Log4Net.Log4net.Error(ex.Message, ex);
        }
    }
}
