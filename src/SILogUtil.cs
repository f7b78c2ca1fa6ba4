namespace BRARARIO.Common
{
    /// <summary>
    /// Task log, written to the library's logger.
    /// </summary>
    public static class SILogUtil
    {
        public static void Error(string message)
        {
            Log4Net.Log4net.Error(message);
        }
    }
}
