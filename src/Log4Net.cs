using log4net;

namespace BRARARIO.Common
{
    /// <summary>
    /// Holds the one log4net logger that every log call of the library writes to.
    /// </summary>
    public class Log4Net
    {
        public static readonly ILog Log4net = log4net.LogManager.GetLogger(typeof(Log4Net));
    }
}
