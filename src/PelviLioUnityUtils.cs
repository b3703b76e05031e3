/*
 * Holds static Unity helpers for finding components in GameObject hierarchies, checking and
 * clearing effects, converting between DateTime and whole seconds since 1970, and writing or
 * deleting files. It also holds three reversible XOR transforms for strings, resource bytes and
 * HTTP post bodies. Each transform uses its own key bytes, built on first use and then cached in a
 * static field. Applying the same XOR twice restores the input, so each Decrypt method simply
 * calls its Encrypt counterpart.
 */
using UnityEngine;
using System;
using ComponentAce.Compression.Libs.zlib;
using System.Security.Cryptography;
using System.IO;
using System.Text;

public static class PelviLioUnityUtils
{
    /// <summary>
    /// Returns the component of type T already on go, or adds one, so the caller always gets a
    /// component without checking first.
    /// </summary>
    public static T CheckComponent<T>(GameObject go)where T:Component
    {

        T t = go.GetComponent<T>();
        if (t == null)
        {
            t = go.AddComponent<T>();
        }
        return t;
    }

    /// <summary>
    /// Walks from go up through its transform parents and returns the first T found on go or an
    /// ancestor. It returns null when go is null or when the root has no T.
    /// </summary>
    public static T GetComponentBackTracing<T>(GameObject go) where T : Component
    {
        GameObject goOld = go;
        while (true)
        {
            if (goOld == null)
                return null;
            T t = goOld.GetComponent<T>();

            if (t == null)
            {
                Transform parent = goOld.transform.parent;
                if (parent == null)
                {
                    return null;
                }
                else
                {
                    goOld = parent.gameObject;
                }
            }
            else
            {
                return t;
            }
        }

    }

    /// <summary>
    /// Checks every direct child first, then recurses into each child in order, so a shallow match
    /// is preferred over a deeper one. The tr object itself is never checked.
    /// </summary>
    public static T GetComponentInChild<T>(Transform tr) where T :Component
    {
        T com = null;
        for (int i = 0; i < tr.childCount; i++)
        {
            com = tr.GetChild(i).GetComponent<T>();

            if (null != com)
            {
                return com;
            }
        }

        for (int i = 0; i < tr.childCount; i++)
        {
            com = GetComponentInChild<T>(tr.GetChild(i));

            if (null != com)
            {
                break;
            }
        }
        return com;
    }

    public static GameObject GetGameObjChild(GameObject rootObj, string strChildName)
    {
        // Passing true includes inactive objects, and the result also contains rootObj itself, so
        // a root whose name matches is returned.
        Transform[] allTransform = rootObj.GetComponentsInChildren<Transform>(true);
        foreach (Transform t in allTransform)
        {
            if (t.name == strChildName)
            {
                return t.gameObject;
            }
        }
        // When no name matches, the root comes back rather than null, so a miss looks the same as
        // a match on the root.
        return rootObj;
    }

    /// <summary>
    /// Returns true if any ParticleSystem or Animation on obj or its descendants is playing,
    /// inactive ones included. Particle systems are checked before animations.
    /// </summary>
    public static bool IsEffectActiving(GameObject obj)
    {
        ParticleSystem[] ps = obj.GetComponentsInChildren<ParticleSystem>(true);
        Animation[] ani = obj.GetComponentsInChildren<Animation>(true);

        for (int i = 0; i < ps.Length; i++)
        {
            if (ps[i].isPlaying)
            {
                return true;
            }
        }
        for (int j = 0; j < ani.Length; j++)
        {
            if (ani[j].isPlaying)
            {
                return true;
            }
        }
        return false;
    }

    //重启特效播放
    public static void ResetEffect(GameObject obj)
    {
        // Clears the live particles of every particle system under obj, including inactive ones.
        ParticleSystem[] ps = obj.GetComponentsInChildren<ParticleSystem>(true);
        for (int i = 0; i < ps.Length; i++)
        {
            ps[i].Clear();
        }
    }

    /// <summary>
    /// 当前UTC秒数
    /// </summary>
    public static int secondsOfUTCNow
    {
        get
        {
            // Gives whole seconds since 1970-01-01; the int cast drops the fraction.
            return (int)(DateTime.UtcNow - _1970).TotalSeconds;
        }
    }

    /// <summary>
    /// utc时间的秒数
    /// </summary>
    public static int GetSecondsOfUTCDate(DateTime dateTime)
    {
        // DateTime subtraction ignores Kind, so passing a local time gives seconds counted in
        // local time.
        return (int)(dateTime - _1970).TotalSeconds;
    }

    /// <summary>
    /// 秒数转换为utc时间
    /// </summary>
    public static System.DateTime GetUTCDateFromSeconds(int seconds)
    {
        return _1970.AddSeconds(seconds);
    }

    /// <summary>
    /// 一个时间距离今天过了多少天
    /// </summary>
    /// <param name="dayInseconds">没有过期是大于0的</param>
    public static int GetDiffDay(int dayInseconds)
    {
        // Sets the cut-off to the last second of the current UTC day, 23:59:59.
        DateTime today = DateTime.UtcNow.Date.AddSeconds(24 * 3600 - 1); // 一天 - 1秒
        int timestamp = GetSecondsOfUTCDate(today);

        // Any timestamp later than the end of today counts as 0 days.
        if (dayInseconds > timestamp)
            return 0;

        // Integer division counts whole days only: a timestamp 36 hours before the end of today
        // gives 129600 / 86400 = 1.
        return (timestamp - dayInseconds) / 86400;//（24*3600）
    }

    /// <summary>
    /// A static field initializer runs before the class is first used, so the properties above can
    /// read it even though it is declared after them.
    /// </summary>
    static DateTime _1970 = new DateTime(1970, 1, 1, 0, 0, 0, 0);

    /// <summary>
    /// 获取指定组件
    /// </summary>
    public static T FindObjectOfType<T>() where T : UnityEngine.Object
    {
        return UnityEngine.Object.FindObjectOfType(typeof(T)) as T;
    }

    public static bool bQuitApp = false;


    /// <summary>
    /// 创建File
    /// </summary>
    /// <param name="path">要创建的路径，后面要有"/"</param>
    /// <param name="fileName">创建的文件名</param>
    /// <param name="bytes">写入的内容（因为要写入到手机存储器上，必须为字节流）</param>
    public static bool CreateFile(string path, string fileName, byte[] bytes)
    {
        Stream stream = null;
        // The file name is appended directly, so path must end in "/". The directory is taken up
        // to the last "/" of the joined path: path "a/b/" with fileName "c/d.bin" gives the
        // directory "a/b/c".
        string strFilePath = path + fileName;
        string strDirPath = strFilePath.Substring(0, strFilePath.LastIndexOf("/"));
        bool bCreateSuccess = false;
        try
        {
            DirectoryInfo dir = new DirectoryInfo(strDirPath);
            if (!dir.Exists)
            {
                Debug.Log("创建文件夹:" + strDirPath);
                dir.Create();
            }
            Debug.Log("创建文件:" + strFilePath);
            FileInfo file = new FileInfo(strFilePath);
            // FileMode.Create truncates an existing file before writing.
            stream = new FileStream(file.FullName, FileMode.Create, FileAccess.Write);//创建写入文件 
            stream.Write(bytes, 0, bytes.Length);
            // The success flag is set only after the write finishes. Only IOException is caught;
            // any other exception leaves the method after the finally block closes the stream.
            bCreateSuccess = true;
        }
        catch (IOException ex)
        {
            Debug.Log(ex.Message);
        }
        finally
        {
            if (stream != null)
            {
                stream.Close();
                stream.Dispose();
            }
        }
        return bCreateSuccess;
    }

    public static void DeleteFile(string path, string fileName)
    {
        // Joins path and fileName the same way CreateFile does.
        File.Delete(path + fileName);
    }

    static byte[] m_bytesStrKey = null;
    public static string EncryptString(string str)
    {
        if (m_bytesStrKey == null)
        {
            // The key is taken as UTF-16 bytes, so each character gives two key bytes.
            m_bytesStrKey = System.Text.Encoding.Unicode.GetBytes("STR_KEY_PLACEHOLDER");
        }
        byte[] bytes = System.Text.Encoding.Unicode.GetBytes(str);
        for (int i = 0; i < bytes.Length; i++)
        {
            // XORs each byte with the key byte at index i modulo the key length, so the key
            // repeats across longer input.
            bytes[i] ^= m_bytesStrKey[i % m_bytesStrKey.Length];
        }
        return System.Text.Encoding.Unicode.GetString(bytes);
    }

    //解密
    public static string DecryptString(string str)
    {
        return EncryptString(str);
    }


    static byte[] m_bytesResKey = null;
    public static byte[] EncryptResBytes(byte[] bytes)
    {
        // Inputs shorter than 10 bytes are returned unchanged. Longer arrays are modified in
        // place, so the caller's buffer changes too.
        if (10 > bytes.Length)
        {
            return bytes;
        }
        if (m_bytesResKey == null)
        {
            m_bytesResKey = System.Text.Encoding.Unicode.GetBytes("RES_KEY_PLACEHOLDER");
        }
        // The first 14 bytes are left as they are, so arrays of 10 to 14 bytes also come back
        // unchanged. The key is indexed by absolute position i, not by i minus 14.
        int beginPos = 14;
        for (int i = beginPos; i < bytes.Length; i++)
        {
            bytes[i] ^= m_bytesResKey[i % m_bytesResKey.Length];
        }
        return bytes;
    }

    public static byte[] DecryptResBytes(byte[] bytes)
    {
        return EncryptResBytes(bytes);
    }

    public const string strHttpPostKey = "HTTP_POST_KEY_PLACEHOLDER";
    static byte[] m_bytesStrPostKey = null;
    /// <summary>
    /// XORs the UTF-8 bytes of str, writes each resulting byte as a decimal number joined by
    /// commas, and returns that text as UTF-8. For example, XORed bytes {65, 7} become "65,7".
    /// </summary>
    public static byte[] EncryptPostStringToArray(string str)
    {
        byte[] arrRes = PelviLioUnityUtils.EncryptPostArrToArray(System.Text.Encoding.UTF8.GetBytes(str));
        string strResustl = string.Empty;
        for (int i = 0; i < arrRes.Length; i++)
        {
            strResustl += (arrRes[i] + ",");
        }
        strResustl = strResustl.Substring(0, strResustl.Length - 1);
        return System.Text.Encoding.UTF8.GetBytes(strResustl);
    }

    /// <summary>
    /// Modifies arrStr in place and returns the same array.
    /// </summary>
    public static byte[] EncryptPostArrToArray(byte[] arrStr)
    {
        if (m_bytesStrPostKey == null)
        {
            m_bytesStrPostKey = System.Text.Encoding.UTF8.GetBytes(PelviLioUnityUtils.strHttpPostKey);
        }
        for (int i = 0; i < arrStr.Length; i++)
        {
            arrStr[i] ^= m_bytesStrPostKey[i % m_bytesStrPostKey.Length];
        }
        return arrStr;
    }

    //解密
    public static string DecryptPostString(string str)
    {
        // Reverses EncryptPostStringToArray: it parses the comma-separated decimals into bytes,
        // XORs them again and decodes the result as UTF-8. byte.Parse throws on any piece that is
        // not a number from 0 to 255.
        string[] arrRes = str.Split(',');
        byte[] resBytes = new byte[arrRes.Length];
        for (int i = 0; i < resBytes.Length; i++)
        {
            resBytes[i] = byte.Parse(arrRes[i]);
        }
        resBytes = PelviLioUnityUtils.EncryptPostArrToArray(resBytes);

        return System.Text.Encoding.UTF8.GetString(resBytes);
    }

    /// <summary>
    /// Any platform other than Android or iPhone also maps to "android". A non-empty strAllWayValue
    /// replaces the detected value completely.
    /// </summary>
    public static string GetPlatformFlag(string strAllWayValue = null)
    {
        string strRes = string.Empty;
        switch (Application.platform)
        {
            case RuntimePlatform.Android:
                strRes = "android";
                break;
            case RuntimePlatform.IPhonePlayer:
                strRes = "ios";
                break;
            default:
                strRes = "android";
                break;
        }
        return string.IsNullOrEmpty(strAllWayValue) ? strRes : strAllWayValue;
    }
}
