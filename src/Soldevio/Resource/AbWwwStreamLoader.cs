/*
 * Loads one named file through WaitForReadFile and keeps it as raw bytes, as text, or as an
 * AssetBundle built in memory, depending on the FileType chosen at construction. The constructor
 * fixes the bundle name, lower-cased by default, and seeds the replacement name with it. LoadAsync
 * resolves the location type through PelviLioUpdateManager, may swap in the replacement name for
 * stream loads, and gets the path from the base GetPath. Results go to m_bytesData, m_strData or
 * the base m_bundle. The state moves from None to Loading to Loaded, or back to None when an Ab
 * read comes back empty. Unload releases only a bundle that may be unloaded and is not marked as
 * cached.
 */
using System.Collections;
using System.IO;
using UnityEngine;

namespace Soldevio.Resource
{
    public class AbWwwStreamLoader : PelviLioAssetBundleLoader
    {
        /// <summary>
        /// Selects how LoadAsync treats the file that was read: Bytes keeps the raw data, Str keeps
        /// the text, and Ab turns the bytes into an AssetBundle.
        /// </summary>
        public enum FileType
        {
            Bytes,
            Str,
            Ab
        }

        private string m_strData;
        /// <summary>
        /// Starts as an empty array, so bytes is non-null and bytesDownloaded is 0 before any load.
        /// It also stays empty if a Bytes read returns null.
        /// </summary>
        private byte[] m_bytesData = new byte[0];

        FileType m_fileType;

        public AbWwwStreamLoader(string path, FileType fileType, bool bAutoLower = true)
        {
            strBundleName = path;
            m_fileType = fileType;
            if (bAutoLower)
            {
                strBundleName = path.ToLower();
            }
            // The replacement name starts out equal to the bundle name. LoadAsync may overwrite it
            // for stream loads. strStreamPath reads the replacement name, while strLocalPath keeps
            // using strBundleName.
            strBundleNameRefle = strBundleName;
        }

        public override string strStreamPath
        {
            get
            {
                return PelviLioResourcePath.GetStreamFilePath(strBundleNameRefle);
            }
        }

        public override string strLocalPath
        {
            get
            {
                return PelviLioResourcePath.GetDecompressFilePath(strBundleName);
            }
        }

        public override string strLoadPath
        {
            get
            {
                // GetPath uses this when the type stays Default: the decompressed local file is
                // chosen when bExistsLocalFile finds it, and the stream path otherwise.
                string result = null;
                if (!bExistsLocalFile)
                {
                    result = strStreamPath;
                }
                else
                {
                    result = strLocalPath;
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
                // Reports the length of data already stored, not a live count. Only the Bytes
                // branch of LoadAsync fills m_bytesData, so Str and Ab loaders report 0.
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

        public override IEnumerator LoadAsync(OnLoaderLoaded onCall = null, int type = PelviLioLoadType.Default)
        {
            // Runs only from None. A second call while Loading or after Loaded does nothing, and
            // its onCall is not invoked.
            if (m_loadState == PelviLioLoadState.None)
            {
                m_loadState = PelviLioLoadState.Loading;
                string path = null;

                // A Default type is replaced by the location the update manager records for this
                // bundle. If the resolved type is not Stream, Cache or Default, GetPath returns an
                // empty string.
                if (type == PelviLioLoadType.Default)
                {
                    //1: 获取资源地址
                    type = PelviLioUpdateManager.Instance.GetResLocation(strBundleName);
                }
                if (type == PelviLioLoadType.Stream)//2: 获取替换名
                {
                    strBundleNameRefle = PelviLioUpdateManager.Instance.GetResReflPath(strBundleName);
                }
                path = GetPath(type);

                if (m_fileType == FileType.Bytes)
                {
                    WaitForReadFile readFile = new WaitForReadFile();
                    readFile.ReadBytes(path, true);
                    // The coroutine resumes here only after the read has finished, so
                    // readFile.Bytes is complete when it is checked.
                    yield return readFile;
                    if (readFile.Bytes != null)
                    {
                        m_bytesData = readFile.Bytes;
                    }
                    // Passing null clears any stored bundle and the cached main asset, since a
                    // Bytes load produces no AssetBundle.
                    OnLoadEnd(null);
                    m_loadState = PelviLioLoadState.Loaded;
                }
                else if (m_fileType == FileType.Str)
                {
                    WaitForReadFile readFile = new WaitForReadFile();
                    readFile.ReadString(path, true);
                    
                    yield return readFile;
                    // Text is stored as returned, so text can be null when the read produced
                    // nothing.
                    m_strData = readFile.Text;
                    OnLoadEnd(null);
                    m_loadState = PelviLioLoadState.Loaded;
                }
                else if (m_fileType == FileType.Ab)
                {
                    WaitForReadFile readFile = new WaitForReadFile();
                    readFile.ReadBytes(path, true);
                    yield return readFile;
                    // A missing or zero-length file unloads any previous bundle and puts the state
                    // back to None, so a later LoadAsync can try again. onCall still runs
                    // afterwards with abFile null.
                    if (readFile.Bytes == null || readFile.Bytes.Length == 0)
                    {
                        OnUnload(true);
                        m_loadState = PelviLioLoadState.None;
                    }
                    else
                    {
                        byte[] temp = readFile.Bytes;
                        // Parses the bytes into an AssetBundle asynchronously. The bundle is taken
                        // from request.assetBundle after the yield, and it can be null if parsing
                        // fails.
                        UnityEngine.AssetBundleCreateRequest request = UnityEngine.AssetBundle.LoadFromMemoryAsync(temp);
                        yield return request;
                        OnLoadEnd(request.assetBundle);
                        m_loadState = PelviLioLoadState.Loaded;
                    }
                }
                if (onCall != null)
                {
                    onCall(this);
                }
            }
        }

        public override bool Unload(bool isAll = false)
        {
            // Releases only when a bundle exists, unloading is allowed and the loader is not
            // cached. Otherwise the cache flag is cleared, so a cached loader survives one Unload
            // and is released by the next one. Bytes and Str loaders hold no bundle, so their data
            // stays and false is returned.
            if (null != m_bundle && isUnload && !m_isCache)
            {
                OnUnload(isAll);
                m_loadState = PelviLioLoadState.None;
                return true;
            }
            m_isCache = false;
            return false;
        }
    }
}
