// Stand-in for ComponentAce zlib (ZOutputStream, ZInputStream, zlibConst) on System.IO.Compression: RFC 1950 header + deflate + Adler-32.
using System;
using System.IO;
using System.IO.Compression;

namespace ComponentAce.Compression.Libs.zlib
{
    public sealed class zlibConst
    {
        public const int Z_DEFAULT_COMPRESSION = -1;
    }

    public class ZStreamException : IOException
    {
        public ZStreamException(string msg) : base(msg) { }
    }

    static class Zlib
    {
        public static uint Adler32(byte[] d, int off, int len)
        {
            uint a = 1, b = 0;
            for (int i = off; i < off + len; i++) { a = (a + d[i]) % 65521; b = (b + a) % 65521; }
            return (b << 16) | a;
        }

        public static byte[] Compress(byte[] data, int off, int len, int level)
        {
            var ms = new MemoryStream();
            byte flg = level == 0 || level == 1 ? (byte)0x01 : level >= 2 && level <= 5 ? (byte)0x5E : level >= 7 ? (byte)0xDA : (byte)0x9C;
            ms.WriteByte(0x78); ms.WriteByte(flg);
            // DeflateStream offers only three levels, so levels 1 to 5 all compress as Fastest and
            // 6 to 9 and -1 as Optimal, unlike zlib, where each level from 1 to 9 is its own
            // setting.
            CompressionLevel cl = level == 0 ? CompressionLevel.NoCompression : level >= 1 && level <= 5 ? CompressionLevel.Fastest : CompressionLevel.Optimal;
            using (var ds = new DeflateStream(ms, cl, true)) ds.Write(data, off, len);
            uint adler = Adler32(data, off, len);
            ms.WriteByte((byte)(adler >> 24)); ms.WriteByte((byte)(adler >> 16)); ms.WriteByte((byte)(adler >> 8)); ms.WriteByte((byte)adler);
            return ms.ToArray();
        }

        public static byte[] Decompress(byte[] data, int off, int len)
        {
            if (len < 6) throw new ZStreamException("incomplete zlib stream");
            int cmf = data[off], flg = data[off + 1];
            if ((cmf & 0x0F) != 8 || (cmf * 256 + flg) % 31 != 0) throw new ZStreamException("incorrect header check");
            if ((flg & 0x20) != 0) throw new ZStreamException("need dictionary");
            var outMs = new MemoryStream();
            using (var ds = new DeflateStream(new MemoryStream(data, off + 2, len - 2), CompressionMode.Decompress)) ds.CopyTo(outMs);
            byte[] result = outMs.ToArray();
            int t = off + len - 4;
            uint expect = ((uint)data[t] << 24) | ((uint)data[t + 1] << 16) | ((uint)data[t + 2] << 8) | data[t + 3];
            if (Adler32(result, 0, result.Length) != expect) throw new ZStreamException("incorrect data check");
            return result;
        }
    }

    // Writes compressed data to the inner stream (with a level) or inflates what is written (without one); the result is written on finish/Close.
    public class ZOutputStream : Stream
    {
        readonly Stream mOut;
        readonly MemoryStream mBuf = new MemoryStream();
        readonly bool mCompress;
        readonly int mLevel;
        bool mFinished;

        public ZOutputStream(Stream out_Renamed) { mOut = out_Renamed; }
        public ZOutputStream(Stream out_Renamed, int level) { mOut = out_Renamed; mLevel = level; mCompress = true; }

        /// <summary>
        /// Written bytes are only buffered and reach the inner stream on finish or Close, unlike
        /// ComponentAce's stream, which deflates on each write.
        /// </summary>
        public override void Write(byte[] b, int off, int len) { mBuf.Write(b, off, len); }
        public override void WriteByte(byte b) { mBuf.WriteByte(b); }
        public virtual void finish()
        {
            if (mFinished) return;
            mFinished = true;
            byte[] src = mBuf.ToArray();
            byte[] r = mCompress ? Zlib.Compress(src, 0, src.Length, mLevel) : Zlib.Decompress(src, 0, src.Length);
            mOut.Write(r, 0, r.Length);
            mOut.Flush();
        }
        public virtual void end() { }
        public override void Close() { try { finish(); } finally { end(); mOut.Close(); base.Close(); } }
        public override void Flush() { mOut.Flush(); }
        public override bool CanRead { get { return false; } }
        public override bool CanSeek { get { return false; } }
        public override bool CanWrite { get { return true; } }
        public override long Length { get { throw new NotSupportedException(); } }
        public override long Position { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public override int Read(byte[] b, int off, int len) { throw new NotSupportedException(); }
        public override long Seek(long off, SeekOrigin o) { throw new NotSupportedException(); }
        public override void SetLength(long v) { throw new NotSupportedException(); }
    }

    // Reads the inner stream to its end and serves it inflated (without a level) or compressed (with one).
    public class ZInputStream : Stream
    {
        readonly Stream mIn;
        readonly bool mCompress;
        readonly int mLevel;
        MemoryStream mResult;

        public ZInputStream(Stream in_Renamed) { mIn = in_Renamed; }
        public ZInputStream(Stream in_Renamed, int level) { mIn = in_Renamed; mLevel = level; mCompress = true; }

        /// <summary>
        /// The first Read consumes the whole inner stream, unlike ComponentAce's stream, which
        /// inflates it in pieces as it is read.
        /// </summary>
        MemoryStream Result()
        {
            if (mResult != null) return mResult;
            var src = new MemoryStream();
            mIn.CopyTo(src);
            byte[] s = src.ToArray();
            return mResult = new MemoryStream(mCompress ? Zlib.Compress(s, 0, s.Length, mLevel) : Zlib.Decompress(s, 0, s.Length));
        }
        public override int Read(byte[] b, int off, int len) { return Result().Read(b, off, len); }
        public override int ReadByte() { return Result().ReadByte(); }
        public override void Close() { mIn.Close(); base.Close(); }
        public override bool CanRead { get { return true; } }
        public override bool CanSeek { get { return false; } }
        public override bool CanWrite { get { return false; } }
        public override long Length { get { throw new NotSupportedException(); } }
        public override long Position { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public override void Flush() { }
        public override void Write(byte[] b, int off, int len) { throw new NotSupportedException(); }
        public override long Seek(long off, SeekOrigin o) { throw new NotSupportedException(); }
        public override void SetLength(long v) { throw new NotSupportedException(); }
    }
}
