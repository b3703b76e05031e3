/*
 * Ties the Lua runtime to a proxy named "Lua": registering it creates the Lua load manager,
 * unregistering tears it down, and OnIntoGame destroys the update progress view.
 */
using Nx;
using UnityEngine;
using Soldevio.Core;
using Soldevio.Resource;

namespace Soldevio.Core
{
    public class NhLuaProxy : NhBasicProxy
    {
        public NhLuaProxy() : base("Lua")
        {
        }

        protected override void OnRegister()
        {
            base.OnRegister();

            PelviLioLuaLoadManager.New();
        }

        protected override void OnUnRegister()
        {
            base.OnUnRegister();

            PelviLioLuaLoadManager.Destroy();
        }

        public void OnIntoGame()
        {
            UpdateProcessView.Destroy();
        }
    }
}
