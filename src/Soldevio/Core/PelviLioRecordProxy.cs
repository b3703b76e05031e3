/*
 * Registers under the name "Record". On registration it touches the three record singletons, so
 * the "RecordTool" object and the platform interface exist before any recording event arrives.
 */
using Soldevio.Core;
using UnityEngine;

namespace Soldevio.Core
{
    public class PelviLioRecordProxy : NhBasicProxy
    {
        private PelviLioRecordInterface recordInterface;
        private PelviLioRecordCallback recordCallback;
        private PelviLioRecordManager recordMgr;

        public PelviLioRecordProxy()
            : base("Record")
        {
        }

        protected override void OnRegister()
        {
            base.OnRegister();
            recordMgr = PelviLioRecordManager.Instance;
            recordInterface = PelviLioRecordInterface.Instance;
            recordCallback = PelviLioRecordCallback.Instance;
        }

        protected override void OnUnRegister()
        {
            base.OnUnRegister();
        }
    }
}
