/*
 * Wraps a native feature detector in a managed Feature2D subclass. Static factories pass scalar
 * settings, plus the css handles of buffer objects, to one of several native create entry points.
 * Each checks the returned pointer and wraps it through FromNative. Instance methods check for
 * disposal, then pass the wrapper's css handle as the first argument to native getters and setters
 * for the name, threshold and octave count. The wrapper owns the native object once built, and
 * Dispose releases it through the native delete call.
 */
using System;
using System.Runtime.InteropServices;
using Interop;

namespace Features2D
{
    /// <summary>
    /// Each instance holds one native object address in the inherited css field; this class keeps
    /// no other state.
    /// </summary>
    public class Brisk : Feature2D
    {
        /// <summary>
        /// The "__Internal" library name makes the runtime look up these entry points in the
        /// running executable itself rather than in a separate library file. The numeric suffixes
        /// tell apart native overloads that differ only in how many trailing arguments they take.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "features2d_BRISK_create_10")]
        static extern IntPtr features2d_BRISK_create_10(System.Int32 p0, System.Int32 p1, System.Single p2);
        [DllImport("__Internal", EntryPoint = "features2d_BRISK_create_11")]
        static extern IntPtr features2d_BRISK_create_11(System.Int32 p0, System.Int32 p1);
        [DllImport("__Internal", EntryPoint = "features2d_BRISK_create_12")]
        static extern IntPtr features2d_BRISK_create_12(System.Int32 p0);
        [DllImport("__Internal", EntryPoint = "features2d_BRISK_create_13")]
        static extern IntPtr features2d_BRISK_create_13();
        /// <summary>
        /// In these pattern overloads the IntPtr arguments are css handles taken from managed
        /// buffer wrappers, so those wrappers must stay alive and undisposed for the duration of
        /// the call.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "features2d_BRISK_create_14")]
        static extern IntPtr features2d_BRISK_create_14(IntPtr p0, IntPtr p1, System.Single p2, System.Single p3, IntPtr p4);
        [DllImport("__Internal", EntryPoint = "features2d_BRISK_create_15")]
        static extern IntPtr features2d_BRISK_create_15(IntPtr p0, IntPtr p1, System.Single p2, System.Single p3);
        [DllImport("__Internal", EntryPoint = "features2d_BRISK_create_16")]
        static extern IntPtr features2d_BRISK_create_16(IntPtr p0, IntPtr p1, System.Single p2);
        [DllImport("__Internal", EntryPoint = "features2d_BRISK_create_17")]
        static extern IntPtr features2d_BRISK_create_17(IntPtr p0, IntPtr p1);
        [DllImport("__Internal", EntryPoint = "features2d_BRISK_create_18")]
        static extern IntPtr features2d_BRISK_create_18(System.Int32 p0, System.Int32 p1, IntPtr p2, IntPtr p3, System.Single p4, System.Single p5, IntPtr p6);
        [DllImport("__Internal", EntryPoint = "features2d_BRISK_create_19")]
        static extern IntPtr features2d_BRISK_create_19(System.Int32 p0, System.Int32 p1, IntPtr p2, IntPtr p3, System.Single p4, System.Single p5);
        [DllImport("__Internal", EntryPoint = "features2d_BRISK_create_110")]
        static extern IntPtr features2d_BRISK_create_110(System.Int32 p0, System.Int32 p1, IntPtr p2, IntPtr p3, System.Single p4);
        [DllImport("__Internal", EntryPoint = "features2d_BRISK_create_111")]
        static extern IntPtr features2d_BRISK_create_111(System.Int32 p0, System.Int32 p1, IntPtr p2, IntPtr p3);
        /// <summary>
        /// Returns a pointer to a native character string, which GetDefaultName copies into a
        /// managed string.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "features2d_BRISK_getDefaultName_10")]
        static extern IntPtr features2d_BRISK_getDefaultName_10(IntPtr p0);
        [DllImport("__Internal", EntryPoint = "features2d_BRISK_setThreshold_10")]
        static extern void features2d_BRISK_setThreshold_10(IntPtr p0, System.Int32 p1);
        [DllImport("__Internal", EntryPoint = "features2d_BRISK_getThreshold_10")]
        static extern System.Int32 features2d_BRISK_getThreshold_10(IntPtr p0);
        [DllImport("__Internal", EntryPoint = "features2d_BRISK_setOctaves_10")]
        static extern void features2d_BRISK_setOctaves_10(IntPtr p0, System.Int32 p1);
        [DllImport("__Internal", EntryPoint = "features2d_BRISK_getOctaves_10")]
        static extern System.Int32 features2d_BRISK_getOctaves_10(IntPtr p0);
        /// <summary>
        /// Frees the native object behind a handle; in this class it is called only from Dispose.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "features2d_BRISK_delete")]
        static extern void features2d_BRISK_delete(IntPtr p0);

        /// <summary>
        /// Releases the native object before the base class runs its own disposal. The base call
        /// sits in finally so that base cleanup still happens if the native delete throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                // When IsEnabledDispose is false the native object is left alive and css keeps its
                // value.
                if (IsEnabledDispose)
                {
                    // The zero check stops a zero address from reaching the native delete, whether
                    // from a repeated Dispose or a wrapper that never received a handle.
                    if (css != IntPtr.Zero)
                        features2d_BRISK_delete(css);
                    // Clearing css after the delete means a repeated Dispose finds zero and skips
                    // the delete, so the object is freed at most once.
                    css = IntPtr.Zero;
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Takes an existing native address as given; the factories in this class first pass their
        /// native result through ThrowIfNullIntPtr.
        /// </summary>
        protected internal Brisk(IntPtr addr) : base(addr)
        { 

        }

        /// <summary>
        /// Wraps an address without copying the native object, so the returned wrapper shares it
        /// with any other holder of that address, and disposing the wrapper can delete it.
        /// </summary>
        public static Brisk FromNative(IntPtr addr)
        {
            return new Brisk(addr);
        }

        /// <summary>
        /// Builds a detector from a threshold, an octave count and a pattern scale. The three
        /// overloads below drop trailing arguments one at a time: CreateWithThreshold(30), for
        /// example, reaches create_12 with only 30, leaving octaves and scale to the native side.
        /// </summary>
        public static Brisk CreateWithScale(System.Int32 thresh, System.Int32 octaves, System.Single patternScale)
        {
            System.Int32 __p0 = thresh;
            System.Int32 __p1 = octaves;
            System.Single __p2 = patternScale;
            // The native result passes through ThrowIfNullIntPtr before FromNative wraps it, the
            // same step every factory here takes.
            return FromNative(ThrowIfNullIntPtr(features2d_BRISK_create_10(__p0, __p1, __p2)));
        }

        public static Brisk CreateWithOctaves(System.Int32 thresh, System.Int32 octaves)
        {
            System.Int32 __p0 = thresh;
            System.Int32 __p1 = octaves;
            return FromNative(ThrowIfNullIntPtr(features2d_BRISK_create_11(__p0, __p1)));
        }

        public static Brisk CreateWithThreshold(System.Int32 thresh)
        {
            System.Int32 __p0 = thresh;
            return FromNative(ThrowIfNullIntPtr(features2d_BRISK_create_12(__p0)));
        }

        /// <summary>
        /// Supplies no arguments, so every setting is chosen on the native side.
        /// </summary>
        public static Brisk CreateDefault()
        {
            return FromNative(ThrowIfNullIntPtr(features2d_BRISK_create_13()));
        }

        /// <summary>
        /// Builds a detector from a custom sampling pattern. The radius buffer and number list go
        /// to native code by handle, together with the two distance bounds and the index-change
        /// list. The next three overloads drop indexChange, then dMin, then dMax.
        /// </summary>
        public static Brisk CreateWithPatterns(FloatBuffer radiusList, IntVector numberList, System.Single dMax, System.Single dMin, IntVector indexChange)
        {
            // Each non-null buffer is checked for disposal first, so a released wrapper is
            // rejected before its css handle is read below.
            if (radiusList != null)
                SharedInstances.ThrowIfDisposed(radiusList);
            if (numberList != null)
                SharedInstances.ThrowIfDisposed(numberList);
            if (indexChange != null)
                SharedInstances.ThrowIfDisposed(indexChange);
            // The locals below only rename the arguments; numberList and indexChange are held as
            // Mat, and only their css handles cross into native code.
            FloatBuffer __p0 = (radiusList);
            Mat __p1 = (numberList);
            Mat __p4 = (indexChange);
            System.IntPtr __n0 = __p0.css;
            System.IntPtr __n1 = __p1.css;
            System.Single __p2 = dMax;
            System.Single __p3 = dMin;
            System.IntPtr __n4 = __p4.css;
            // The argument order matches the native signature: radius handle, number handle, dMax,
            // dMin, index-change handle.
            return FromNative(ThrowIfNullIntPtr(features2d_BRISK_create_14(__n0, __n1, __p2, __p3, __n4)));
        }

        public static Brisk CreateWithRadii(FloatBuffer radiusList, IntVector numberList, System.Single dMax, System.Single dMin)
        {
            if (radiusList != null)
                SharedInstances.ThrowIfDisposed(radiusList);
            if (numberList != null)
                SharedInstances.ThrowIfDisposed(numberList);
            FloatBuffer __p0 = (radiusList);
            Mat __p1 = (numberList);
            System.IntPtr __n0 = __p0.css;
            System.IntPtr __n1 = __p1.css;
            System.Single __p2 = dMax;
            System.Single __p3 = dMin;
            return FromNative(ThrowIfNullIntPtr(features2d_BRISK_create_15(__n0, __n1, __p2, __p3)));
        }

        public static Brisk CreateWithRadius(FloatBuffer radiusList, IntVector numberList, System.Single dMax)
        {
            if (radiusList != null)
                SharedInstances.ThrowIfDisposed(radiusList);
            if (numberList != null)
                SharedInstances.ThrowIfDisposed(numberList);
            FloatBuffer __p0 = (radiusList);
            Mat __p1 = (numberList);
            System.IntPtr __n0 = __p0.css;
            System.IntPtr __n1 = __p1.css;
            System.Single __p2 = dMax;
            return FromNative(ThrowIfNullIntPtr(features2d_BRISK_create_16(__n0, __n1, __p2)));
        }

        public static Brisk CreateWithPair(FloatBuffer radiusList, IntVector numberList)
        {
            if (radiusList != null)
                SharedInstances.ThrowIfDisposed(radiusList);
            if (numberList != null)
                SharedInstances.ThrowIfDisposed(numberList);
            FloatBuffer __p0 = (radiusList);
            Mat __p1 = (numberList);
            System.IntPtr __n0 = __p0.css;
            System.IntPtr __n1 = __p1.css;
            return FromNative(ThrowIfNullIntPtr(features2d_BRISK_create_17(__n0, __n1)));
        }

        /// <summary>
        /// Combines the threshold and octave count with a custom pattern. This method and the three
        /// below it are the pattern factories with thresh and octaves prepended, dropping
        /// indexChange, dMin and dMax in turn.
        /// </summary>
        public static Brisk CreateWithFullParams(System.Int32 thresh, System.Int32 octaves, FloatBuffer radiusList, IntVector numberList, System.Single dMax, System.Single dMin, IntVector indexChange)
        {
            if (radiusList != null)
                SharedInstances.ThrowIfDisposed(radiusList);
            if (numberList != null)
                SharedInstances.ThrowIfDisposed(numberList);
            if (indexChange != null)
                SharedInstances.ThrowIfDisposed(indexChange);
            System.Int32 __p0 = thresh;
            System.Int32 __p1 = octaves;
            FloatBuffer __p2 = (radiusList);
            Mat __p3 = (numberList);
            Mat __p6 = (indexChange);
            System.IntPtr __n2 = __p2.css;
            System.IntPtr __n3 = __p3.css;
            System.Single __p4 = dMax;
            System.Single __p5 = dMin;
            System.IntPtr __n6 = __p6.css;
            // Scalars pass by value and buffers by css handle, interleaved in the native order:
            // thresh, octaves, radius, number, dMax, dMin, index change.
            return FromNative(ThrowIfNullIntPtr(features2d_BRISK_create_18(__p0, __p1, __n2, __n3, __p4, __p5, __n6)));
        }

        public static Brisk CreateWithSpread(System.Int32 thresh, System.Int32 octaves, FloatBuffer radiusList, IntVector numberList, System.Single dMax, System.Single dMin)
        {
            if (radiusList != null)
                SharedInstances.ThrowIfDisposed(radiusList);
            if (numberList != null)
                SharedInstances.ThrowIfDisposed(numberList);
            System.Int32 __p0 = thresh;
            System.Int32 __p1 = octaves;
            FloatBuffer __p2 = (radiusList);
            Mat __p3 = (numberList);
            System.IntPtr __n2 = __p2.css;
            System.IntPtr __n3 = __p3.css;
            System.Single __p4 = dMax;
            System.Single __p5 = dMin;
            return FromNative(ThrowIfNullIntPtr(features2d_BRISK_create_19(__p0, __p1, __n2, __n3, __p4, __p5)));
        }

        public static Brisk CreateWithScaleAndSize(System.Int32 thresh, System.Int32 octaves, FloatBuffer radiusList, IntVector numberList, System.Single dMax)
        {
            if (radiusList != null)
                SharedInstances.ThrowIfDisposed(radiusList);
            if (numberList != null)
                SharedInstances.ThrowIfDisposed(numberList);
            System.Int32 __p0 = thresh;
            System.Int32 __p1 = octaves;
            FloatBuffer __p2 = (radiusList);
            Mat __p3 = (numberList);
            System.IntPtr __n2 = __p2.css;
            System.IntPtr __n3 = __p3.css;
            System.Single __p4 = dMax;
            return FromNative(ThrowIfNullIntPtr(features2d_BRISK_create_110(__p0, __p1, __n2, __n3, __p4)));
        }

        public static Brisk CreateWithSizes(System.Int32 thresh, System.Int32 octaves, FloatBuffer radiusList, IntVector numberList)
        {
            if (radiusList != null)
                SharedInstances.ThrowIfDisposed(radiusList);
            if (numberList != null)
                SharedInstances.ThrowIfDisposed(numberList);
            System.Int32 __p0 = thresh;
            System.Int32 __p1 = octaves;
            FloatBuffer __p2 = (radiusList);
            Mat __p3 = (numberList);
            System.IntPtr __n2 = __p2.css;
            System.IntPtr __n3 = __p3.css;
            return FromNative(ThrowIfNullIntPtr(features2d_BRISK_create_111(__p0, __p1, __n2, __n3)));
        }

        /// <summary>
        /// Reads the name from native memory on every call. Marshal.PtrToStringAnsi copies the
        /// characters up to the first null byte into a new managed string.
        /// </summary>
        public override System.String GetDefaultName()
        {
            ThrowIfDisposed();
            Brisk __this = (this);
            System.IntPtr __n0 = __this.css;
            return (Marshal.PtrToStringAnsi(ThrowIfNullIntPtr(features2d_BRISK_getDefaultName_10(__n0))));
        }

        /// <summary>
        /// Forwards the value to the native object as it is; the managed side makes no range check.
        /// </summary>
        public void SetThreshold(System.Int32 threshold)
        {
            // Disposal is checked before css is read, so a disposed wrapper fails here rather than
            // handing a stale or cleared handle to native code.
            ThrowIfDisposed();
            Brisk __this = (this);
            System.IntPtr __n0 = __this.css;
            System.IntPtr __this1 = __n0;
            System.Int32 __p0 = threshold;
            features2d_BRISK_setThreshold_10(__this1, __p0);
        }

        /// <summary>
        /// Reads the current threshold back from the native object each time; the wrapper caches
        /// nothing.
        /// </summary>
        public System.Int32 GetThreshold()
        {
            ThrowIfDisposed();
            Brisk __this = (this);
            System.IntPtr __n0 = __this.css;
            return (features2d_BRISK_getThreshold_10(__n0));
        }

        /// <summary>
        /// Like SetThreshold, passes the octave count through unchecked, so any limits apply only
        /// on the native side.
        /// </summary>
        public void SetOctaves(System.Int32 octaves)
        {
            ThrowIfDisposed();
            Brisk __this = (this);
            System.IntPtr __n0 = __this.css;
            System.IntPtr __this1 = __n0;
            System.Int32 __p0 = octaves;
            features2d_BRISK_setOctaves_10(__this1, __p0);
        }

        /// <summary>
        /// Returns the octave count the native object currently holds, whether it came from a
        /// create overload or from SetOctaves.
        /// </summary>
        public System.Int32 GetOctaves()
        {
            ThrowIfDisposed();
            Brisk __this = (this);
            System.IntPtr __n0 = __this.css;
            return (features2d_BRISK_getOctaves_10(__n0));
        }
    }
}
