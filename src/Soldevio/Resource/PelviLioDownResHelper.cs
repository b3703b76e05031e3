/*
 * Downloads a queue of update files with at most intMultiCount Load coroutines running at once. It
 * checks each file against its md5, unpacks zipped data, writes the file to the decompress path,
 * and records each success in the cached asset list. The instance is itself a yield instruction: a
 * coroutine that yields it waits until no file is queued and none is loading. m_listDown is the
 * ordered queue and m_dicDown indexes it by name; m_dicDownning holds the files being loaded. Each
 * Load ends by calling ConntinueDownFile, which pulls the next file from the head of the queue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.IO;

namespace Soldevio.Resource
{
    public class PelviLioDownResHelper : CustomYieldInstruction
    {
		/// <summary>
		/// Upper limit on concurrent Load coroutines, shared by every instance. Passing
		/// downRightNow to ConntinueDownFile goes past this limit.
		/// </summary>
		public static  int intMultiCount = 8;
        private bool m_notComplete = true;
		/// <summary>
		/// Threshold of 4 MB (4 * 1024 * 1024 bytes) of successful downloads. Once it is reached,
		/// and files remain queued, the asset list is saved to disk.
		/// </summary>
		private long m_perResAutoSave = 1024 * 1024 * 4;
        private int m_intCurDownCount = 0;
        /// <summary>
        /// Sum of file.size over successful downloads since the last asset list save.
        /// </summary>
        private long m_lgAutoSaveLength = 0;

        private List<UpdateFileInfo> m_listDown = new List<UpdateFileInfo>();
        private List<UpdateFileInfo> m_listFail = new List<UpdateFileInfo>();
        private List<UpdateFileInfo> m_listDone = new List<UpdateFileInfo>();

        private Dictionary<string, UpdateFileInfo> m_dicDown = new Dictionary<string, UpdateFileInfo>();
        /// <summary>
        /// Files that have a running Load. A name found here is not queued again and does not get a
        /// second Load.
        /// </summary>
        private Dictionary<string, UpdateFileInfo> m_dicDownning = new Dictionary<string, UpdateFileInfo>();

        private OnProcess m_onProcess;
        private UpdateFileInfoDic m_dataCacheFile;
        private MonoBehaviour m_monoBehaviour;
		/// <summary>
		/// The asset list save started most recently. Load waits for it before changing the cache
		/// dictionaries that this save serializes, and before starting another save.
		/// </summary>
		private LockWaitforFileWrite m_waitforWriteAssetlistFile;

        public delegate void OnProcess(int intNum, int intHasDown, UpdateFileInfo file);

        public PelviLioDownResHelper(MonoBehaviour monoBehavior, UpdateFileInfoDic dataCacheFile, OnProcess onProcess)
        {
            m_monoBehaviour = monoBehavior;
            m_dataCacheFile = dataCacheFile;
            m_onProcess = onProcess;
			m_intCurDownCount = 0;
			m_lgAutoSaveLength = 0;
        }

        public PelviLioDownResHelper(MonoBehaviour monoBehavior, UpdateFileInfoDic dataCacheFile, List<UpdateFileInfo> listDown, OnProcess onProcess)
        {
            m_monoBehaviour = monoBehavior;
            m_dataCacheFile = dataCacheFile;
            m_onProcess = onProcess;
			m_intCurDownCount = 0;
			m_lgAutoSaveLength = 0;
            InsertDownList(listDown, 1);
        }

        public List<UpdateFileInfo> listDone
        {
            get
            {
                return m_listDone;
            }
        }

        public List<UpdateFileInfo> listFail
        {
            get
            {
                return m_listFail;
            }
        }

        public int IntTotalCount
        {
            get
            {
                // Counts queued, finished and loading files. Failed files are not counted.
                return m_listDown.Count + listDone.Count + m_dicDownning.Count;
            }
        }

        public void RemoveDownFile(string fileName)
        {
            if (m_dicDown.ContainsKey(fileName))
            {
                m_listDown.Remove(m_dicDown[fileName]);
                m_dicDown.Remove(fileName);
            }
        }

        /// <summary>
        /// Puts a file at index, or appends it when index is at or past the end. A queued entry
        /// with the same name is removed first, and a file that is already loading is not queued at
        /// all. Example: queue [a,b,c] with b inserted at 0 becomes [a,c], then [b,a,c]. After
        /// that, one download start is tried.
        /// </summary>
        public void InsertDownFile(UpdateFileInfo fileInfo, int index,bool downRightNow = false)
        {
            if (index >= m_listDown.Count)
            {
                if (m_dicDown.ContainsKey(fileInfo.name))
                {
                    m_listDown.Remove(m_dicDown[fileInfo.name]);
                    m_dicDown.Remove(fileInfo.name);
                }

                if (!m_dicDownning.ContainsKey(fileInfo.name))
                {
                    m_listDown.Add(fileInfo);
                    m_dicDown.Add(fileInfo.name, fileInfo);
                }
            }
            else
            {
                if (m_dicDown.ContainsKey(fileInfo.name))
                {
                    m_listDown.Remove(m_dicDown[fileInfo.name]);
                    m_dicDown.Remove(fileInfo.name);
                }

                if (!m_dicDownning.ContainsKey(fileInfo.name))
                {
                    m_listDown.Insert(index, fileInfo);
                    m_dicDown.Add(fileInfo.name, fileInfo);
                }
            }
            if (0 < m_listDown.Count)
            {
                m_notComplete = true;
            }
			ConntinueDownFile (downRightNow);
        }

        public void InsertDownList(List<UpdateFileInfo> listDown, int index,bool downRightNow = false)
        {
			UpdateFileInfo file = null;
            if (index >= m_listDown.Count)
            {
				for (int i = 0, imax = listDown.Count; i < imax; i++)
				{
					file = listDown[i];
					if (m_dicDown.ContainsKey(file.name))
					{
						m_listDown.Remove (m_dicDown [file.name]);
						m_dicDown.Remove (file.name);
					}
					if (!m_dicDownning.ContainsKey(file.name))
					{
						m_listDown.Add (file);
						m_dicDown.Add (file.name, file);
					}
				}
            }
            else
            {
				// Walks the input backwards, inserting each file at the same index, so the input
				// keeps its order. Example: [x,y] at index 0 gives y, then x before it, so the
				// queue starts [x,y].
				for (int i = listDown.Count - 1; 0 <= i; i--)
				{
					file = listDown[i];
					if (m_dicDown.ContainsKey(file.name))
					{
						m_listDown.Remove (m_dicDown [file.name]);
						m_dicDown.Remove (file.name);
					}
					if (!m_dicDownning.ContainsKey(file.name))
					{
						m_listDown.Insert (index, file);
						m_dicDown.Add (file.name, file);
					}
				}
            }
			Debug.Log ("InsertDownList::" + listDown.Count + "===" + m_listDown.Count);
            if (0 < listDown.Count)
            {
                m_notComplete = true;
            }

			// Tries one start per input file, so up to that many downloads begin. Each start is
			// still limited by intMultiCount unless downRightNow is set.
			for (int i = 0; i < listDown.Count ; i++) 
			{
				ConntinueDownFile (downRightNow);
			}
        }

        public UpdateFileInfo GetDownningFileInfo(string file)
        {
            if (m_dicDownning.ContainsKey(file))
            {
                return m_dicDownning[file];
            }
            return null;
        }

        /// <summary>
        /// Downloads, checks and stores one file, then starts the next queued file. It returns at
        /// once if this name is already loading.
        /// </summary>
        public IEnumerator Load(UpdateFileInfo file)
        {
            if (m_dicDownning.ContainsKey(file.name))
            {
                yield break;
            }
            m_dicDownning.Add(file.name, file);

            string downloadFileName = file.name;
			string downloadFilePath = PelviLioResourcePath.GetServerFilePath(file.name, file.md5);

            NhABWwwLoader loader = new NhABWwwLoader(downloadFilePath, true, true);
			yield return m_monoBehaviour.StartCoroutine( loader.LoadAsync (null, -1));
            string state = "0";

            int bytesDownloaded = loader.bytesDownloaded;
            byte[] bytes = loader.bytes;
            loader.Unload(true);

            // An empty download is marked with md5 "0", and no write is attempted.
            if (bytesDownloaded == 0)
            {
                file.md5 = "0";
                state = "1";
            }
            else
            {
                bool difMd5 = false;
                // The manifest file skips hashing, so its md5 field stays as it was given.
                if (file.name != PelviLioResourcePath.strManifestFile)
                {
                    PelviLioWaitForComputeMD5 md5wait = new PelviLioWaitForComputeMD5(bytes);
                    yield return md5wait;
                    if (file.wantCompareMd5)
                    {
                        // If hashing failed or the hash differs when comparison is wanted, md5 is
                        // set to "0" and the file is not written. Otherwise the computed hash
                        // replaces the stored md5.
                        if (!string.IsNullOrEmpty(md5wait.error) || md5wait.md5 != file.md5)
                        {
                            state = "2:" + md5wait.md5 + ";" + file.md5;
                            file.md5 = "0";

                            difMd5 = true;
                            Debug.LogError("down file faild! name:" + file.name + " state:" + state);
                        }
                    }
                    if (!difMd5)
                    {
                        file.md5 = md5wait.md5;
                    }
                }

                if (!difMd5)
                {
                    if (file.isZip)
                    {
                        bytes = PelviLioUpdateUtils.DeComPress(bytes);
                    }
                    if(downloadFileName.Contains("luabytes"))
                    {
                        if(file.isZip == false )
                        {
                            Debug.LogError(file.name + "===" + file.location);
                        }
                    }
                    // Writes to the decompress path under the file's name, after decompressing the
                    // data if it is zipped.
                    PelviLioWaitForFileWrite writeWait = new PelviLioWaitForFileWrite(PelviLioResourcePath.GetDecompressFilePath(downloadFileName), bytes, -1);
                    yield return writeWait;
                    if (!string.IsNullOrEmpty(writeWait.error))
                    {
                        file.md5 = "0";
                        state = "3, " + writeWait.error;
                    }
                    else if(file.size == 0)
                    {
                        // The size is filled in from the written (decompressed) length, and only
                        // when it was zero.
                        file.size = bytes.Length;
                    }
                }
            }
            // Counts every finished file, whether it succeeded or failed; onProcess receives this
            // count as its second argument.
            m_intCurDownCount++;
            // isDownSus decides between the success path and the fail list.
            if (file.isDownSus)
            {
                // Sets bit 1 of location and leaves the other bits as they are.
                file.location = file.location | 1;

                m_lgAutoSaveLength += file.size;
                if (m_waitforWriteAssetlistFile != null && m_waitforWriteAssetlistFile.keepWaiting)
                {
                    yield return m_waitforWriteAssetlistFile;
                }

                if (file.isLua)
                {
                    // Remove then Add replaces any existing entry with the same name.
                    m_dataCacheFile.dicLuaInfo.Remove(file.name);
                    m_dataCacheFile.dicLuaInfo.Add(file.name, file);
                }
                else
                {
                    m_dataCacheFile.dicResInfo.Remove(file.name);
                    m_dataCacheFile.dicResInfo.Add(file.name, file);
                }

                m_listDone.Add(file);
                // A file that succeeds on a retry is taken off the fail list.
                for (int i = 0; i < m_listFail.Count; i++)
                {
                    if (m_listFail[i].name == file.name)
                    {
                        m_listFail.RemoveAt(i);
                        break;
                    }
                }
            }
            else
            {
                bool difNotExits = false;
                // A failed name is added to the fail list only once.
                for (int i = 0; i < m_listFail.Count; i++)
                {
                    if (m_listFail[i].name == file.name)
                    {
                        difNotExits = true;
                    }
                }
                if (!difNotExits)
                {
                    m_listFail.Add(file);
                }
            }

            if (m_onProcess != null)
            {
                m_onProcess(1, m_intCurDownCount, file);
            }

            // Example: after successes of 3 MB and then 2 MB, the total is 5 MB, which is at least
            // 4 MB, so the asset list is written and the total goes back to 0.
            if (m_lgAutoSaveLength >= m_perResAutoSave && m_listDown.Count != 0)
            {
                if (m_waitforWriteAssetlistFile != null && m_waitforWriteAssetlistFile.keepWaiting)
                {
                    yield return m_waitforWriteAssetlistFile;
                }
                m_lgAutoSaveLength = 0;
                m_waitforWriteAssetlistFile = new LockWaitforFileWrite(PelviLioResourcePath.GetDecompressFilePath("assetlist"), m_dataCacheFile);
                yield return m_waitforWriteAssetlistFile;

                if (!string.IsNullOrEmpty(m_waitforWriteAssetlistFile.error))
                {
                    Debug.LogError("save assetlist File failed! 1" + m_waitforWriteAssetlistFile.error);
                }

            }

            // The name stays in the loading set until now, after any save, so ConntinueDownFile
            // counts this file until it really finishes.
            m_dicDownning.Remove(file.name);
            ConntinueDownFile();
        }

        /// <summary>
        /// Starts at most one Load, taken from the head of the queue. When the queue is empty or
        /// the limit is reached and no Load is running, it sets the wait to complete.
        /// </summary>
        private void ConntinueDownFile(bool downRightNow = false)
        {
            if (0 < m_listDown.Count)
            {
                if (intMultiCount > m_dicDownning.Count || downRightNow)
                {
                    UpdateFileInfo file = m_listDown[0];
                    m_dicDown.Remove(file.name);
                    m_listDown.RemoveAt(0);

                    m_monoBehaviour.StartCoroutine(Load(file));
                    return;
                }
            }
            if (m_dicDownning.Count == 0)
            {
                m_notComplete = false;
            }
        }

        public override bool keepWaiting
        {
            get { return m_notComplete; }
        }


    }
}
