/*
 * Records one error report, its message, stack trace and log type; the manager caches these to
 * skip duplicate uploads and to resend them all.
 */
using UnityEngine;

namespace Soldevio.Core
{
    public class PelviLioBugUploadData
    {
        public string strLog;
        public string strTrace;
        public LogType typeLog;

        public PelviLioBugUploadData(string _strLog, string _strTrace, LogType _typeLog)
        {
            strLog = _strLog;
            strTrace = _strTrace;
            typeLog = _typeLog;
        }
    }
}
