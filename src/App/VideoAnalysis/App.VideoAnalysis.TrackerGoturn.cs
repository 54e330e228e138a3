/*
 * Wraps one natively allocated settings object that holds two model path strings, reached through
 * the inherited ptr handle. The public constructor asks the native side for a fresh object, and
 * FromNativePointer adopts an address obtained elsewhere. Each accessor calls ThrowIfDisposed and
 * then hands ptr to its native entry point. Dispose frees the native object and then clears ptr.
 */
namespace App.VideoAnalysis
{
    using System;
    using System.Runtime.InteropServices;

    public class TrackerGoturn : Runtime2.NativeObject
    {
        [DllImport("__Internal", EntryPoint = "video_TrackerGOTURN_1Params_TrackerGOTURN_1Params_10")]
        extern static IntPtr CreateParamsNative();

        [DllImport("__Internal", EntryPoint = "video_TrackerGOTURN_1Params_get_1modelTxt_10")]
        extern static IntPtr GetModelTxtNative(IntPtr p0);

        [DllImport("__Internal", EntryPoint = "video_TrackerGOTURN_1Params_set_1modelTxt_10")]
        extern static void SetModelTxtNative(IntPtr p0, string p1);

        [DllImport("__Internal", EntryPoint = "video_TrackerGOTURN_1Params_get_1modelBin_10")]
        extern static IntPtr GetModelBinNative(IntPtr p0);

        [DllImport("__Internal", EntryPoint = "video_TrackerGOTURN_1Params_set_1modelBin_10")]
        extern static void SetModelBinNative(IntPtr p0, string p1);

        [DllImport("__Internal", EntryPoint = "video_TrackerGOTURN_1Params_delete")]
        extern static void DeleteNative(IntPtr p0);

        protected override void Dispose(bool disposing)
        {
            try
            {
                // The native object is freed only when IsEnabledDispose is set; otherwise ptr is
                // left as it is. Zeroing ptr after the delete makes a second Dispose skip
                // DeleteNative, and the finally block lets the base class run even if the delete
                // throws.
                if (IsEnabledDispose)
                {
                    if (ptr != IntPtr.Zero)
                    {
                        DeleteNative(ptr);
                    }
                    ptr = IntPtr.Zero;
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        protected internal TrackerGoturn(System.IntPtr addr) : base(addr)
        {
        }

        public IntPtr GetNativePointer()
        {
            return ptr;
        }

        public static TrackerGoturn FromNativePointer(global::System.IntPtr addr)
        {
            return new TrackerGoturn(addr);
        }

        public TrackerGoturn()
        {
            ptr = ThrowIfNullIntPtr(CreateParamsNative());
        }

        public string GetModelTxt()
        {
            {
                ThrowIfDisposed();
                global::System.IntPtr native = GetModelTxtNative(ptr);
                // PtrToStringAnsi copies the native characters up to the terminating zero into a
                // new managed string, so the returned value does not change if SetModelTxt later
                // replaces the native field.
                return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(ThrowIfNullIntPtr(native));
            }
        }

        public void SetModelTxt(string value)
        {
            {
                ThrowIfDisposed();
                // With the default DllImport character set, the string is marshaled as a
                // zero-terminated ANSI copy for the duration of the call.
                SetModelTxtNative(ptr, value);
            }
        }

        public string GetModelBin()
        {
            {
                ThrowIfDisposed();
                global::System.IntPtr native = GetModelBinNative(ptr);
                return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(ThrowIfNullIntPtr(native));
            }
        }

        public void SetModelBin(string value)
        {
            {
                ThrowIfDisposed();
                SetModelBinNative(ptr, value);
            }
        }
    }
}
