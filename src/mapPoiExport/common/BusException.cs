/*
 * A business-rule exception that also keeps its message in Msg and carries an optional Code.
 */
using System;

namespace mapPoiExport.common
{
    /// <summary>
    /// 业务异常
    /// </summary>
    class BusException : Exception
    {
        string msg;
        string code;
        /// <summary>
        /// Only Msg is set here; Code stays null until it is assigned.
        /// </summary>
        public BusException(string message) : base(message)
        {
            msg = message;
        }

        public string Msg { get => msg; set => msg = value; }
        public string Code { get => code; set => code = value; }
    }
}
