/*
 * Holds one natively allocated set of tracker settings: three float values and four int values,
 * each exposed through a getter and setter pair. The public constructor allocates a fresh native
 * object, and FromNativePointer adopts an existing address; either way the handle sits in the
 * inherited ptr. TrackerMil.FromParams reads that ptr when it creates a tracker, so the values
 * must be set before that call. Every accessor calls ThrowIfDisposed and then passes ptr and the
 * value straight through as a plain float or int.
 */
namespace App.VideoAnalysis
{
    using System;
    using System.Runtime.InteropServices;

    public class TrackerMilParams : Runtime2.NativeObject
    {
        [DllImport("__Internal", EntryPoint = "video_TrackerMIL_1Params_TrackerMIL_1Params_10")]
        extern static IntPtr CreateParamsNative();

        [DllImport("__Internal", EntryPoint = "video_TrackerMIL_1Params_get_1samplerInitInRadius_10")]
        extern static float GetSamplerInitInRadiusNative(IntPtr p0);

        [DllImport("__Internal", EntryPoint = "video_TrackerMIL_1Params_set_1samplerInitInRadius_10")]
        extern static void SetSamplerInitInRadiusNative(IntPtr p0, float p1);

        [DllImport("__Internal", EntryPoint = "video_TrackerMIL_1Params_get_1samplerInitMaxNegNum_10")]
        extern static int GetSamplerInitMaxNegNumNative(IntPtr p0);

        [DllImport("__Internal", EntryPoint = "video_TrackerMIL_1Params_set_1samplerInitMaxNegNum_10")]
        extern static void SetSamplerInitMaxNegNumNative(IntPtr p0, int p1);

        [DllImport("__Internal", EntryPoint = "video_TrackerMIL_1Params_get_1samplerSearchWinSize_10")]
        extern static float GetSamplerSearchWinSizeNative(IntPtr p0);

        [DllImport("__Internal", EntryPoint = "video_TrackerMIL_1Params_set_1samplerSearchWinSize_10")]
        extern static void SetSamplerSearchWinSizeNative(IntPtr p0, float p1);

        [DllImport("__Internal", EntryPoint = "video_TrackerMIL_1Params_get_1samplerTrackInRadius_10")]
        extern static float GetSamplerTrackInRadiusNative(IntPtr p0);

        [DllImport("__Internal", EntryPoint = "video_TrackerMIL_1Params_set_1samplerTrackInRadius_10")]
        extern static void SetSamplerTrackInRadiusNative(IntPtr p0, float p1);

        [DllImport("__Internal", EntryPoint = "video_TrackerMIL_1Params_get_1samplerTrackMaxPosNum_10")]
        extern static int GetSamplerTrackMaxPosNumNative(IntPtr p0);

        [DllImport("__Internal", EntryPoint = "video_TrackerMIL_1Params_set_1samplerTrackMaxPosNum_10")]
        extern static void SetSamplerTrackMaxPosNumNative(IntPtr p0, int p1);

        [DllImport("__Internal", EntryPoint = "video_TrackerMIL_1Params_get_1samplerTrackMaxNegNum_10")]
        extern static int GetSamplerTrackMaxNegNumNative(IntPtr p0);

        [DllImport("__Internal", EntryPoint = "video_TrackerMIL_1Params_set_1samplerTrackMaxNegNum_10")]
        extern static void SetSamplerTrackMaxNegNumNative(IntPtr p0, int p1);

        [DllImport("__Internal", EntryPoint = "video_TrackerMIL_1Params_get_1featureSetNumFeatures_10")]
        extern static int GetFeatureSetNumFeaturesNative(IntPtr p0);

        [DllImport("__Internal", EntryPoint = "video_TrackerMIL_1Params_set_1featureSetNumFeatures_10")]
        extern static void SetFeatureSetNumFeaturesNative(IntPtr p0, int p1);

        [DllImport("__Internal", EntryPoint = "video_TrackerMIL_1Params_delete")]
        extern static void DeleteNative(IntPtr p0);

        protected override void Dispose(bool disposing)
        {
            try
            {
                // The native object is deleted only when IsEnabledDispose is set and ptr is
                // non-zero. Zeroing ptr afterwards makes a repeated Dispose skip the native
                // delete, and the finally block still runs the base cleanup if DeleteNative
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

        /// <summary>
        /// The constructor takes addr as it is, with no ThrowIfNullIntPtr check, unlike the public
        /// constructor below.
        /// </summary>
        protected internal TrackerMilParams(System.IntPtr addr) : base(addr)
        {
        }

        public IntPtr GetNativePointer()
        {
            return ptr;
        }

        public static TrackerMilParams FromNativePointer(global::System.IntPtr addr)
        {
            return new TrackerMilParams(addr);
        }

        public TrackerMilParams()
        {
            // The native allocation result goes through ThrowIfNullIntPtr before it is stored,
            // which is the same check that every other native address received in this file gets.
            ptr = ThrowIfNullIntPtr(CreateParamsNative());
        }

        public float GetSamplerInitInRadius()
        {
            {
                // ThrowIfDisposed runs first because Dispose sets ptr to zero, and that zero
                // handle would otherwise be passed to the native getter.
                ThrowIfDisposed();
                // The value is read from the native field on every call and is not kept in managed
                // memory. A change made through another wrapper of the same address therefore
                // shows up here.
                return GetSamplerInitInRadiusNative(ptr);
            }
        }

        public void SetSamplerInitInRadius(float value)
        {
            {
                ThrowIfDisposed();
                // No range check is made here: any float, including a negative value or NaN, is
                // forwarded unchanged, and the native code decides what to do with it.
                SetSamplerInitInRadiusNative(ptr, value);
            }
        }

        public int GetSamplerInitMaxNegNum()
        {
            {
                ThrowIfDisposed();
                return GetSamplerInitMaxNegNumNative(ptr);
            }
        }

        public void SetSamplerInitMaxNegNum(int value)
        {
            {
                ThrowIfDisposed();
                // The int is forwarded unchanged, so a value of 0 or -1 reaches the native field
                // just as it is given.
                SetSamplerInitMaxNegNumNative(ptr, value);
            }
        }

        public float GetSamplerSearchWinSize()
        {
            {
                ThrowIfDisposed();
                return GetSamplerSearchWinSizeNative(ptr);
            }
        }

        public void SetSamplerSearchWinSize(float value)
        {
            {
                ThrowIfDisposed();
                // The search window size is copied into the native field at once, so it applies to
                // any later read through GetSamplerSearchWinSize.
                SetSamplerSearchWinSizeNative(ptr, value);
            }
        }

        public float GetSamplerTrackInRadius()
        {
            {
                ThrowIfDisposed();
                return GetSamplerTrackInRadiusNative(ptr);
            }
        }

        public void SetSamplerTrackInRadius(float value)
        {
            {
                ThrowIfDisposed();
                SetSamplerTrackInRadiusNative(ptr, value);
            }
        }

        public int GetSamplerTrackMaxPosNum()
        {
            {
                ThrowIfDisposed();
                return GetSamplerTrackMaxPosNumNative(ptr);
            }
        }

        public void SetSamplerTrackMaxPosNum(int value)
        {
            {
                ThrowIfDisposed();
                // As with the other counts, no limit is enforced in managed code, and large or
                // negative values pass through as they are.
                SetSamplerTrackMaxPosNumNative(ptr, value);
            }
        }

        public int GetSamplerTrackMaxNegNum()
        {
            {
                ThrowIfDisposed();
                return GetSamplerTrackMaxNegNumNative(ptr);
            }
        }

        public void SetSamplerTrackMaxNegNum(int value)
        {
            {
                ThrowIfDisposed();
                SetSamplerTrackMaxNegNumNative(ptr, value);
            }
        }

        public int GetFeatureSetNumFeatures()
        {
            {
                ThrowIfDisposed();
                return GetFeatureSetNumFeaturesNative(ptr);
            }
        }

        public void SetFeatureSetNumFeatures(int value)
        {
            {
                ThrowIfDisposed();
                // The feature count is the last field exposed here. It follows the same disposal
                // check and pass-through pattern as the other setters.
                SetFeatureSetNumFeaturesNative(ptr, value);
            }
        }
    }
}
