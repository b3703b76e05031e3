/*
 * Yield instructions that each do file work on a new thread; keepWaiting reads a flag that the
 * thread clears when it ends. Failures are reported in the public error string. The work covers
 * saving a protobuf object, deleting a directory, and choosing which update files need downloading
 * by comparing local and server file tables. Each constructor starts its thread at once, so the
 * work begins when the object is created, not when it is yielded.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.IO;
using ProtoBuf;
using ProtoBuf.Serializers;
using ProtoBuf.Meta;
using Soldevio.Core;
using Soldevio.Xml;
using LitJson;
using System.Threading;

namespace Soldevio.Resource
{
	/// <summary>
	/// Serializes a protobuf object and writes it to path, replacing any existing file. The wait is
	/// marked complete even when an exception occurs.
	/// </summary>
	public class LockWaitforFileWrite : CustomYieldInstruction
	{
		private bool notComplete = true;
		public string error;

		public LockWaitforFileWrite(string path,IExtensible extensible)
		{
			notComplete = true;
			ParameterizedThreadStart handle = delegate(object obj)
			{
				try
				{
					// The directory is everything before the last '/'. A path without '/' makes
					// Substring throw, and the exception ends up in error.
					string dstPath = path.Substring(0, path.LastIndexOf("/"));
					byte[] dstBytes = PelviLioUpdateUtils.SerializeToBytes(extensible);
					// An empty serialization result is reported as an error, and nothing is
					// written.
					if (dstBytes.Length == 0)
					{
						error = "serializeData error, tyte is null!";
					}
					else
					{
						DirectoryInfo direInfo = new DirectoryInfo(dstPath);
						if (!direInfo.Exists)
						{
							direInfo.Create();
						}

						// The old file is deleted first because FileMode.CreateNew throws if the
						// file already exists.
						if (File.Exists(path))
						{
							File.Delete(path);
						}
						using (FileStream fs = new FileStream(path, FileMode.CreateNew))
						{
							fs.Write(dstBytes, 0, dstBytes.Length);
						}
					}
				}
				catch (Exception e)
				{
					error = e.ToString();
				}
				notComplete = false;
			};
			Thread thread = new Thread(handle);
			thread.Start(this);			
		}

		public override bool keepWaiting
		{
			get { return notComplete; }
		}
	}

	/// <summary>
	/// Finishes immediately, because keepWaiting is always false.
	/// </summary>
	public class PelviLioBasicWaitfor : CustomYieldInstruction
    {
        public string error;

        public PelviLioBasicWaitfor()
        {
        }

        public override bool keepWaiting { get {return false;} }
    }

    /// <summary>
    /// Deletes the files under path through PelviLioUpdateUtils.DeleteAllFile on a background
    /// thread, and ends the wait once that call returns.
    /// </summary>
    public class PelviLioWaitForDelDirectory : CustomYieldInstruction
    {
        public string error;
		private bool notComplete = true;

        public PelviLioWaitForDelDirectory(string path)
        {
            Doing(path);
        }

        public override bool keepWaiting { get { return notComplete; } }

        public void Doing(string path)
        {
            Test();

			ParameterizedThreadStart handle = delegate(object obj)
			{				
				PelviLioUpdateUtils.DeleteAllFile(path,false);
				notComplete = false;

			};
			Thread thread = new Thread(handle);
			thread.Start(this);
        }

        public void Test()
        {
            int i = 1;
        }
    }

    /// <summary>
    /// 得到要更新的文件列表
    /// </summary>
    public class PelviLioWaitForGetDownList : CustomYieldInstruction
    {
        public string error;
        private long m_size = 0;
		private bool notComplete =true;
        private List<UpdateFileInfo> m_downList = new List<UpdateFileInfo>();


        /// <summary>
        /// If the versions match, the whole local table is copied into dicCurVes and nothing is
        /// downloaded. Otherwise, for each server entry: a local entry with the same md5 is kept,
        /// and one with a different md5 is queued. A new file that is neither background nor
        /// dynamic is queued. A background or dynamic file that exists locally is kept if its md5
        /// matches, and queued if not. One that does not exist locally is skipped. Example: server
        /// {a:m1, b:m2} and local {a:m1} keep a and queue b, so size = b.size.
        /// </summary>
        public PelviLioWaitForGetDownList(string strLocalVersion,string strServerVersion ,Dictionary<string,UpdateFileInfo> dicLocal,
            Dictionary<string, UpdateFileInfo> dicServer,Dictionary<string, UpdateFileInfo> dicCurVes)
        {
			ParameterizedThreadStart handle = delegate(object obj)
			{
				try
	            {
	                // dicCurVes belongs to the caller and is cleared and filled from the worker
	                // thread. Local entries that are missing from the server table do not end up
	                // in it.
	                dicCurVes.Clear();
	                if (strLocalVersion != strServerVersion)
	                {
	                    UpdateFileInfo serverFile = null;
	                    UpdateFileInfo localFile = null;

	                    foreach (KeyValuePair<string, UpdateFileInfo> pair in dicServer)
	                    {
	                        serverFile = pair.Value;
	                        if (dicLocal.ContainsKey(pair.Key))
	                        {
	                            localFile = dicLocal[pair.Key];
	                            if (localFile.md5 != serverFile.md5)
	                            {
	                                m_downList.Add(serverFile);
	                                m_size += serverFile.size;
	                            }
	                            else
	                            {
	                                dicCurVes.Add(pair.Key, localFile);
	                            }
	                        }
	                        else
	                        {
	                            if (!serverFile.issDownBackground && !serverFile.isDynRes)
	                            {
	                                m_downList.Add(serverFile);
	                                m_size += serverFile.size;
	                            }
	                            // 动态资源验证
	                            else if (PelviLioResourcePath.ExitsLocalFile(serverFile.name))
	                            {
	                                string md5 = (PelviLioUpdateUtils.GetMD5(File.ReadAllBytes(PelviLioResourcePath.GetDecompressFilePath(serverFile.name))));
	                                if (serverFile.md5 == md5)
	                                {
	                                    // The verified local copy is recorded by setting bit 1 of
	                                    // location before the entry is kept.
	                                    serverFile.location = serverFile.location | 1;
	                                    dicCurVes.Add(pair.Key, serverFile);
	                                }
	                                else
	                                {
	                                    m_downList.Add(serverFile);
	                                    m_size += serverFile.size;
	                                }
	                            }
	                        }
	                    }
	                }
	                else
	                {
	                    foreach (KeyValuePair<string, UpdateFileInfo> pair in dicLocal)
	                    {
	                        dicCurVes.Add(pair.Key, pair.Value);
	                    }
	                }
	            }
	            catch (Exception e)
	            {
	                error = e.ToString();
	            }

	            notComplete = false;            
			};
			Thread thread = new Thread(handle);
			thread.Start(this);		
        }

        /// <summary>
        /// Queues only the files that are not present locally. No md5 check is done.
        /// </summary>
        public PelviLioWaitForGetDownList(List<UpdateFileInfo> listDown)
        {
			ParameterizedThreadStart handle = delegate(object obj)
			{
				try
	            {
	                UpdateFileInfo serverFile = null;
	                for (int i = 0, imax = listDown.Count; i < imax; i++)
	                {
	                    serverFile = listDown[i];
	                    if (!PelviLioResourcePath.ExitsLocalFile(serverFile.name))
	                    {
	                        m_downList.Add(serverFile);
	                        m_size += serverFile.size;
	                    }

	                }
	            }
	            catch (Exception e)
	            {
	                error = e.ToString();
	            }
	            
	            notComplete = false;
			};
			Thread thread = new Thread(handle);
			thread.Start(this);

        }

        public override bool keepWaiting { get { return notComplete; } }

        public long size { get { return m_size; } }

        public List<UpdateFileInfo> downList { get { return m_downList; } }
    }
}
