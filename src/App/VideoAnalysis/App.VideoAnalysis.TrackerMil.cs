/*
 * Creates native tracker objects and wraps each returned address in a TrackerMil. Create uses the
 * native defaults, and FromParams passes the ptr of a TrackerMilParams. Both factories send the
 * native result through ThrowIfNullIntPtr and then to FromNativePointer. Dispose deletes the
 * native tracker before the Tracker base runs its own cleanup.
 */
namespace App.VideoAnalysis
{
    using System;
    using System.Runtime.InteropServices;

    public class TrackerMil : Tracker
    {
        [DllImport("__Internal", EntryPoint = "video_TrackerMIL_create_10")]
        extern static IntPtr CreateWithParamsNative(IntPtr p0);

        [DllImport("__Internal", EntryPoint = "video_TrackerMIL_create_11")]
        extern static IntPtr CreateNative();

        [DllImport("__Internal", EntryPoint = "video_TrackerMIL_delete")]
        extern static void DeleteNative(IntPtr p0);

        protected override void Dispose(bool disposing)
        {
            try
            {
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

        protected internal TrackerMil(System.IntPtr addr) : base(addr)
        {
        }

        public static TrackerMil FromNativePointer(global::System.IntPtr addr)
        {
            return new TrackerMil(addr);
        }

        public static TrackerMil FromParams(global::App.VideoAnalysis.TrackerMilParams parameters)
        {
            if (parameters != null)
            {
                // The disposal check comes before ptr is read because Dispose zeroes ptr, and a
                // zero handle would otherwise reach the native create call.
                parameters.ThrowIfDisposed();
            }

            global::System.IntPtr t1;
            t1 = parameters.ptr;
            global::System.IntPtr t2;
            t2 = CreateWithParamsNative(t1);
            global::System.IntPtr t3;
            t3 = ThrowIfNullIntPtr(t2);
            // Nothing here disposes the parameter object, so it stays with the caller.
            return FromNativePointer(t3);
        }

        public static TrackerMil Create()
        {
            {
                global::System.IntPtr t1;
                t1 = CreateNative();
                global::System.IntPtr t2;
                t2 = ThrowIfNullIntPtr(t1);
                return FromNativePointer(t2);
            }
        }
    }
}
