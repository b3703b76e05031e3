using System.Collections;
using System.IO;
using UnityEngine;

namespace Soldevio.Resource
{
    public class AbWwwStreamLoader : PelviLioAssetBundleLoader
    {
        public enum FileType
        {
            Bytes,
            Str,
            Ab
        }

        private string m_strData;
        private byte[] m_bytesData = new byte[0];

        FileType m_fileType;

        public AbWwwStreamLoader(string path, FileType fileType, bool bAutoLower = true)
        {
            oOppstrBundleName = path;
            m_fileType = fileType;
            if (bAutoLower)
            {
                oOppstrBundleName = path.ToLower();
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
                string result = null;
                if (!oOppbExistsLocalFile)
                {
                    result = oOppstrStreamPath;
                }
                else
                {
                    result = oOppstrLocalPath;
                }
                return result;
            }
        }

        public byte[] bytes
        {
            get
            {
                return m_bytesData;
            }
        }

        public int bytesDownloaded
        {
            get 
            {
                return m_bytesData.Length;
            }
        }

        public string text
        {
            get
            {
                return m_strData;
            }
        }

        public override IEnumerator FFeeLoadAsync(OnLoaderLoaded onCall = null, int type = PelviLioLoadType.Default)
        {
            if (oOppm_loadState == PelviLioLoadState.None)
            {
                oOppm_loadState = PelviLioLoadState.Loading;
                string path = null;

                if (type == PelviLioLoadType.Default)
                {
                    //1: 获取资源地址
                    type = PelviLioUpdateManager.Instance.FFeeGetResLocation(oOppstrBundleName);
                }
                if (type == PelviLioLoadType.Stream)//2: 获取替换名
                {
                    oOppstrBundleNameRefle = PelviLioUpdateManager.Instance.FFeeGetResReflPath(oOppstrBundleName);
                }
                path = EEffGetPath(type);

                if (m_fileType == FileType.Bytes)
                {
                    WaitForReadFile readFile = new WaitForReadFile();
                    readFile.ReadBytes(path, true);
                    yield return readFile;
                    if (readFile.oOppBytes != null)
                    {
                        m_bytesData = readFile.oOppBytes;
                    }
                    FFeeOnLoadEnd(null);
                    oOppm_loadState = PelviLioLoadState.Loaded;
                }
                else if (m_fileType == FileType.Str)
                {
                    WaitForReadFile readFile = new WaitForReadFile();
                    readFile.ReadString(path, true);
                    
                    yield return readFile;
                    m_strData = readFile.oOppText;
                    FFeeOnLoadEnd(null);
                    oOppm_loadState = PelviLioLoadState.Loaded;
                }
                else if (m_fileType == FileType.Ab)
                {
                    WaitForReadFile readFile = new WaitForReadFile();
                    readFile.ReadBytes(path, true);
                    yield return readFile;
                    if (readFile.oOppBytes == null || readFile.oOppBytes.Length == 0)
                    {
                        FFeeOnUnload(true);
                        oOppm_loadState = PelviLioLoadState.None;
                    }
                    else
                    {
                        byte[] temp = readFile.oOppBytes;
                        UnityEngine.AssetBundleCreateRequest request = UnityEngine.AssetBundle.LoadFromMemoryAsync(temp);
                        yield return request;
                        FFeeOnLoadEnd(request.assetBundle);
                        oOppm_loadState = PelviLioLoadState.Loaded;
                    }
                }
                if (onCall != null)
                {
                    onCall(this);
                }
            }
        }

        public override bool FFeeUnload(bool isAll = false)
        {
            if (null != oOppm_bundle && oOppisUnload && !oOppm_isCache)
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
