/*
 * Provides static helpers for update handling: MD5 hex digests of bytes or UTF-8 text, zlib
 * inflation from offset 0, and writing files after creating their directory. It also serializes
 * and deserializes protobuf-net messages, and recursively deletes a directory's contents.
 */
using UnityEngine;
using System;
using System.Security.Cryptography;
using System.Text;
using System.IO;
using ComponentAce.Compression.Libs.zlib;
using ProtoBuf;


public static class PelviLioUpdateUtils
{
    /// <summary>
    /// Produces 32 lowercase hex characters from the 16-byte digest, two per byte through the "x2"
    /// format. Any failure is rethrown as a new Exception with a "GetMD5 error:" prefix.
    /// </summary>
    public static string GetMD5(byte[] bytes)
    {
        try
        {
            MD5 md5 = new MD5CryptoServiceProvider();
            byte[] retVal = md5.ComputeHash(bytes);
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < retVal.Length; i++)
            {
                sb.Append(retVal[i].ToString("x2"));
            }
            return sb.ToString();
        }
        catch (Exception ex)
        {
            throw new Exception("GetMD5 error:" + ex.Message);
        }
    }
    public static string GetMD5(string str1)
    {
        string str = str1;
        System.Security.Cryptography.MD5 m = System.Security.Cryptography.MD5.Create();
        // Hashes the UTF-8 bytes of the string; with "x2" this gives the same hex form as the byte
        // overload.
        byte[] rev = m.ComputeHash(System.Text.Encoding.UTF8.GetBytes(str));
        StringBuilder sb = new StringBuilder();
        for (int i = 0; i < rev.Length; i++)
        {
            sb.Append(rev[i].ToString("x2"));
        }
        return sb.ToString();
    }

    public static byte[] DeComPress(byte[] data)
    {
        return PelviLioZlibCompress.DecompressBytes(data, 0);
    }

    public static void CreateFile(string path, string content)
    {
        CreateFile(path, System.Text.Encoding.UTF8.GetBytes(content));
    }

    public static void CreateFile(string path, byte[] bytes)
    {
        // The directory is everything before the last "/", and it is created first so opening the
        // file cannot fail for a missing folder.
        string strPath = path.Substring(0, path.LastIndexOf("/"));
        DirectoryInfo dir = new DirectoryInfo(strPath);
        if (!dir.Exists)
        {
            dir.Create();
        }
        // Deleting an existing file first matters because OpenOrCreate does not truncate;
        // otherwise a shorter write would leave old tail bytes behind.
        if (File.Exists(path))
        {
            File.Delete(path);
        }
        FileStream stream = null;
        try
        {
            stream = new FileStream(path, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            stream.Write(bytes, 0, bytes.Length);
            stream.Flush();
            stream.Close();
            stream.Dispose();
            // Nulling the stream after closing it stops the finally block from disposing it a
            // second time. If the write fails, finally disposes whatever was opened.
            stream = null;
        }
        catch (System.Exception)
        {
            // Failures are only logged, so the caller gets no signal that the file was not
            // written.
            Debug.LogError("create file fail:" + path + ", " + bytes.Length);
        }
        finally
        {
            if (stream != null)
            {
                stream.Dispose();
            }
        }
    }
    /// <summary>
    /// Returns false for a null or empty buffer and for any deserialization or cast error. In those
    /// cases tObj is not assigned.
    /// </summary>
    public static bool UnSerialzeToT<T>(byte[] buffer, ref T tObj)
    {
        if (buffer == null || buffer.Length == 0)
        {
            return false;
        }
        try
        {
            using (var stream = new MemoryStream(buffer))
            {
                object typeObj = ProtoBuf.Meta.RuntimeTypeModel.Default.Deserialize(stream, null, typeof(T));
                tObj = (T)typeObj;
            }
        }
        catch
        {
            Debug.Log("UnSerialzeToT error!");
            return false;
        }
        return true;
    }

    public static byte[] SerializeToBytes(ProtoBuf.IExtensible extensible)
    {
        using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream())
        {
            ProtoBuf.Serializer.Serialize(memoryStream, extensible);
            // GetBuffer returns the whole internal array, which can be longer than the data, so
            // only the first Length bytes are copied.
            byte[] memoryBuf = new byte[memoryStream.Length];
            byte[] bufOld = memoryStream.GetBuffer();
            for (int i = 0; i < memoryBuf.Length; i++)
            {
                memoryBuf[i] = bufOld[i];
            }
            return memoryBuf;
        }
    }
    /// <summary>
    /// Clears the read-only attribute, deletes the files, then recurses into subfolders with
    /// deleRoot true so they are removed as well. path itself is removed only when deleRoot is
    /// true, and a missing path does nothing.
    /// </summary>
    public static void DeleteAllFile(string path,bool deleRoot = false)
    {
        if (Directory.Exists(path))
        {
            string[] strDir = Directory.GetFiles(path);
            string[] strDirNew = Directory.GetDirectories(path);
            foreach (string fileName in strDir)
            {
                File.SetAttributes(fileName, FileAttributes.Normal);
                File.Delete(fileName);
            }
            foreach (string dir in strDirNew)
            {
                DeleteAllFile(dir, true);
            }

            if (deleRoot)
            {
                DirectoryInfo dictory = new DirectoryInfo(path);
                if (dictory.Exists)
                {
                    dictory.Delete(true);
                }
            }
        }
    }
}
