/*
 * Gathers platform values: a native yes/no query that logs failures, a deduplicated list of
 * culture names, flag-set tests, and a text form of a flag set. GetNames passes through
 * GetCultureNames and AddDistinct, and BuildText passes each mask to AppendFlag, which calls
 * HasAllFlags. GetFlags and IsEnabled return fixed values.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System;
using UnityEngine;

namespace App.Security
{
    public static class PlatformHelpers
    {
        /// <summary>
        /// The "__Internal" library name makes Unity resolve the entry point from native code
        /// linked into the app itself.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "uv_m8r2q6z1")]
        private static extern bool NativeQuery();

        /// <summary>
        /// Returns the empty set, which BuildText prints with its own zero-case text.
        /// </summary>
        public static RecognitionFlags GetFlags()
        {
            return 0;
        }

        public static bool IsEnabled()
        {
            return false;
        }

        public static string GetBlank()
        {
            return string.Empty;
        }

        /// <summary>
        /// The result holds at most three names, in the order GetCultureNames adds them.
        /// </summary>
        public static string[] GetNames()
        {
            return GetCultureNames();
        }

        /// <summary>
        /// An exception from the native call, such as a missing entry point, is logged and turned
        /// into false, so callers cannot tell a failure from a negative answer.
        /// </summary>
        public static bool RunWithErrorLog()
        {
            try
            {
                return NativeQuery();
            }
            catch (System.Exception ex)
            {
                Debug.LogError(string.Format(SharedInstances.FormatComponent.Invoke(ResourceData.SecondBlob, 1556, 47, 24, 787652739), ex));
                return false;
            }
        }

        /// <summary>
        /// True only when every bit of flag is set: value 6 with flag 2 gives 6 &amp; 2 = 2, true;
        /// with flag 3 it gives 6 &amp; 3 = 2, false. A flag of 0 is always true.
        /// </summary>
        public static bool HasAllFlags(RecognitionFlags value, RecognitionFlags flag)
        {
            return (value & flag) == flag;
        }

        /// <summary>
        /// Null or empty input gives an empty array. Otherwise the text is split on two separators
        /// built at runtime, pieces are trimmed, and blank pieces are dropped.
        /// </summary>
        private static string[] SplitNames(string raw)
        {
            if (string.IsNullOrEmpty(raw))
                return Array.Empty<string>();

            string[] parts = raw.Split(new char[]
            {
                (char)SharedInstances.MixHash.Invoke(ResourceData.SecondBlob, 1604, 15, -546997425),
                (char)SharedInstances.IntMultiply.Invoke(-774025939, ResourceConstants.IntSetting049)
            }, StringSplitOptions.RemoveEmptyEntries);

            List<string> ordered = new List<string>();
            // Names that match ignoring case count once, and the first spelling seen is kept, so
            // input order is preserved.
            HashSet<string> seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < parts.Length; i++)
            {
                string part = parts[i].Trim();

                if (part.Length == 0)
                    continue;

                if (!seen.Add(part))
                    continue;

                ordered.Add(part);
            }

            return ordered.ToArray();
        }

        /// <summary>
        /// Adds the UI culture, then the formatting culture, then Unity's system language name; if
        /// both cultures are "en-US", only one copy is kept.
        /// </summary>
        private static string[] GetCultureNames()
        {
            List<string> labels = new List<string>();
            AddDistinct(labels, System.Globalization.CultureInfo.CurrentUICulture.Name);
            AddDistinct(labels, System.Globalization.CultureInfo.CurrentCulture.Name);
            AddDistinct(labels, Application.systemLanguage.ToString());
            return labels.ToArray();
        }

        /// <summary>
        /// Null, empty and whitespace-only values are skipped, and matches ignoring case are
        /// dropped by a linear scan.
        /// </summary>
        private static void AddDistinct(List<string> names, string raw)
        {
            if (string.IsNullOrEmpty(raw))
                return;

            string trimmed = raw.Trim();
            if (trimmed.Length == 0)
                return;

            for (int i = 0; i < names.Count; i++)
            {
                if (string.Equals(names[i], trimmed, StringComparison.OrdinalIgnoreCase))
                    return;
            }

            names.Add(trimmed);
        }

        /// <summary>
        /// Checks nine masks in a fixed order. Flags 5 gives "1", then the separator, then "4" from
        /// masks 1, 2 and 4; later masks add entries only if all their bits are set.
        /// </summary>
        public static string BuildText(RecognitionFlags flags)
        {
            if (flags == 0)
                return SharedInstances.FormatComponent.Invoke(ResourceData.SecondBlob, 1608, 4, 141, -725818368);

            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            AppendFlag(builder, flags, (RecognitionFlags)1);
            AppendFlag(builder, flags, (RecognitionFlags)2);
            AppendFlag(builder, flags, (RecognitionFlags)4);
            AppendFlag(builder, flags, (RecognitionFlags)SharedInstances.MixHash.Invoke(ResourceData.SecondBlob, 1612, 13, -1865811901));
            AppendFlag(builder, flags, (RecognitionFlags)unchecked(662908577 * ResourceConstants.IntSetting023));
            AppendFlag(builder, flags, (RecognitionFlags)(-1422265040 ^ ResourceConstants.IntSetting041));
            AppendFlag(builder, flags, (RecognitionFlags)SharedInstances.MixHash.Invoke(ResourceData.SecondBlob, 1616, 211, -1001982373));
            AppendFlag(builder, flags, (RecognitionFlags)SharedInstances.IntMultiply.Invoke(ResourceConstants.IntSetting051, -1027196800));
            AppendFlag(builder, flags, (RecognitionFlags)SharedInstances.IntAdd.Invoke(ResourceConstants.IntSetting052, -443156496));
            return builder.ToString();
        }

        /// <summary>
        /// The separator goes only between entries, and each entry is the mask's number, not its
        /// name.
        /// </summary>
        private static void AppendFlag(System.Text.StringBuilder builder, RecognitionFlags flags, RecognitionFlags flag)
        {
            if (!HasAllFlags(flags, flag))
                return;

            if (builder.Length > 0)
                builder.Append(SharedInstances.FormatComponent.Invoke(ResourceData.SecondBlob, 1620, 1, 217, -458270490));

            builder.Append((int)flag);
        }
    }
}
