using System;

namespace BRARARIO.Common.GDataSoapCore.Base
{
    /// <summary>
    /// A parameter of a Sql command, held as text.
    /// </summary>
    public class SqlParam
    {
        public string Value { get; private set; }

        public void SetString(object value)
        {
            Value = Convert.ToString(value);
        }
    }
}
