/*
 * Adds key-driven file conversions to a Unity object, checked once per frame in Update. B inflates
 * the "BasicObjLogic" file in the data folder into "BasicObjLogic.lua". V deflates that .lua file
 * into "BasicObjLogic2". C overwrites the start of test.txt and logs the text from before and
 * after the write. The remaining methods form one chain, Test11 → TelexPneumatometer →
 * MiserablyCondonement, which resets loggingGraininess and then clears the empiricallyStraphanger
 * action.
 */
using System.IO;
using ComponentAce.Compression.Libs.zlib;
using ProtoBuf;
using UnityEngine;

public class DebuggerMono : MonoBehaviour
{
    [System.NonSerialized]
public string rosariumPerianth;
    [System.NonSerialized]
public System.Action empiricallyStraphanger;
    [System.NonSerialized]
public GameObject superfectaBell;
    [System.NonSerialized]
public Transform pantomimistScoff;
    [System.NonSerialized]
public float pessimalDetour;
    [System.NonSerialized]
public Vector3 loggingGraininess = Vector3.zero;

    // Update is called once per frame
    public void Update()
    {
        // Because this is an else-if chain, only the first matching key pressed this frame is
        // handled, in the order B, V, C, F.
        if (Input.GetKeyDown(KeyCode.B))
        {
            byte[] bufLuaCode = File.ReadAllBytes(Application.dataPath + "/BasicObjLogic");
            // Inflation starts at offset 0 of the read buffer, and the result replaces the buffer,
            // so only the inflated bytes are written.
            bufLuaCode = PelviLioZlibCompress.DecompressBytes(bufLuaCode, 0);
            File.WriteAllBytes(Application.dataPath + "/BasicObjLogic.lua", bufLuaCode);
        }
        else if (Input.GetKeyDown(KeyCode.V))
        {
            byte[] bufLuaCode = File.ReadAllBytes(Application.dataPath + "/BasicObjLogic.lua");
            bufLuaCode = PelviLioZlibCompress.CompressBytes(bufLuaCode);
            // The output name differs from the file B reads, so running B then V does not
            // overwrite the compressed source.
            File.WriteAllBytes(Application.dataPath + "/BasicObjLogic2", bufLuaCode);
        }
        else if (Input.GetKeyDown(KeyCode.C))
        {
            string txt = File.ReadAllText(Application.dataPath + "/test.txt");

            byte[] bytes = System.Text.Encoding.UTF8.GetBytes("change");
            // OpenOrCreate does not truncate the file, so only its first six bytes are replaced
            // with "change"; for example "hello world" becomes "changeworld".
            FileStream stream = new FileStream(Application.dataPath + "/test.txt", FileMode.OpenOrCreate, FileAccess.ReadWrite);
            stream.Write(bytes, 0, bytes.Length);
            stream.Flush();
            stream.Close();
            stream.Dispose();
            stream = null;

            // Logs the text read before the write and the file's content after it, joined by "==".
            Debug.Log(txt + "==" + System.Text.Encoding.UTF8.GetString(File.ReadAllBytes(Application.dataPath + "/test.txt")));
        }
        else if (Input.GetKeyDown(KeyCode.F))
        {

        }
	
    }

    bool Test11()
    {
        TelexPneumatometer();
        return false;
    }

    public void MiserablyCondonement()
    {
        int randomVal = Random.Range(0, 2343);
        string str = "penitenceSparse";
        Vector3 testVector3 = new Vector3(1, 32, 34);
        empiricallyStraphanger = null;
    }

    public void TelexPneumatometer()
    {
        Vector3 v3 = new Vector3(1, 32, 34);
        Vector3 v31 = new Vector3(1, 32, 34);
        int a = 144;
        int b = 144;
        // This field is reset before MiserablyCondonement runs, and that call then nulls the
        // action field.
        loggingGraininess = Vector3.zero;
        MiserablyCondonement();
    }
}
