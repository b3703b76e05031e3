/// <summary>
/// Makes NGUI's UIDrawCall.Clipping enum usable from Lua: Register builds an enum table with four
/// named entries, each read through a getter callback, plus IntToEnum. It also installs CheckType
/// and Push into ToLua's generic traits, so other bindings check and push this enum through these
/// methods. Each callback pushes one boxed value onto the Lua stack.
/// </summary>
public class UIDrawCall_ClippingWrap
{
    public UIDrawCall_ClippingWrap()
    {
    }

    public static void Register(LuaInterface.LuaState L)
    {
        // RegVar and RegFunction calls must stay between BeginEnum and EndEnum, or they land
        // outside the enum table.
        L.BeginEnum(typeof(UIDrawCall.Clipping));
        L.RegVar("None", new LuaInterface.LuaCSFunction(get_None), null);
        L.RegVar("TextureMask", new LuaInterface.LuaCSFunction(get_TextureMask), null);
        L.RegVar("SoftClip", new LuaInterface.LuaCSFunction(get_SoftClip), null);
        L.RegVar("ConstrainButDontClip", new LuaInterface.LuaCSFunction(get_ConstrainButDontClip), null);
        L.RegFunction("IntToEnum", new LuaInterface.LuaCSFunction(IntToEnum));
        L.EndEnum();
        // Assigning the trait delegates routes generic ToLua checks and pushes of Clipping to this
        // class.
        LuaInterface.TypeTraits<UIDrawCall.Clipping>.Check = CheckType;
        LuaInterface.StackTraits<UIDrawCall.Clipping>.Push = Push;
    }

    static void Push(System.IntPtr L, UIDrawCall.Clipping arg)
    {
        LuaInterface.ToLua.Push(L, (System.Enum)arg);
    }

    private static bool CheckType(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckEnumType(typeof(UIDrawCall.Clipping), L, pos);
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_None(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, (System.Enum)UIDrawCall.Clipping.None);
        // The return value tells Lua how many results were pushed.
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_TextureMask(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, (System.Enum)UIDrawCall.Clipping.TextureMask);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_SoftClip(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, (System.Enum)UIDrawCall.Clipping.SoftClip);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_ConstrainButDontClip(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, (System.Enum)UIDrawCall.Clipping.ConstrainButDontClip);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int IntToEnum(System.IntPtr L)
    {
        // The number is truncated toward zero, so 2.7 becomes 2.
        int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
        // The cast does not check the value, so an int without a named member still yields a
        // Clipping value.
        UIDrawCall.Clipping o = (UIDrawCall.Clipping)arg0;
        LuaInterface.ToLua.Push(L, (System.Enum)o);
        return 1;
    }
}
