/*
 * Downloads the remaining resource files in the background after startup. StartSilentDown creates
 * a PelviLioDownResHelper and usually runs OnStartSilentDown. That coroutine fetches the server
 * down list, retrying every two seconds, and feeds it to the helper. It then retries failed files
 * until none fail, writes the asset list and records the version in OnDownEnd. DownFile and
 * DownFileSyn push single files into the same helper, and Update tunes the shared parallel
 * download count from the frame rate.
 */
using UnityEngine;
using System;
using System.IO;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using Soldevio.Core;
using LitJson;
using LuaInterface;

namespace Soldevio.Resource
{
    public class SilentDownManager : MonoBehaviour
    {
        static SilentDownManager m_instance = null;
        /// <summary>
        /// Attaches to an existing UpdateManager object if one is found; otherwise it creates one
        /// that is kept across scenes.
        /// </summary>
        public static SilentDownManager Instance
        {
            get
            {
                if (null == m_instance)
                {
					GameObject hostObj = GameObject.Find("UpdateManager");
					if(null == hostObj)
					{
						hostObj = new GameObject("UpdateManager");
						DontDestroyOnLoad(hostObj);
					}

                    m_instance = hostObj.AddComponent<SilentDownManager>();
                }
                return m_instance;
            }
        }

		protected const string assetDownListFileName = "assetlistdown";

		private int m_intTotalNum = 1;
		/// <summary>
		/// Backed by a static on PelviLioDownResHelper, so the value is shared by every helper;
		/// Update rewrites it every renderInterval seconds.
		/// </summary>
		public int intLimitDownCount
		{
			set
			{
				PelviLioDownResHelper.intMultiCount = value;
			}
			get
			{
				return PelviLioDownResHelper.intMultiCount;
			}
		}
		/// <summary>
		/// Reads 0 until StartSilentDown creates the helper, and again after StopSilentDown drops
		/// it.
		/// </summary>
		public int intTotalNum
		{
			get
			{
				if (null != m_downHelper)
				{
					return m_downHelper.IntTotalCount;
				}
				return 0;
			}
		}
		private int m_intCurNum = 0;
		public int intCurNum
		{
			get
			{
				return m_intCurNum;
			}
		}

		private float m_fltTime = 0;
		private bool m_isDowing = false;
		private List<UpdateFileInfo>m_listResDown = null;
		private PelviLioDownResHelper m_downHelper = null;
        
        /// <summary>
        /// Does nothing while UpdateParmsData.isUpdate is false, as after a failed CDN request. The
        /// list is fetched when no SilentDownNumber is stored or it differs from VersionNumber, and
        /// always when isAlwayGetDownList is true.
        /// </summary>
        public void StartSilentDown(bool isAlwayGetDownList = true)
        {
            if (UpdateParmsData.isUpdate)
            {
                m_downHelper = new PelviLioDownResHelper(this, PelviLioUpdateManager.Instance.dataFileVersion, this.OnDownProcess);

                bool isNeedDown = false;
                if (PlayerPrefs.HasKey("SilentDownNumber"))
                {
                    string strVesNum = PlayerPrefs.GetString("VersionNumber");
                    if (strVesNum != PlayerPrefs.GetString("SilentDownNumber"))
                    {
                        isNeedDown = true;
                    }
                }
                else
                {
                    isNeedDown = true;
                }

                if (isNeedDown || isAlwayGetDownList)
                {
                    m_isDowing = true;
                    // Starts with two parallel downloads until Update has measured the frame rate.
                    intLimitDownCount = 2;

                    StartCoroutine(OnStartSilentDown(this.OnDownEnd));
                }
                else
                {
                    m_isDowing = false;
                }
            }
        }

		/// <summary>
		/// Stops every coroutine started on this component and drops the helper, so DownFile and
		/// DownFileSyn do nothing until the next start.
		/// </summary>
		public void StopSilentDown()
		{
			if (m_isDowing)
			{
				m_downHelper = null;
				StopAllCoroutines();
				m_isDowing = false;
			}
		}

		/// <summary>
		/// Queues only files the update manager gives location 1 that are not yet stored locally.
		/// Nothing is queued before StartSilentDown has created the helper.
		/// </summary>
		public void DownFile(string[] files)
		{
			string strKey = null;
			UpdateFileInfo fileInfo = null;
			List<UpdateFileInfo> listDown = new List<UpdateFileInfo>();
			for (int i = 0, intCount = files.Length; i < intCount; i++)
			{
				strKey = files[i];
				if(PelviLioUpdateManager.Instance.GetResLocation(strKey) == 1 && !PelviLioResourcePath.ExitsLocalFile(strKey))
				{
					fileInfo = new UpdateFileInfo();
					fileInfo.name = strKey;
					fileInfo.size = 0;
					fileInfo.md5 = string.Empty;
					fileInfo.location = 17;
					listDown.Add(fileInfo);
				}
			}

			if (0 < listDown.Count
				&& null != m_downHelper)
			{
				m_downHelper.InsertDownList(listDown, 0, false);
			}
		}

		/// <summary>
		/// Kept out of the Lua bindings; C# callers yield on it to wait for one file.
		/// </summary>
		[NoToLua]
		public IEnumerator DownFileSyn(string file)
		{
			int intDownType = 0; //0无，1主动下载 2等待下载
			// Without a helper the coroutine ends at once without downloading.
			if (null != m_downHelper)
			{
				//是否已经下载中
				UpdateFileInfo fileInfo = m_downHelper.GetDownningFileInfo(file);
				// When the file is not in progress, any queued copy is removed so it is not
				// fetched twice, then the file is loaded directly and awaited.
				if (null == fileInfo)
				{
					intDownType = 1;
					fileInfo = new UpdateFileInfo();
					fileInfo.name = file;
					fileInfo.size = 0;
					fileInfo.md5 = string.Empty;
					fileInfo.location = 17;

					m_downHelper.RemoveDownFile(file);

					yield return StartCoroutine(m_downHelper.Load(fileInfo));
				}
				else
				{
					// When the file is already downloading, this waits on it through
					// WaitForFileDown instead of starting another download.
					intDownType = 2;
					yield return new WaitForFileDown(file, 5f);
				}
			}
		}

		private IEnumerator OnStartSilentDown(Action onEnd)
        {
            // Captured before downloading; this data is what gets written to the assetlist file at
            // the end.
            UpdateFileInfoDic dataFileInfoLocal = PelviLioUpdateManager.Instance.dataFileVersion;

            m_listResDown = null;
			// Retries every two seconds until GetDownFileList yields a list; an empty list counts
			// as success and skips straight to onEnd.
			while (null == m_listResDown)
			{
				yield return StartCoroutine(GetDownFileList());
				if (null == m_listResDown)
				{
					yield return new WaitForSeconds(2);
				}
			}

			List<UpdateFileInfo>listDown = m_listResDown;
			m_intTotalNum = listDown.Count;
			if (0 < m_intTotalNum)
			{
				// Repeats until a pass ends with no failures, with no attempt limit. After each
				// failed pass it waits two seconds, builds a new list from listFail, clears
				// listFail and feeds that list back in.
				while (true)
				{
					m_downHelper.InsertDownList(listDown, 0, false);
					yield return m_downHelper;

					if(0 == m_downHelper.listFail.Count)
					{
						break;
					}
					else
					{
						yield return new WaitForSeconds (2);

						PelviLioWaitForGetDownList waitforGetDownList = new PelviLioWaitForGetDownList (m_downHelper.listFail);
						yield return waitforGetDownList;
						listDown = waitforGetDownList.downList;
						m_downHelper.listFail.Clear();
						m_intTotalNum = listDown.Count;
					}
				}

				LockWaitforFileWrite waitforWriteAssetlistFile = new LockWaitforFileWrite (PelviLioResourcePath.GetDecompressFilePath ("assetlist"), dataFileInfoLocal);
				yield return waitforWriteAssetlistFile;
				// A write error is only logged; onEnd still runs.
				if (!string.IsNullOrEmpty (waitforWriteAssetlistFile.error)) {
					Debug.LogError ("save assetlist File failed! 3" + waitforWriteAssetlistFile.error);
				}
			}

            if(null != onEnd)
            {
                onEnd();
            }
        }

        /// <summary>
        /// Leaves m_listResDown null when the server file is missing or empty, which makes the
        /// caller retry. Otherwise the bytes are deserialized as an UpdateFileInfoList, and
        /// PelviLioWaitForGetDownList turns its listResDown into the download list.
        /// </summary>
        private IEnumerator GetDownFileList()
        {
            NhABWwwLoader serverMd5Loder = new NhABWwwLoader(PelviLioResourcePath.GetServerFilePath(assetDownListFileName));
            yield return StartCoroutine(serverMd5Loder.LoadAsync());
            TextAsset objTxtServer = serverMd5Loder.MainAsset<TextAsset>();
            if (null == objTxtServer)
            {
                serverMd5Loder.Unload(true);
                yield break;
            }
            if (0 == objTxtServer.bytes.Length)
            {
                serverMd5Loder.Unload(true);
                yield break;
            }
            byte[] byteMd5Server = objTxtServer.bytes;
            objTxtServer = null;
            serverMd5Loder.Unload(true);
            serverMd5Loder = null;

			PelviLioWaitForSerialze<UpdateFileInfoList>waitforSerial = new PelviLioWaitForSerialze<UpdateFileInfoList>(byteMd5Server);
			yield return waitforSerial;

			PelviLioWaitForGetDownList waitforGetDownList = new PelviLioWaitForGetDownList (waitforSerial.tObj.listResDown);
			yield return waitforGetDownList;
			m_listResDown = waitforGetDownList.downList;
        }

		/// <summary>
		/// Keeps the helper's completed count for intCurNum; the other arguments are not used.
		/// </summary>
		private void OnDownProcess(int intNum,int intHasDown, UpdateFileInfo file)
		{
			m_intCurNum = intHasDown;
		}

        private void OnDownEnd()
        {
            m_isDowing = false;

            // Storing the current VersionNumber lets a later StartSilentDown(false) for the same
            // version skip fetching the list.
            PlayerPrefs.SetString("SilentDownNumber", PlayerPrefs.GetString("VersionNumber"));
            Debug.Log("has down res sus!!!!!");
        }
		
		private double renderLastInterval;
		private int renderFrames;
		private double renderfps;

        public double renderInterval = 0.5;
		/// <summary>
		/// Measures frames per second over each renderInterval window and sets the download count:
		/// below 40 fps gives 2, below 50 gives 4, otherwise 6. Example: 30 frames in 0.5 s is 60
		/// fps, giving 6; 18 frames in 0.5 s is 36 fps, giving 2. It runs whether or not a download
		/// is active.
		/// </summary>
		private void Update()
		{
			renderFrames++;
			float now = Time.realtimeSinceStartup;
			// renderLastInterval starts at 0, so the first sample divides the frames since this
			// component started by the whole time since startup.
			if (now > renderLastInterval + renderInterval)
			{
				renderfps = renderFrames / (now - renderLastInterval);
				renderFrames = 0;
				renderLastInterval = now;


				if (40 > renderfps)
				{
					intLimitDownCount = 2;
				}
				else if (50 > renderfps)
				{
					intLimitDownCount = 4;
				}
				else
				{
					intLimitDownCount = 6;
				}
			}
		}
	}


}
