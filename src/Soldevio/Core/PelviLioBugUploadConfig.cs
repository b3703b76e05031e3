/*
 * Holds constants for the bug upload: the endpoints the manager picks between, and the key names
 * used for log buffers and player data. ClientErrorOutAutoURL is a format string in which {0} is
 * replaced by the host and {1} by the port, both read from PlayerPrefs.
 */
using UnityEngine;

namespace Soldevio.Core
{
    public class PelviLioBugUploadConfig
    {
        public const string ClientErrorUploadURLTEST = "http://errors.example/api/log_error.php";
        public const string ClientErrorUploadURL = "http://192.168.1.2:1080/user/log_client.php";
        public const string ClientErrorOutURL = "http://203.0.113.10:1080/user/log_client.php";
        public const string ClientErrorOutAutoURL = "http://{0}:{1}/user/log_client.php";

    }

    public class PelviLioClientErrorDef
    {
        /// <summary>
        /// These values match the literal dictionary keys HandleLog uses for errors, warnings and
        /// plain logs in the proxy's data.
        /// </summary>
        public const string listFaceError = "strFaceError";
        public const string listFaceWarning = "strFaceWarning";
        public const string listFaceLog = "strFaceLog";
        public const string strMessage = "strMessage";
        public const string strStack = "strStack";
        public const string strTime = "strTime";
    }

    public class PelviLioPlayerNxDataDef
    {
        /// <summary>
        /// Field names that SendLog reads from the "faceRoledata" Lua table.
        /// </summary>
        public const string intRoleId = "intRoleId";
        public const string strRoleName = "strRoleName";
        public const string strPlatform = "strPlatform";
        public const string intServerId = "intServerId";
    }
}
