using System;

namespace BRARARIO.Common
{
    /// <summary>
    /// String helpers for values read from models and data rows.
    /// </summary>
    public static class StrHelper
    {
        /// <summary>
        /// Null and DBNull give an empty string; anything else its text, trimmed.
        /// </summary>
        public static string Obj2StrTrim(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return string.Empty;
            }
            return value.ToString().Trim();
        }
    }
}
