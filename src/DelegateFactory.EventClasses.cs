/*
 * Adapts Lua functions to typed C# callback signatures, with one nested wrapper per delegate
 * shape, each deriving from LuaDelegate. Every wrapper has two constructors, one taking just the
 * function and one also taking a table, plus Call and CallWithSelf methods whose parameters and
 * return type match one delegate. Each method runs the same fixed sequence on the inherited func:
 * BeginPCall, one Push per argument in declaration order, PCall, an optional Check read of the
 * single result, then EndPCall. CallWithSelf differs only by pushing the inherited self table
 * before the arguments, so the Lua side receives that table as its first parameter, the way a
 * colon-defined Lua method expects it.
 */
using System;
using LuaInterface;

public partial class DelegateFactory
{
	/// <summary>
	/// Zero-argument, no-result wrapper and the smallest form of the pattern: nothing is pushed
	/// between BeginPCall and PCall, so the Lua function gets no arguments unless CallWithSelf adds
	/// the table.
	/// </summary>
	class System_Action_Event : LuaDelegate
	{
		/// <summary>
		/// Builds a wrapper around the function alone; this form passes no table to the base, so
		/// only Call has a meaningful argument list.
		/// </summary>
		public System_Action_Event(LuaFunction func) : base(func) { }
		/// <summary>
		/// Only this overload hands a table to the base, and that table is what every CallWithSelf
		/// in this file pushes as Lua argument one.
		/// </summary>
		public System_Action_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// No Check read follows PCall because the signature returns void; whatever the Lua
		/// function returns is never read here.
		/// </summary>
		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		/// <summary>
		/// Pushing self before PCall makes it argument one, so a Lua function written as function
		/// T:f() receives T as its implicit self parameter.
		/// </summary>
		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Same zero-argument, no-result sequence as the System.Action wrapper; only the class and the
	/// delegate shape it stands for differ.
	/// </summary>
	class UnityEngine_Events_UnityAction_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// BeginPCall and EndPCall bracket the call in every method here; code added between them
		/// must keep that pairing or the sequence is left half done.
		/// </summary>
		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// First wrapper that reads a result: the Lua return value is read with CheckBoolean after
	/// PCall and before EndPCall, so it is taken while the call is still open.
	/// </summary>
	class System_Predicate_int_Event : LuaDelegate
	{
		public System_Predicate_int_Event(LuaFunction func) : base(func) { }
		public System_Predicate_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Call(5) runs the Lua function as f(5) and returns whatever boolean it yields.
		/// </summary>
		public bool Call(int param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			// The result is held in a local so EndPCall can still run before the method returns;
			// returning CheckBoolean directly would skip EndPCall.
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		/// <summary>
		/// With self pushed first, the int becomes the second Lua argument, so CallWithSelf(5) runs
		/// f(self, 5).
		/// </summary>
		public bool CallWithSelf(int param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Passes a single int to Lua and discards any result, matching the Action&lt;int&gt; shape.
	/// </summary>
	class System_Action_int_Event : LuaDelegate
	{
		public System_Action_int_Event(LuaFunction func) : base(func) { }
		public System_Action_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(int param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Arguments are pushed left to right, so Call(3, 7) runs f(3, 7); the Lua comparer has to
	/// follow the Comparison&lt;int&gt; sign rule, negative when the first value sorts earlier.
	/// </summary>
	class System_Comparison_int_Event : LuaDelegate
	{
		public System_Comparison_int_Event(LuaFunction func) : base(func) { }
		public System_Comparison_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public int Call(int param0, int param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			// The (int) cast truncates toward zero: a Lua result of -0.5 becomes 0, which a sort
			// reads as equal, and 1.9 becomes 1; a number beyond the int range has no defined
			// result in an unchecked context.
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		/// <summary>
		/// Self goes first, then both ints, so the Lua comparer sees three arguments in the order
		/// self, x, y.
		/// </summary>
		public int CallWithSelf(int param0, int param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Maps one int to one int through Lua; the result uses the same truncating cast as the
	/// comparison wrappers, so a Lua body returning 10 / 4 = 2.5 yields 2.
	/// </summary>
	class System_Func_int_int_Event : LuaDelegate
	{
		public System_Func_int_int_Event(LuaFunction func) : base(func) { }
		public System_Func_int_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public int Call(int param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			// A Lua result that is not a number is rejected by CheckNumber rather than converted
			// here; the cast only narrows a number that passed that check.
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public int CallWithSelf(int param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Forwards a ushort first and a reader object second; with self, the Lua order becomes self,
	/// ushort, reader.
	/// </summary>
	class Soldevio_Core_OnLuaSocketMessage_Event : LuaDelegate
	{
		public Soldevio_Core_OnLuaSocketMessage_Event(LuaFunction func) : base(func) { }
		public Soldevio_Core_OnLuaSocketMessage_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Push is overloaded, and the overload is chosen at compile time from each argument's
		/// static type, here ushort and then the reader class.
		/// </summary>
		public void Call(ushort param0, Soldevio.Core.PelviLioByteReader param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(ushort param0, Soldevio.Core.PelviLioByteReader param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Single-argument, no-result wrapper for a UnityEngine.Texture; a null texture is passed
	/// straight to Push with no check here.
	/// </summary>
	class Soldevio_Core_TextureLoadedCall_Event : LuaDelegate
	{
		public Soldevio_Core_TextureLoadedCall_Event(LuaFunction func) : base(func) { }
		public Soldevio_Core_TextureLoadedCall_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Texture param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Texture param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Bool then string are pushed in signature order; swapping the two Push lines would still
	/// compile, since Push accepts both types, but Lua would get its parameters reversed.
	/// </summary>
	class Soldevio_Core_HttpCallback_Event : LuaDelegate
	{
		public Soldevio_Core_HttpCallback_Event(LuaFunction func) : base(func) { }
		public Soldevio_Core_HttpCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(bool param0, string param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		/// <summary>
		/// CallWithSelf(true, "x") runs f(self, true, "x"), so the Lua handler's first named
		/// parameter after self receives the bool.
		/// </summary>
		public void CallWithSelf(bool param0, string param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Passes the skeleton animation through its interface type, so Push binds to the overload for
	/// ISkeletonAnimation's static type and not to the runtime class.
	/// </summary>
	class Spine_Unity_UpdateBonesDelegate_Event : LuaDelegate
	{
		public Spine_Unity_UpdateBonesDelegate_Event(LuaFunction func) : base(func) { }
		public Spine_Unity_UpdateBonesDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Spine.Unity.ISkeletonAnimation param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(Spine.Unity.ISkeletonAnimation param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// The two parameters look alike but differ: the first is UnityEngine.Object and the second is
	/// System.Object, so the two Push calls can bind to different overloads.
	/// </summary>
	class Soldevio_Resource_ResourceCallback_Event : LuaDelegate
	{
		public Soldevio_Resource_ResourceCallback_Event(LuaFunction func) : base(func) { }
		public Soldevio_Resource_ResourceCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Because param1 is typed object, any handling by its runtime type, if there is any, has
		/// to happen inside Push, not in this method.
		/// </summary>
		public void Call(UnityEngine.Object param0, object param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Object param0, object param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Zero-argument, no-result wrapper; the Lua function receives only the table when CallWithSelf
	/// is used.
	/// </summary>
	class Soldevio_Resource_UpdateFinishCallback_Event : LuaDelegate
	{
		public Soldevio_Resource_UpdateFinishCallback_Event(LuaFunction func) : base(func) { }
		public Soldevio_Resource_UpdateFinishCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Passes a UnityEngine.Camera as the single Lua argument and reads nothing back.
	/// </summary>
	class UnityEngine_Camera_CameraCallback_Event : LuaDelegate
	{
		public UnityEngine_Camera_CameraCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Camera_CameraCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Camera param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Camera param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Forwards one string to Lua; the string is pushed as given, and a null or empty value is not
	/// checked here.
	/// </summary>
	class UIPopupList_LegacyEvent_Event : LuaDelegate
	{
		public UIPopupList_LegacyEvent_Event(LuaFunction func) : base(func) { }
		public UIPopupList_LegacyEvent_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(string param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Zero-argument notification wrapper with the same body as the other void, no-argument shapes
	/// in this file.
	/// </summary>
	class UnityEngine_Application_LowMemoryCallback_Event : LuaDelegate
	{
		public UnityEngine_Application_LowMemoryCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Application_LowMemoryCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Three arguments are pushed in the order string, bool, string, so Lua sees them as positions
	/// 1 to 3, or 2 to 4 with self.
	/// </summary>
	class UnityEngine_Application_AdvertisingIdentifierCallback_Event : LuaDelegate
	{
		public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Because two of the three parameters are strings, reordering their Push lines would still
		/// compile yet swap the meaning of Lua arguments 1 and 3.
		/// </summary>
		public void Call(string param0, bool param1, string param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(string param0, bool param1, string param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Pushes two strings and then a UnityEngine.LogType enum value; with self there are four Lua
	/// arguments in all.
	/// </summary>
	class UnityEngine_Application_LogCallback_Event : LuaDelegate
	{
		public UnityEngine_Application_LogCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Application_LogCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0, string param1, UnityEngine.LogType param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			// The enum argument binds to whichever Push overload fits UnityEngine.LogType's static
			// type at compile time.
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(string param0, string param1, UnityEngine.LogType param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Passes the float[] as one argument; no length check is made, so an empty array is pushed
	/// like any other.
	/// </summary>
	class UnityEngine_AudioClip_PCMReaderCallback_Event : LuaDelegate
	{
		public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(float[] param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(float[] param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Forwards one int position to Lua and ignores any result.
	/// </summary>
	class UnityEngine_AudioClip_PCMSetPositionCallback_Event : LuaDelegate
	{
		public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(int param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// String-to-bool predicate; the boolean is read between PCall and EndPCall, like the int
	/// predicate.
	/// </summary>
	class System_Predicate_string_Event : LuaDelegate
	{
		public System_Predicate_string_Event(LuaFunction func) : base(func) { }
		public System_Predicate_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Call("a") runs f("a") and returns the checked boolean; a non-boolean Lua result is left
		/// to CheckBoolean to reject.
		/// </summary>
		public bool Call(string param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		public bool CallWithSelf(string param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Passes one string and reads nothing back.
	/// </summary>
	class System_Action_string_Event : LuaDelegate
	{
		public System_Action_string_Event(LuaFunction func) : base(func) { }
		public System_Action_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(string param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Compares two strings through Lua and truncates the numeric result, so a Lua comparer
	/// returning 0.9 is treated as equal (0), not as greater.
	/// </summary>
	class System_Comparison_string_Event : LuaDelegate
	{
		public System_Comparison_string_Event(LuaFunction func) : base(func) { }
		public System_Comparison_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public int Call(string param0, string param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			// Only the sign of ret matters to a Comparison consumer, yet truncation can turn a
			// small fraction such as -0.4 into 0 and lose that sign.
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public int CallWithSelf(string param0, string param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Float-to-bool predicate; the float is pushed through the float overload of Push.
	/// </summary>
	class System_Predicate_float_Event : LuaDelegate
	{
		public System_Predicate_float_Event(LuaFunction func) : base(func) { }
		public System_Predicate_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public bool Call(float param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		public bool CallWithSelf(float param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Passes one float to Lua with no result read.
	/// </summary>
	class System_Action_float_Event : LuaDelegate
	{
		public System_Action_float_Event(LuaFunction func) : base(func) { }
		public System_Action_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(float param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(float param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Float comparer whose int result is truncated: a Lua body returning a - b for 1.5 and 1.2
	/// yields about 0.3, which becomes 0 and makes the values compare equal.
	/// </summary>
	class System_Comparison_float_Event : LuaDelegate
	{
		public System_Comparison_float_Event(LuaFunction func) : base(func) { }
		public System_Comparison_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public int Call(float param0, float param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public int CallWithSelf(float param0, float param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			// Same truncating cast as Call; a Lua comparer that must survive this cast should
			// return -1, 0 or 1 rather than a raw difference.
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Takes a UnityEngine.KeyCode and returns the Lua answer as a bool.
	/// </summary>
	class UICamera_GetKeyStateFunc_Event : LuaDelegate
	{
		public UICamera_GetKeyStateFunc_Event(LuaFunction func) : base(func) { }
		public UICamera_GetKeyStateFunc_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public bool Call(UnityEngine.KeyCode param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		public bool CallWithSelf(UnityEngine.KeyCode param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// String-to-float wrapper; it is the only one here that returns a float.
	/// </summary>
	class UICamera_GetAxisFunc_Event : LuaDelegate
	{
		public UICamera_GetAxisFunc_Event(LuaFunction func) : base(func) { }
		public UICamera_GetAxisFunc_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public float Call(string param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			// The (float) cast narrows the Lua number, so a value like 0.1 becomes the nearest
			// float and a number above float's range becomes infinity.
			float ret = (float)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public float CallWithSelf(string param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			float ret = (float)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// No arguments in, one bool out; with self, the table is the only Lua argument.
	/// </summary>
	class UICamera_GetAnyKeyFunc_Event : LuaDelegate
	{
		public UICamera_GetAnyKeyFunc_Event(LuaFunction func) : base(func) { }
		public UICamera_GetAnyKeyFunc_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// The return value comes from CheckBoolean between PCall and EndPCall, even though nothing
		/// was pushed before PCall.
		/// </summary>
		public bool Call()
		{
			func.BeginPCall();
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		public bool CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Takes an int and returns a UICamera.MouseOrTouch object produced by Lua.
	/// </summary>
	class UICamera_GetMouseDelegate_Event : LuaDelegate
	{
		public UICamera_GetMouseDelegate_Event(LuaFunction func) : base(func) { }
		public UICamera_GetMouseDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UICamera.MouseOrTouch Call(int param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			// CheckObject is given the expected type and its result is cast to that type; every
			// reference-type return here except string uses this pair.
			UICamera.MouseOrTouch ret = (UICamera.MouseOrTouch)func.CheckObject(typeof(UICamera.MouseOrTouch));
			func.EndPCall();
			return ret;
		}

		public UICamera.MouseOrTouch CallWithSelf(int param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			UICamera.MouseOrTouch ret = (UICamera.MouseOrTouch)func.CheckObject(typeof(UICamera.MouseOrTouch));
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Pushes an int and a bool, in that order, and returns a UICamera.MouseOrTouch through
	/// CheckObject.
	/// </summary>
	class UICamera_GetTouchDelegate_Event : LuaDelegate
	{
		public UICamera_GetTouchDelegate_Event(LuaFunction func) : base(func) { }
		public UICamera_GetTouchDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UICamera.MouseOrTouch Call(int param0, bool param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			// If the Lua function returns something CheckObject rejects, the failure happens
			// before EndPCall runs, since nothing here catches it.
			UICamera.MouseOrTouch ret = (UICamera.MouseOrTouch)func.CheckObject(typeof(UICamera.MouseOrTouch));
			func.EndPCall();
			return ret;
		}

		public UICamera.MouseOrTouch CallWithSelf(int param0, bool param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			UICamera.MouseOrTouch ret = (UICamera.MouseOrTouch)func.CheckObject(typeof(UICamera.MouseOrTouch));
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Forwards one int and reads nothing back.
	/// </summary>
	class UICamera_RemoveTouchDelegate_Event : LuaDelegate
	{
		public UICamera_RemoveTouchDelegate_Event(LuaFunction func) : base(func) { }
		public UICamera_RemoveTouchDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(int param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Zero-argument notification; Call pushes nothing, CallWithSelf pushes only the table.
	/// </summary>
	class UICamera_OnScreenResize_Event : LuaDelegate
	{
		public UICamera_OnScreenResize_Event(LuaFunction func) : base(func) { }
		public UICamera_OnScreenResize_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Another zero-argument, no-result wrapper, identical in body to the screen-resize one.
	/// </summary>
	class UICamera_OnCustomInput_Event : LuaDelegate
	{
		public UICamera_OnCustomInput_Event(LuaFunction func) : base(func) { }
		public UICamera_OnCustomInput_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Zero-argument wrapper; its body matches the other void, no-argument classes, so a change to
	/// the sequence would need to be made in each of them.
	/// </summary>
	class UICamera_OnSchemeChange_Event : LuaDelegate
	{
		public UICamera_OnSchemeChange_Event(LuaFunction func) : base(func) { }
		public UICamera_OnSchemeChange_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Passes one UnityEngine.GameObject to Lua.
	/// </summary>
	class UICamera_VoidDelegate_Event : LuaDelegate
	{
		public UICamera_VoidDelegate_Event(LuaFunction func) : base(func) { }
		public UICamera_VoidDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.GameObject param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.GameObject param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Pushes a GameObject and then a bool; the Lua handler receives them as (go, flag), or (self,
	/// go, flag) with self.
	/// </summary>
	class UICamera_BoolDelegate_Event : LuaDelegate
	{
		public UICamera_BoolDelegate_Event(LuaFunction func) : base(func) { }
		public UICamera_BoolDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.GameObject param0, bool param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.GameObject param0, bool param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Pushes a GameObject and a float in signature order.
	/// </summary>
	class UICamera_FloatDelegate_Event : LuaDelegate
	{
		public UICamera_FloatDelegate_Event(LuaFunction func) : base(func) { }
		public UICamera_FloatDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.GameObject param0, float param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.GameObject param0, float param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Pushes a GameObject and then a UnityEngine.Vector2, the Vector2 through its own Push
	/// overload.
	/// </summary>
	class UICamera_VectorDelegate_Event : LuaDelegate
	{
		public UICamera_VectorDelegate_Event(LuaFunction func) : base(func) { }
		public UICamera_VectorDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.GameObject param0, UnityEngine.Vector2 param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.GameObject param0, UnityEngine.Vector2 param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Pushes two GameObjects; since both share a type, swapping the Push lines would compile and
	/// silently swap them in Lua.
	/// </summary>
	class UICamera_ObjectDelegate_Event : LuaDelegate
	{
		public UICamera_ObjectDelegate_Event(LuaFunction func) : base(func) { }
		public UICamera_ObjectDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.GameObject param0, UnityEngine.GameObject param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.GameObject param0, UnityEngine.GameObject param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Pushes a GameObject followed by a UnityEngine.KeyCode.
	/// </summary>
	class UICamera_KeyCodeDelegate_Event : LuaDelegate
	{
		public UICamera_KeyCodeDelegate_Event(LuaFunction func) : base(func) { }
		public UICamera_KeyCodeDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.GameObject param0, UnityEngine.KeyCode param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.GameObject param0, UnityEngine.KeyCode param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Forwards a single UnityEngine.Vector2.
	/// </summary>
	class UICamera_MoveDelegate_Event : LuaDelegate
	{
		public UICamera_MoveDelegate_Event(LuaFunction func) : base(func) { }
		public UICamera_MoveDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Vector2 param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Vector2 param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// No arguments, int result; a fractional Lua count such as 2.5 is truncated to 2.
	/// </summary>
	class UICamera_GetTouchCountCallback_Event : LuaDelegate
	{
		public UICamera_GetTouchCountCallback_Event(LuaFunction func) : base(func) { }
		public UICamera_GetTouchCountCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public int Call()
		{
			func.BeginPCall();
			func.PCall();
			// The count comes from CheckNumber and is truncated toward zero by the (int) cast, so
			// a negative fraction like -0.5 becomes 0.
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public int CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Int in, UICamera.MouseOrTouch out, with the same CheckObject read as the mouse and touch
	/// lookups above.
	/// </summary>
	class UICamera_GetTouchCallback_Event : LuaDelegate
	{
		public UICamera_GetTouchCallback_Event(LuaFunction func) : base(func) { }
		public UICamera_GetTouchCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UICamera.MouseOrTouch Call(int param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			UICamera.MouseOrTouch ret = (UICamera.MouseOrTouch)func.CheckObject(typeof(UICamera.MouseOrTouch));
			func.EndPCall();
			return ret;
		}

		public UICamera.MouseOrTouch CallWithSelf(int param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			UICamera.MouseOrTouch ret = (UICamera.MouseOrTouch)func.CheckObject(typeof(UICamera.MouseOrTouch));
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Zero-argument notification with no result.
	/// </summary>
	class UIWidget_OnDimensionsChanged_Event : LuaDelegate
	{
		public UIWidget_OnDimensionsChanged_Event(LuaFunction func) : base(func) { }
		public UIWidget_OnDimensionsChanged_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Five-argument wrapper, the widest here: a UIWidget, an int, then Vector3, Vector2 and Color
	/// lists, pushed in that order.
	/// </summary>
	class UIWidget_OnPostFillCallback_Event : LuaDelegate
	{
		public UIWidget_OnPostFillCallback_Event(LuaFunction func) : base(func) { }
		public UIWidget_OnPostFillCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UIWidget param0, int param1, System.Collections.Generic.List<UnityEngine.Vector3> param2, System.Collections.Generic.List<UnityEngine.Vector2> param3, System.Collections.Generic.List<UnityEngine.Color> param4)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			// The three generic lists each bind to the Push overload that fits their static List
			// type; the order of these three lines sets their Lua positions 3 to 5.
			func.Push(param2);
			func.Push(param3);
			func.Push(param4);
			func.PCall();
			func.EndPCall();
		}

		/// <summary>
		/// With self pushed first, the widget moves to Lua argument 2 and the Color list to
		/// argument 6.
		/// </summary>
		public void CallWithSelf(UIWidget param0, int param1, System.Collections.Generic.List<UnityEngine.Vector3> param2, System.Collections.Generic.List<UnityEngine.Vector2> param3, System.Collections.Generic.List<UnityEngine.Color> param4)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.Push(param3);
			func.Push(param4);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Passes one UnityEngine.Material to Lua.
	/// </summary>
	class UIDrawCall_OnRenderCallback_Event : LuaDelegate
	{
		public UIDrawCall_OnRenderCallback_Event(LuaFunction func) : base(func) { }
		public UIDrawCall_OnRenderCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Material param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Material param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Takes a UnityEngine.Vector3 and returns Lua's boolean answer.
	/// </summary>
	class UIWidget_HitCheck_Event : LuaDelegate
	{
		public UIWidget_HitCheck_Event(LuaFunction func) : base(func) { }
		public UIWidget_HitCheck_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public bool Call(UnityEngine.Vector3 param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			// As in every bool-returning wrapper here, the result is read with CheckBoolean
			// between PCall and EndPCall.
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		public bool CallWithSelf(UnityEngine.Vector3 param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Zero-argument callback wrapper; no values cross into Lua except the table in CallWithSelf.
	/// </summary>
	class EventDelegate_Callback_Event : LuaDelegate
	{
		public EventDelegate_Callback_Event(LuaFunction func) : base(func) { }
		public EventDelegate_Callback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Passes one GameObject, the same shape as the other void GameObject delegates.
	/// </summary>
	class NxScrollPageEvent_VoidDelegate_Event : LuaDelegate
	{
		public NxScrollPageEvent_VoidDelegate_Event(LuaFunction func) : base(func) { }
		public NxScrollPageEvent_VoidDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.GameObject param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.GameObject param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Pushes a GameObject and then a bool.
	/// </summary>
	class NxScrollPageEvent_BoolDelegate_Event : LuaDelegate
	{
		public NxScrollPageEvent_BoolDelegate_Event(LuaFunction func) : base(func) { }
		public NxScrollPageEvent_BoolDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.GameObject param0, bool param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.GameObject param0, bool param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Zero-argument notification wrapper.
	/// </summary>
	class UIProgressBar_OnDragFinished_Event : LuaDelegate
	{
		public UIProgressBar_OnDragFinished_Event(LuaFunction func) : base(func) { }
		public UIProgressBar_OnDragFinished_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Zero-argument notification wrapper with no result read.
	/// </summary>
	class UIPanel_OnGeometryUpdated_Event : LuaDelegate
	{
		public UIPanel_OnGeometryUpdated_Event(LuaFunction func) : base(func) { }
		public UIPanel_OnGeometryUpdated_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Passes one UIPanel to Lua.
	/// </summary>
	class UIPanel_OnClippingMoved_Event : LuaDelegate
	{
		public UIPanel_OnClippingMoved_Event(LuaFunction func) : base(func) { }
		public UIPanel_OnClippingMoved_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UIPanel param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UIPanel param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Takes a UIWidget and a Material and returns a Material chosen by Lua.
	/// </summary>
	class UIPanel_OnCreateMaterial_Event : LuaDelegate
	{
		public UIPanel_OnCreateMaterial_Event(LuaFunction func) : base(func) { }
		public UIPanel_OnCreateMaterial_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Material Call(UIWidget param0, UnityEngine.Material param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			// The returned Material is read with CheckObject against typeof(UnityEngine.Material)
			// and then cast, before EndPCall closes the call.
			UnityEngine.Material ret = (UnityEngine.Material)func.CheckObject(typeof(UnityEngine.Material));
			func.EndPCall();
			return ret;
		}

		public UnityEngine.Material CallWithSelf(UIWidget param0, UnityEngine.Material param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			UnityEngine.Material ret = (UnityEngine.Material)func.CheckObject(typeof(UnityEngine.Material));
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Pushes three arguments, a UIDrawCall, a MeshFilter and a MeshRenderer, in that order.
	/// </summary>
	class UIDrawCall_OnCreateDrawCall_Event : LuaDelegate
	{
		public UIDrawCall_OnCreateDrawCall_Event(LuaFunction func) : base(func) { }
		public UIDrawCall_OnCreateDrawCall_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UIDrawCall param0, UnityEngine.MeshFilter param1, UnityEngine.MeshRenderer param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UIDrawCall param0, UnityEngine.MeshFilter param1, UnityEngine.MeshRenderer param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// String-to-string wrapper; it is the only return here read with CheckString instead of
	/// CheckObject.
	/// </summary>
	class UILabel_ModifierFunc_Event : LuaDelegate
	{
		public UILabel_ModifierFunc_Event(LuaFunction func) : base(func) { }
		public UILabel_ModifierFunc_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public string Call(string param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			// CheckString reads the single Lua result as a string between PCall and EndPCall.
			string ret = func.CheckString();
			func.EndPCall();
			return ret;
		}

		public string CallWithSelf(string param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			string ret = func.CheckString();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Zero-argument notification wrapper.
	/// </summary>
	class UIGrid_OnReposition_Event : LuaDelegate
	{
		public UIGrid_OnReposition_Event(LuaFunction func) : base(func) { }
		public UIGrid_OnReposition_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Compares two Transforms through Lua; the numeric result is truncated by the int cast, so
	/// only whole values keep their meaning.
	/// </summary>
	class System_Comparison_UnityEngine_Transform_Event : LuaDelegate
	{
		public System_Comparison_UnityEngine_Transform_Event(LuaFunction func) : base(func) { }
		public System_Comparison_UnityEngine_Transform_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public int Call(UnityEngine.Transform param0, UnityEngine.Transform param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			// A Lua comparer returning 0.5 yields 0 here, so the two Transforms are treated as
			// equal by whatever sort uses this result.
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public int CallWithSelf(UnityEngine.Transform param0, UnityEngine.Transform param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Zero-argument notification wrapper.
	/// </summary>
	class UITable_OnReposition_Event : LuaDelegate
	{
		public UITable_OnReposition_Event(LuaFunction func) : base(func) { }
		public UITable_OnReposition_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Pushes a string, an int and a char, then turns Lua's numeric answer back into a char.
	/// </summary>
	class UIInput_OnValidate_Event : LuaDelegate
	{
		public UIInput_OnValidate_Event(LuaFunction func) : base(func) { }
		public UIInput_OnValidate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public char Call(string param0, int param1, char param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			// The (char) cast takes the number as a UTF-16 code unit and truncates any fraction,
			// so 65 gives 'A' and 97.8 gives 97, 'a'.
			char ret = (char)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		/// <summary>
		/// With self, the Lua function sees self, string, int, char, and has to return a number for
		/// CheckNumber to accept.
		/// </summary>
		public char CallWithSelf(string param0, int param1, char param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			char ret = (char)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Zero-argument notification wrapper.
	/// </summary>
	class UIScrollView_OnDragNotification_Event : LuaDelegate
	{
		public UIScrollView_OnDragNotification_Event(LuaFunction func) : base(func) { }
		public UIScrollView_OnDragNotification_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Passes one GameObject, the same shape as the UICamera void delegate wrapper.
	/// </summary>
	class UIEventListener_VoidDelegate_Event : LuaDelegate
	{
		public UIEventListener_VoidDelegate_Event(LuaFunction func) : base(func) { }
		public UIEventListener_VoidDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.GameObject param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.GameObject param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Pushes a GameObject and a bool, in that order.
	/// </summary>
	class UIEventListener_BoolDelegate_Event : LuaDelegate
	{
		public UIEventListener_BoolDelegate_Event(LuaFunction func) : base(func) { }
		public UIEventListener_BoolDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.GameObject param0, bool param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.GameObject param0, bool param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Pushes a GameObject and a float.
	/// </summary>
	class UIEventListener_FloatDelegate_Event : LuaDelegate
	{
		public UIEventListener_FloatDelegate_Event(LuaFunction func) : base(func) { }
		public UIEventListener_FloatDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.GameObject param0, float param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.GameObject param0, float param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Pushes a GameObject and a UnityEngine.Vector2.
	/// </summary>
	class UIEventListener_VectorDelegate_Event : LuaDelegate
	{
		public UIEventListener_VectorDelegate_Event(LuaFunction func) : base(func) { }
		public UIEventListener_VectorDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.GameObject param0, UnityEngine.Vector2 param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.GameObject param0, UnityEngine.Vector2 param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Pushes two GameObjects; their order alone tells Lua which is which.
	/// </summary>
	class UIEventListener_ObjectDelegate_Event : LuaDelegate
	{
		public UIEventListener_ObjectDelegate_Event(LuaFunction func) : base(func) { }
		public UIEventListener_ObjectDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.GameObject param0, UnityEngine.GameObject param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.GameObject param0, UnityEngine.GameObject param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Pushes a GameObject and a UnityEngine.KeyCode.
	/// </summary>
	class UIEventListener_KeyCodeDelegate_Event : LuaDelegate
	{
		public UIEventListener_KeyCodeDelegate_Event(LuaFunction func) : base(func) { }
		public UIEventListener_KeyCodeDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.GameObject param0, UnityEngine.KeyCode param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.GameObject param0, UnityEngine.KeyCode param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Zero-argument notification wrapper.
	/// </summary>
	class SpringPanel_OnFinished_Event : LuaDelegate
	{
		public SpringPanel_OnFinished_Event(LuaFunction func) : base(func) { }
		public SpringPanel_OnFinished_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Passes one GameObject to Lua.
	/// </summary>
	class UICenterOnChild_OnCenterCallback_Event : LuaDelegate
	{
		public UICenterOnChild_OnCenterCallback_Event(LuaFunction func) : base(func) { }
		public UICenterOnChild_OnCenterCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.GameObject param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.GameObject param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Pushes a GameObject and two ints; both ints share a type, so the two int Push lines must
	/// keep their order for Lua to tell them apart.
	/// </summary>
	class UIWrapContent_OnInitializeItem_Event : LuaDelegate
	{
		public UIWrapContent_OnInitializeItem_Event(LuaFunction func) : base(func) { }
		public UIWrapContent_OnInitializeItem_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.GameObject param0, int param1, int param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.GameObject param0, int param1, int param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Bool-to-bool wrapper: the incoming bool is pushed and Lua's boolean answer is returned.
	/// </summary>
	class UIToggle_Validate_Event : LuaDelegate
	{
		public UIToggle_Validate_Event(LuaFunction func) : base(func) { }
		public UIToggle_Validate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public bool Call(bool param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		public bool CallWithSelf(bool param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// String in, byte[] out; the array is requested from CheckObject by typeof(byte[]) and cast.
	/// </summary>
	class Localization_LoadFunction_Event : LuaDelegate
	{
		public Localization_LoadFunction_Event(LuaFunction func) : base(func) { }
		public Localization_LoadFunction_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public byte[] Call(string param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			// The array returned by CheckObject is cast to byte[] before EndPCall runs, so the
			// value is taken while the call is still open.
			byte[] ret = (byte[])func.CheckObject(typeof(byte[]));
			func.EndPCall();
			return ret;
		}

		public byte[] CallWithSelf(string param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			byte[] ret = (byte[])func.CheckObject(typeof(byte[]));
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Zero-argument notification wrapper.
	/// </summary>
	class Localization_OnLocalizeNotification_Event : LuaDelegate
	{
		public Localization_OnLocalizeNotification_Event(LuaFunction func) : base(func) { }
		public Localization_OnLocalizeNotification_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Passes one loader object to Lua as its single argument.
	/// </summary>
	class Soldevio_Resource_PelviLioAssetBundleLoader_OnLoaderLoaded_Event : LuaDelegate
	{
		public Soldevio_Resource_PelviLioAssetBundleLoader_OnLoaderLoaded_Event(LuaFunction func) : base(func) { }
		public Soldevio_Resource_PelviLioAssetBundleLoader_OnLoaderLoaded_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Soldevio.Resource.PelviLioAssetBundleLoader param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(Soldevio.Resource.PelviLioAssetBundleLoader param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Pushes a GameObject and then a System.Object; the second binds to Push's object-typed
	/// overload.
	/// </summary>
	class Soldevio_Core_PelviLioUIModelManager_LoadUIFinish_Event : LuaDelegate
	{
		public Soldevio_Core_PelviLioUIModelManager_LoadUIFinish_Event(LuaFunction func) : base(func) { }
		public Soldevio_Core_PelviLioUIModelManager_LoadUIFinish_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.GameObject param0, object param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.GameObject param0, object param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Passes a single bool.
	/// </summary>
	class Soldevio_Core_PelviLioGameModelPool_GetSeedFinish_Event : LuaDelegate
	{
		public Soldevio_Core_PelviLioGameModelPool_GetSeedFinish_Event(LuaFunction func) : base(func) { }
		public Soldevio_Core_PelviLioGameModelPool_GetSeedFinish_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(bool param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(bool param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Passes one model item object to Lua.
	/// </summary>
	class Soldevio_Core_PelviLioGameModelPool_GetModeFinish_Event : LuaDelegate
	{
		public Soldevio_Core_PelviLioGameModelPool_GetModeFinish_Event(LuaFunction func) : base(func) { }
		public Soldevio_Core_PelviLioGameModelPool_GetModeFinish_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Soldevio.Core.PelviLioGameModelItem param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(Soldevio.Core.PelviLioGameModelItem param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Passes one int to Lua and reads nothing back.
	/// </summary>
	class SceneScrollScript_OnMoved_Event : LuaDelegate
	{
		public SceneScrollScript_OnMoved_Event(LuaFunction func) : base(func) { }
		public SceneScrollScript_OnMoved_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(int param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Zero-argument notification wrapper.
	/// </summary>
	class Soldevio_Core_PelviLioActiveEventListener_VoidDelegate_Event : LuaDelegate
	{
		public Soldevio_Core_PelviLioActiveEventListener_VoidDelegate_Event(LuaFunction func) : base(func) { }
		public Soldevio_Core_PelviLioActiveEventListener_VoidDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Passes a single bool; with self the Lua order is self, flag.
	/// </summary>
	class Soldevio_Core_PelviLioActiveEventListener_BoolDelegate_Event : LuaDelegate
	{
		public Soldevio_Core_PelviLioActiveEventListener_BoolDelegate_Event(LuaFunction func) : base(func) { }
		public Soldevio_Core_PelviLioActiveEventListener_BoolDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(bool param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(bool param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Passes a System.IAsyncResult, so Push binds to the overload for that interface's static
	/// type.
	/// </summary>
	class System_AsyncCallback_Event : LuaDelegate
	{
		public System_AsyncCallback_Event(LuaFunction func) : base(func) { }
		public System_AsyncCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.IAsyncResult param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(System.IAsyncResult param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Passes one Spine.Unity.SkeletonRenderer.
	/// </summary>
	class Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event : LuaDelegate
	{
		public Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(LuaFunction func) : base(func) { }
		public Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Spine.Unity.SkeletonRenderer param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(Spine.Unity.SkeletonRenderer param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Passes one Spine.Unity.MeshGeneratorBuffers value.
	/// </summary>
	class Spine_Unity_MeshGeneratorDelegate_Event : LuaDelegate
	{
		public Spine_Unity_MeshGeneratorDelegate_Event(LuaFunction func) : base(func) { }
		public Spine_Unity_MeshGeneratorDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Spine.Unity.MeshGeneratorBuffers param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(Spine.Unity.MeshGeneratorBuffers param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Passes one Spine.Unity.SkeletonRendererInstruction.
	/// </summary>
	class Spine_Unity_SkeletonRenderer_InstructionDelegate_Event : LuaDelegate
	{
		public Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(LuaFunction func) : base(func) { }
		public Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Spine.Unity.SkeletonRendererInstruction param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(Spine.Unity.SkeletonRendererInstruction param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Passes one Spine.TrackEntry to Lua.
	/// </summary>
	class Spine_AnimationState_TrackEntryDelegate_Event : LuaDelegate
	{
		public Spine_AnimationState_TrackEntryDelegate_Event(LuaFunction func) : base(func) { }
		public Spine_AnimationState_TrackEntryDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Spine.TrackEntry param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(Spine.TrackEntry param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Pushes a Spine.TrackEntry and then a Spine.Event.
	/// </summary>
	class Spine_AnimationState_TrackEntryEventDelegate_Event : LuaDelegate
	{
		public Spine_AnimationState_TrackEntryEventDelegate_Event(LuaFunction func) : base(func) { }
		public Spine_AnimationState_TrackEntryEventDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Spine.TrackEntry param0, Spine.Event param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(Spine.TrackEntry param0, Spine.Event param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Same string, string, UnityEngine.LogType shape as the Application log wrapper, pushed in the
	/// same order.
	/// </summary>
	class BuglyAgent_LogCallbackDelegate_Event : LuaDelegate
	{
		public BuglyAgent_LogCallbackDelegate_Event(LuaFunction func) : base(func) { }
		public BuglyAgent_LogCallbackDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0, string param1, UnityEngine.LogType param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(string param0, string param1, UnityEngine.LogType param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// No arguments in, a Dictionary&lt;string, string&gt; out; Lua's result is requested by that
	/// exact generic type from CheckObject.
	/// </summary>
	class System_Func_System_Collections_Generic_Dictionary_string_string_Event : LuaDelegate
	{
		public System_Func_System_Collections_Generic_Dictionary_string_string_Event(LuaFunction func) : base(func) { }
		public System_Func_System_Collections_Generic_Dictionary_string_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public System.Collections.Generic.Dictionary<string, string> Call()
		{
			func.BeginPCall();
			func.PCall();
			// The full generic type is used both in typeof and in the cast, so the requested type
			// and the returned type match.
			System.Collections.Generic.Dictionary<string, string> ret = (System.Collections.Generic.Dictionary<string, string>)func.CheckObject(typeof(System.Collections.Generic.Dictionary<string, string>));
			func.EndPCall();
			return ret;
		}

		/// <summary>
		/// Only the table is pushed before PCall, so the Lua function receives self as its only
		/// argument and its return is read as the dictionary.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			System.Collections.Generic.Dictionary<string, string> ret = (System.Collections.Generic.Dictionary<string, string>)func.CheckObject(typeof(System.Collections.Generic.Dictionary<string, string>));
			func.EndPCall();
			return ret;
		}
	}
}
