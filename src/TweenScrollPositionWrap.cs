/*
 * Exposes the scrolling tween type to Lua through ToLua, with Register declaring it as a subclass
 * of UITweener and binding each script-visible name to one static callback. Each callback reads
 * its arguments from the Lua stack behind the IntPtr, calls into the tween, pushes any result and
 * returns how many values it pushed. Any exception is caught inside the callback and reported to
 * Lua through toluaL_exception. Register must run on a state before scripts can use these names,
 * and every registration must sit between BeginClass and EndClass.
 */
using System;
using UnityEngine;

public class TweenScrollPositionWrap
{
    public static void Register(LuaInterface.LuaState L)
    {
        // Names registered after BeginClass and before EndClass attach to this class; its
        // UITweener base supplies whatever these registrations do not list.
        L.BeginClass(typeof(TweenScrollPosition), typeof(UITweener));
        L.RegFunction("Begin", new LuaInterface.LuaCSFunction(TweenScrollPositionWrap.Begin));
        L.RegFunction("SetStartToCurrentValue", new LuaInterface.LuaCSFunction(TweenScrollPositionWrap.SetStartToCurrentValue));
        L.RegFunction("SetEndToCurrentValue", new LuaInterface.LuaCSFunction(TweenScrollPositionWrap.SetEndToCurrentValue));
        // Binding op_Equality to the __eq metamethod makes Lua's == between two instances run the
        // C# comparison below instead of Lua's own identity test.
        L.RegFunction("__eq", new LuaInterface.LuaCSFunction(TweenScrollPositionWrap.op_Equality));
        L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
        L.RegVar("from", new LuaInterface.LuaCSFunction(TweenScrollPositionWrap.get_from), new LuaInterface.LuaCSFunction(TweenScrollPositionWrap.set_from));
        L.RegVar("to", new LuaInterface.LuaCSFunction(TweenScrollPositionWrap.get_to), new LuaInterface.LuaCSFunction(TweenScrollPositionWrap.set_to));
        // Passing null as the setter makes cachedWidget read-only from scripts, unlike the other
        // four properties, which have both accessors.
        L.RegVar("cachedWidget", new LuaInterface.LuaCSFunction(TweenScrollPositionWrap.get_cachedWidget), null);
        L.RegVar("fillAmount", new LuaInterface.LuaCSFunction(TweenScrollPositionWrap.get_fillAmount), new LuaInterface.LuaCSFunction(TweenScrollPositionWrap.set_fillAmount));
        L.RegVar("value", new LuaInterface.LuaCSFunction(TweenScrollPositionWrap.get_value), new LuaInterface.LuaCSFunction(TweenScrollPositionWrap.set_value));
        L.EndClass();
    }

    /// <summary>
    /// Begin takes exactly three arguments: a GameObject, a number for the length and a Vector2. It
    /// returns the tween that TweenScrollPosition.Begin gives back as its single Lua result, so it
    /// reports 1.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int Begin(IntPtr L)
    {
        int result;
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            GameObject go = (GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameObject));
            // luaL_checknumber raises a Lua error if argument 2 is not a number, and the double it
            // returns is narrowed to float here.
            float animationLength = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            Vector2 scrollValue = LuaInterface.ToLua.ToVector2(L, 3);
            TweenScrollPosition o = TweenScrollPosition.Begin(go, animationLength, scrollValue);
            // The pushed tween is the only value left for the caller, which matches result = 1.
            LuaInterface.ToLua.PushSealed<TweenScrollPosition>(L, o);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
        }
        return result;
    }

    /// <summary>
    /// The only argument is the tween itself, which is what Lua's colon call syntax passes. Nothing
    /// is pushed, so the callback reports 0 results.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int SetStartToCurrentValue(IntPtr L)
    {
        int result;
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            TweenScrollPosition tweenScrollPosition = (TweenScrollPosition)LuaInterface.ToLua.CheckObject(L, 1, typeof(TweenScrollPosition));
            tweenScrollPosition.SetStartToCurrentValue();
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
        }
        return result;
    }

    /// <summary>
    /// SetStartToCurrentValue follows the same pattern, but the tween call here captures the end
    /// position.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int SetEndToCurrentValue(IntPtr L)
    {
        int result;
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            TweenScrollPosition tweenScrollPosition = (TweenScrollPosition)LuaInterface.ToLua.CheckObject(L, 1, typeof(TweenScrollPosition));
            tweenScrollPosition.SetEndToCurrentValue();
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
        }
        return result;
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int op_Equality(IntPtr L)
    {
        int result;
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            // ToObject is used instead of CheckObject, so neither side is type-checked first. A
            // value that is not a Unity object fails the cast, and the catch block reports that
            // error.
            UnityEngine.Object x = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Object y = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
            // Both operands are typed as UnityEngine.Object, so this uses Unity's overloaded ==
            // and not plain reference identity. Under that overload, a destroyed object compares
            // equal to null.
            bool b = x == y;
            LuaInterface.LuaDLL.lua_pushboolean(L, b);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
        }
        return result;
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_from(IntPtr L)
    {
        // obj is declared before the try so that the catch can pass whatever was read, possibly
        // null, to toluaL_exception together with the nil-index message.
        object obj = null;
        int result;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            // If obj is null, the property read below throws NullReferenceException. A non-null
            // object of another type throws InvalidCastException at the cast. Both are caught and
            // reported.
            TweenScrollPosition tweenScrollPosition = (TweenScrollPosition)obj;
            Vector2 from = tweenScrollPosition.from;
            // Vector2 is a struct, so Lua receives a copy. Changing that copy in a script leaves
            // the tween untouched until the value is assigned back through from.
            LuaInterface.ToLua.Push(L, from);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index from on a nil value");
        }
        return result;
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_to(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            // get_to follows the same steps as get_from, reading the to field instead.
            TweenScrollPosition tweenScrollPosition = (TweenScrollPosition)obj;
            Vector2 to = tweenScrollPosition.to;
            LuaInterface.ToLua.Push(L, to);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index to on a nil value");
        }
        return result;
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_cachedWidget(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            TweenScrollPosition tweenScrollPosition = (TweenScrollPosition)obj;
            // cachedWidget is typed as UIPanel and is pushed with that declared type. This is the
            // only getter here that returns an object reference and not a Vector2 copy.
            UIPanel cachedWidget = tweenScrollPosition.cachedWidget;
            LuaInterface.ToLua.PushSealed<UIPanel>(L, cachedWidget);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index cachedWidget on a nil value");
        }
        return result;
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_fillAmount(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            TweenScrollPosition tweenScrollPosition = (TweenScrollPosition)obj;
            // fillAmount is read as a Vector2 and copied to Lua the same way as from and to.
            Vector2 fillAmount = tweenScrollPosition.fillAmount;
            LuaInterface.ToLua.Push(L, fillAmount);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index fillAmount on a nil value");
        }
        return result;
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_value(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            TweenScrollPosition tweenScrollPosition = (TweenScrollPosition)obj;
            // value is read as a Vector2 like the other properties, with the same copy semantics.
            Vector2 value = tweenScrollPosition.value;
            LuaInterface.ToLua.Push(L, value);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index value on a nil value");
        }
        return result;
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_from(IntPtr L)
    {
        // Each setter expects the tween as argument 1 and the new Vector2 as argument 2. It
        // assigns the whole struct in one step and pushes nothing, so it reports 0.
        object obj = null;
        int result;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            TweenScrollPosition tweenScrollPosition = (TweenScrollPosition)obj;
            // ToVector2 converts the second stack slot. Unlike Begin's number argument, no
            // explicit check is made here first.
            Vector2 from = LuaInterface.ToLua.ToVector2(L, 2);
            tweenScrollPosition.from = from;
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index from on a nil value");
        }
        return result;
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_to(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            TweenScrollPosition tweenScrollPosition = (TweenScrollPosition)obj;
            Vector2 to = LuaInterface.ToLua.ToVector2(L, 2);
            // set_to mirrors set_from but writes the to field, using the same error message
            // pattern.
            tweenScrollPosition.to = to;
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index to on a nil value");
        }
        return result;
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_fillAmount(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            TweenScrollPosition tweenScrollPosition = (TweenScrollPosition)obj;
            Vector2 fillAmount = LuaInterface.ToLua.ToVector2(L, 2);
            // fillAmount is replaced in a single assignment, so both of its components change
            // together.
            tweenScrollPosition.fillAmount = fillAmount;
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index fillAmount on a nil value");
        }
        return result;
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_value(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            TweenScrollPosition tweenScrollPosition = (TweenScrollPosition)obj;
            Vector2 value = LuaInterface.ToLua.ToVector2(L, 2);
            // Writing value follows the same path as the other setters. Any failure, including a
            // nil instance in slot 1, reaches the catch block and the "value" nil-index message.
            tweenScrollPosition.value = value;
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index value on a nil value");
        }
        return result;
    }
}
