/*
 * Writes a string, a serialized protobuf object or a byte array to a path on a background thread.
 * It creates the parent directory and deletes any old file first. PelviLioWaitForComputeMD5 hashes
 * a byte array on a thread in the same way. On failure, each sets the public error, and each
 * clears its wait flag when its thread ends, so a coroutine that yields one of them resumes after
 * the work is done.
 */
using System;
using UnityEngine;
using System.IO;
using System.Text;
using ProtoBuf;
using Soldevio.Core;
using Soldevio.Xml;
using System.Threading;

namespace Soldevio.Resource
{
    public class PelviLioWaitForFileWrite : CustomYieldInstruction
    {
        public string error;
        private bool notComplete = true;

        public PelviLioWaitForFileWrite(string path, string strContent)
        {
			ParameterizedThreadStart handle = delegate(object obj)
			{
				try
				{
					// The directory is everything before the last '/'. A path without '/' throws
					// here, and the exception is stored in error.
					string dstPath = path.Substring(0, path.LastIndexOf("/"));
					// Encoding.UTF8.GetBytes adds no byte-order mark.
					byte[] dstBytes = System.Text.Encoding.UTF8.GetBytes(strContent);

					DirectoryInfo direInfo = new DirectoryInfo(dstPath);
					if (!direInfo.Exists)
					{
						direInfo.Create();
					}

					if (File.Exists(path))
					{
						File.Delete(path);
					}

					FileStream fs = new FileStream(path, FileMode.Create, FileAccess.ReadWrite);
					try
					{
						fs.Write(dstBytes, 0, dstBytes.Length);
						fs.Flush();
					}
					finally
					{
						fs.Close();
						fs.Dispose();
						fs = null;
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

        public PelviLioWaitForFileWrite(string path,IExtensible extensible)
        {

			ParameterizedThreadStart handle = delegate(object obj)
			{
				try
				{
					string dstPath = path.Substring(0, path.LastIndexOf("/"));
					byte[] dstBytes = PelviLioUpdateUtils.SerializeToBytes(extensible);
					// An empty serialization result is reported as an error, and the file is left
					// untouched.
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

						if (File.Exists(path))
						{
							File.Delete(path);
						}
						using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.ReadWrite))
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

        public PelviLioWaitForFileWrite(string path, byte[] data, int count = -1)
        {
			ParameterizedThreadStart handle = delegate(object obj)
			{
				try
				{
					string dstPath = path.Substring(0, path.LastIndexOf("/"));
					DirectoryInfo direInfo = new DirectoryInfo(dstPath);
					if (!direInfo.Exists)
					{
						direInfo.Create();
					}

					if (File.Exists(path))
					{
						File.Delete(path);
					}

					// A negative count, or one larger than the data, writes the whole array.
					// Example: count -1 with 10 bytes writes all 10, and count 4 writes only the
					// first 4.
					if (count < 0 || count > data.Length)
					{
						count = data.Length;
					}
					using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.ReadWrite))
					{
						fs.Write(data, 0, count);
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

    }

    /// <summary>
    /// 检验下载资源md5值
    /// </summary>
    public class PelviLioWaitForComputeMD5 : CustomYieldInstruction
    {
        public string error;
        public string md5;
        private bool notComplete = true;
        public PelviLioWaitForComputeMD5(byte[] data)
        {
			ParameterizedThreadStart handle = delegate(object obj)
			{
				md5 = PelviLioUpdateUtils.GetMD5(data);
				// A null hash is reported as an error, with md5 left null.
				if (md5 == null)
				{
					error = "get md5 is null!";
				}
				notComplete = false;

			};
			Thread thread = new Thread(handle);
			thread.Start(this);
        }
        public override bool keepWaiting { get { return notComplete; } }
    }
}
