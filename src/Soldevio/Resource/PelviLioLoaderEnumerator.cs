/*
 * A yield instruction that keeps a coroutine waiting until every appended asset bundle loader is
 * in the Loaded state. With no loaders, it does not wait at all. Loaders are only ever added,
 * never removed.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Soldevio.Resource
{
    public class PelviLioLoaderEnumerator : CustomYieldInstruction
    {
        private List<PelviLioAssetBundleLoader> m_loader;

        public PelviLioLoaderEnumerator()
        {
            m_loader = new List<PelviLioAssetBundleLoader>();
        }

        public void Test()
        {
            int ie = 1;
        }

        public void AppendLoader(PelviLioAssetBundleLoader loader)
        {
            m_loader.Add(loader);
        }

        public override bool keepWaiting
        {
            get 
            {
                bool hasOne = false;
                // Stops at the first loader that is not yet loaded.
                for (int i = 0, imax = m_loader.Count; i < imax; i++)
                {
                    if (m_loader[i].loadState != PelviLioAssetBundleLoader.PelviLioLoadState.Loaded)
                    {
                        hasOne = true;
                        break;
                    }
                }
                return hasOne;
            }
        }
    }
}
