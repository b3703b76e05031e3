/*
 * Exposes the PolygonalMesh component to Lua as a MonoBehaviour subclass with four methods, the
 * __eq and __tostring metamethods, and three read-write properties. Method callbacks validate self
 * at index 1 with CheckObject, while the property accessors cast index 1 directly and rely on the
 * catch to report a nil target. InitData and SetData each have two C# overloads, and the callback
 * picks one at runtime from the argument count or the type of the second argument.
 */
using System;
using LuaInterface;

public class PolygonalMeshWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(PolygonalMesh), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("UseExample", UseExample);
		L.RegFunction("InitData", InitData);
		L.RegFunction("SetData", SetData);
		L.RegFunction("CreatePolygon", CreatePolygon);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("radius", get_radius, set_radius);
		L.RegVar("vertexs", get_vertexs, set_vertexs);
		L.RegVar("mainTex", get_mainTex, set_mainTex);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UseExample(IntPtr L)
	{
		try
		{
			// UseExample and CreatePolygon take only self, one stack value.
			ToLua.CheckArgsCount(L, 1);
			PolygonalMesh obj = (PolygonalMesh)ToLua.CheckObject<PolygonalMesh>(L, 1);
			obj.UseExample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitData(IntPtr L)
	{
		try
		{
			// The overload is chosen by count alone: three values (self, a number, a Color) call
			// the two-argument InitData, four values add a boolean, and any other count throws.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				PolygonalMesh obj = (PolygonalMesh)ToLua.CheckObject<PolygonalMesh>(L, 1);
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				// The Color is read with ToColor, not a Check call, so this index gets no explicit
				// type test.
				UnityEngine.Color arg1 = ToLua.ToColor(L, 3);
				obj.InitData(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				PolygonalMesh obj = (PolygonalMesh)ToLua.CheckObject<PolygonalMesh>(L, 1);
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Color arg1 = ToLua.ToColor(L, 3);
				// luaL_checkboolean raises an error when the fourth value is not a boolean.
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				obj.InitData(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: PolygonalMesh.InitData");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The float[] test runs first, so a value that both checks accept goes to the float[]
			// overload; a value matching neither, or a count other than two, throws.
			if (count == 2 && TypeChecker.CheckTypes<float[]>(L, 2))
			{
				PolygonalMesh obj = (PolygonalMesh)ToLua.CheckObject<PolygonalMesh>(L, 1);
				// CheckNumberArray turns the Lua value into a float array.
				float[] arg0 = ToLua.CheckNumberArray<float>(L, 2);
				obj.SetData(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.Collections.Generic.List<UnityEngine.Vector3>>(L, 2))
			{
				PolygonalMesh obj = (PolygonalMesh)ToLua.CheckObject<PolygonalMesh>(L, 1);
				System.Collections.Generic.List<UnityEngine.Vector3> arg0 = (System.Collections.Generic.List<UnityEngine.Vector3>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
				obj.SetData(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: PolygonalMesh.SetData");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreatePolygon(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			PolygonalMesh obj = (PolygonalMesh)ToLua.CheckObject<PolygonalMesh>(L, 1);
			obj.CreatePolygon();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == treats a destroyed object as equal to null, so this comparison
			// follows Unity's rules rather than plain reference identity.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_radius(IntPtr L)
	{
		object o = null;

		try
		{
			// A nil at index 1 leaves obj null; the field access then throws and the catch reports
			// it with the radius message.
			o = ToLua.ToObject(L, 1);
			PolygonalMesh obj = (PolygonalMesh)o;
			float ret = obj.radius;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index radius on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_vertexs(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PolygonalMesh obj = (PolygonalMesh)o;
			System.Collections.Generic.List<UnityEngine.Vector3> ret = obj.vertexs;
			// The list goes back through PushSealed, while set_vertexs reads it with CheckObject
			// typed as List<Vector3>.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index vertexs on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mainTex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PolygonalMesh obj = (PolygonalMesh)o;
			UnityEngine.Texture ret = obj.mainTex;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mainTex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_radius(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PolygonalMesh obj = (PolygonalMesh)o;
			// The Lua number is checked, then narrowed from double to float.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.radius = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index radius on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_vertexs(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PolygonalMesh obj = (PolygonalMesh)o;
			// Lua must pass an actual List<Vector3> object, and CheckObject tests for that type.
			System.Collections.Generic.List<UnityEngine.Vector3> arg0 = (System.Collections.Generic.List<UnityEngine.Vector3>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
			obj.vertexs = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index vertexs on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mainTex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PolygonalMesh obj = (PolygonalMesh)o;
			// CheckObject validates the value against UnityEngine.Texture before the field is set.
			UnityEngine.Texture arg0 = (UnityEngine.Texture)ToLua.CheckObject(L, 2, typeof(UnityEngine.Texture));
			obj.mainTex = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mainTex on a nil value");
		}
	}
}
