/*
 * Extension helpers over NGUI and Unity objects. NxScrollPanelTools reads and adjusts the UIPanel
 * behind a UIScrollView, and every one of its panel calls goes through GetPanel. NxUICommonTools
 * finds children and components by transform path, gets or adds components, reparents objects,
 * fills EventDelegate lists and popup lists, and hides objects by moving them far to the left.
 * Several overloads take a component name instead of a type. They resolve it through
 * dicComponentType, which the static constructor fills and InsertType extends, so an unregistered
 * name throws KeyNotFoundException. GetChild2 instead hands the name to Unity's
 * GetComponent(string).
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public static class NxScrollPanelTools
{
	/// <summary>
	/// Rescales the clip region so the panel becomes w by h while its centre (x, y) stays where it
	/// is. The int divided by the float panel size gives a float ratio: with a panel width of 400
	/// and w of 800, scaleX is 2, so a clip width z of 400 becomes 800. A panel width or height of
	/// zero gives an infinite or NaN size.
	/// </summary>
	static public void SetWindowSize(this UIScrollView scroll, int w, int h)
	{
		Vector4 a = GetPanel(scroll).baseClipRegion;
		float scaleX = w / GetPanel(scroll).width;
		float scaleY = h / GetPanel(scroll).height;
		GetPanel(scroll).baseClipRegion = new Vector4(a.x, a.y, a.z * scaleX, a.w * scaleY);
	}

	/// <summary>
	/// clipOffset is how far the clipped content has been scrolled from its starting place.
	/// </summary>
	static public Vector2 GetPanelPosition(this UIScrollView scroll)
	{
		return GetPanel(scroll).clipOffset;
	}

	static public void SetPanelDepth(this UIScrollView scroll, int value)
	{
		GetPanel(scroll).depth = value;
	}

	/// <summary>
	/// Only panels whose widgets are marked static are flagged for a rebuild; other panels are left
	/// untouched.
	/// </summary>
	static public void SetPanelDirty(this UIScrollView scroll)
	{
		UIPanel panel = GetPanel(scroll);
		if (panel.widgetsAreStatic)
		{
			panel.SetDirty();
		}
	}

	static public void SetWidgetsStatic(this UIScrollView scroll, bool value)
	{
		GetPanel(scroll).widgetsAreStatic = value;
	}

	/// <summary>
	/// The cast truncates, so a width of 399.7 is returned as 399; GetPanelHeight does the same.
	/// </summary>
	static public int GetPanelWidth(this UIScrollView scroll)
	{
		return (int)GetPanel(scroll).width;
	}

	static public int GetPanelHeight(this UIScrollView scroll)
	{
		return (int)GetPanel(scroll).height;
	}

	/// <summary>
	/// Does nothing for an inactive scroll view. Bounds are recomputed first so the drag amount is
	/// measured against the current content. The content pivot's offset, from 0 to 1 on each axis,
	/// is then used as the target position. The second call repeats the move with the
	/// scrollbar-update flag set, so any scrollbars follow.
	/// </summary>
	static public void RevertPosition(this UIScrollView scroll)
	{
		if (NGUITools.GetActive(scroll))
		{
			scroll.InvalidateBounds();
			Vector2 pos = NGUIMath.GetPivotOffset(scroll.contentPivot);
			scroll.SetDragAmount(pos.x, pos.y, false);
			scroll.SetDragAmount(pos.x, pos.y, true);
		}
	}

	/// <summary>
	/// Uses the scroll view's cached panel and falls back to a UIPanel on the same object when that
	/// field is null.
	/// </summary>
	static public UIPanel GetPanel(this UIScrollView scroll)
	{
		UIPanel panel = scroll.panel;
		if (null == panel)
		{
			panel = scroll.GetComponent<UIPanel>();
		}
		return panel;
	}

	/// <summary>
	/// Expects a child named "Panel" that carries the UIScrollView. If that child is missing, the
	/// generic GetChild fails rather than returning null.
	/// </summary>
	static public UIScrollView GetUIScrollView(GameObject obj)
	{
		return NxUICommonTools.GetChild<UIScrollView>(obj, "Panel");
	}
}


public static class NxUICommonTools
{
	/// <summary>
	/// Maps a component name to its Type for the string-based GetChild and TryGetComponent
	/// overloads. It is public and mutable, so InsertType and direct writes both change it for
	/// every caller.
	/// </summary>
	static public Dictionary<string, System.Type> dicComponentType;

	#region "U3D GameObject extend functions"
    /// <summary>
    /// This is the only lookup here that checks the result. A missing path is logged and gives
    /// null. The path may name a nested child with '/' separators.
    /// </summary>
    public static GameObject GetChild(this Transform tr, string path)
    {
        Transform child = tr.Find(path) as Transform;
        if (null == child)
        {
            Debug.LogError("getchild is null:" + path);
            return null;
        }
        return child.gameObject;
    }

    public static GameObject GetChild(this GameObject obj, string path)
    {
        return GetChild(obj.transform, path);
    }

    /// <summary>
    /// Only null means the object itself. Any other path must exist, because the result of Find is
    /// used without a check.
    /// </summary>
    public static T GetChild<T>(this GameObject go, string path = null) where T : Component
    {
        if (path == null)
        {
            return go.GetComponent<T>();
        }
        return go.transform.Find(path).GetComponent<T>();
    }

    /// <summary>
    /// A null path means the object itself. comType must be a key of dicComponentType.
    /// </summary>
    public static Component GetChild(this GameObject go, string path, string comType)
    {
        if (path == null)
        {
            return go.GetComponent(NxUICommonTools.dicComponentType[comType]);
        }
        return go.transform.Find(path).GetComponent(NxUICommonTools.dicComponentType[comType]);
    }

    /// <summary>
    /// No registration is needed here, because the name goes straight to Unity's
    /// GetComponent(string). Both a null and an empty path mean the object itself.
    /// </summary>
    public static Component GetChild2(this GameObject go, string path, string comType)
    {
        if (string.IsNullOrEmpty(path))
        {
            return go.GetComponent(comType);
        }
        return go.transform.Find(path).GetComponent(comType);
    }


    /// <summary>
    /// Both null and empty paths mean the transform itself. The empty check repeats the null case,
    /// so any other path must exist under tr.
    /// </summary>
    public static T GetChild<T>(this Transform tr, string path = null) where T : Component
    {
        if (path == null) 
        {
            return tr.GetComponent<T>();
        }
        if (string.IsNullOrEmpty(path))
        {
            return tr.GetComponent<T>();
        }
        return tr.Find(path).GetComponent<T>();
    }

    /// <summary>
    /// The argument order is comType then path, the reverse of the GameObject overload. With a
    /// single string argument, C# picks GetChild(Transform, string path) instead, because that
    /// overload needs no default filled in.
    /// </summary>
    public static Component GetChild(this Transform tr, string comType, string path = null)
    {
        if (path == null)
        {
            return tr.GetComponent(NxUICommonTools.dicComponentType[comType]);
        }
        return tr.Find(path).GetComponent(NxUICommonTools.dicComponentType[comType]);
    }

    /// <summary>
    /// Gets or adds: the existing component is returned when present, otherwise a new one is added,
    /// so the result is not null for a type that can be added.
    /// </summary>
    public static T TryGetComponent<T>(this GameObject obj) where T : Component
    {
        T comp = default(T);
        comp = obj.GetComponent<T>();
        if (null == comp)
        {
            comp = obj.AddComponent<T>() as T;
        }
        return comp;
    }

    /// <summary>
    /// The name is looked up in dicComponentType for both the get and the add, so an unknown name
    /// throws before anything is added.
    /// </summary>
    public static Component TryGetComponent(this GameObject obj, string comType)
    {
        Component comp = null;
        comp = obj.GetComponent(NxUICommonTools.dicComponentType[comType]);
        if (null == comp)
        {
            comp = obj.AddComponent(NxUICommonTools.dicComponentType[comType]);
        }
        return comp;
    }

    /// <summary>
    /// The same get-or-add with a Type, which bypasses the name map.
    /// </summary>
    public static Component TryGetComponent(this GameObject obj, System.Type comType)
    {
        Component comp = null;
        comp = obj.GetComponent(comType);
        if (null == comp)
        {
            comp = obj.AddComponent(comType);
        }
        return comp;
    }

    /// <summary>
    /// Returns early when parent is null or already the parent, so in that case the layer and the
    /// reset are not applied again. After reparenting, the object takes the parent's layer. With
    /// bReset it gets unit scale and a zero local position, while its rotation stays as it was.
    /// NGUI is then told the hierarchy changed, so widgets can find their new panel.
    /// </summary>
    public static void SetGameObjectParent(this GameObject obj, GameObject parent, bool bReset = true)
    {
        if (null == parent || obj.transform.parent == parent.transform)
        {
            return;
        }
        obj.transform.parent = parent.transform;
        obj.SetGameObjectLayer(parent.layer);
        if (bReset)
        {
            obj.transform.localScale = Vector3.one;
            obj.transform.localPosition = Vector3.zero;
        }
        NGUITools.MarkParentAsChanged(obj);
    }

    public static void SetGameObjectLayer(this GameObject obj, int layer)
    {
		NGUITools.SetLayer(obj, layer);
    }

    //SetEventDelegate
    public static void SetEventDelegate(this List<EventDelegate> list, EventDelegate value)
    {
        EventDelegate.Set(list, value);
    }

    public static void AddEventDelegate(this List<EventDelegate> list, EventDelegate value)
    {
        EventDelegate.Add(list, value);
    }

    /// <summary>
    /// Wraps a plain callback. With oneShot set, NGUI removes the delegate after its first run.
    /// </summary>
    public static void SetEventDel(this List<EventDelegate> list, EventDelegate.Callback value, bool oneShot = false)
    {
        EventDelegate del = new EventDelegate(value);
        del.oneShot = oneShot;
        EventDelegate.Set(list, del);
    }

    public static void AddEventDel(this List<EventDelegate> list, EventDelegate.Callback value, bool oneShot = false)
    {
        EventDelegate del = new EventDelegate(value);
        del.oneShot = oneShot;
        EventDelegate.Add(list, del);
    }

    public static void TriggerEventDel(this List<EventDelegate> list)
    {
        EventDelegate.Execute(list);
    }

    /// <summary>
    /// Runs the button's onClick handlers as if it had been clicked. This happens only when it is
    /// enabled and no other button is being handled. UIButton.current is set during the call so
    /// handlers can read which button fired, and a nested call from inside a handler is skipped.
    /// </summary>
    public static void TriggerOnClick(this UIButton btn)
    {
        if (UIButton.current == null && btn.isEnabled)
        {
            UIButton.current = btn;
            EventDelegate.Execute(btn.onClick);
            UIButton.current = null;
        }
    }

    /// <summary>
    /// Appends straight to the popup's items list, so duplicate labels are kept.
    /// </summary>
    public static void AddItem(this UIPopupList popList, string label)
    {
        popList.items.Add(label);
    }

    public static void RemoveAllItems(this UIPopupList popList)
    {
        popList.items.Clear();
    }

    /// <summary>
    /// Setting value selects this label, whether or not it is in items.
    /// </summary>
    public static void SetDefault(this UIPopupList popList, string label)
    {
        popList.value = label;
    }

    /// <summary>
    /// Hiding only moves the local position to x = -10000; the object stays active. Its y and z are
    /// reset to 0, so the old position is lost. The other Hide overloads do the same.
    /// </summary>
    public static void Hide(this Transform tr)
    {
        tr.localPosition = new Vector3(-10000f, 0f);
    }

    public static void Hide(this GameObject go)
    {
        go.transform.localPosition = new Vector3(-10000f, 0);
    }

    public static void Hide(this UIWidget tr)
    {
        tr.transform.localPosition = new Vector3(-10000, 0);
    }

    public static void Hide(this UIWidgetContainer go)
    {
        go.transform.localPosition = new Vector3(-10000, 0);
    }

    /// <summary>
    /// Searches from obj itself upward, one parent per call. Past the root, obj becomes null and
    /// null is returned.
    /// </summary>
    public static T GetParentCom<T>(this Transform obj) where T : Component
    {
        if (null == obj)
        {
            return null;
        }
        if (null != obj.GetComponent<T>())
        {
            return obj.GetComponent<T>();
        }
        return obj.parent.GetParentCom<T>();
    }
    #endregion

    /// <summary>
    /// Runs before any static member of this class is first used, so the map is filled before any
    /// name lookup. Keys mostly match type names, but "NxSortBehavior" maps to
    /// PelviLioSortBehavior.
    /// </summary>
    static NxUICommonTools()
    {
        dicComponentType = new Dictionary<string, System.Type>
        {
            {
                "UIRoot",
                typeof(UIRoot)
            },
            {
                "Camera",
                typeof(Camera)
            },
            {
                "UICamera",
                typeof(UICamera)
            },
            {
                "UILabel",
                typeof(UILabel)
            },
            {
                "UISprite",
                typeof(UISprite)
            },
            {
                "UIButton",
                typeof(UIButton)
            },
            {
                "UIButtonScale",
                typeof(UIButtonScale)
            },
            {
                "UIPanel",
                typeof(UIPanel)
            },
            {
                "UITexture",
                typeof(UITexture)
            },
            {
                "UIScrollView",
                typeof(UIScrollView)
            },
            {
                "UITable",
                typeof(UITable)
            },
            {
                "UIInput",
                typeof(UIInput)
            },
            {
                "UITweener",
                typeof(UITweener)
            },
            {
                "TweenPosition",
                typeof(TweenPosition)
            },
            {
                "TweenRotation",
                typeof(TweenRotation)
            },
            {
                "TweenScale",
                typeof(TweenScale)
            },
            {
                "TweenColor",
                typeof(TweenColor)
            },
            {
                "TweenHeight",
                typeof(TweenHeight)
            },
            {
                "TweenFill",
                typeof(TweenFill)
            },
            {
                "UIEventListener",
                typeof(UIEventListener)
            },
            {
                "UIButtonColor",
                typeof(UIButtonColor)
            },
			{
                "UIToggle",
                typeof(UIToggle)
            },
			{
				"UIWidget",
				typeof(UIWidget)	
			},
			{
				"BoxCollider2D",
				typeof(BoxCollider2D)	
			},
			{
			    "UIPopupList",
			    typeof(UIPopupList)	
			},
			{
			    "UIGrid",
			    typeof(UIGrid)	
			},
			{"TweenAlpha",typeof(TweenAlpha)},
			{"UISlider",typeof(UISlider)},{"TweenWidth",typeof(TweenWidth)},
            {"SpriteRenderer",typeof(SpriteRenderer)},{"Animator",typeof(Animator)},
            {"LineRenderer",typeof(LineRenderer)},
            { "PolygonalMesh", typeof(PolygonalMesh) },
            { "NxScrollPage", typeof(NxScrollPage) },

			{ "NxScrollPageEvent", typeof(NxScrollPageEvent) },
			{ "NxTweener", typeof(Soldevio.Core.NxTweener) },
			{"NxTweenPosition",typeof(Soldevio.Core.NxTweenPosition)},
			{"NxTweenApha",typeof(Soldevio.Core.NxTweenApha)},
			{"NxTweenScale",typeof(Soldevio.Core.NxTweenScale)},
			{"NxTweenPhysics",typeof(Soldevio.Core.NxTweenPhysics)},
			{"TweenLabelShow",typeof(Soldevio.Core.TweenLabelShow)},
			{"TweenBezier",typeof(TweenBezier)},
			{"NxSortBehavior",typeof(Soldevio.Core.PelviLioSortBehavior)},
			{"SynchroEffect",typeof(SynchroEffect)},
			{"SceneScrollScript",typeof(SceneScrollScript)},
			{"TweenLabelNum",typeof(TweenLabelNum)},
			{"SkeletonAnimation",typeof(Spine.Unity.SkeletonAnimation)},
		};
	}
	
	/// <summary>
	/// Adds only unused names. For a name already present, it returns false and keeps the existing
	/// type.
	/// </summary>
	public static bool InsertType(string strName, System.Type type)
	{
		if (!dicComponentType.ContainsKey(strName))
		{
			dicComponentType.Add(strName, type);
			return true;
		}
		return false;
	}
}
