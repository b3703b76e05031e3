/*
 * Copies Lua sources from TextAssets into the luabytes folder under the decompress path on a
 * background thread. Files that already exist are skipped. The bytes are also kept in memory by
 * name for GetLuaBytes. The newest instance is exposed through the static Instance until its copy
 * thread clears it; the end callback then runs on that same thread. Progress adds one per asset to
 * intHasCopyNum and to stateVo.m_currentUncompressSize, whether or not a file was written.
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
     public class PelviLioWaitForCopyLua : CustomYieldInstruction
    {
        public string error;
		private Dictionary<string,byte[]> m_dicLuaBytes = new Dictionary<string, byte[]>();
		private int m_intHasCopyNum = 0;
		private string[] m_arrLuaName;
		private byte[][] m_arrLuaBytes;
		private System.Action m_onCopyEnd;
		private bool notComplete = true ;
		static  private PelviLioWaitForCopyLua m_instance = null;

		public static PelviLioWaitForCopyLua Instance { get {return m_instance;} }

        public PelviLioWaitForCopyLua(TextAsset[] luaAssets,UpdateStateMVo stateVo,Action onEnd)
        {
			m_instance = this;
			m_onCopyEnd = onEnd;
			Doing (luaAssets,stateVo);
        }

        public override bool keepWaiting { get { return notComplete; } }

		public int intHasCopyNum { get { return m_intHasCopyNum; } }

        public void Doing(TextAsset[] luaAssets, UpdateStateMVo stateVo)
        {
            Test();

			// Names and bytes are read from the TextAssets here on the calling thread, so the
			// worker only touches plain arrays.
			int intLenght = luaAssets.Length;
			m_arrLuaName = new string[intLenght];
			m_arrLuaBytes = new byte[intLenght][];
			for(int i = 0, imax = intLenght; i < imax; i++)
			{
				m_arrLuaName[i] = luaAssets[i].name;
				m_arrLuaBytes[i] = luaAssets[i].bytes;

				// For a duplicate name, the dictionary keeps the first asset. The arrays hold
				// both, but the second copy finds the file already written and skips it.
				if(!m_dicLuaBytes.ContainsKey(luaAssets[i].name))
				{
					m_dicLuaBytes.Add(luaAssets[i].name,luaAssets[i].bytes);
				}
				else
				{
					Debug.Log("same key lua:" + luaAssets[i].name);
				}

			} 

			ParameterizedThreadStart handle = delegate(object obj)
			{
				try
				{
					string filePath = null;
					for(int i = 0, imax = intLenght; i < imax; i++)
					{
						m_intHasCopyNum ++;	
						stateVo.m_currentUncompressSize++;
						
						filePath = PelviLioResourcePath.GetDecompressFilePath(String.Format("luabytes/{0}", m_arrLuaName[i]));
						if(!File.Exists(filePath))
						{
							PelviLioUpdateUtils.CreateFile(filePath, m_arrLuaBytes[i]);
						}
					}
				}
				catch (Exception e)
				{
					error = e.ToString();
				}
				// Completion is flagged first, then Instance is cleared, then onEnd runs.
				notComplete = false;
				Close();
				if(m_onCopyEnd != null)
				{
					m_onCopyEnd();
				}

			};
			Thread thread = new Thread(handle);
			thread.Start(this);
        }

        public void Test()
        {
            int i = 1;
        }

		/// <summary>
		/// 非线城安全！！！！
		/// </summary>
		/// <returns>The lua bytes.</returns>
		/// <param name="file">File.</param>
		public byte[] GetLuaBytes(string file)
		{
			// An unknown name returns an empty array, not null.
			if (m_dicLuaBytes.ContainsKey (file)) 
			{
				return m_dicLuaBytes[file];
			}
			return new byte[0];
		}

		private void Close()
		{
			m_instance = null;
		}

    }
}
