/*
 * Reversibly transforms byte ranges in place with a 32-byte key, and looks up prepared strings by
 * key. DecryptBuffer walks a range forward. It mixes each byte with two key bytes and its already
 * transformed predecessor, then rotates it right by an amount taken from the untouched next byte.
 * EncryptBuffer walks backward through the mirror steps, so it undoes DecryptBuffer for the same
 * offset and count. DecodedStrings must be assigned before TryDecryptString runs.
 */
using System;
using System.Collections.Generic;

namespace App.Security
{
    public static class StringDecryptor
    {
        public static bool TryDecryptString(string key, bool appendSuffix, out string value)
        {
            // A missing key leaves value null and returns false; an unassigned DecodedStrings
            // throws NullReferenceException here.
            if (StringDecryptor.DecodedStrings.TryGetValue(key, out value))
            {
                if (appendSuffix)
                {
                    // The suffix comes from Callbacks.FormatComponent over Resources2.ThirdBlob
                    // and is added only on a hit.
                    value += Callbacks.FormatComponent.Invoke(Resources2.ThirdBlob, 1419, 1, 35, 222605522);
                }
                return true;
            }
            return false;
        }

        public static void WipeBuffer(byte[] buffer)
        {
            // Hands the whole buffer to Callbacks.DecryptRange; a null buffer throws at
            // buffer.Length first.
            Callbacks.DecryptRange.Invoke(buffer, 0, buffer.Length);
        }

        public static void DecryptBuffer(byte[] buffer, int offset, int count)
        {
            if (buffer == null)
            {
                // A count of zero passes every guard and leaves the buffer unchanged.
                throw new ArgumentException(Callbacks.FormatComponent.Invoke(Resources2.ThirdBlob, 1420, 7, 203, 663873297));
            }
            if (offset < 0)
            {
                throw new ArgumentException(Callbacks.FormatComponent.Invoke(Resources2.ThirdBlob, 1427, 6, 75, 1122281861));
            }
            if (count < 0)
            {
                throw new ArgumentException(Callbacks.FormatComponent.Invoke(Resources2.ThirdBlob, 1433, 5, 53, -158146537));
            }
            if (buffer.Length < offset + count)
            {
                throw new ArgumentOutOfRangeException(Callbacks.FormatComponent.Invoke(Resources2.ThirdBlob, 1438, 14, 181, -671998703));
            }
            // One key byte, chosen by count, is used at every position; for example, count 40
            // picks KeyBytes[8].
            int keyIndex = count % StringDecryptor.KeyBytes.Length;
            for (int index = 0; index < count; index++)
            {
                int position = index + offset;
                int value = buffer[position];
                value ^= StringDecryptor.KeyBytes[keyIndex];
                if (index > 0)
                {
                    // buffer[position - 1] already holds its transformed value, chaining each byte
                    // to the output before it.
                    value ^= buffer[position - 1];
                }
                value ^= StringDecryptor.KeyBytes[index % StringDecryptor.KeyBytes.Length];
                // The next byte is still untransformed here, and EncryptBuffer restores it before
                // using it, so both passes get the same shift.
                int next = index + 1 < count ? buffer[position + 1] : 0;
                int shift = (next + count) % 8;
                // Rotates the low eight bits right by shift, and the cast drops any spilled high
                // bits; with shift 3, 6 becomes 192, and shift 0 leaves the byte as it is.
                value = (value << ((8 - shift) & 7)) | (value >> (shift & 7));
                buffer[position] = (byte)value;
            }
        }

        public static void ZeroBuffer(byte[] buffer)
        {
            Callbacks.EncryptRange.Invoke(buffer, 0, buffer.Length);
        }

        public static void EncryptBuffer(byte[] buffer, int offset, int count)
        {
            if (buffer == null)
            {
                throw new ArgumentException(Callbacks.FormatComponent.Invoke(Resources2.ThirdBlob, 1452, 7, 203, 663873297));
            }
            if (offset < 0)
            {
                throw new ArgumentException(Callbacks.FormatComponent.Invoke(Resources2.ThirdBlob, 1459, 6, 75, 1122281861));
            }
            if (count < 0)
            {
                throw new ArgumentException(Callbacks.FormatComponent.Invoke(Resources2.ThirdBlob, 1465, 5, 53, -158146537));
            }
            if (buffer.Length < offset + count)
            {
                throw new ArgumentOutOfRangeException(Callbacks.FormatComponent.Invoke(Resources2.ThirdBlob, 1470, 14, 181, -671998703));
            }
            int keyIndex = count % StringDecryptor.KeyBytes.Length;
            // Walking backward leaves buffer[position + 1] already restored and buffer[position -
            // 1] still transformed, matching what the forward pass saw.
            for (int index = count - 1; index >= 0; index--)
            {
                int position = index + offset;
                int value = buffer[position];
                int next = index + 1 < count ? buffer[position + 1] : 0;
                int shift = (next + count) % 8;
                // Rotates left to reverse DecryptBuffer; for example, a next byte of 10 with count
                // 5 gives shift 7.
                value = (value >> ((8 - shift) & 7)) | (value << (shift & 7));
                value ^= StringDecryptor.KeyBytes[index % StringDecryptor.KeyBytes.Length];
                if (position > offset)
                {
                    value ^= buffer[position - 1];
                }
                value ^= StringDecryptor.KeyBytes[keyIndex];
                buffer[position] = (byte)value;
            }
        }

        public static Dictionary<string, string> DecodedStrings;

        private static readonly byte[] KeyBytes = new byte[32];
    }
}
