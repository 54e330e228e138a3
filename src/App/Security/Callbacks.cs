using System;
using ConstReader = BlobReader.ConstDecoder<BlobReader.DefaultKey>;

/// <summary>
/// Proxy members used by App/Security/StringDecryptor.cs.
/// </summary>
internal static class Callbacks
{
    /// <summary>
    /// Bound once at type initialization. Callers reach StringDecryptor and ConstReader only
    /// through these fields.
    /// </summary>
    internal static readonly Func<byte[], int, int, int, int, string> FormatComponent = ConstReader.ReadString;
    internal static readonly Action<byte[], int, int> DecryptRange = App.Security.StringDecryptor.DecryptBuffer;
    internal static readonly Action<byte[], int, int> EncryptRange = App.Security.StringDecryptor.EncryptBuffer;
}
