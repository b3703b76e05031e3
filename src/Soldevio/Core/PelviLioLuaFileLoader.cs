/*
 * Supplies Lua source bytes to the Lua runtime and installs itself as the shared LuaFileUtils
 * instance with zip mode on. ReadFile strips a .lua extension. With no PelviLioWaitForCopyLua
 * instance it reads from disk through the resource path; otherwise it asks that instance for
 * in-memory bytes. AddBundle loads an asset bundle from the data path and registers it for search.
 */
using UnityEngine;
using LuaInterface;
using Soldevio.Resource;
using System.IO;
using System;
using System.Collections.Generic;

using Debug = LuaInterface.Debugger; 
namespace Soldevio.Core
{
    public class PelviLioLuaFileLoader : LuaFileUtils
    {
        public PelviLioLuaFileLoader() : base()
        {
            instance = this;
            beZip = true;
        }

        /// <summary>
        /// The first content stored under a key wins, and later inserts with the same key are
        /// ignored.
        /// </summary>
        public static void InsertLuaScript(byte[] content, string key)
        {
            if (!m_dicScript.ContainsKey(key))
                m_dicScript.Add(key, content);
        }
        static private Dictionary<string, byte[]> m_dicScript = new Dictionary<string, byte[]>();
        public void AddBundle(string bundleName)
        {
            string resPath = PelviLioAppConst.DataPath + bundleName.ToLower();
            if (System.IO.File.Exists(resPath))
            {
                AssetBundle assetBundle = AssetBundle.LoadFromFile(resPath);
                if ((UnityEngine.Object)assetBundle != null)
                {
                    // For example, "lua/lua_ui.unity3d" is registered as "lua_ui.unity3d".
                    bundleName = bundleName.Replace("lua/", string.Empty);
                    AddSearchBundle(bundleName.ToLower(), assetBundle);
                }
            }
        }

        public override byte[] ReadFile(string fileName)
        {
            if (fileName.EndsWith(".lua"))
            {
                fileName = fileName.Substring(0, fileName.Length - 4);
            }
            if (null == PelviLioWaitForCopyLua.Instance)//带扩展名的文件，这是从硬盘读取的情况，下面则是从内存读取的情况
            {
                fileName = PelviLioResourcePath.GetLuaFilePath(fileName);
                if (File.Exists(fileName))
                {
                    return File.ReadAllBytes(fileName);
                }
                else
                {
                    // A missing file yields an empty array, not null.
                    return new byte[] { };
                }
            }
            fileName = PelviLioResourcePath.GetLuaFileName(fileName);
            return PelviLioWaitForCopyLua.Instance.GetLuaBytes(fileName);
        }
    }
}
