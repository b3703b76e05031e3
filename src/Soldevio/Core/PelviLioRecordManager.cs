/*
 * Keeps voice recording files in a "record/" folder under the local resource path and reports
 * results through PelviLioRecordCallback. StringToRecordFile writes received bytes to a file and
 * announces it with OnConvertOver. MyRecordToString reads a file back through its WWW path in a
 * coroutine and hands the bytes to OnResToStringOver, or raises ErrorEvent on failure. On Start
 * the folder is created if needed and then emptied, so files from earlier runs are removed.
 */
using System.IO;
using System.Collections;
using Soldevio.Resource;
using UnityEngine;
using Soldevio.SDK;

namespace Soldevio.Core
{
    public class PelviLioRecordManager : MonoBehaviour
    {

        private static PelviLioRecordManager _instance = null;

        public static PelviLioRecordManager Instance
        {
            get
            {
                if (null == _instance)
                {
					// Shares the "RecordTool" object with PelviLioRecordCallback; whichever
					// Instance getter runs first creates it.
					GameObject go = GameObject.Find("RecordTool") ?? new GameObject("RecordTool");
					_instance = go.GetComponent<PelviLioRecordManager>() ? go.GetComponent<PelviLioRecordManager>() : go.AddComponent<PelviLioRecordManager>();
					DontDestroyOnLoad(go);
                }
                return _instance;
            }
        }

        /// <summary>
        /// Both paths end with a slash, so a file name is appended directly.
        /// </summary>
        public string RecordFilePath { get { return PelviLioResourcePath.localFilePath + "record/"; } }

        public string RecordWwwPath { get { return PelviLioResourcePath.localWwwPath + "record/"; } }

        void Start()
        {
            if (false == Directory.Exists(RecordFilePath))
            {
                Directory.CreateDirectory(RecordFilePath);
            }
            //清理record文件夹
            ClearFiles(RecordFilePath);
        }

        public bool ResIsExist(string fileName)
        {
            return File.Exists(RecordFilePath + fileName);
        }
      
        /// <summary>
        /// 讲string转换为文件
        /// </summary>
        /// <param name="bytes"></param>
        /// <param name="fileName"></param>
        public void StringToRecordFile(byte[] bytes, string fileName)
        {
            try
            {
                CreatFile(bytes, fileName);
                PelviLioRecordCallback.Instance.OnConvertOver(fileName);
            }
            catch (System.Exception e)
            {
                // The error text is "convert|<fileName>|<exception>", with fields separated by
                // '|'.
                PelviLioRecordCallback.Instance.ErrorEvent("convert|" + fileName + "|" + e);
            }
        }

        /// <summary>
        /// 转换语音文件为字符串
        /// </summary>
        /// <param name="fileName"></param>
        public void MyRecordToString(string fileName)
        {
            StartCoroutine(UploadRes(fileName));
        }

        /// <summary>
        /// Waits for the request inside a coroutine, so the result arrives on a later frame through
        /// the callback rather than as a return value. The using block disposes the request
        /// afterwards.
        /// </summary>
        IEnumerator UploadRes(string fileName)
        {
            string url = RecordWwwPath + fileName;
            using (WWW www = new WWW(url))
            {
                yield return www;

                if (string.IsNullOrEmpty(www.error))
                {
                    PelviLioRecordCallback.Instance.OnResToStringOver(fileName, www.bytes);
                }
                else
                {
                    // The error text is "upload|<url>|<fileName>"; the WWW error message itself is
                    // not included.
                    PelviLioRecordCallback.Instance.ErrorEvent("upload|" + url + "|" + fileName);
                }
            }
        }

        /// <summary>
        /// File.Create overwrites any existing file of the same name. Any exception is logged here
        /// and rethrown to the caller.
        /// </summary>
        private void CreatFile(byte[] bytes, string fileName)
        {
            try
            {
                FileInfo file = new FileInfo(RecordFilePath + fileName);
                Stream stream = file.Create();
                stream.Write(bytes, 0, bytes.Length);
                stream.Close();
                stream.Dispose();
            }
            catch (System.Exception e)
            {
                Debug.LogError("CreatFile error:" + e);
                throw;
            }
        }

        private void ClearFiles(string dirPath)
        {
            try
            {
                DirectoryInfo direction = new DirectoryInfo(dirPath);
                // A failed delete ends the loop and leaves the remaining entries in place, and the
                // exception is only logged.
                FileSystemInfo[] files = direction.GetFileSystemInfos();
                foreach (var file in files)
                {
                    File.Delete(file.FullName);
                }

            }
            catch (System.Exception ex)
            {
                Debug.Log(ex);

            }
        }
    }
}
