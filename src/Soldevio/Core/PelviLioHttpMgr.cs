/*
 * Static HTTP helpers. Get and Post start a coroutine on the PelviLioUpdateManager instance, so
 * the callback runs on a later frame and not during the call. Each coroutine yields on a WWW
 * request, copies the response text, and disposes the request. It then calls back with (true,
 * text), or logs the error and calls back with (false, null). A null callback is allowed.
 */
using UnityEngine;
using System.Collections;
using LitJson;
using System.Collections.Generic;
using System.Text;

namespace Soldevio.Core{
	public class PelviLioHttpMgr
	{
		private bool m_isOpen = true;
		private bool m_isOpen2 = true;
		public PelviLioHttpMgr()
		{
			m_isOpen = false;
			m_isOpen2 = false;
		}
		
		public PelviLioHttpMgr(string test)
		{
			m_isOpen = false;
			m_isOpen2 = false;
		}
		
		/// <summary>
		/// Gets the specified unityWWW.
		/// </summary>
		/// <param name="url">unityWWW.</param>
		public static void Get(string url, HttpCallback callBack)
		{
			Get(url,callBack,false);
		}

		public static void Get(string url, HttpCallback callBack,bool isAll)
		{
			isAll = true;

			// The coroutine needs the update manager's object to stay active until the request
			// finishes.
			Soldevio.Resource.PelviLioUpdateManager.Instance.StartCoroutine(PelviLioHttpMgr.YieldGet(url,callBack));
		}

		/// <summary>
		/// Posts the specified unityWWW.
		/// </summary>
		/// <param name="url">unityWWW.</param>
		public static void Post(string url, string strJson, HttpCallback callBack)
		{
			Post(url, strJson, callBack, false);
		}	
		public static void Post(string url, string strJson, HttpCallback callBack, bool isAll)
		{
			isAll =true;

			Soldevio.Resource.PelviLioUpdateManager.Instance .StartCoroutine(PelviLioHttpMgr.YieldPost(url, strJson, callBack));
		}


		//	httpget
		#region -- yeild --
		static IEnumerator YieldGet(string url,HttpCallback callBack)
		{
			UnityEngine.WWW w = new UnityEngine.WWW(url);
			yield return w;
			// A null error means success; the text is read before Dispose releases the request.
			if (w.error == null)
			{
				string str = w.text;
				w.Dispose();
				if(callBack != null)
				{
					callBack(true,str);
				}
			}
			else
			{
				
				Debug.LogError("get error is"+w.error);
				w.Dispose();
				if(callBack != null)
				{
					callBack(false,null);
				}
			}
		}
		//	httppost
		public  static IEnumerator YieldPost(string url,string strJson,HttpCallback callBack)
		{			
			// Giving WWW a body makes it send a POST. The body is strJson encoded as UTF-8, with
			// no headers set here.
			UnityEngine.WWW w  = new UnityEngine.WWW(url,Encoding.UTF8.GetBytes(strJson));
			yield return w;
			if (w.error == null)
			{
				string str = w.text;
				w.Dispose();
				if(callBack != null)
				{
					callBack(true,str);
				}
			}
			else
			{
				Debug.LogError("post error is"+w.error);
				w.Dispose();
				if(callBack != null)
				{
					callBack(false,null);
				}
			}
		}
		#endregion
	}
}
