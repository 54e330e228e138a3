// Stand-in for the obfuscator's runtime that decodes hidden constants: every value stays hidden.
using System;

namespace BlobReader
{
    public sealed class DefaultKey
    {
    }

    public static class ConstDecoder<TKey>
    {
        public static int ReadInt(byte[] blob, int offset, int ops, int salt) => throw Hidden();

        public static long ReadLong(byte[] blob, int offset, int ops, int salt) => throw Hidden();

        public static float ReadFloat(byte[] blob, int offset, int ops, int salt) => throw Hidden();

        public static double ReadDouble(byte[] blob, int offset, int ops, int salt) => throw Hidden();

        public static string ReadString(byte[] blob, int offset, int length, int ops, int salt) => throw Hidden();

        private static NotSupportedException Hidden() =>
            new NotSupportedException("This value is hidden and no key ships with this code.");
    }
}
