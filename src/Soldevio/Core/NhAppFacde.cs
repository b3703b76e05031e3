/*
 * Keeps a singleton registry that maps proxy names to NhBasicProxy instances. Adding a new name
 * stores the proxy and calls its Register hook. Removing a name calls UnRegister before the entry
 * is dropped. The string constants are the names used as registry keys, such as ClientError for
 * the bug upload proxy.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Soldevio.Core
{
    public class NhAppFacde : PelviLioSingleton<NhAppFacde>
    {
        public const string KeyWord = "KeyWord";
        public const string Lua = "Lua";
        public const string SDK = "SDK";
        public const string ClientError = "ClientError";
        public const string Record = "Record";

        private Dictionary<string, NhBasicProxy> m_dicProxy = new Dictionary<string,NhBasicProxy>();
        
        public void RegisterProxy(NhBasicProxy proxy)
        {
            // A duplicate name is ignored, so a second proxy with the same name is neither stored
            // nor registered.
            if (!m_dicProxy.ContainsKey(proxy.proxyName))
            {
                m_dicProxy.Add(proxy.proxyName, proxy);
                proxy.Register();
            }
        }

        /// <summary>
        /// Returns null for an unknown name.
        /// </summary>
        public NhBasicProxy RetrieveProxy(string name)
        {
            if (m_dicProxy.ContainsKey(name))
            {
                return m_dicProxy[name];
            }
            return null;
        }

        public T RetrieveProxy<T>(string name) where T : NhBasicProxy
        {
            if (m_dicProxy.ContainsKey(name))
            {
                // The direct cast throws InvalidCastException when the stored proxy is not a T.
                return (T)m_dicProxy[name];
            }
            return null;
        }

        public void RemoveProxy(string name)
        {
            if (m_dicProxy.ContainsKey(name))
            {
                m_dicProxy[name].UnRegister();
                m_dicProxy.Remove(name);
            }
        }
    }
}
