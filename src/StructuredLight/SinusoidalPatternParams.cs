/*
 * Holds the settings of a native sinusoidal pattern in native memory and exposes them as get and
 * set pairs. The public constructor creates the native object and stores the checked handle, while
 * FromHandle and the protected constructor adopt an existing one. Every accessor checks disposal,
 * reads nativeHandle and forwards one value, so no C# copy is kept and each read returns what
 * native memory holds at that moment. SinusoidalPattern.CreateWithParams reads this handle through
 * a shared delegate, and Dispose deletes the native object and clears the handle.
 */
namespace StructuredLight
{

    // C++ class cv::structured_light::SinusoidalPattern_1Params
    public class SinusoidalPatternParams : Runtime2.NativeObject
    {

        /// <summary>
        /// Returns a new native object, which the public constructor passes through RequireHandle
        /// before storing.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "structured_1light_SinusoidalPattern_1Params_SinusoidalPattern_1Params_10")]
        internal static extern System.IntPtr NativeCreate();

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "structured_1light_SinusoidalPattern_1Params_get_1width_10")]
        internal static extern int NativeGetWidth(System.IntPtr p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "structured_1light_SinusoidalPattern_1Params_set_1width_10")]
        internal static extern void NativeSetWidth(System.IntPtr p0, int p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "structured_1light_SinusoidalPattern_1Params_get_1height_10")]
        internal static extern int NativeGetHeight(System.IntPtr p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "structured_1light_SinusoidalPattern_1Params_set_1height_10")]
        internal static extern void NativeSetHeight(System.IntPtr p0, int p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "structured_1light_SinusoidalPattern_1Params_get_1nbrOfPeriods_10")]
        internal static extern int NativeGetNbrOfPeriods(System.IntPtr p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "structured_1light_SinusoidalPattern_1Params_set_1nbrOfPeriods_10")]
        internal static extern void NativeSetNbrOfPeriods(System.IntPtr p0, int p1);

        /// <summary>
        /// This is the only float setting, so its getter and setter carry a 32-bit float while the
        /// other numeric settings are int.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "structured_1light_SinusoidalPattern_1Params_get_1shiftValue_10")]
        internal static extern float NativeGetShiftValue(System.IntPtr p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "structured_1light_SinusoidalPattern_1Params_set_1shiftValue_10")]
        internal static extern void NativeSetShiftValue(System.IntPtr p0, float p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "structured_1light_SinusoidalPattern_1Params_get_1methodId_10")]
        internal static extern int NativeGetMethodId(System.IntPtr p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "structured_1light_SinusoidalPattern_1Params_set_1methodId_10")]
        internal static extern void NativeSetMethodId(System.IntPtr p0, int p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "structured_1light_SinusoidalPattern_1Params_get_1nbrOfPixelsBetweenMarkers_10")]
        internal static extern int NativeGetNbrOfPixelsBetweenMarkers(System.IntPtr p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "structured_1light_SinusoidalPattern_1Params_set_1nbrOfPixelsBetweenMarkers_10")]
        internal static extern void NativeSetNbrOfPixelsBetweenMarkers(System.IntPtr p0, int p1);

        /// <summary>
        /// The boolean crosses as one byte (U1) on both the getter's return and the setter's
        /// argument, instead of the four-byte BOOL that P/Invoke uses by default.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "structured_1light_SinusoidalPattern_1Params_get_1horizontal_10")]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal static extern bool NativeGetHorizontal(System.IntPtr p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "structured_1light_SinusoidalPattern_1Params_set_1horizontal_10")]
        internal static extern void NativeSetHorizontal(System.IntPtr p0, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "structured_1light_SinusoidalPattern_1Params_get_1setMarkers_10")]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal static extern bool NativeGetMarkersEnabled(System.IntPtr p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "structured_1light_SinusoidalPattern_1Params_set_1setMarkers_10")]
        internal static extern void NativeSetMarkersEnabled(System.IntPtr p0, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "structured_1light_SinusoidalPattern_1Params_delete")]
        internal static extern void NativeDelete(System.IntPtr p0);

        /// <summary>
        /// The same guarded delete, clear and finally pattern as the other wrappers, using the
        /// params delete delegate.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (SharedInstances.IsDisposeEnabled.Invoke(this))
                {
                    if (nativeHandle != System.IntPtr.Zero)
                    {
                        SharedInstances.ParamsDelete.Invoke(nativeHandle);
                    }
                    // Cleared so a later Dispose skips the delete and GetHandle returns
                    // IntPtr.Zero.
                    nativeHandle = System.IntPtr.Zero;
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }



#region AltalorIOS_IL2CPP



protected internal SinusoidalPatternParams(System.IntPtr addr) : base(addr) { /* nop */ }
/// <summary>
/// Returns the live handle, or IntPtr.Zero once Dispose has cleared it. This object still owns the
/// handle and deletes it on Dispose.
/// </summary>
public System.IntPtr GetHandle() { return nativeHandle; }
/// <summary>
/// Makes a new wrapper each call. Two wrappers over one handle could each delete it, so keep one
/// owner.
/// </summary>
public static SinusoidalPatternParams FromHandle(System.IntPtr handle) { return new  SinusoidalPatternParams(handle); }



/// <summary>
/// Chains implicitly to the base parameterless constructor, then creates the native object.
/// </summary>
public SinusoidalPatternParams()
{
    // nativeHandle is assigned only after RequireHandle returns, so if that call throws, no handle
    // is stored.
    SinusoidalPatternParams obj; obj = this; System.IntPtr rtn = SharedInstances.ParamsCreate.Invoke(); obj.nativeHandle = SharedInstances.RequireHandle.Invoke(rtn);
}



/// <summary>
/// The width pair is a plain int passthrough, and no range check is made in C#. The height pair
/// below works the same way.
/// </summary>
public int GetWidth() { object sender = this; SharedInstances.EnsureNotDisposed.Invoke(sender); System.IntPtr l_a = nativeHandle; return SharedInstances.ParamsGetWidth.Invoke(l_a);  }
public void SetWidth(int value) { object sender = this; SharedInstances.EnsureNotDisposed.Invoke(sender); System.IntPtr l_a = nativeHandle; int l_b = value; SharedInstances.ParamsSetWidth.Invoke(l_a, l_b);  }
public int GetHeight() { object sender = this; SharedInstances.EnsureNotDisposed.Invoke(sender); System.IntPtr l_a = nativeHandle; return SharedInstances.ParamsGetHeight.Invoke(l_a);  }
public void SetHeight(int value) { object sender = this; SharedInstances.EnsureNotDisposed.Invoke(sender); System.IntPtr l_a = nativeHandle; int l_b = value; SharedInstances.ParamsSetHeight.Invoke(l_a, l_b);  }
/// <summary>
/// The period count is forwarded unchecked, so zero or negative values reach native code as given.
/// </summary>
public int GetNbrOfPeriods() { object sender = this; SharedInstances.EnsureNotDisposed.Invoke(sender); System.IntPtr l_a = nativeHandle; return SharedInstances.ParamsGetNbrOfPeriods.Invoke(l_a);  }
public void SetNbrOfPeriods(int value) { object sender = this; SharedInstances.EnsureNotDisposed.Invoke(sender); System.IntPtr l_a = nativeHandle; int l_b = value; SharedInstances.ParamsSetNbrOfPeriods.Invoke(l_a, l_b);  }
/// <summary>
/// The float value is passed through without rounding or clamping.
/// </summary>
public float GetShiftValue() { object sender = this; SharedInstances.EnsureNotDisposed.Invoke(sender); System.IntPtr l_a = nativeHandle; return SharedInstances.ParamsGetShiftValue.Invoke(l_a);  }
public void SetShiftValue(float value) { object sender = this; SharedInstances.EnsureNotDisposed.Invoke(sender); System.IntPtr l_a = nativeHandle; float l_b = value; SharedInstances.ParamsSetShiftValue.Invoke(l_a, l_b);  }
/// <summary>
/// methodId is a plain int with no enumeration in this wrapper, so any integer is accepted and
/// forwarded.
/// </summary>
public int GetMethodId() { object sender = this; SharedInstances.EnsureNotDisposed.Invoke(sender); System.IntPtr l_a = nativeHandle; return SharedInstances.ParamsGetMethodId.Invoke(l_a);  }
public void SetMethodId(int value) { object sender = this; SharedInstances.EnsureNotDisposed.Invoke(sender); System.IntPtr l_a = nativeHandle; int l_b = value; SharedInstances.ParamsSetMethodId.Invoke(l_a, l_b);  }
/// <summary>
/// The marker spacing is an int, forwarded unchecked like the others.
/// </summary>
public int GetNbrOfPixelsBetweenMarkers() { object sender = this; SharedInstances.EnsureNotDisposed.Invoke(sender); System.IntPtr l_a = nativeHandle; return SharedInstances.ParamsGetNbrOfPixelsBetweenMarkers.Invoke(l_a);  }
public void SetNbrOfPixelsBetweenMarkers(int value) { object sender = this; SharedInstances.EnsureNotDisposed.Invoke(sender); System.IntPtr l_a = nativeHandle; int l_b = value; SharedInstances.ParamsSetNbrOfPixelsBetweenMarkers.Invoke(l_a, l_b);  }
/// <summary>
/// With U1 marshaling, true and false cross as one byte each.
/// </summary>
public bool GetHorizontal() { object sender = this; SharedInstances.EnsureNotDisposed.Invoke(sender); System.IntPtr l_a = nativeHandle; return SharedInstances.ParamsGetHorizontal.Invoke(l_a);  }
public void SetHorizontal(bool value) { object sender = this; SharedInstances.EnsureNotDisposed.Invoke(sender); System.IntPtr l_a = nativeHandle; bool l_b = value; SharedInstances.ParamsSetHorizontal.Invoke(l_a, l_b);  }
/// <summary>
/// Like every accessor, this pair runs the disposal check before reading nativeHandle.
/// </summary>
public bool GetMarkersEnabled() { object sender = this; SharedInstances.EnsureNotDisposed.Invoke(sender); System.IntPtr l_a = nativeHandle; return SharedInstances.ParamsGetMarkersEnabled.Invoke(l_a);  }
public void SetMarkersEnabled(bool value) { object sender = this; SharedInstances.EnsureNotDisposed.Invoke(sender); System.IntPtr l_a = nativeHandle; bool l_b = value; SharedInstances.ParamsSetMarkersEnabled.Invoke(l_a, l_b);  }


#endregion // AltalorIOS

    } // class SinusoidalPatternParams

} // namespace StructuredLight
