/*
 * Static helpers called from Lua. They cover logging, 64-bit integer arithmetic, NGUI button
 * wiring, reparenting and layers, child lookup, and component access by name or Type. The long
 * helpers do the arithmetic and comparisons in C#, so operands stay long. The division helpers
 * convert both operands to double and return float. The string overloads of the component methods
 * resolve names through NxUICommonTools.dicComponentType, while the Type overloads use the Type
 * directly. Several methods return null for a null GameObject instead of throwing.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using Soldevio.SDK;
using Soldevio.Resource;

namespace Soldevio.Core
{
    public class PelviLioObjComTools
    {
        //公开方法用于Lua的反射层

        /// <summary>
        /// 动态类型打印方法，只能在Lua中调用
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="param"></param>
        public static void PrintType(object obj, params object[] param)
        {
            Debug.LogError("===" + obj);
            int tmpIndex = 0;
            foreach (object item in param)
            {
                Debug.Log(tmpIndex + ":" + item);
                tmpIndex++;
            }
        }

		/// <summary>
		/// 静态类型打印方法，给自己写代码用
		/// </summary>
		/// <param name="msg"></param>
		public static void PrintLog(string msg)
		{
            // Sends msg to BuglyAgent at error severity instead of the Unity console.
            BuglyAgent.PrintLog(LogSeverity.LogError, msg);
		}

		public static string GetMD5(string str1)
		{
			return PelviLioUpdateUtils.GetMD5(str1);
		}

        /// <summary>
        /// 显示网络延迟
        /// </summary>
        /// <param name="fltDelayTime"></param>
        public static void UpdatePingValue(float fltDelayTime)
        {
            PelviLioStaticInfoShow.AddPingValue(fltDelayTime);
        }

		public static long LongSub(long a , long b)
		{
			return a - b;
		}

		public static long LongAdd(long a , long b)
		{
			return a + b;
		}

        /// <summary>
        /// Divides in double, then narrows to float: LongDiv(7, 2) gives 3.5f. A b of 0 gives
        /// infinity or NaN rather than throwing.
        /// </summary>
        public static float LongDiv(long a, long b)
        {
            return (float)((double)a / (double)b);
        }

        /// <summary>
        /// Floors the double quotient: LongDivFloor(-7, 2) gives -4, whereas integer division would
        /// give -3.
        /// </summary>
        public static float LongDivFloor(long a, long b)
        {
            return (float)Math.Floor((double)a / (double)b);
        }

        /// <summary>
        /// Returns a &gt; b; LongNoMax below returns the complement, a &lt;= b.
        /// </summary>
        public static bool LongMax(long a, long b)
        {
            return a > b;
        }

        public static bool LongEquip(long a, long b)
        {
            return a == b;
        }

        public static bool LongNoMax(long a, long b)
        {
            return a <= b;
        }

        /// <summary>
        /// Multiplies in double, then truncates toward zero: LongMul(0.5, 7) gives 3. Above about
        /// 2^53 the product loses low digits before the cast.
        /// </summary>
        public static long LongMul(double flt, long lg)
        {
            return (long)(flt * lg);
        }

		/// <summary>
		/// Relies on a proxy being registered under "Lua". OnBackToLogin removes that proxy until
		/// the update load finishes.
		/// </summary>
		public static void OnIntoGame()
		{
			var appFacade = PelviLioSingleton<NhAppFacde>.Instance;
			NhLuaProxy lua = appFacade.RetrieveProxy<NhLuaProxy>("Lua");
			lua.OnIntoGame ();
		}
        /// <summary>
        /// Finds a UIButton through NxUICommonTools.GetChild with a null path and adds func to its
        /// onClick. Does nothing if no button is found. oneShot is passed straight to
        /// EventDelegate.Add.
        /// </summary>
        public static void AddButtonClick(GameObject obj , EventDelegate.Callback func , bool oneShot = false)
        {
            UIButton bt = NxUICommonTools.GetChild<UIButton>(obj, null);
            if (null != bt)
            {
                EventDelegate.Add(bt.onClick, new EventDelegate(func), oneShot);
            }
        }

        public static void AddButtonClick(UIButton obj, EventDelegate.Callback func, bool oneShot = false)
        {
            if (null != obj)
            {
                EventDelegate.Add(obj.onClick, new EventDelegate(func),oneShot);
            }
        }

        /// <summary>
        /// A null callback clears every delegate in list; otherwise func is added, one-shot by
        /// default.
        /// </summary>
        public static void SetEventDelegate(List<EventDelegate> list, EventDelegate.Callback func ,bool isOneShot = true)
        {
            if (null == func)
            {
                list.Clear();
            }
            else
            {
                EventDelegate.Add(list, func, isOneShot);
            }
        }

        /// <summary>
        /// Does nothing when parent is null or obj is already its direct child. Otherwise it
        /// reparents obj and copies the parent's layer down its hierarchy. It optionally resets
        /// local scale to one and position to zero, then calls ParentHasChanged on each UIRect
        /// found.
        /// </summary>
        public static void SetGameObjectParent(GameObject obj, GameObject parent, bool bReset = true)
        {
            if (null != parent && obj.transform.parent != parent.transform)
            {
                obj.transform.parent = parent.transform;
                NxUICommonTools.SetGameObjectLayer(obj, parent.layer);
                if (bReset)
                {
                    obj.transform.localScale = Vector3.one;
                    obj.transform.localPosition = Vector3.zero;
                }
                // GetComponentsInChildren includes obj itself and skips inactive children by
                // default.
                UIRect[] rects = obj.GetComponentsInChildren<UIRect>();

                for (int i = 0, imax = rects.Length; i < imax; ++i)
                {
                    rects[i].ParentHasChanged();
                }
            }
        }

        /// <summary>
        /// Depth-first recursion over Transform children, so every descendant gets the layer,
        /// including inactive ones.
        /// </summary>
        public static void SetGameObjectLayer(GameObject go, int layer)
        {
            go.layer = layer;
            Transform t = go.transform;
            for (int i = 0, imax = t.childCount; i < imax; ++i)
            {
                Transform child = t.GetChild(i);
                SetGameObjectLayer(child.gameObject, layer);
            }
        }

        /// <summary>
        /// Transform.Find takes a path relative to tr that may contain slashes, such as
        /// "Panel/Button", and returns null when nothing matches.
        /// </summary>
        public static GameObject GetChild(Transform tr, string path)
        {
            Transform child = tr.Find(path);
            if (null == child)
            {
                return null;
            }
            return child.gameObject;
        }

        public static GameObject GetChild(GameObject obj, string path)
        {
            Transform t = obj.transform.Find(path);
            if (null == t)
            {
                return null;
            }
            return t.gameObject;
        }
        /// <summary>
        /// Unlike GetType below, this indexes dicComponentType without a ContainsKey check.
        /// </summary>
        public static UnityEngine.Component AddComponent(GameObject obj, string name)
        {
            if (null == obj)
            {
                return null;
            }
            return obj.AddComponent(NxUICommonTools.dicComponentType[name]);
        }

        public static UnityEngine.Component AddComponent(GameObject obj, Type type)
        {
            if (null == obj)
            {
                return null;
            }
            return obj.AddComponent(type);
        }


        public static UnityEngine.Component GetComponent(GameObject obj, string name)
        {
            if (null == obj)
            {
                return null;
            }
            return obj.GetComponent(NxUICommonTools.dicComponentType[name]);
        }

        public static UnityEngine.Component GetComponent(GameObject obj, Type type)
        {
            if (null == obj)
            {
                return null;
            }
            return obj.GetComponent(type);
        }


        public static UnityEngine.Component TryGetComponent(GameObject obj, string name)
        {
            return NxUICommonTools.TryGetComponent(obj, name);
        }
        public static UnityEngine.Component TryGetComponent(GameObject obj, Type type)
        {
            return NxUICommonTools.TryGetComponent(obj, type);
        }

        /// <summary>
        /// Combines the child lookup with GetComponent; if the lookup yields null, GetComponent
        /// returns null.
        /// </summary>
        public static UnityEngine.Component GetChildComponent(GameObject obj, string path, string name)
        {
            return GetComponent(NxUICommonTools.GetChild(obj, path), name);
        }

        public static UnityEngine.Component GetChildComponent(GameObject obj, string path, Type type)
        {
            return GetComponent(NxUICommonTools.GetChild(obj, path), type);
        }

        /// <summary>
        /// Acts only on an active scroll view. It recomputes bounds, converts contentPivot into
        /// normalized offsets (Center gives 0.5, 0.5) and applies them with SetDragAmount, first
        /// with its last argument false and then true.
        /// </summary>
        public static void RevertPosition(UIScrollView scroll)
        {
            if (NGUITools.GetActive(scroll))
            {
                scroll.InvalidateBounds();
                Vector2 pivot = NGUIMath.GetPivotOffset(scroll.contentPivot);
                scroll.SetDragAmount(pivot.x, pivot.y, false);
                scroll.SetDragAmount(pivot.x, pivot.y, true);
            }
        }
        /// <summary>
        /// Returns null for an unregistered name instead of throwing.
        /// </summary>
        public static System.Type GetType(string name)
        {
            if (NxUICommonTools.dicComponentType.ContainsKey(name))
            {
                return NxUICommonTools.dicComponentType[name];
            }
            return null;
       }
	}
}
