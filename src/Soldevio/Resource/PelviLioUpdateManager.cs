/*
 * Keeps a writable local copy of bundled and server-updatable files in step with the server. When
 * the bundled version text differs from the one last extracted, it extracts the Lua scripts and
 * file lists; otherwise it checks cached files against their recorded sizes. It compares
 * colon-separated version strings with the server and downloads files whose entries differ. The
 * in-memory assetlist in m_dataFileVersion is the shared state: downloads add to it, the Flag
 * methods mark entries in it, and batch writers and a delayed save in Update write it back to
 * disk. Callers get a platform-specific component through Instance and run Load before using the
 * bundle-name, location and dependency lookups.
 */
namespace Soldevio.Resource {
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using Soldevio.Core;
    using ProtoBuf;
    using UnityEngine;

    /// <summary>
    /// Base implementation whose update steps (CompareVersion, CheckUpdate, DownModuleRes, OnLoad)
    /// finish at once, plus shared protected coroutines that the component chosen by Instance can
    /// run.
    /// </summary>
    public class PelviLioUpdateManager : MonoBehaviour {
        /// <summary>
        /// Bundled asset bundle holding the Lua scripts as TextAssets; DeComposeResource loads it
        /// only when it does a full extraction.
        /// </summary>
        protected const string luaFileName = "lua/lua";
        /// <summary>
        /// Shared progress and state record: the extraction path and the Lua copier fill its
        /// uncompress fields, while CompareAssetAndDownload and OnDownProcess fill its update
        /// counters and state.
        /// </summary>
        protected UpdateStateMVo m_updateStateMVo = new UpdateStateMVo();
        /// <summary>
        /// In-memory assetlist holding per-file entries for resources and Lua plus the app,
        /// resource and code version strings. InitAssetMd5Info replaces the whole object from disk,
        /// downloads and the Flag methods edit it in place, and SaveAssetListFile and the batch
        /// writers serialize it back.
        /// </summary>
        private UpdateFileInfoDic m_dataFileVersion = new UpdateFileInfoDic();
        /// <summary>
        /// Bundle dependency data read from the manifest by InitMaifestInfo; it keeps its previous
        /// value if the manifest bytes are empty.
        /// </summary>
        private ResDependeceConfig m_abDependeceConfig = new ResDependeceConfig();
        private static PelviLioUpdateManager instance;
        /// <summary>
        /// Maps an asset path to its merged bundle and asset name; InitMaifestInfo replaces it
        /// wholesale from the merge config.
        /// </summary>
        private Dictionary<string, MergeBundleConfigBVo> m_dicAssetsToAb = new Dictionary<string, MergeBundleConfigBVo>();
        private Dictionary<string, string> m_dicStreamRes = new Dictionary<string, string>();
        /// <summary>
        /// Start time of the Lua copy, which OnCopyLuaEnd reads back to log the duration.
        /// </summary>
        private float m_fltLuaTime;
        protected NetworkState m_networkState;
        /// <summary>
        /// Seconds accumulated since the assetlist was first flagged as changed; it is reset to 0
        /// when a save starts.
        /// </summary>
        private float m_autoSaveAssetlistFile;
        /// <summary>
        /// Set by the Flag methods and cleared by Update when it schedules the save.
        /// </summary>
        private bool m_isAssetlistFileChange;

        public PelviLioUpdateManager() {
        }

        /// <summary>
        /// Creates the singleton on first access. It reuses a scene object named UpdateManager if
        /// there is one; otherwise it creates that object and keeps it across scene loads. The
        /// component type depends on UpdateParmsData.isUpdate and the platform: iPhone and Android
        /// get the with-update or without-update variant, and every other platform gets the PC
        /// variant in both cases. Only the static field is checked, so later calls return the same
        /// component.
        /// </summary>
        public static PelviLioUpdateManager Instance {
            get {
                if (null == instance) {
                    GameObject consol = GameObject.Find("UpdateManager");

                    if (null == consol) {
                        consol = new GameObject("UpdateManager");

                        // Only a newly created object is marked here; a found object keeps
                        // whatever lifetime it already has.
                        DontDestroyOnLoad(consol);
                    }

                    if (UpdateParmsData.isUpdate) {
                        switch (Application.platform) {
                            case RuntimePlatform.IPhonePlayer:
                                instance = consol.AddComponent<PelviLioWithUpdateManager>();
                                break;

                            case RuntimePlatform.Android:
                                instance = consol.AddComponent<PelviLioWithUpdateManager>();
                                break;

                            default:

                                instance = consol.AddComponent<PelviLioPcUpdateManager>();

                                break;
                        }
                    } else {
                        switch (Application.platform) {
                            case RuntimePlatform.IPhonePlayer:
                                instance = consol.AddComponent<PelviLioWithoutUpdateManager>();
                                break;

                            case RuntimePlatform.Android:
                                instance = consol.AddComponent<PelviLioWithoutUpdateManager>();
                                break;

                            default:

                                instance = consol.AddComponent<PelviLioPcUpdateManager>();

                                break;
                        }
                    }
                }

                return instance;
            }
        }

        /// <summary>
        /// Delays assetlist saves so that several Flag calls in a row produce one write. The timer
        /// counts from the first flag rather than the last, and the check runs before the add. At
        /// 60 fps the save therefore starts on about the 182nd Update after flagging, once 181
        /// frame times have summed past 3 seconds.
        /// </summary>
        private void Update() {
            if (m_isAssetlistFileChange) {
                if (3f < m_autoSaveAssetlistFile) {
                    m_autoSaveAssetlistFile = 0;
                    m_isAssetlistFileChange = false;

                    StartCoroutine(SaveAssetListFile());
                }

                m_autoSaveAssetlistFile += Time.smoothDeltaTime;
            }
        }

        public UpdateFileInfoDic dataFileVersion {
            get { return m_dataFileVersion; }
        }

        /// <summary>
        /// Reads the merge config and dependency manifest before handing over to OnLoad, so the
        /// callback runs with GetAbName and GetAllDependencies populated. Run it through
        /// StartCoroutine; the base OnLoad just invokes the callback.
        /// </summary>
        public IEnumerator Load(UpdateFinishCallback callback) {
            yield return StartCoroutine(InitMaifestInfo());

            OnLoad(callback);
        }

        /// <summary>
        /// The base version reports 0, meaning no update, in the codes OnCompareVersion uses: -1
        /// for a missing version file, 1 for a new app and 2 for a resource or code update.
        /// </summary>
        public virtual void CompareVersion(System.Action<int> oncall, bool isFirst = false) {
            oncall.Invoke(0);
        }

        /// <summary>
        /// The base version ignores the level and continues at once.
        /// </summary>
        public virtual void CheckUpdate(int intLv, System.Action onCall) {
            onCall.Invoke();
        }

        /// <summary>
        /// The base version reports success (1) without downloading; StartDownModuleRes uses 1 for
        /// success and 0 for failure.
        /// </summary>
        public virtual void DownModuleRes(List<UpdateFileInfo> listRes, System.Action<int> onDownEnd) {
            onDownEnd.Invoke(1);
        }

        /// <summary>
        /// Marks a Lua entry as stale: its hash becomes "0" and the code version "1", and the
        /// delayed save in Update writes this to the assetlist file. CompareAssetAndDownload reads
        /// that file as its local list, so the changed hash and version feed into the download list
        /// it builds. An unknown key still changes the version and schedules the save.
        /// </summary>
        public void FlagMissingLuaFile(string strKey) {
            if (m_dataFileVersion.dicLuaInfo.ContainsKey(strKey)) {
                m_dataFileVersion.dicLuaInfo[strKey].md5 = "0";
            }

            m_dataFileVersion.strCodeVersion = "1";

            m_isAssetlistFileChange = true;
        }

        /// <summary>
        /// Works like FlagMissingLuaFile, but for resource entries and the resource version.
        /// </summary>
        public void FlagMissingResFile(string strKey) {
            if (m_dataFileVersion.dicResInfo.ContainsKey(strKey)) {
                m_dataFileVersion.dicResInfo[strKey].md5 = "0";
            }

            m_dataFileVersion.strResVersion = "1";

            m_isAssetlistFileChange = true;
        }
        #region inside
        protected virtual void OnLoad(UpdateFinishCallback callback) {
            callback.Invoke();
        }

        /// <summary>
        /// Downloads each listed resource that is not yet in the in-memory list, writes it under
        /// the decompress path and adds its entry with location bit 1 set. Entries already listed
        /// are skipped without checking their hash. The first invalid name, empty download or write
        /// error stops the loop and reports 0; entries added before that point exist in memory
        /// only. When at least one file was added, the assetlist is written and reloaded, together
        /// with the merge config and manifest, before the method reports 1.
        /// </summary>
        protected IEnumerator StartDownModuleRes(List<UpdateFileInfo> listRes, System.Action<int> onDownEnd) {
            UpdateFileInfo fileInfo = null;
            var hasNewRes = false;

            for (int i = 0, max = listRes.Count; i < max; i++) {
                fileInfo = listRes[i];

                if (!m_dataFileVersion.dicResInfo.ContainsKey(fileInfo.name)) {
                    // Each name becomes a path under the decompress folder, so rooted names and
                    // names that climb out with ".." are rejected before any download.
                    if (!IsRelativeFileName(fileInfo.name)) {
                        Debug.LogError("invalid res name:" + fileInfo.name);
                        onDownEnd(0);
                        yield break;
                    }

                    string downloadFilePath = PelviLioResourcePath.GetServerFilePath(fileInfo.name, fileInfo.md5);
                    NhABWwwLoader loader = new NhABWwwLoader(downloadFilePath, true);
                    yield return StartCoroutine(loader.LoadAsync());

                    // A zero byte count is the only download-failure test here; the loader is
                    // released before leaving.
                    if (0 == loader.bytesDownloaded) {
                        //下载失败
                        onDownEnd(0);
                        loader.Unload(true);
                        yield break;
                    }

                    string fileDestination = PelviLioResourcePath.GetDecompressFilePath(fileInfo.name);

                    PelviLioWaitForFileWrite writeWait = new PelviLioWaitForFileWrite(fileDestination, loader.bytes);
                    yield return writeWait;

                    if (!string.IsNullOrEmpty(writeWait.error)) {
                        onDownEnd(0);
                        loader.Unload(true);
                        yield break;
                    }

                    hasNewRes = true;
                    loader.Unload(true);
                    // Bit 1 of location marks a file stored under the decompress path.
                    // GetResLocation returns this bit, and DeComposeResource size-checks only
                    // entries that have it.
                    fileInfo.location = fileInfo.location | 1;
                    m_dataFileVersion.dicResInfo.Add(fileInfo.name, fileInfo);
                    Debug.Log("res load:" + fileInfo.name);
                }
            }

            if (hasNewRes) {
                // A failed write is only logged; the reload below then reads whatever assetlist is
                // on disk.
                string fileDestination = PelviLioResourcePath.GetDecompressFilePath("assetlist");
                PelviLioWaitForFileWrite writeWait = new PelviLioWaitForFileWrite(fileDestination, m_dataFileVersion);
                yield return writeWait;

                if (!string.IsNullOrEmpty(writeWait.error)) {
                    Debug.LogError("write assetlist error:" + writeWait.error);
                }

                // InitAssetMd5Info replaces m_dataFileVersion with the object read back from disk
                // and republishes the versions. InitMaifestInfo refreshes the bundle mapping and
                // dependencies so the new files can be resolved.
                yield return StartCoroutine(InitAssetMd5Info());
                yield return StartCoroutine(InitMaifestInfo());
            }

            onDownEnd(1);
        }

        /// <summary>
        /// Prepares the local copy at startup. It hashes the bundled version text and compares the
        /// hash with the one saved in PlayerPrefs under VersionNumber. A missing or different hash,
        /// or a missing local assetlist or version.txt, leads to a full extraction; otherwise the
        /// existing local files are checked against their recorded sizes.
        /// </summary>
        protected IEnumerator DeComposeResource() {
            NhABWwwLoader streamVesLoader = new NhABWwwLoader("version.txt", false);
            yield return StartCoroutine(streamVesLoader.LoadAsync(null,0));
            // Line breaks are stripped, so both the hash and the copy written later are the same
            // whatever line endings the file has.
            string strLocalVersion = streamVesLoader.text.Replace("\r\n", string.Empty).Replace("\n", string.Empty);
            UpdateParmsData.strStreamVes = strLocalVersion;
            streamVesLoader.Unload(true);
            streamVesLoader = null;

            string streamMd5 = PelviLioUpdateUtils.GetMD5(strLocalVersion);
            // With a null default, GetString returns null when the key is absent, and the
            // IsNullOrEmpty test below treats that as never extracted.
            string prefsMd5 = PlayerPrefs.GetString("VersionNumber", null);

            if (string.IsNullOrEmpty(prefsMd5) || streamMd5 != prefsMd5 || !PelviLioResourcePath.ExitsLocalFile("assetlist") || !PelviLioResourcePath.ExitsLocalFile("version.txt")) {
                //释放文件
                m_updateStateMVo.m_updateState = UpdateState.Uncompress;
                m_updateStateMVo.m_currentUncompressSize = 0;
                m_updateStateMVo.m_totalUncompressSize = 1;
                Debug.Log("first load game!:" + streamMd5 + ":" + prefsMd5 + ":" + PelviLioResourcePath.ExitsLocalFile("assetlist") + ":" + PelviLioResourcePath.ExitsLocalFile("version.txt"));

                // The luabytes folder under the decompress path is removed before the new copy, so
                // files missing from the new bundle do not remain from an earlier extraction.
                PelviLioWaitForDelDirectory waitFor = new PelviLioWaitForDelDirectory(PelviLioResourcePath.GetDecompressFilePath("luabytes"));
                yield return waitFor;

                NhABWwwLoader streamLuaLoader = new NhABWwwLoader(luaFileName, false);
                yield return StartCoroutine(streamLuaLoader.LoadAsync(null,0));
                TextAsset[] luaAsset = streamLuaLoader.LoadAllAssets<TextAsset>();

                // The progress total becomes the number of script assets, replacing the
                // placeholder 1 set above.
                m_updateStateMVo.m_totalUncompressSize = luaAsset.Length;
                m_fltLuaTime = Time.realtimeSinceStartup;
                // The new hash is parked under VersionNumber_ and only OnCopyLuaEnd promotes it to
                // VersionNumber. If the copy does not finish, the stored hash still differs and
                // the next start extracts again.
                PlayerPrefs.SetString("VersionNumber_", streamMd5);
                // The copier gets the shared state record for progress and calls OnCopyLuaEnd when
                // it is done; the local array reference is dropped right after.
                PelviLioWaitForCopyLua waitforLuaCopy = new PelviLioWaitForCopyLua(luaAsset, m_updateStateMVo, OnCopyLuaEnd);
                luaAsset = null;

                streamLuaLoader.Unload(true);

                NhABWwwLoader streamMd5Loader = new NhABWwwLoader("assetlist", false);
                yield return StartCoroutine(streamMd5Loader.LoadAsync(null,0));

                // The bundled version text, without line breaks, and the bundled assetlist bytes
                // become the local copies that OnCompareVersion and CompareAssetAndDownload read.
                PelviLioWaitForFileWrite writeWait = new PelviLioWaitForFileWrite(PelviLioResourcePath.GetDecompressFilePath("version.txt"), strLocalVersion);
                yield return writeWait;

                writeWait = new PelviLioWaitForFileWrite(PelviLioResourcePath.GetDecompressFilePath("assetlist"), streamMd5Loader.MainAsset<TextAsset>().bytes);
                yield return writeWait;

                streamMd5Loader.Unload(true);
                streamMd5Loader = null;
            } else {
                //比对本地文件有无丢失 和 有效性，并进行刷新
                float tt1 = Time.realtimeSinceStartup;
                WaitForReadFile fileReader = new WaitForReadFile();
                fileReader.ReadLocalPathBytes("assetlist");
                yield return fileReader;

                // Deserializes the cached list so the recorded files can be checked for presence
                // and size.
                PelviLioWaitForSerialze<UpdateFileInfoDic> waitforSerial = new PelviLioWaitForSerialze<UpdateFileInfoDic>(fileReader.Bytes);
                yield return waitforSerial;
                UpdateFileInfoDic dataCacheFile = waitforSerial.tObj;

                fileReader = new WaitForReadFile();
                // Reads the cached version text for rewriting below; a null or empty result sends
                // control to the branch that copies the bundled files again.
                fileReader.ReadLocalPathString("version.txt", true, false);
                string strCacheVersion = fileReader.Text;

                if (2f < Time.realtimeSinceStartup - tt1) {
                    Debug.LogError("DeComposeResource use time too long！1");
                }

                tt1 = Time.realtimeSinceStartup;

                if (dataCacheFile != null && !string.IsNullOrEmpty(strCacheVersion)) {
                    FileInfo fileInfo = null;

                    bool hasCodeChange = false;
                    // A Lua file counts as changed when it is missing or its length differs from
                    // the recorded size. Its hash then becomes "0" and the code version "1", as
                    // FlagMissingLuaFile does.
                    foreach (KeyValuePair<string, UpdateFileInfo> kvp in dataCacheFile.dicLuaInfo) {
                        fileInfo = new FileInfo(PelviLioResourcePath.GetDecompressFilePath(kvp.Value.name));
                        if (!fileInfo.Exists || fileInfo.Length != kvp.Value.size) {
                            hasCodeChange = true;
                            kvp.Value.md5 = "0";
                        }
                    }

                    if (hasCodeChange) {
                        dataCacheFile.strCodeVersion = "1";
                    }

                    bool hasResChange = false;
                    foreach (KeyValuePair<string, UpdateFileInfo> kvp in dataCacheFile.dicResInfo) {
                        // Only resources flagged with location bit 1 live under the decompress
                        // path, so only those are size-checked.
                        if ((kvp.Value.location & 1) == 1) {
                            fileInfo = new FileInfo(PelviLioResourcePath.GetDecompressFilePath(kvp.Value.name));
                            if (!fileInfo.Exists || fileInfo.Length != kvp.Value.size) {
                                hasResChange = true;
                                kvp.Value.md5 = "0";
                            }
                        }
                    }

                    if (hasResChange) {
                        dataCacheFile.strResVersion = "1";
                    }

                    if (hasCodeChange || hasResChange) {
                        Debug.Log("local file has change:" + hasCodeChange + "," + hasResChange);
                        // The cached version text is split on colons as app:resource:code and
                        // needs at least three fields here. Changed fields are replaced by "1" and
                        // a trailing colon is added. For example, "1.0.2:15:8:" with a resource
                        // change becomes "1.0.2:1:8:", so OnCompareVersion sees a resource
                        // difference unless the server's resource field is also "1".
                        string[] arrCacheVersions = strCacheVersion.Split(':');
                        strCacheVersion = string.Format("{0}:{1}:{2}:", arrCacheVersions[0], hasResChange ? "1" : arrCacheVersions[1], hasCodeChange ? "1" : arrCacheVersions[2]);

                        PelviLioWaitForFileWrite writeWait = new PelviLioWaitForFileWrite(PelviLioResourcePath.GetDecompressFilePath("version.txt"), strCacheVersion);
                        yield return writeWait;

                        // The assetlist is rewritten from the edited object, so the "0" hashes and
                        // "1" versions persist for CompareAssetAndDownload.
                        writeWait = new PelviLioWaitForFileWrite(PelviLioResourcePath.GetDecompressFilePath("assetlist"), PelviLioUpdateUtils.SerializeToBytes(dataCacheFile));
                        yield return writeWait;
                    } else {
                        Debug.Log("local file has not change!");
                    }

                    if (3f < Time.realtimeSinceStartup - tt1) {
                        Debug.LogError("DeComposeResource use time too long！2");
                    }
                } else {
                    // Without a readable cached list and version, the bundled assetlist and
                    // version text are copied again, as at the end of a full extraction, while the
                    // extracted Lua files are left as they are.
                    tt1 = Time.realtimeSinceStartup;
                    NhABWwwLoader streamMd5Loader = new NhABWwwLoader("assetlist", false);
                    yield return StartCoroutine(streamMd5Loader.LoadAsync(null,0));

                    PelviLioWaitForFileWrite writeWait = new PelviLioWaitForFileWrite(PelviLioResourcePath.GetDecompressFilePath("version.txt"), strLocalVersion);
                    yield return writeWait;

                    writeWait = new PelviLioWaitForFileWrite(PelviLioResourcePath.GetDecompressFilePath("assetlist"), streamMd5Loader.MainAsset<TextAsset>().bytes);
                    yield return writeWait;

                    streamMd5Loader.Unload(true);
                    streamMd5Loader = null;

                    if (2f < Time.realtimeSinceStartup - tt1) {
                        Debug.LogError("DeComposeResource use time too long！3");
                    }
                }
            }
        }

        /// <summary>
        /// Finishes extraction by moving the parked hash from VersionNumber_ to VersionNumber and
        /// saving PlayerPrefs, queued as an action for the next frame through PelviLioActionMono.
        /// If that helper has no instance, nothing is promoted and the next start extracts again.
        /// </summary>
        private void OnCopyLuaEnd() {
            if (null != PelviLioActionMono.Instance) {
                PelviLioActionMono.Instance.AddNextFrameAction(() => {
                    Debug.Log("copy lua use time:" + (Time.realtimeSinceStartup - m_fltLuaTime));
                    PlayerPrefs.SetString("VersionNumber", PlayerPrefs.GetString("VersionNumber_"));
                    PlayerPrefs.Save();
                });
            }
        }

        /// <summary>
        /// Reports -1 when either version text is missing and 1 when the server's app version is
        /// newer. It reports 2 when the resource field differs, or the code field differs if the
        /// local text has a third field, and 0 otherwise. For example, local "1.0.2:15:8:" against
        /// server "1.0.2:16:8:" gives 2, and against "1.1.0:15:8:" gives 1. An older server app
        /// version does not give 1 and falls through to the field checks.
        /// </summary>
        protected IEnumerator OnCompareVersion(System.Action<int> oncall, bool isFirst) {
            float tt1 = Time.realtimeSinceStartup;
            WaitForReadFile fileReader = new WaitForReadFile();
            // The text is taken straight from the reader; null means there is no local
            // version.txt.
            fileReader.ReadLocalPathString("version.txt", true, false);
            string strLocalVersion = fileReader.Text;

            if (null == strLocalVersion) {
                Debug.Log("no find the local version.txt");
                oncall(-1);
                yield break;
            }

            // The time limits are 1 second for the local read here and 6 seconds for the server
            // fetch below, and going over them only logs.
            if (1f < Time.realtimeSinceStartup - tt1) {
                Debug.LogError("OnCompareVersion use too long time! 1");
            }

            tt1 = Time.realtimeSinceStartup;
            NhABWwwLoader serverVesLoder = new NhABWwwLoader(PelviLioResourcePath.GetServerFilePath("version.txt"), true);
            yield return StartCoroutine(serverVesLoder.LoadAsync());

            if (6f < Time.realtimeSinceStartup - tt1) {
                Debug.LogError("OnCompareVersion use too long time! 2:" + (Time.realtimeSinceStartup - tt1));
            }

            string strServerRes = serverVesLoder.text;
            serverVesLoder.Unload(true);
            serverVesLoder = null;

            if (string.IsNullOrEmpty(strServerRes)) {
                Debug.Log("no find the server version.txt");
                oncall(-1);
                yield break;
            }

            // Both texts split into app, resource and optional code fields; the server text must
            // have at least as many fields as the local checks reach.
            string[] arrLocalVersions = strLocalVersion.Split(':');
            string[] arrServerVersions = strServerRes.Split(':');
            Debug.Log(string.Format("isPre:{0},localV:{1},serverV:{2}", UpdateParmsData.isPreServer, strLocalVersion, strServerRes));

            if (HasNewApp(arrLocalVersions[0], arrServerVersions[0])) {
                oncall(1); //有新的应用需要下载
            } else if (arrLocalVersions[1] != arrServerVersions[1]) {
                oncall(2); //有新资源需要下载
            } else if ((2 < arrLocalVersions.Length) && (arrLocalVersions[2] != arrServerVersions[2])) {
                oncall(2); //有代码更新需要下载
            } else {
                oncall(0); //无需更新
            }
        }

        /// <summary>
        /// Accepts a name only if it is non-empty, has no invalid path characters, is not rooted
        /// and has no segment equal to ".." when split on either slash. For example, "ui/../login"
        /// and "/ui/login" are rejected, while "ui/a..b" passes because none of its segments is
        /// exactly "..".
        /// </summary>
        private static bool IsRelativeFileName(string name) {
            if (string.IsNullOrEmpty(name) || name.IndexOfAny(Path.GetInvalidPathChars()) >= 0 || Path.IsPathRooted(name)) {
                return false;
            }

            foreach (string part in name.Split('/', '\\')) {
                if (".." == part) {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Compares the first three dot-separated parts as integers and returns true only when the
        /// first differing part is larger on the server; equal versions return false. Comparing
        /// numbers makes "1.10.0" newer than "1.9.5", because 10 &gt; 9. Each version needs at
        /// least three integer parts, or indexing or int.Parse throws; parts after the third are
        /// ignored.
        /// </summary>
        private bool HasNewApp(string strLocalVes, string strServerVes) {
            bool hasNeedDown = false;
            string[] arrLocalVersions = strLocalVes.Split('.');
            string[] arrServerVersions = strServerVes.Split('.');
            for (int i = 0; i < 3; i++) {
                if (int.Parse(arrLocalVersions[i]) != int.Parse(arrServerVersions[i])) {
                    return int.Parse(arrLocalVersions[i]) < int.Parse(arrServerVersions[i]);
                }
            }

            return hasNeedDown;
        }

        /// <summary>
        /// Loads the local assetlist into m_dataFileVersion and copies its three version strings
        /// into UpdateParmsData. An empty file or a failed deserialize leaves the current object
        /// and versions unchanged.
        /// </summary>
        protected IEnumerator InitAssetMd5Info() {
            WaitForReadFile fileReader = new WaitForReadFile();
            fileReader.ReadLocalPathBytes("assetlist");
            yield return fileReader;
            byte[] objTxtLocal = fileReader.Bytes;

            if (objTxtLocal == null || objTxtLocal.Length == 0) {
                Debug.Log("load local assetList fail!");
                yield break;
            }

            PelviLioWaitForSerialze<UpdateFileInfoDic> wairtFor = new PelviLioWaitForSerialze<UpdateFileInfoDic>(objTxtLocal);
            yield return wairtFor;

            UpdateFileInfoDic dataLocalFile = wairtFor.tObj;
            if (null != dataLocalFile) {
                m_dataFileVersion = dataLocalFile;

                UpdateParmsData.strAppVersion = dataLocalFile.strAppVersion;
                UpdateParmsData.strResVersion = dataLocalFile.strResVersion;
                UpdateParmsData.strCodeVersion = dataLocalFile.strCodeVersion;
            } else {
                Debug.LogError("InitAssetMd5Info error!");
            }
        }

        /// <summary>
        /// Loads the merge config, passing 1 when a local mergeconfig file exists and 0 otherwise,
        /// and then the dependency manifest. Each config replaces its field only when its data is
        /// present; a null merge config or an empty manifest is logged and the previous data stays.
        /// </summary>
        protected IEnumerator InitMaifestInfo() {
            PelviLioABFileLoader mergeLoader = new PelviLioABFileLoader("mergeConfig");
            if (PelviLioResourcePath.ExitsLocalFile("mergeconfig")) {
                yield return StartCoroutine(mergeLoader.LoadAsync(null,1));
            } else {
                yield return StartCoroutine(mergeLoader.LoadAsync(null,0));
            }

            PelviLioWaitForSerialze<MergeResConfigB> wairtFor = new PelviLioWaitForSerialze<MergeResConfigB>(mergeLoader.MainAsset<TextAsset>().bytes);
            yield return wairtFor;

            var data = wairtFor.tObj;
            var hasResConfig = false;
            if (null != data) {
                m_dicAssetsToAb = data.dicMerge;
                hasResConfig = data.hasRelfectionRes;
            } else {
                Debug.LogError("InitMaifestInfo error!" + wairtFor.error);
            }

            // The loader is released only after its bytes have been deserialized.
            mergeLoader.Unload(true);

            byte[] manifestBytes = null;
            NhABWwwLoader mainfestLoader = new NhABWwwLoader(PelviLioResourcePath.strManifestFile, false);
            yield return StartCoroutine(mainfestLoader.LoadAsync());

            manifestBytes = mainfestLoader.bytes;

            mainfestLoader.Unload(true);

            if (manifestBytes.Length == 0) {
                Debug.LogError("load manifest bytes null!");
            } else {

                PelviLioWaitForSerialze<ResDependeceConfig> waitforSerial = new PelviLioWaitForSerialze<ResDependeceConfig>(manifestBytes);
                yield return waitforSerial;

                m_abDependeceConfig = waitforSerial.tObj;
            }
        }

        /// <summary>
        /// Brings local files up to the server's assetlist using the local assetlist, the server
        /// assetlist and the server version text. A missing server file sets UpdateFailed, while a
        /// missing local file or a failed deserialize just stops. Resource and Lua download lists
        /// are built separately and their sizes summed for a free-space check; then each list is
        /// downloaded, and the assetlist and version file are written to match what succeeded.
        /// </summary>
        protected IEnumerator CompareAssetAndDownload(int intLv = 0) {
            m_updateStateMVo.m_updateState = UpdateState.CheckUpdate;

            WaitForReadFile fileReader = new WaitForReadFile();
            fileReader.ReadLocalPathBytes("assetlist");
            yield return fileReader;
            byte[] byteMd5Local = fileReader.Bytes;

            if (byteMd5Local == null) {
                Debug.Log("load local assetList fail! 1");
                yield break;
            } else if (byteMd5Local.Length == 0) {
                Debug.Log("load local assetList fail! 2");
                yield break;
            }

            Debug.Log("Read local Md5 list!, bytes length:" + byteMd5Local.Length);


            NhABWwwLoader serverMd5Loder = new NhABWwwLoader(PelviLioResourcePath.GetServerFilePath("assetlist"), true);
            yield return StartCoroutine(serverMd5Loder.LoadAsync());
            TextAsset objTxtServer = serverMd5Loder.MainAsset<TextAsset>();

            if (null == objTxtServer) {
                m_updateStateMVo.m_updateState = UpdateState.UpdateFailed;
                Debug.Log("load server assetList fail! 1:" + PelviLioResourcePath.GetServerFilePath("assetlist"));
                yield break;
            } else if (0 == objTxtServer.bytes.Length) {
                m_updateStateMVo.m_updateState = UpdateState.UpdateFailed;
                Debug.Log("load server assetList fail! 2:" + PelviLioResourcePath.GetServerFilePath("assetlist"));
                yield break;
            }

            Debug.Log("Read server Md5 list!, bytes length:" + objTxtServer.bytes.Length);

            byte[] byteMd5Server = objTxtServer.bytes;
            objTxtServer = null;
            serverMd5Loder.Unload(true);
            serverMd5Loder = null;


            NhABWwwLoader serverVesLoder = new NhABWwwLoader(PelviLioResourcePath.GetServerFilePath("version.txt"), true);
            yield return StartCoroutine(serverVesLoder.LoadAsync());
            string strServerVes = serverVesLoder.text;
            serverVesLoder.Unload(true);
            serverVesLoder = null;

            if (string.IsNullOrEmpty(strServerVes)) {
                m_updateStateMVo.m_updateState = UpdateState.UpdateFailed;
                Debug.Log("load server version.txt fail!");
                yield break;
            }

            PelviLioWaitForSerialze<UpdateFileInfoDic> waitforSerial = new PelviLioWaitForSerialze<UpdateFileInfoDic>(byteMd5Local);
            yield return waitforSerial;

            UpdateFileInfoDic dataLocalFile = waitforSerial.tObj;

            waitforSerial = new PelviLioWaitForSerialze<UpdateFileInfoDic>(byteMd5Server);
            yield return waitforSerial;

            UpdateFileInfoDic dataServerFile = waitforSerial.tObj;

            if (dataLocalFile == null || dataServerFile == null) {
                Debug.Log("assetlist data unserial error!" + dataLocalFile + ":" + dataServerFile);
                yield break;
            }

            m_updateStateMVo.m_totalUpdateSize = 0;
            // Each list is built from the local and server versions and file dictionaries plus the
            // in-memory dictionary; its size adds to the total used by the disk check and
            // progress.
            PelviLioWaitForGetDownList waitforGetDownlist = new PelviLioWaitForGetDownList(dataLocalFile.strResVersion, dataServerFile.strResVersion, dataLocalFile.dicResInfo, dataServerFile.dicResInfo, m_dataFileVersion.dicResInfo);
            yield return waitforGetDownlist;

            List<UpdateFileInfo> downResList = waitforGetDownlist.downList;
            m_updateStateMVo.m_totalUpdateSize += waitforGetDownlist.size;

            waitforGetDownlist = new PelviLioWaitForGetDownList(dataLocalFile.strCodeVersion, dataServerFile.strCodeVersion, dataLocalFile.dicLuaInfo, dataServerFile.dicLuaInfo, m_dataFileVersion.dicLuaInfo);
            yield return waitforGetDownlist;

            List<UpdateFileInfo> downLuaList = waitforGetDownlist.downList;
            m_updateStateMVo.m_totalUpdateSize += waitforGetDownlist.size;

            // Nothing is downloaded when the total does not fit; the state becomes NoFreeSpace.
            if (!PelviLioPlatformIterface.Instance.IsEnoughFreeDisk(m_updateStateMVo.m_totalUpdateSize)) {
                m_updateStateMVo.m_updateState = UpdateState.NoFreeSpace;
                yield break;
            }


            //开始下载
            m_updateStateMVo.m_updateState = UpdateState.Updating;
            m_updateStateMVo.m_totalUpdateCount = downResList.Count + downLuaList.Count;
            m_updateStateMVo.m_currentUpdateCount = 0;
            m_updateStateMVo.m_currentUpdateSize = 0;

            // Versions start from the local values and are raised to the server values only for a
            // list that downloads with no failures. A partial failure leaves that version old, so
            // the next comparison builds a list again.
            m_dataFileVersion.strAppVersion = dataLocalFile.strAppVersion;
            m_dataFileVersion.strResVersion = dataLocalFile.strResVersion;
            m_dataFileVersion.strCodeVersion = dataLocalFile.strCodeVersion;
            var hasFailLoad = false;
            if (0 < downResList.Count) {
                Debug.Log(dataLocalFile.strResVersion + ": " + dataServerFile.strResVersion + " file num1:" + downResList.Count);
                // The helper gets this manager, the in-memory list and the file list, and reports
                // progress through OnDownProcess.
                PelviLioDownResHelper downHelper = new PelviLioDownResHelper(this, m_dataFileVersion, downResList, OnDownProcess);
                yield return downHelper;

                if (downHelper.listFail.Count == 0) {
                    m_dataFileVersion.strResVersion = dataServerFile.strResVersion;
                } else {
                    hasFailLoad = true;
                    Debug.LogError("load res end, fail file num:" + downHelper.listFail.Count);
                }
            }

            if (0 < downLuaList.Count) {
                Debug.Log(dataLocalFile.strCodeVersion + ": " + dataServerFile.strCodeVersion + " file num2:" + downLuaList.Count);
                PelviLioDownResHelper downHelper = new PelviLioDownResHelper(this, m_dataFileVersion, downLuaList, OnDownProcess);
                yield return downHelper;

                if (downHelper.listFail.Count == 0) {
                    m_dataFileVersion.strCodeVersion = dataServerFile.strCodeVersion;
                } else {
                    hasFailLoad = true;
                    Debug.LogError("load lua end, fail file num:" + downHelper.listFail.Count);
                }
            }


            if (0 == m_updateStateMVo.m_totalUpdateCount) {
                Debug.Log("no down!");
            }

            // The assetlist is written whether or not downloads failed, so entries in the
            // in-memory list are kept; a write error is only logged.
            PelviLioWaitForFileWrite writeWaitVes = new PelviLioWaitForFileWrite(PelviLioResourcePath.GetDecompressFilePath("assetlist"), m_dataFileVersion);
            yield return writeWaitVes;

            if (!string.IsNullOrEmpty(writeWaitVes.error)) {
                Debug.Log("write assetlist failed!2");
            }

            // The server version text is stored only after a fully successful run. Otherwise the
            // old local text stays and the state is set to UpdateFailed, so the next
            // OnCompareVersion compares the server against the old text.
            if (!hasFailLoad) {
                writeWaitVes = new PelviLioWaitForFileWrite(PelviLioResourcePath.GetDecompressFilePath("version.txt"), strServerVes);
                yield return writeWaitVes;

                if (!string.IsNullOrEmpty(writeWaitVes.error)) {
                    Debug.Log("write version failed!3");
                }
            } else {
                m_updateStateMVo.m_updateState = UpdateState.UpdateFailed;
            }

            // The published versions come from the in-memory list and reflect only the lists that
            // completed.
            UpdateParmsData.strResVersion = m_dataFileVersion.strResVersion;
            UpdateParmsData.strCodeVersion = m_dataFileVersion.strCodeVersion;
            UpdateParmsData.strAppVersion = m_dataFileVersion.strAppVersion;
        }

        /// <summary>
        /// Adds the reported count and the file's recorded size to the shared progress counters.
        /// </summary>
        private void OnDownProcess(int intNum, int intHasDown, UpdateFileInfo file) {
            m_updateStateMVo.m_currentUpdateCount += intNum;
            m_updateStateMVo.m_currentUpdateSize += file.size;
        }

        /// <summary>
        /// Writes the in-memory list to the assetlist file; Update schedules it once the delay has
        /// passed.
        /// </summary>
        private IEnumerator SaveAssetListFile() {
            PelviLioWaitForFileWrite writeWaitVes = new PelviLioWaitForFileWrite(PelviLioResourcePath.GetDecompressFilePath("assetlist"), m_dataFileVersion);
            yield return writeWaitVes;
        }
        #endregion

        #region out
        /// <summary>
        /// Uses the location bit set by StartDownModuleRes. A listed entry answers with that bit,
        /// and an unlisted name gives 1 when its local file exists. An empty list, as before
        /// InitAssetMd5Info has loaded one, gives 0, while an unlisted missing name in a non-empty
        /// list still gives 1.
        /// </summary>
        public int GetResLocation(string abName) {
            if (m_dataFileVersion.dicResInfo.ContainsKey(abName)) {
                return m_dataFileVersion.dicResInfo[abName].location & 1;
            } else if (PelviLioResourcePath.ExitsLocalFile(abName)) {
                return 1;
            } else if (0 == m_dataFileVersion.dicResInfo.Count) {
                return 0;
            } else {
                return 1;
            }
        }

        /// <summary>
        /// Resolves a load path to a bundle name and, for merged assets, an asset name inside that
        /// bundle. Paths in the merge config map to their merged bundle and asset; any other path
        /// becomes its own bundle name in lower case. For example, "UI/Login" gives "ui/login" with
        /// a null asset name. The lookup is case-sensitive, so keys must match the path exactly.
        /// </summary>
        public void GetAbName(string path, out string abName, out string assetName) {
            assetName = null;

            if (m_dicAssetsToAb.ContainsKey(path)) {
                MergeBundleConfigBVo bundleVo = m_dicAssetsToAb[path];

                abName = bundleVo.strBundle;
                assetName = bundleVo.strAssetName;
            } else {
                abName = path.ToLower();
            }
        }

        /// <summary>
        /// Returns the name unchanged.
        /// </summary>
        public string GetResReflPath(string abName) {
            return abName;
        }

        /// <summary>
        /// The uipb/update bundle gets a fixed list of three dependencies without consulting the
        /// manifest, so it resolves even before InitMaifestInfo has loaded m_abDependeceConfig.
        /// Every other name goes to the manifest data.
        /// </summary>
        public string[] GetAllDependencies(string strBundleName) {
            if ("uipb/update" == strBundleName) {
                return new[] { "font/fontsimhei", "shader/shaderobj", "uiatlasb/atlaslogin" };
            }
            return m_abDependeceConfig.GetAllDependence(strBundleName);
        }
        #endregion
    }
}
