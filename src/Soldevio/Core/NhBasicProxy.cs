/*
 * Base proxy with a fixed name set at construction. Register and UnRegister forward to virtual
 * hooks that subclasses override, and NhAppFacde calls them when a proxy is added or removed.
 */
namespace Soldevio.Core
{
    public class NhBasicProxy
    {
        private string m_strProxyName;

        public NhBasicProxy(string name)
        {
            m_strProxyName = name;
        }

        public string proxyName
        {
            get
            {
                return m_strProxyName;
            }
        }

        public void Register()
        {
            OnRegister();
        }

        public void UnRegister()
        {
            OnUnRegister();
        }

        protected virtual void OnRegister() { }
        protected virtual void OnUnRegister() { }


        /// <summary>
        /// GetInfo always returns 1, and GetUserData returns null whatever the argument.
        /// </summary>
        public int GetInfo()
        {
            int it = 1;
            return it;
        }
        public object GetUserData(int d)
        {
            return null;

        }

    }
}
