/*
 * Wraps a native barcode detector and keeps its pointer in the inherited css field. Instances are
 * created natively from model files, from a prototxt path alone, or with defaults, or they are
 * wrapped around an existing pointer with FromHandle. Each detect or decode call first runs
 * SharedInstances.rva on the detector and ThrowIfDisposed on each non-null Mat argument, then
 * passes raw css pointers to the native function. The decoding methods allocate two temporary Mats
 * for the native outputs and hand each one, with the caller's list, to a SharedInstances helper.
 * Each temporary is then passed to vsj, so results reach the caller only through the lists and the
 * returned bool.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Interop;
using Runtime2;

namespace Barcodes
{
    public class BarcodeDetector : NativeObject
    {
        [DllImport("__Internal", EntryPoint = "barcode_BarcodeDetector_BarcodeDetector_10")]
        private static extern IntPtr NativeCreateWithModel(string prototxtPath, string modelPath);

        [DllImport("__Internal", EntryPoint = "barcode_BarcodeDetector_BarcodeDetector_11")]
        private static extern IntPtr NativeCreateWithPrototxt(string prototxtPath);

        [DllImport("__Internal", EntryPoint = "barcode_BarcodeDetector_BarcodeDetector_12")]
        private static extern IntPtr NativeCreate();

        [DllImport("__Internal", EntryPoint = "barcode_BarcodeDetector_detect_10")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool NativeDetect(IntPtr self, IntPtr image, IntPtr points);

        [DllImport("__Internal", EntryPoint = "barcode_BarcodeDetector_decode_10")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool NativeDecode(IntPtr self, IntPtr image, IntPtr decodedInfo, IntPtr decodedType, IntPtr points);

        [DllImport("__Internal", EntryPoint = "barcode_BarcodeDetector_detectAndDecode_10")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool NativeDetectAndDecodeWithPoints(IntPtr self, IntPtr image, IntPtr points, IntPtr decodedInfo, IntPtr decodedType);

        [DllImport("__Internal", EntryPoint = "barcode_BarcodeDetector_detectAndDecode_11")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool NativeDetectAndDecode(IntPtr self, IntPtr image, IntPtr decodedInfo, IntPtr decodedType);

        [DllImport("__Internal", EntryPoint = "barcode_BarcodeDetector_delete")]
        private static extern void NativeDelete(IntPtr self);

        /// <summary>
        /// Deletes the native object only when SharedInstances.rgn returns true, then zeroes css so
        /// a repeated Dispose skips NativeDelete. The finally block makes base.Dispose run even if
        /// the native delete throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (SharedInstances.rgn.Invoke(this))
                {
                    if (css != IntPtr.Zero)
                    {
                        NativeDelete(css);
                    }
                    css = IntPtr.Zero;
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        protected internal BarcodeDetector(IntPtr addr) : base(addr)
        {
        }

        /// <summary>
        /// Returns the raw pointer without any disposal check. Once Dispose has deleted the native
        /// object, this is IntPtr.Zero.
        /// </summary>
        public IntPtr GetHandle()
        {
            return css;
        }

        public static BarcodeDetector FromHandle(IntPtr addr)
        {
            return new BarcodeDetector(addr);
        }

        /// <summary>
        /// Each public constructor stores in css whatever SharedInstances.qml returns for the newly
        /// created native pointer.
        /// </summary>
        public BarcodeDetector(string prototxt_path, string model_path)
        {
            css = SharedInstances.qml.Invoke(NativeCreateWithModel(prototxt_path, model_path));
        }

        public BarcodeDetector(string prototxt_path)
        {
            css = SharedInstances.qml.Invoke(NativeCreateWithPrototxt(prototxt_path));
        }

        public BarcodeDetector()
        {
            css = SharedInstances.qml.Invoke(NativeCreate());
        }

        public bool Detect(Mat image, Mat points)
        {
            SharedInstances.rva.Invoke(this);
            if (image != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(image);
            }
            if (points != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(points);
            }
            // A null image or points skips its check above but throws NullReferenceException here
            // when its css is read. The native bool is returned unchanged.
            return NativeDetect(css, image.css, points.css);
        }

        public bool DetectAndDecode(Mat image, Mat points, List<string> decodedInfo, List<int> decodedType)
        {
            SharedInstances.rva.Invoke(this);
            if (image != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(image);
            }
            if (points != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(points);
            }
            // These temporaries receive the native outputs. Because they are local, the caller
            // sees decoded text and types only through the helpers below.
            Mat decodedInfoMat = new Mat();
            Mat decodedTypeMat = new Mat();
            bool result = NativeDetectAndDecodeWithPoints(css, image.css, points.css, decodedInfoMat.css, decodedTypeMat.css);
            // The helper calls must follow the native call, which fills both Mats. The info Mat
            // goes with decodedInfo to ujg, and the type Mat goes with decodedType to pml. Each
            // temporary is passed to vsj once its helper has run.
            SharedInstances.ujg.Invoke(decodedInfoMat, decodedInfo);
            SharedInstances.vsj.Invoke(decodedInfoMat);
            SharedInstances.pml.Invoke(decodedTypeMat, decodedType);
            SharedInstances.vsj.Invoke(decodedTypeMat);
            // result is captured before the helpers run, so their work does not change the value
            // returned.
            return result;
        }

        /// <summary>
        /// Unlike DetectAndDecode, this passes points to the native call as an input, after the
        /// two output Mats.
        /// </summary>
        public bool Decode(Mat image, List<string> decodedInfo, List<int> decodedType, Mat points)
        {
            SharedInstances.rva.Invoke(this);
            if (image != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(image);
            }
            if (points != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(points);
            }
            Mat decodedInfoMat = new Mat();
            Mat decodedTypeMat = new Mat();
            // The native argument order differs from DetectAndDecode: the output Mats come
            // before points.
            bool result = NativeDecode(css, image.css, decodedInfoMat.css, decodedTypeMat.css, points.css);
            // This is the same post-processing as the points overload of DetectAndDecode, done in
            // the same order.
            SharedInstances.ujg.Invoke(decodedInfoMat, decodedInfo);
            SharedInstances.vsj.Invoke(decodedInfoMat);
            SharedInstances.pml.Invoke(decodedTypeMat, decodedType);
            SharedInstances.vsj.Invoke(decodedTypeMat);
            return result;
        }

        /// <summary>
        /// The detect-and-decode overload without a points Mat.
        /// </summary>
        public bool DetectAndDecode(Mat image, List<string> decodedInfo, List<int> decodedType)
        {
            SharedInstances.rva.Invoke(this);
            if (image != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(image);
            }
            Mat decodedInfoMat = new Mat();
            Mat decodedTypeMat = new Mat();
            // Without a points Mat, this calls the four-argument native entry point. Only image is
            // checked, so a null image throws NullReferenceException here.
            bool result = NativeDetectAndDecode(css, image.css, decodedInfoMat.css, decodedTypeMat.css);
            SharedInstances.ujg.Invoke(decodedInfoMat, decodedInfo);
            SharedInstances.vsj.Invoke(decodedInfoMat);
            SharedInstances.pml.Invoke(decodedTypeMat, decodedType);
            SharedInstances.vsj.Invoke(decodedTypeMat);
            return result;
        }
    }
}
