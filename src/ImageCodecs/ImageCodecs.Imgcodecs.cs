/*
 * Static front end that reads, counts, writes, encodes and probes images through native entry
 * points. Single-image reads pass the native pointer through qml and wrap the result in a new Mat.
 * Multi-image reads lend a temporary Mat's handle to the native call, then pass that Mat with the
 * caller's list to sti and then to vsj. Write and encode methods put each non-null Mat, buffer or
 * parameter argument through ThrowIfDisposed before reading its css. The list-based writes pass
 * the list to qti and hand on the resulting handle. Probes and counts return the native value
 * unchanged.
 */
namespace ImageCodecs {
    using System;
    using System.Collections.Generic;
    using System.Runtime;
    using System.Runtime.InteropServices;
    
    
    public class Imgcodecs {
        /// <summary>
        /// filename is a plain string parameter, so default string marshalling converts it to a
        /// native character string on each call. Apart from the extra flags argument, the two
        /// overloads take identical arguments.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgcodecs_Imgcodecs_imread_10")]
        internal static extern IntPtr imgcodecs_Imgcodecs_imread_10(string filename, int flags);
        
        [DllImport("__Internal", EntryPoint="imgcodecs_Imgcodecs_imread_11")]
        internal static extern IntPtr imgcodecs_Imgcodecs_imread_11(string filename);
        
        /// <summary>
        /// Multi-image reads receive the output container as a handle and report success as a
        /// one-byte bool. The _12 and _13 forms add start and count to select a range.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgcodecs_Imgcodecs_imreadmulti_10")]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool imgcodecs_Imgcodecs_imreadmulti_10(string filename, IntPtr matsNativeObj, int flags);
        
        [DllImport("__Internal", EntryPoint="imgcodecs_Imgcodecs_imreadmulti_11")]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool imgcodecs_Imgcodecs_imreadmulti_11(string filename, IntPtr matsNativeObj);
        
        [DllImport("__Internal", EntryPoint="imgcodecs_Imgcodecs_imreadmulti_12")]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool imgcodecs_Imgcodecs_imreadmulti_12(string filename, IntPtr matsNativeObj, int start, int count, int flags);
        
        [DllImport("__Internal", EntryPoint="imgcodecs_Imgcodecs_imreadmulti_13")]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool imgcodecs_Imgcodecs_imreadmulti_13(string filename, IntPtr matsNativeObj, int start, int count);
        
        /// <summary>
        /// The count comes back as a 64-bit long, not an int.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgcodecs_Imgcodecs_imcount_10")]
        internal static extern long imgcodecs_Imgcodecs_imcount_10(string filename, int flags);
        
        [DllImport("__Internal", EntryPoint="imgcodecs_Imgcodecs_imcount_11")]
        internal static extern long imgcodecs_Imgcodecs_imcount_11(string filename);
        
        [DllImport("__Internal", EntryPoint="imgcodecs_Imgcodecs_imwrite_10")]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool imgcodecs_Imgcodecs_imwrite_10(string filename, IntPtr imgNativeObj, IntPtr paramsNativeObj);
        
        [DllImport("__Internal", EntryPoint="imgcodecs_Imgcodecs_imwrite_11")]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool imgcodecs_Imgcodecs_imwrite_11(string filename, IntPtr imgNativeObj);
        
        [DllImport("__Internal", EntryPoint="imgcodecs_Imgcodecs_imwritemulti_10")]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool imgcodecs_Imgcodecs_imwritemulti_10(string filename, IntPtr imgNativeObj, IntPtr paramsNativeObj);
        
        [DllImport("__Internal", EntryPoint="imgcodecs_Imgcodecs_imwritemulti_11")]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool imgcodecs_Imgcodecs_imwritemulti_11(string filename, IntPtr imgNativeObj);
        
        /// <summary>
        /// imdecode takes a buffer handle and flags and returns a new pointer. The imencode forms
        /// take a caller-supplied buffer handle and report success as a bool.
        /// </summary>
        [DllImport("__Internal", EntryPoint="imgcodecs_Imgcodecs_imdecode_10")]
        internal static extern IntPtr imgcodecs_Imgcodecs_imdecode_10(IntPtr bufNativeObj, int flags);
        
        [DllImport("__Internal", EntryPoint="imgcodecs_Imgcodecs_imencode_10")]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool imgcodecs_Imgcodecs_imencode_10(string ext, IntPtr imgNativeObj, IntPtr bufNativeObj, IntPtr paramsNativeObj);
        
        [DllImport("__Internal", EntryPoint="imgcodecs_Imgcodecs_imencode_11")]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool imgcodecs_Imgcodecs_imencode_11(string ext, IntPtr imgNativeObj, IntPtr bufNativeObj);
        
        [DllImport("__Internal", EntryPoint="imgcodecs_Imgcodecs_haveImageReader_10")]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool imgcodecs_Imgcodecs_haveImageReader_10(string filename);
        
        [DllImport("__Internal", EntryPoint="imgcodecs_Imgcodecs_haveImageWriter_10")]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool imgcodecs_Imgcodecs_haveImageWriter_10(string filename);
        
        /// <summary>
        /// flags is forwarded untouched. Because the pointer from sps goes through qml before the
        /// wrapper is built, each call returns a fresh Mat instance.
        /// </summary>
        public static Interop.Mat ReadImage(string filename, int flags) {
            IntPtr result = SharedInstances.sps.Invoke(filename, flags);
            return new Interop.Mat(SharedInstances.qml.Invoke(result));
        }
        
        public static Interop.Mat ReadImage(string filename) {
            IntPtr result = SharedInstances.snu.Invoke(filename);
            return new Interop.Mat(SharedInstances.qml.Invoke(result));
        }
        
        public static bool ReadImageMulti(string filename, List<Interop.Mat> mats, int flags) {
            // The temporary Mat exists only to give the native call a handle. mats itself is not
            // touched until the native call has returned and sti runs.
            Interop.Mat matsMat = new Interop.Mat();
            // The bool is captured before sti and vsj run, so the value returned is the native
            // call's own result.
            bool result = SharedInstances.qsz.Invoke(filename, matsMat.css, flags);
            SharedInstances.sti.Invoke(matsMat, mats);
            // vsj receives the temporary only after sti has used it. Moving this line above sti
            // would hand sti a Mat that vsj had already processed.
            SharedInstances.vsj.Invoke(matsMat);
            return result;
        }
        
        public static bool ReadImageMulti(string filename, List<Interop.Mat> mats) {
            Interop.Mat matsMat = new Interop.Mat();
            bool result = SharedInstances.piu.Invoke(filename, matsMat.css);
            SharedInstances.sti.Invoke(matsMat, mats);
            SharedInstances.vsj.Invoke(matsMat);
            return result;
        }
        
        /// <summary>
        /// Example: start 2, count 3 and flags 1 are forwarded to rkw exactly as given. No bounds
        /// check against CountImages is made here.
        /// </summary>
        public static bool ReadImageMultiRange(string filename, List<Interop.Mat> mats, int start, int count, int flags) {
            Interop.Mat matsMat = new Interop.Mat();
            bool result = SharedInstances.rkw.Invoke(filename, matsMat.css, start, count, flags);
            SharedInstances.sti.Invoke(matsMat, mats);
            SharedInstances.vsj.Invoke(matsMat);
            return result;
        }
        
        public static bool ReadImageMultiRange(string filename, List<Interop.Mat> mats, int start, int count) {
            Interop.Mat matsMat = new Interop.Mat();
            // Without flags, only start and count accompany the filename and handle; the
            // temporary-then-sti-then-vsj order stays the same.
            bool result = SharedInstances.wdi.Invoke(filename, matsMat.css, start, count);
            SharedInstances.sti.Invoke(matsMat, mats);
            SharedInstances.vsj.Invoke(matsMat);
            return result;
        }
        
        /// <summary>
        /// Both overloads return the native long as is, with no conversion or clamping.
        /// </summary>
        public static long CountImages(string filename, int flags) {
            return SharedInstances.wja.Invoke(filename, flags);
        }
        
        public static long CountImages(string filename) {
            return SharedInstances.vnw.Invoke(filename);
        }
        
        /// <summary>
        /// The guard calls ThrowIfDisposed only when an argument is non-null. A null img or
        /// parameters still reaches the .css access below.
        /// </summary>
        public static bool WriteImage(string filename, Interop.Mat img, Interop.IntVector parameters) {
            if (img != null) {
                SharedInstances.ThrowIfDisposed.Invoke(img);
            }
            if (parameters != null) {
                SharedInstances.ThrowIfDisposed.Invoke(parameters);
            }
            // ujc receives the filename, then the image handle, then the parameters handle, the
            // same order as imwrite_10.
            return SharedInstances.ujc.Invoke(filename, img.css, parameters.css);
        }
        
        /// <summary>
        /// Without parameters, only img is guarded, and uwc gets just the filename and the image
        /// handle.
        /// </summary>
        public static bool WriteImage(string filename, Interop.Mat img) {
            if (img != null) {
                SharedInstances.ThrowIfDisposed.Invoke(img);
            }
            return SharedInstances.uwc.Invoke(filename, img.css);
        }
        
        /// <summary>
        /// qti builds one Mat from the whole list before the native write. Only parameters goes
        /// through ThrowIfDisposed; the list itself does not.
        /// </summary>
        public static bool WriteImageMulti(string filename, List<Interop.Mat> img, Interop.IntVector parameters) {
            if (parameters != null) {
                SharedInstances.ThrowIfDisposed.Invoke(parameters);
            }
            Interop.Mat imgMat = SharedInstances.qti.Invoke(img);
            // Only the handle of the Mat returned by qti reaches qzm; the list object itself never
            // crosses the boundary.
            return SharedInstances.qzm.Invoke(filename, imgMat.css, parameters.css);
        }
        
        /// <summary>
        /// There is no parameters argument here, so nothing is guarded before qti runs.
        /// </summary>
        public static bool WriteImageMulti(string filename, List<Interop.Mat> img) {
            Interop.Mat imgMat = SharedInstances.qti.Invoke(img);
            return SharedInstances.rci.Invoke(filename, imgMat.css);
        }
        
        /// <summary>
        /// A buffer Mat plus flags in, and a pointer out, matches the imdecode_10 signature. The
        /// result is wrapped in a new Mat after qml, as in ReadImage.
        /// </summary>
        public static Interop.Mat EncodeImage(Interop.Mat buf, int flags) {
            if (buf != null) {
                SharedInstances.ThrowIfDisposed.Invoke(buf);
            }
            IntPtr result = SharedInstances.utm.Invoke(buf.css, flags);
            return new Interop.Mat(SharedInstances.qml.Invoke(result));
        }
        
        /// <summary>
        /// Each of img, buf and parameters is handed to ThrowIfDisposed on its own before any
        /// native handle is read.
        /// </summary>
        public static bool EncodeImageToFile(string ext, Interop.Mat img, Interop.ByteBuffer2 buf, Interop.IntVector parameters) {
            if (img != null) {
                SharedInstances.ThrowIfDisposed.Invoke(img);
            }
            if (buf != null) {
                SharedInstances.ThrowIfDisposed.Invoke(buf);
            }
            if (parameters != null) {
                SharedInstances.ThrowIfDisposed.Invoke(parameters);
            }
            // The returned bool is the only status. buf's existing handle is passed rather than a
            // new buffer being made, so any output lands in the caller's buffer.
            return SharedInstances.ttl.Invoke(ext, img.css, buf.css, parameters.css);
        }
        
        /// <summary>
        /// Same as the four-argument form without a parameters vector; only img and buf are guarded
        /// before qar runs.
        /// </summary>
        public static bool EncodeImageToFile(string ext, Interop.Mat img, Interop.ByteBuffer2 buf) {
            if (img != null) {
                SharedInstances.ThrowIfDisposed.Invoke(img);
            }
            if (buf != null) {
                SharedInstances.ThrowIfDisposed.Invoke(buf);
            }
            return SharedInstances.qar.Invoke(ext, img.css, buf.css);
        }
        
        /// <summary>
        /// The native side is queried by filename alone, and its bool answer is returned directly.
        /// </summary>
        public static bool IsImageReadable(string filename) {
            return SharedInstances.wew.Invoke(filename);
        }
        
        /// <summary>
        /// Like IsImageReadable, but the query goes through riw; no file is opened or written by
        /// the managed code here.
        /// </summary>
        public static bool IsImageWritable(string filename) {
            return SharedInstances.riw.Invoke(filename);
        }
    }
}
