/*
 * Binds functions from Tesseract OCR's C API, resolved with "__Internal" so the symbols must be
 * linked into the app's own executable, and declares two enums of flag bits and levels. A handle
 * from TessBaseAPICreate is set up with TessBaseAPIInit3, given an image, recognised and read back
 * as text, then ended and deleted.
 */
using System;
using System.Runtime.InteropServices;
using UnityEngine;
using HybridCLR;

namespace App.Security
{
    /// <summary>
    /// Each named value is a single bit, so values can be combined with |. FlagBit0 is zero and
    /// means no bit is set, and FlagBit9 is 0x100, which is 256.
    /// </summary>
    [Flags]
    public enum RecognitionFlags
    {
        FlagBit0 = 0,
        FlagBit1 = 0x00000001,
        FlagBit2 = 0x00000002,
        FlagBit3 = 0x00000004,
        FlagBit4 = 0x00000008,
        FlagBit5 = 0x00000010,
        FlagBit6 = 0x00000020,
        FlagBit7 = 0x00000040,
        FlagBit8 = 0x00000080,
        FlagBit9 = 0x00000100,
    }

    public enum ResultLevel
    {
        Option0 = 0,
        Option1 = 1,
        Option2 = 2,
        Option3 = 3
    }
    public static class TesseractInterop
    {
        /// <summary>
        /// In Tesseract's C API a return value of zero means success. dataPath and language are
        /// marshalled to native strings.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "TessBaseAPIInit3")]
        public static extern int TessBaseAPIInit3(
            IntPtr handle,
            string dataPath,
            string language);

        [DllImport("__Internal", EntryPoint = "TessVersion")]
        public static extern IntPtr TessVersion();

        [DllImport("__Internal", EntryPoint = "TessBaseAPICreate")]
        public static extern IntPtr TessBaseAPICreate();

        [DllImport("__Internal", EntryPoint = "TessBaseAPIDelete")]
        public static extern void TessBaseAPIDelete(IntPtr handle);

        /// <summary>
        /// bytesPerLine is the row stride. A tightly packed 640-pixel RGBA row takes 640 * 4 = 2560
        /// bytes.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "TessBaseAPISetImage")]
        public static extern void TessBaseAPISetImage(IntPtr handle, IntPtr imageData, int width, int height, int bytesPerPixel, int bytesPerLine);

        [DllImport("__Internal", EntryPoint = "TessBaseAPISetImage2")]
        public static extern void TessBaseAPISetImage2(IntPtr handle, IntPtr pix);

        /// <summary>
        /// The returned UTF-8 buffer belongs to the caller and must be released with
        /// TessDeleteText, because the managed runtime does not free it.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "TessBaseAPIGetUTF8Text")]
        public static extern IntPtr TessBaseAPIGetUTF8Text(IntPtr handle);

        [DllImport("__Internal", EntryPoint = "TessDeleteText")]
        public static extern void TessDeleteText(IntPtr text);

        [DllImport("__Internal", EntryPoint = "TessBaseAPIEnd")]
        public static extern void TessBaseAPIEnd(IntPtr handle);

        [DllImport("__Internal", EntryPoint = "TessBaseAPIClear")]
        public static extern void TessBaseAPIClear(IntPtr handle);

        [DllImport("__Internal", EntryPoint = "TessBaseAPIAllWordConfidences")]
        public static extern IntPtr TessBaseAPIAllWordConfidences(IntPtr handle);

        [DllImport("__Internal", EntryPoint = "TessBaseAPIRecognize")]
        public static extern int TessBaseAPIRecognize(IntPtr handle, IntPtr monitor);

        [DllImport("__Internal", EntryPoint = "TessBaseAPIGetWords")]
        public static extern IntPtr TessBaseAPIGetWords(IntPtr handle, IntPtr pixa);
    }
}
