/*
 * Receives voice recording events on a persistent GameObject named "RecordTool" and forwards each
 * one to a function in the Lua table named by RecordToLua_Callback. Every forward looks up the
 * table and function at call time. It returns quietly when the Lua manager, the table or the
 * function is missing, and it disposes the function reference after the call.
 * PelviLioRecordManager uses the same GameObject, so both components persist together.
 */
using UnityEngine;

namespace Soldevio.Core
{
    public class PelviLioRecordCallback : MonoBehaviour
    {
        private static PelviLioRecordCallback _instance = null;

        public static PelviLioRecordCallback Instance
        {
            get
            {
                if (null == _instance)
                {
					// Reuses an existing "RecordTool" object and any component already on it, so
					// this component and PelviLioRecordManager end up on one object.
					// DontDestroyOnLoad keeps that object, and so the cached instance, alive
					// across scene loads.
					GameObject go = GameObject.Find("RecordTool") ?? new GameObject("RecordTool");
					_instance = go.GetComponent<PelviLioRecordCallback>() ? go.GetComponent<PelviLioRecordCallback>() : go.AddComponent<PelviLioRecordCallback>();
					DontDestroyOnLoad(go);
                }
                return _instance;
            }
        }

        #region 录音api回调
        public void OnStartRecording()
        {
            Record_Call2Lua(CallMethodConfig.RecordToLua_OnStartRecording);
        }

        public void OnCancelRecording()
        {
            Record_Call2Lua(CallMethodConfig.RecordToLua_OnCancelRecording);
        }

        public void OnStopRecording(string deltaTime)
        {
            // deltaTime is relayed as the string received, without parsing.
            Record_Call2Lua(CallMethodConfig.RecordToLua_OnStopRecording, deltaTime);
        }

        public void OnPlayingRecord()
        {
            Record_Call2Lua(CallMethodConfig.RecordToLua_OnPlayingRecord);
        }

        public void OnStopPlayRecord()
        {
            Record_Call2Lua(CallMethodConfig.RecordToLua_OnStopPlayRecord);
        }
        #endregion

        #region 语音转文字
        public void OnConvertOver(string fileName)
        {
            Record_Call2Lua(CallMethodConfig.RecordToLua_OnConvertOver,fileName);
        }

        /// <summary>
        /// Unlike the other events, this passes two arguments, the text and the raw bytes. It
        /// therefore repeats the lookup itself instead of using Record_Call2Lua, which sends a
        /// single string.
        /// </summary>
        public void OnResToStringOver(string content,byte[] bytes)
        {
            if (null == PelviLioLuaLoadManager.Instance)
                return ;
            var table =PelviLioLuaLoadManager.Instance.GetTable(CallMethodConfig.RecordToLua_Callback);
            if (null == table)
                return;
            var func = table.GetLuaFunction(CallMethodConfig.RecordToLua_OnResToStringOver);
            if(null == func)
                return;
            func.Call(content, bytes);
            func.Dispose();
        }
        #endregion

        public void ErrorEvent(string errType)
        {
            Record_Call2Lua(CallMethodConfig.RecordToLua_ErrorEvent, errType);
        }

        private void Record_Call2Lua(string method, string args = null)
        {

            if (null == PelviLioLuaLoadManager.Instance)
                return;
            var table = PelviLioLuaLoadManager.Instance.GetTable(CallMethodConfig.RecordToLua_Callback);
            if (null == table)
                return;
            var func = table.GetLuaFunction(method);
            if (null == func)
                return;
            // A null argument becomes an empty string, so the Lua function always receives exactly
            // one string.
            func.Call(args ?? string.Empty);
            func.Dispose();
        }
    }
}
