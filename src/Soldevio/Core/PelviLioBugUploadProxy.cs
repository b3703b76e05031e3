/*
 * Registers under the ClientError name and holds the per-key log history lists that the manager
 * fills. Constructing it turns uploading on through the manager's SetUpload(true).
 */
using UnityEngine;
using System.Collections.Generic;

namespace Soldevio.Core
{
    public class PelviLioBugUploadProxy : NhBasicProxy
    {
        public Dictionary<string, List<PelviLioLoginData>> data = new Dictionary<string, List<PelviLioLoginData>>();
        public PelviLioBugUploadProxy()
            : base(NhAppFacde.ClientError)
        {
            PelviLioBugUploadManager.Instance.SetUpload(true);
        }


    }
}
