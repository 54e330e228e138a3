/*
 * Wraps a native refinement object derived from DenseOpticalFlow and exposes six tuning values:
 * two int iteration counts and four float coefficients. Instances come from the static Create,
 * which asks the native side for a new object, or from FromNativePointer, which adopts an existing
 * address. There is no public constructor. Each accessor calls ThrowIfDisposed and then reads or
 * writes the native value directly through ptr, so nothing is cached in managed memory. Dispose
 * deletes the native object before the DenseOpticalFlow base runs its own cleanup.
 */
namespace App.VideoAnalysis
{
    using System;
    using System.Runtime.InteropServices;

    public class VariationalRefinement : DenseOpticalFlow
    {
        [DllImport("__Internal", EntryPoint = "video_VariationalRefinement_calcUV_10")]
        extern static void CalcUvNative(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4);

        [DllImport("__Internal", EntryPoint = "video_VariationalRefinement_getFixedPointIterations_10")]
        extern static int GetFixedPointIterationsNative(IntPtr p0);

        [DllImport("__Internal", EntryPoint = "video_VariationalRefinement_setFixedPointIterations_10")]
        extern static void SetFixedPointIterationsNative(IntPtr p0, int p1);

        [DllImport("__Internal", EntryPoint = "video_VariationalRefinement_getSorIterations_10")]
        extern static int GetSorIterationsNative(IntPtr p0);

        [DllImport("__Internal", EntryPoint = "video_VariationalRefinement_setSorIterations_10")]
        extern static void SetSorIterationsNative(IntPtr p0, int p1);

        [DllImport("__Internal", EntryPoint = "video_VariationalRefinement_getOmega_10")]
        extern static float GetOmegaNative(IntPtr p0);

        [DllImport("__Internal", EntryPoint = "video_VariationalRefinement_setOmega_10")]
        extern static void SetOmegaNative(IntPtr p0, float p1);

        [DllImport("__Internal", EntryPoint = "video_VariationalRefinement_getAlpha_10")]
        extern static float GetAlphaNative(IntPtr p0);

        [DllImport("__Internal", EntryPoint = "video_VariationalRefinement_setAlpha_10")]
        extern static void SetAlphaNative(IntPtr p0, float p1);

        [DllImport("__Internal", EntryPoint = "video_VariationalRefinement_getDelta_10")]
        extern static float GetDeltaNative(IntPtr p0);

        [DllImport("__Internal", EntryPoint = "video_VariationalRefinement_setDelta_10")]
        extern static void SetDeltaNative(IntPtr p0, float p1);

        [DllImport("__Internal", EntryPoint = "video_VariationalRefinement_getGamma_10")]
        extern static float GetGammaNative(IntPtr p0);

        [DllImport("__Internal", EntryPoint = "video_VariationalRefinement_setGamma_10")]
        extern static void SetGammaNative(IntPtr p0, float p1);

        [DllImport("__Internal", EntryPoint = "video_VariationalRefinement_create_10")]
        extern static IntPtr CreateNative();

        [DllImport("__Internal", EntryPoint = "video_VariationalRefinement_delete")]
        extern static void DeleteNative(IntPtr p0);

        protected override void Dispose(bool disposing)
        {
            try
            {
                // The native object is deleted only when IsEnabledDispose is set and ptr is
                // non-zero. Clearing ptr afterwards keeps a second Dispose from deleting again,
                // and the finally block runs the base cleanup even if the delete throws.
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

        /// <summary>
        /// The constructor adopts addr without checking it; the public entry points that create
        /// objects run ThrowIfNullIntPtr before they get here.
        /// </summary>
        protected internal VariationalRefinement(System.IntPtr addr) : base(addr)
        {
        }

        public static VariationalRefinement FromNativePointer(global::System.IntPtr addr)
        {
            return new VariationalRefinement(addr);
        }

        public int GetFixedPointIterations()
        {
            {
                // The disposal check must come before ptr is used, because a disposed instance
                // holds a zero ptr that would otherwise be sent to the native getter.
                ThrowIfDisposed();
                return GetFixedPointIterationsNative(ptr);
            }
        }

        public void SetFixedPointIterations(int value)
        {
            {
                ThrowIfDisposed();
                // The iteration count goes to native code with no range check, so 0 or a negative
                // number reaches the native field unchanged.
                SetFixedPointIterationsNative(ptr, value);
            }
        }

        public int GetSorIterations()
        {
            {
                ThrowIfDisposed();
                return GetSorIterationsNative(ptr);
            }
        }

        public void SetSorIterations(int value)
        {
            {
                ThrowIfDisposed();
                SetSorIterationsNative(ptr, value);
            }
        }

        public float GetOmega()
        {
            {
                ThrowIfDisposed();
                return GetOmegaNative(ptr);
            }
        }

        public void SetOmega(float value)
        {
            {
                ThrowIfDisposed();
                // Float coefficients are passed by value with no validation; a NaN or negative
                // value is stored just as given.
                SetOmegaNative(ptr, value);
            }
        }

        public float GetAlpha()
        {
            {
                ThrowIfDisposed();
                return GetAlphaNative(ptr);
            }
        }

        public void SetAlpha(float value)
        {
            {
                ThrowIfDisposed();
                SetAlphaNative(ptr, value);
            }
        }

        public float GetDelta()
        {
            {
                ThrowIfDisposed();
                return GetDeltaNative(ptr);
            }
        }

        public void SetDelta(float value)
        {
            {
                ThrowIfDisposed();
                SetDeltaNative(ptr, value);
            }
        }

        public float GetGamma()
        {
            {
                ThrowIfDisposed();
                // The value is read live from the native object, so it reflects the most recent
                // SetGamma made through any wrapper of the same address.
                return GetGammaNative(ptr);
            }
        }

        public void SetGamma(float value)
        {
            {
                ThrowIfDisposed();
                // This setter follows the same disposal check and pass-through pattern as the
                // other five.
                SetGammaNative(ptr, value);
            }
        }

        public static VariationalRefinement Create()
        {
            {
                global::System.IntPtr t1;
                t1 = CreateNative();
                global::System.IntPtr t2;
                // A zero result from CreateNative is stopped here by ThrowIfNullIntPtr, so it is
                // never wrapped. This is the same guard FromNativePointer relies on its callers to
                // apply.
                t2 = ThrowIfNullIntPtr(t1);
                return FromNativePointer(t2);
            }
        }
    }
}
