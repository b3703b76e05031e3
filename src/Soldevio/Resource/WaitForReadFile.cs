/*
 * Reads a text file or a byte array, either on a new thread or directly on the caller's thread.
 * The result goes into Text or Bytes, and any failure into error. The four Read*Path* helpers
 * lowercase the name by default, then resolve it against the decompress folder or the stream
 * folder. keepWaiting stays true from construction until a read has finished, so a read must be
 * started before the object is yielded.
 */
using System;
using UnityEngine;
using System.IO;
using ProtoBuf;
using ProtoBuf.Meta;
using Soldevio.Core;
using System.Threading;

namespace Soldevio.Resource
{
    public class WaitForReadFile : CustomYieldInstruction
    {
        public string error;
        private bool notComplete = true;
        private string m_text;
        private byte[] m_bytes;

        public WaitForReadFile()
        {
        }

        public void ReadLocalPathString(string fileName, bool bAutoLower = true,bool isThread = true)
        {
            if (bAutoLower)
            {
                // Example: "UI/Main.bytes" becomes "ui/main.bytes" before the path is built.
                fileName = fileName.ToLower();
            }

            string path = PelviLioResourcePath.GetDecompressFilePath(fileName);
			ReadString(path,isThread);
        }

		public void ReadStreamPathString(string fileName, bool bAutoLower = true,bool isThread = true)
		{
			if (bAutoLower)
			{
				fileName = fileName.ToLower();
			}

			string path = PelviLioResourcePath.GetStreamFilePath(fileName);
			ReadString(path,isThread);
		}

        public void ReadLocalPathBytes(string fileName, bool bAutoLower = true,bool isThread = true)
        {
            if (bAutoLower)
            {
                fileName = fileName.ToLower();
            }

            string path = PelviLioResourcePath.GetDecompressFilePath(fileName);
			ReadBytes(path,isThread);
        }

		public void ReadStreamPathBytes(string fileName, bool bAutoLower = true,bool isThread = true)
		{
			if (bAutoLower)
			{
				fileName = fileName.ToLower();
			}

			string path = PelviLioResourcePath.GetStreamFilePath(fileName);
			ReadBytes(path,isThread);
		}

        public void ReadString(string path, bool isThread = true)
        {
			if (isThread) 
			{
				ParameterizedThreadStart handle = delegate(object obj)
				{
					try
					{
					    // A missing file sets error and leaves Text null.
					    if (File.Exists(path))
					    {
						    m_text = File.ReadAllText(path);
					    }
					    else
					    {
						    error = "file not exits:" + path;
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
			else
			{
				// On the caller's thread there is no catch, so read exceptions reach the caller
				// directly instead of being stored in error.
				if (File.Exists(path))
				{
					m_text = File.ReadAllText(path);
				}
				else
				{
					error = "file not exits:" + path;
				}
				notComplete = false;
			}
        }

        public void ReadBytes(string path, bool isThread = true)
        {
			if (isThread) 
			{
				ParameterizedThreadStart handle = delegate(object obj)
				{
					try
					{
					    // A missing file sets error and leaves Bytes null.
					    if (File.Exists(path))
					    {
						    m_bytes = File.ReadAllBytes(path);
					    }
					    else
					    {
						    error = "file not exits:" + path;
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
			else
			{
				// As with ReadString, an exception here goes to the caller, and the wait flag is
				// then not cleared.
				if (File.Exists(path))
				{
					m_bytes = File.ReadAllBytes(path);
				}
				else
				{
					error = "file not exits:" + path;
				}
				notComplete = false;
			}
        }

        public override bool keepWaiting { get { return notComplete; } }

        public string Text { get { return m_text; } }

        public byte[] Bytes { get { return m_bytes; } }
    }
}
