/*
 * zlib (RFC 1950) streams through ComponentAce's ZOutputStream: length bytes of data are inflated
 * (0 = the whole array), or the whole array is deflated.
 */
using System.IO;
using ComponentAce.Compression.Libs.zlib;

public static class PelviLioZlibCompress
{
    public static byte[] DecompressBytes(byte[] data, int length)
    {
        MemoryStream outStream = new MemoryStream();
        ZOutputStream zStream = new ZOutputStream(outStream);
        zStream.Write(data, 0, 0 == length ? data.Length : length);
        zStream.Close();
        return outStream.ToArray();
    }

    public static byte[] CompressBytes(byte[] data)
    {
        MemoryStream outStream = new MemoryStream();
        ZOutputStream zStream = new ZOutputStream(outStream, zlibConst.Z_DEFAULT_COMPRESSION);
        zStream.Write(data, 0, data.Length);
        zStream.Close();
        return outStream.ToArray();
    }
}
