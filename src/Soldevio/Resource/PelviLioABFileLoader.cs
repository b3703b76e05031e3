using System.Collections;
using UnityEngine;
using System.IO;

namespace Soldevio.Resource
{    
    public class PelviLioABFileLoader : PelviLioAssetBundleLoader
    {
        public PelviLioABFileLoader(string path,bool bAutoToLows = true)
        {
            if (bAutoToLows)
            {
                oOppstrBundleName = path.ToLower();
            }
            else
            {
                oOppstrBundleName = path;
            }
            oOppstrBundleNameRefle = oOppstrBundleName;
        }

        public override string oOppstrStreamPath
        {
            get
            {
                return PelviLioResourcePath.FFeeGetStreamFilePath(oOppstrBundleNameRefle);
            }
        }

        public override string oOppstrLocalPath
        {
            get
            {
                return PelviLioResourcePath.FFeeGetDecompressFilePath(oOppstrBundleName);
            }
        }

        public override string oOppstrLoadPath
        {
            get
            {
                string result = oOppstrLocalPath;
                if(!File.Exists(result))
                {
                    result = oOppstrStreamPath;
                }
                return result;
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public override IEnumerator FFeeLoadAsync(OnLoaderLoaded onCall = null, int type = PelviLioLoadType.Default)
        {
            if (oOppm_loadState == PelviLioLoadState.None)
            {
                oOppm_loadState = PelviLioLoadState.Loading;
                bool hasFile = true;
                if(type == PelviLioLoadType.Default)
                {
                    //1: 获取资源地址
                    type = PelviLioUpdateManager.Instance.FFeeGetResLocation(oOppstrBundleName);
                }
                if (type == PelviLioLoadType.Stream)//2: 获取替换名
                {
                    oOppstrBundleNameRefle = PelviLioUpdateManager.Instance.FFeeGetResReflPath(oOppstrBundleName);
                }
                else if(type == PelviLioLoadType.Cache)//3：如果是下载地址，检查文件是否存在
                {
                    hasFile = PelviLioResourcePath.FFeeExitsLocalFile(oOppstrBundleNameRefle);
                    if (!hasFile)
                    {
                        yield return SilentDownManager.Instance.DownFileSyn(oOppstrBundleNameRefle);
                        hasFile = PelviLioResourcePath.FFeeExitsLocalFile(oOppstrBundleNameRefle);
                    }
                }
                
                if (hasFile)
                {
                    string path = EEffGetPath(type);
                    AssetBundleCreateRequest request = AssetBundle.LoadFromFileAsync(path);
                    yield return request;
                    FFeeOnLoadEnd(request.assetBundle);
                    oOppm_loadState = PelviLioLoadState.Loaded;
                }
                else
                {
                    FFeeOnUnload(true);
                    oOppm_loadState = PelviLioLoadState.None;
                }
                if (onCall != null)
                {
                    onCall(this);
                }
            }
        }

        public override void FFeeLoad(OnLoaderLoaded onCall = null, int type = PelviLioLoadType.Default)
        {
            if (oOppm_loadState == PelviLioLoadState.None)
            {
                oOppm_loadState = PelviLioLoadState.Loading;
                if (type == PelviLioLoadType.Default)
                {
                    type = PelviLioUpdateManager.Instance.FFeeGetResLocation(oOppstrBundleName);
                }
                if (type == PelviLioLoadType.Stream)
                {
                    oOppstrBundleNameRefle = PelviLioUpdateManager.Instance.FFeeGetResReflPath(oOppstrBundleName);
                }
                string path = EEffGetPath(type);
                FFeeOnLoadEnd(AssetBundle.LoadFromFile(path));
                oOppm_loadState = PelviLioLoadState.Loaded;
                if (onCall != null)
                {
                    onCall(this);
                }
            }
        }

        public override bool FFeeUnload(bool isAll = false)
        {
            if (null != oOppm_bundle && oOppisUnload && !oOppm_isCache && "font/fontsimhei" != oOppstrBundleName)
            {
                FFeeOnUnload(isAll);
                oOppm_loadState = PelviLioLoadState.None;
                return true;
            }
            oOppm_isCache = false;
            return false;
        }
    }
}
