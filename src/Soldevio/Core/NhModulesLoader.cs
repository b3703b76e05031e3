/*
 * Registers the five core proxies with the app facade at startup and removes them by name at
 * shutdown. Each name passed to RemoveProxy must equal the name that proxy gives its base
 * constructor, as "KeyWord" and "Record" do. Registering PelviLioFilterWordProxy is what starts
 * the word tree load.
 */
namespace Soldevio.Core
{
    public class NhModulesLoader : PelviLioSingleton<NhModulesLoader>
    {
        /// <summary>
        /// 初始化Model类模块
        /// </summary>
	    public void InitModules()
	    {
		    PelviLioSingleton<NhAppFacde>.Instance.RegisterProxy(new PelviLioFilterWordProxy());
            PelviLioSingleton<NhAppFacde>.Instance.RegisterProxy(new NhLuaProxy());
            PelviLioSingleton<NhAppFacde>.Instance.RegisterProxy(new PelviLioSDKProxy());
            PelviLioSingleton<NhAppFacde>.Instance.RegisterProxy(new PelviLioBugUploadProxy());
            PelviLioSingleton<NhAppFacde>.Instance.RegisterProxy(new PelviLioRecordProxy());
        }
        /// <summary>
        /// 销毁模块
        /// </summary>
        public void DestroyModels()
        {
			PelviLioSingleton<NhAppFacde>.Instance.RemoveProxy("KeyWord");
			PelviLioSingleton<NhAppFacde>.Instance.RemoveProxy("Lua");
			PelviLioSingleton<NhAppFacde>.Instance.RemoveProxy("SDK");
			PelviLioSingleton<NhAppFacde>.Instance.RemoveProxy("ClientError");
			PelviLioSingleton<NhAppFacde>.Instance.RemoveProxy("Record");
	    }
    }
}
