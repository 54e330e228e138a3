/*
 * Packs byte arrays into a self-describing frame and unpacks them again. Encode compresses with a
 * hash-table match finder and keeps the frame only when it is smaller than the input; otherwise it
 * hands back a plain copy. The frame holds Magic, a version byte, a flags byte, the original and
 * payload lengths and a SHA-256 hash of the original bytes, followed by the payload. Decode passes
 * through input that lacks Magic, checks the header, decompresses, and finally compares the hash
 * of the result. All members are static and share only the read-only Magic array, so calls need no
 * particular order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;

#pragma warning disable CS0219, CS0168
namespace App.Security
{
    public static partial class Codec
    {
        /// <summary>
        /// Leading bytes that mark a frame; HasMagic tests for them and BuildFrame copies them to
        /// the start of every frame.
        /// </summary>
        private static readonly byte[] Magic;
        /// <summary>
        /// Null or empty input yields an empty array with no frame. The size test counts the
        /// header. If the header were H bytes, 1000 input bytes compressing to 900 are framed only
        /// when 900 + H &lt; 1000. Otherwise the result is an unframed copy, which Decode passes
        /// through unless its first bytes happen to equal Magic. Only the compressed flag value is
        /// ever passed to BuildFrame here.
        /// </summary>
        public static byte[] Encode(byte[] data) { if (data == null || data.Length == 0) return Array.Empty<byte>(); byte[] compressed = Compress(data); if (compressed.Length + ResourceConstants.IntSetting037 * ResourceConstants.IntSetting038 < data.Length) return BuildFrame(data, compressed, (byte)SharedInstances.IntMultiply.Invoke(ResourceConstants.IntSetting018, ResourceConstants.IntSetting019)); return Clone(data); }
        /// <summary>
        /// Input without Magic comes back as the same array, not a copy, unlike Encode's fallback.
        /// Checks run in order: minimum length, version byte, lower bounds on both lengths, and an
        /// exact total of header plus payload length, so trailing or missing bytes are rejected
        /// before any decompression. Flags pick decompression or a raw payload, and any other value
        /// throws. The stored hash is compared with the hash of the decompressed result, so damage
        /// to the payload or to the hash is detected only after decompression and the length check.
        /// </summary>
        public static byte[] Decode(byte[] data) { if (data == null || data.Length == 0) return Array.Empty<byte>(); if (!HasMagic(data)) return data; if (data.Length < SharedInstances.IntMultiply.Invoke(ResourceConstants.IntSetting037, ResourceConstants.IntSetting038)) throw new InvalidDataException(SharedInstances.FormatComponent.Invoke(ResourceData.SecondBlob, 848, 45, 154, 872961841)); byte version = data[SharedInstances.MixHash.Invoke(ResourceData.SecondBlob, 896, 13, -1865811901)]; if (version != ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019) throw new InvalidDataException(string.Format(SharedInstances.FormatComponent.Invoke(ResourceData.SecondBlob, 900, 41, 38, 140835242), version)); byte flags = data[1958275249 ^ ResourceConstants.IntSetting039]; int originalLength = ReadInt32(data, ResourceConstants.IntSetting040); int payloadLength = ReadInt32(data, SharedInstances.IntMultiply.Invoke(662908577, ResourceConstants.IntSetting023)); if (originalLength < SharedInstances.IntAdd.Invoke(-770875376, ResourceConstants.IntSetting001) || payloadLength < SharedInstances.IntAdd.Invoke(-770875376, ResourceConstants.IntSetting001) || ResourceConstants.IntSetting037 * ResourceConstants.IntSetting038 + payloadLength != data.Length) throw new InvalidDataException(SharedInstances.FormatComponent.Invoke(ResourceData.SecondBlob, 941, 43, 56, -1122515814)); byte[] payload = new byte[payloadLength]; Buffer.BlockCopy(data, ResourceConstants.IntSetting037 * ResourceConstants.IntSetting038, payload, -770875376 + ResourceConstants.IntSetting001, payloadLength); byte[] result; if (flags == SharedInstances.IntMultiply.Invoke(ResourceConstants.IntSetting018, ResourceConstants.IntSetting019)) result = Decompress(payload, originalLength); else if (flags == 0) result = payload; else throw new InvalidDataException(string.Format(SharedInstances.FormatComponent.Invoke(ResourceData.SecondBlob, 984, 45, 198, 898309088), flags)); if (result.Length != originalLength) throw new InvalidDataException(string.Format(SharedInstances.FormatComponent.Invoke(ResourceData.SecondBlob, 1029, 58, 199, 1725322585), originalLength, result.Length)); byte[] storedHash = new byte[-1422265040 ^ ResourceConstants.IntSetting041]; Buffer.BlockCopy(data, SharedInstances.IntAdd.Invoke(-2107269820, ResourceConstants.IntSetting042), storedHash, SharedInstances.IntAdd.Invoke(-770875376, ResourceConstants.IntSetting001), storedHash.Length); byte[] actualHash = Sha256(result); if (!FixedTimeEquals(storedHash, actualHash)) throw new InvalidDataException(SharedInstances.FormatComponent.Invoke(ResourceData.SecondBlob, 1087, 41, 129, -1421510739)); return result; }
        /// <summary>
        /// Looks only at the leading bytes and validates nothing else; a true result does not
        /// promise that Decode will succeed.
        /// </summary>
        public static bool IsEncoded(byte[] data) { return HasMagic(data); }
        /// <summary>
        /// Allocates header plus compressed bytes, then writes the lengths at the same offsets
        /// Decode reads them from. Two further header bytes are filled that Decode never reads. The
        /// hash is taken over the original, not the compressed bytes, which is why Decode can
        /// verify it only after decompressing.
        /// </summary>
        private static byte[] BuildFrame(byte[] original, byte[] compressed, byte flags) { byte[] frame = new byte[ResourceConstants.IntSetting037 * ResourceConstants.IntSetting038 + compressed.Length]; Buffer.BlockCopy(Magic, -770875376 + ResourceConstants.IntSetting001, frame, -770875376 + ResourceConstants.IntSetting001, Magic.Length); frame[SharedInstances.MixHash.Invoke(ResourceData.SecondBlob, 1128, 13, -1865811901)] = (byte)SharedInstances.IntMultiply.Invoke(ResourceConstants.IntSetting018, ResourceConstants.IntSetting019); frame[1958275249 ^ ResourceConstants.IntSetting039] = flags; frame[SharedInstances.IntXor.Invoke(-1437531458, ResourceConstants.IntSetting043)] = (byte)(-770875376 + ResourceConstants.IntSetting001); frame[ResourceConstants.IntSetting044] = (byte)SharedInstances.IntAdd.Invoke(-770875376, ResourceConstants.IntSetting001); WriteInt32(frame, ResourceConstants.IntSetting040, original.Length); WriteInt32(frame, SharedInstances.IntMultiply.Invoke(662908577, ResourceConstants.IntSetting023), compressed.Length); byte[] hash = Sha256(original); Buffer.BlockCopy(hash, -770875376 + ResourceConstants.IntSetting001, frame, -2107269820 + ResourceConstants.IntSetting042, hash.Length); Buffer.BlockCopy(compressed, -770875376 + ResourceConstants.IntSetting001, frame, ResourceConstants.IntSetting037 * ResourceConstants.IntSetting038, compressed.Length); return frame; }
        /// <summary>
        /// Compares data with Magic byte by byte and stops at the first difference. Null input, or
        /// input shorter than Magic, is answered without indexing, so neither case throws.
        /// </summary>
        private static bool HasMagic(byte[] data) { if (data == null || data.Length < Magic.Length) return -770875376 + ResourceConstants.IntSetting001 != 0; for (int i = -770875376 + ResourceConstants.IntSetting001; i < Magic.Length; i += SharedInstances.IntMultiply.Invoke(ResourceConstants.IntSetting018, ResourceConstants.IntSetting019)) { if (data[i] != Magic[i]) return -770875376 + ResourceConstants.IntSetting001 != 0; } return ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019 != 0; }
        /// <summary>
        /// Greedy match finder. The table maps a hash of four bytes to the last position where it
        /// was seen; the initial fill value marks empty slots, which the candidate lower-bound test
        /// rejects. A candidate is also dropped when it lies farther back than the window, since
        /// the offset is written in two bytes, or when Matches4 finds a hash collision. A match is
        /// extended byte by byte and may run into the current position. Positions inside the match
        /// are then hashed too, so later data can refer back to them, and scanning resumes at the
        /// match end.
        /// </summary>
        private static byte[] Compress(byte[] data) { int[] table = new int[ResourceConstants.IntSetting045]; for (int i = SharedInstances.IntAdd.Invoke(-770875376, ResourceConstants.IntSetting001); i < table.Length; i += ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019) table[i] = ResourceConstants.IntSetting046; using (MemoryStream output = new MemoryStream(data.Length)) { int anchor = -770875376 + ResourceConstants.IntSetting001; int position = -770875376 + ResourceConstants.IntSetting001; int limit = data.Length - ResourceConstants.IntSetting022; while (position <= limit) { int slot = Hash(ReadUInt32(data, position)); int candidate = table[slot]; table[slot] = position; if (candidate < SharedInstances.IntAdd.Invoke(-770875376, ResourceConstants.IntSetting001) || position - candidate > ResourceConstants.IntSetting047 || !Matches4(data, candidate, position)) { position += ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019; continue; } int length = ResourceConstants.IntSetting022; int remaining = data.Length - position; while (length < remaining && data[candidate + length] == data[position + length]) length = SharedInstances.IntAdd.Invoke(length, ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019); WriteSequence(output, data, anchor, position - anchor, position - candidate, length); int end = position + length; for (int next = SharedInstances.IntAdd.Invoke(position, SharedInstances.IntMultiply.Invoke(ResourceConstants.IntSetting018, ResourceConstants.IntSetting019)); next <= end - ResourceConstants.IntSetting022 && next <= limit; next += SharedInstances.IntMultiply.Invoke(ResourceConstants.IntSetting018, ResourceConstants.IntSetting019)) table[Hash(ReadUInt32(data, next))] = next; position = end; anchor = position; } WriteLastLiterals(output, data, anchor, data.Length - anchor); return output.ToArray(); } }
        /// <summary>
        /// The match is stored as its length minus the minimum, so a match three bytes longer than
        /// the minimum has code 3. Either count that reaches the cap is continued with WriteLength,
        /// after the token for literals and after the offset for the match.
        /// </summary>
        private static void WriteSequence(MemoryStream output, byte[] source, int literalStart, int literalLength, int offset, int matchLength) { int matchCode = matchLength - ResourceConstants.IntSetting022; output.WriteByte((byte)((Math.Min(literalLength, SharedInstances.MixHash.Invoke(ResourceData.SecondBlob, 1400, 157, 2092877674)) << ResourceConstants.IntSetting022) | Math.Min(matchCode, SharedInstances.MixHash.Invoke(ResourceData.SecondBlob, 1404, 157, 2092877674)))); if (literalLength >= SharedInstances.MixHash.Invoke(ResourceData.SecondBlob, 1408, 157, 2092877674)) WriteLength(output, literalLength - SharedInstances.MixHash.Invoke(ResourceData.SecondBlob, 1412, 157, 2092877674)); output.Write(source, literalStart, literalLength); output.WriteByte((byte)offset); output.WriteByte((byte)(offset >> SharedInstances.MixHash.Invoke(ResourceData.SecondBlob, 1416, 13, -1865811901))); if (matchCode >= SharedInstances.MixHash.Invoke(ResourceData.SecondBlob, 1420, 157, 2092877674)) WriteLength(output, matchCode - SharedInstances.MixHash.Invoke(ResourceData.SecondBlob, 1424, 157, 2092877674)); }
        /// <summary>
        /// The closing token carries only a literal count and has no offset, which is how
        /// Decompress knows to stop after these literals. It is written even when length is zero.
        /// </summary>
        private static void WriteLastLiterals(MemoryStream output, byte[] source, int start, int length) { output.WriteByte((byte)(Math.Min(length, SharedInstances.MixHash.Invoke(ResourceData.SecondBlob, 1428, 157, 2092877674)) << ResourceConstants.IntSetting022)); if (length >= SharedInstances.MixHash.Invoke(ResourceData.SecondBlob, 1432, 157, 2092877674)) WriteLength(output, length - SharedInstances.MixHash.Invoke(ResourceData.SecondBlob, 1436, 157, 2092877674)); output.Write(source, start, length); }
        /// <summary>
        /// Emits the continuation value M repeatedly and then the remainder. For example, 2M+5
        /// becomes M, M, 5, and exactly M becomes M, 0. The trailing smaller byte is what tells the
        /// reader to stop.
        /// </summary>
        private static void WriteLength(MemoryStream output, int value) { while (value >= ResourceConstants.IntSetting006 * 1160297213) { output.WriteByte((byte)(ResourceConstants.IntSetting006 * 1160297213)); value -= ResourceConstants.IntSetting006 * 1160297213; } output.WriteByte((byte)value); }
        /// <summary>
        /// Sums bytes until one differs from the continuation value, advancing position past each
        /// byte. Running off the end of the data throws InvalidDataException instead of returning a
        /// partial count.
        /// </summary>
        private static int ReadLength(byte[] data, ref int position) { int total = -770875376 + ResourceConstants.IntSetting001; while (true) { if (position >= data.Length) throw new InvalidDataException(SharedInstances.FormatComponent.Invoke(ResourceData.SecondBlob, 1440, 54, 218, 1418960841)); int current = data[position]; position = SharedInstances.IntAdd.Invoke(position, ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019); total = SharedInstances.IntAdd.Invoke(total, current); if (current != SharedInstances.IntMultiply.Invoke(ResourceConstants.IntSetting006, 1160297213)) return total; } }
        /// <summary>
        /// The inverse of Compress: each token holds the literal count in its upper part and the
        /// match code in its lower part, each continued by ReadLength when it is at the cap. The
        /// literals follow; the last sequence ends the input there, every other one goes on with
        /// the two-byte offset, low byte first. Match bytes are copied one at a time because a
        /// match may overlap the bytes it produces.
        /// </summary>
        private static byte[] Decompress(byte[] data, int originalLength) { List<byte> output = new List<byte>(originalLength); int position = 0; while (position < data.Length) { int token = data[position++]; int literalLength = token >> ResourceConstants.IntSetting022; if (literalLength == SharedInstances.MixHash.Invoke(ResourceData.SecondBlob, 1408, 157, 2092877674)) literalLength += ReadLength(data, ref position); for (int i = 0; i < literalLength; i++) output.Add(data[position++]); if (position >= data.Length) break; int offset = data[position] | data[position + 1] << SharedInstances.MixHash.Invoke(ResourceData.SecondBlob, 1416, 13, -1865811901); position += 2; int matchCode = token & ((1 << ResourceConstants.IntSetting022) - 1); if (matchCode == SharedInstances.MixHash.Invoke(ResourceData.SecondBlob, 1420, 157, 2092877674)) matchCode += ReadLength(data, ref position); int start = output.Count - offset; for (int i = 0; i < matchCode + ResourceConstants.IntSetting022; i++) output.Add(output[start + i]); } return output.ToArray(); }
        /// <summary>
        /// Compares the same four offsets that ReadUInt32 packs, because two different byte runs
        /// can share a hash slot. It returns at the first differing byte.
        /// </summary>
        private static bool Matches4(byte[] data, int first, int second) { if (data[first] != data[second] || data[first + ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019] != data[second + ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019] || data[SharedInstances.IntAdd.Invoke(first, ResourceConstants.IntSetting020 ^ ResourceConstants.IntSetting021)] != data[second + (ResourceConstants.IntSetting020 ^ ResourceConstants.IntSetting021)]) return -770875376 + ResourceConstants.IntSetting001 != 0; return data[first + (-78201649 + ResourceConstants.IntSetting024)] == data[second + (-78201649 + ResourceConstants.IntSetting024)]; }
        /// <summary>
        /// Multiplicative hash that keeps the high bits of the product; the shift has to leave
        /// values that fit the table Compress allocates.
        /// </summary>
        private static int Hash(uint value) { return (int)((uint)((int)value * SharedInstances.MixHash.Invoke(ResourceData.SecondBlob, 1496, 32, 1381590204)) >> 662908577 * ResourceConstants.IntSetting023); }
        /// <summary>
        /// Puts the byte at offset in the lowest bits. The caller must leave room for all four
        /// reads, which Compress ensures through its limit.
        /// </summary>
        private static uint ReadUInt32(byte[] data, int offset) { return (uint)(data[offset] | data[offset + ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019] << SharedInstances.MixHash.Invoke(ResourceData.SecondBlob, 1500, 13, -1865811901) | data[offset + (ResourceConstants.IntSetting020 ^ ResourceConstants.IntSetting021)] << SharedInstances.IntMultiply.Invoke(662908577, ResourceConstants.IntSetting023) | data[offset + (-78201649 + ResourceConstants.IntSetting024)] << SharedInstances.MixHash.Invoke(ResourceData.SecondBlob, 1504, 53, -1957014637)); }
        /// <summary>
        /// Creates and disposes a SHA256 instance on each call, so no hashing state is shared
        /// between calls.
        /// </summary>
        private static byte[] Sha256(byte[] data) { using (SHA256 sha = SHA256.Create()) { return sha.ComputeHash(data); } }
        /// <summary>
        /// Null inputs or unequal lengths return at once. Otherwise every byte pair is XORed into
        /// diff and nothing exits early, so the time taken does not depend on where the first
        /// difference lies.
        /// </summary>
        private static bool FixedTimeEquals(byte[] left, byte[] right) { if (left == null || right == null) return -770875376 + ResourceConstants.IntSetting001 != 0; if (left.Length != right.Length) return -770875376 + ResourceConstants.IntSetting001 != 0; int diff = -770875376 + ResourceConstants.IntSetting001; for (int i = -770875376 + ResourceConstants.IntSetting001; i < left.Length; i = SharedInstances.IntAdd.Invoke(i, ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019)) { diff = diff | SharedInstances.IntXor.Invoke(left[i], right[i]); } return diff == -770875376 + ResourceConstants.IntSetting001; }
        /// <summary>
        /// Gives Encode's unframed result its own array, so changes to it do not reach the caller's
        /// input.
        /// </summary>
        private static byte[] Clone(byte[] data) { byte[] copy = new byte[data.Length]; Buffer.BlockCopy(data, -770875376 + ResourceConstants.IntSetting001, copy, -770875376 + ResourceConstants.IntSetting001, data.Length); return copy; }
        /// <summary>
        /// The byte at offset supplies the lowest bits; Decode uses this to read back the two
        /// lengths BuildFrame stored with WriteInt32.
        /// </summary>
        private static int ReadInt32(byte[] data, int offset) { return data[offset] | data[offset + ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019] << SharedInstances.MixHash.Invoke(ResourceData.SecondBlob, 1508, 13, -1865811901) | data[SharedInstances.IntAdd.Invoke(offset, ResourceConstants.IntSetting020 ^ ResourceConstants.IntSetting021)] << SharedInstances.IntMultiply.Invoke(662908577, ResourceConstants.IntSetting023) | data[offset + (-78201649 + ResourceConstants.IntSetting024)] << SharedInstances.MixHash.Invoke(ResourceData.SecondBlob, 1512, 53, -1957014637); }
        /// <summary>
        /// Stores the lowest byte of value at offset and the higher bytes in the three following
        /// slots; the frame must already be large enough.
        /// </summary>
        private static void WriteInt32(byte[] data, int offset, int value) { data[offset] = (byte)value; data[SharedInstances.IntAdd.Invoke(offset, ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019)] = (byte)(value >> SharedInstances.MixHash.Invoke(ResourceData.SecondBlob, 1516, 13, -1865811901)); data[offset + SharedInstances.IntXor.Invoke(ResourceConstants.IntSetting020, ResourceConstants.IntSetting021)] = (byte)(value >> 662908577 * ResourceConstants.IntSetting023); data[SharedInstances.IntAdd.Invoke(offset, SharedInstances.IntAdd.Invoke(-78201649, ResourceConstants.IntSetting024))] = (byte)(value >> SharedInstances.MixHash.Invoke(ResourceData.SecondBlob, 1520, 53, -1957014637)); }
    }
}
#pragma warning restore CS0219, CS0168
