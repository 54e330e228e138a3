using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using App.Security;
using Google.FlatBuffers;
using UnityEngine;
using Xunit;

public class SecurityTests
{
    // SEC1: AES-CBC decryption with key and IV taken from a packed buffer of three length-prefixed parts.
    [Fact]
    public void AesDecryptsWithPackedKeyAndIv()
    {
        byte[] key = Enumerable.Range(1, 32).Select(i => (byte)i).ToArray(), iv = new byte[16], text = "packed frame"u8.ToArray();
        using Aes aes = Aes.Create();
        aes.Key = key;
        byte[] cipher = aes.EncryptCbc(text, iv);
        byte[] packed = new[] { key, iv, new byte[] { 9 } }.SelectMany(p => BitConverter.GetBytes(p.Length).Concat(p)).ToArray();
        Assert.Equal(text, AesDecryptor.DecryptAes(packed, cipher));
    }

    // SEC2: the frame format's compressor reads hidden constants.
    [Fact]
    public void CodecEncodeStopsAtHiddenValue()
    {
        Assert.Throws<TypeInitializationException>(() => Codec.Encode(new byte[64]));
    }

    // SEC3: the two byte transforms undo each other over the given range and leave the rest; cached strings are found.
    [Fact]
    public void ScramblingRoundTripsAndCachedStringsAreFound()
    {
        byte[] plain = "scrambled bytes"u8.ToArray(), data = (byte[])plain.Clone();
        StringDecryptor.EncryptBuffer(data, 2, 10);
        Assert.NotEqual(plain, data);
        Assert.Equal(plain.Take(2).Concat(plain.Skip(12)), data.Take(2).Concat(data.Skip(12)));
        StringDecryptor.DecryptBuffer(data, 2, 10);
        Assert.Equal(plain, data);

        StringDecryptor.DecodedStrings = new Dictionary<string, string> { ["k"] = "v" };
        Assert.True(StringDecryptor.TryDecryptString("k", false, out string value));
        Assert.Equal("v", value);
        Assert.False(StringDecryptor.TryDecryptString("x", false, out _));
    }

    // SEC4: native payload encryption is compiled out off iOS: the payload is left as it is.
    [Fact]
    public void NativePayloadCryptoIsOffHere()
    {
        byte[] data = { 1, 2, 3 };
        NativeCryptoV1.EncryptPayload1(data);
        NativeCryptoV2.EncryptPayload2(data);
        Assert.Equal(new byte[] { 1, 2, 3 }, data);
    }

    // SEC5: the logger's tag, prefix and folder are hidden values.
    [Fact]
    public void LoggerStopsAtHiddenValue()
    {
        Assert.Throws<TypeInitializationException>(() => App.Security.Logger.LogMessage("x"));
    }

    // SEC6: the page list and refresh time are hidden values, read before any request is sent.
    [Fact]
    public void PageDownloadStopsAtHiddenValue()
    {
        var download = PageDownloader.DownloadPages();
        Assert.Throws<TypeInitializationException>(() => download.MoveNext());
    }

    // SEC7: the pool hands out new requests, its size limit is hidden; channel log texts are hidden.
    [Fact]
    public void RequestPoolAndChannelStopAtHiddenValues()
    {
        int created = RequestPool.CreatedCount();
        Assert.NotNull(RequestPool.AcquireRequest());
        Assert.Equal(created + 1, RequestPool.CreatedCount());
        Assert.Throws<TypeInitializationException>(() => RequestPool.ReturnRequest(new UnityEngine.Networking.UnityWebRequest()));
        Assert.Throws<NotSupportedException>(() => WebViewChannel.Instance.RegisterHandler("c", PrivaNor.UniWebViewChannelMethod.ShouldUniWebViewHandleRequest, o => o));
    }

    // SEC9: the version's starting value is hidden (static constructor).
    [Fact]
    public void PlatformInfoStopsAtHiddenValue()
    {
        Assert.Throws<TypeInitializationException>(() => PlatformInfo.GetVersionText());
    }

    // SEC10: locale names in order without repeats; flag text separators are hidden.
    [Fact]
    public void LocaleNamesAndFlagText()
    {
        CultureInfo ui = CultureInfo.CurrentUICulture, culture = CultureInfo.CurrentCulture;
        try
        {
            CultureInfo.CurrentUICulture = new CultureInfo("fr-FR");
            CultureInfo.CurrentCulture = new CultureInfo("FR-fr");
            Assert.Equal(new[] { "fr-FR", "French" }, PlatformHelpers.GetNames());
        }
        finally
        {
            CultureInfo.CurrentUICulture = ui;
            CultureInfo.CurrentCulture = culture;
        }
        Assert.Throws<NotSupportedException>(() => PlatformHelpers.BuildText(RecognitionFlags.FlagBit1));
    }

    // FB1: the project's VerifyTableAction (its FlatBuffers contract, named here by reflection because the
    // package holds types of the same names) runs the package's Verifier over a table built with the package.
    [Fact]
    public void FlatBufferTableIsVerifiedThroughContract()
    {
        var builder = new FlatBufferBuilder(64);
        builder.StartTable(1);
        builder.AddInt(0, 42, 0);
        builder.Finish(builder.EndTable());
        Type action = typeof(NativeCallback102).Assembly.GetType("Google.FlatBuffers.VerifyTableAction");
        Delegate verify = Delegate.CreateDelegate(action, typeof(SecurityTests).GetMethod(nameof(VerifyTable), BindingFlags.NonPublic | BindingFlags.Static));
        ByteBuffer bb = builder.DataBuffer;
        uint root = (uint)(bb.Position + bb.GetInt(bb.Position));
        Assert.True((bool)verify.DynamicInvoke(new Verifier(bb), root));
        Assert.False((bool)verify.DynamicInvoke(new Verifier(bb), root + 1000));
    }
    static bool VerifyTable(Verifier v, uint table) => v.VerifyTableStart(table) && v.VerifyField(table, 4, 4, 4, true) && v.VerifyTableEnd(table);
}
