/*
 * Wraps a native sinusoidal structured-light pattern, created with default or caller-built
 * parameters. Methods that take a list of images first pack it into one Mat with ListToMat.
 * FindProCamMatches works the other way: it gets one output Mat back and unpacks it into the
 * caller's list. Every instance method checks this object and its non-null Mat arguments for
 * disposal before reading any handle. Dispose deletes with the sinusoidal delete and clears the
 * handle, so the StructuredLightPattern delete then sees zero and is skipped.
 */
namespace StructuredLight
{



    // C++ class cv::structured_light::SinusoidalPattern
    public class SinusoidalPattern : StructuredLight.StructuredLightPattern
    {

        /// <summary>
        /// Takes the raw handle of a SinusoidalPatternParams. The parameterless variant below takes
        /// nothing.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "structured_1light_SinusoidalPattern_create_10")]
        internal static extern System.IntPtr NativeCreateWithParams(System.IntPtr p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "structured_1light_SinusoidalPattern_create_11")]
        internal static extern System.IntPtr NativeCreate();

        /// <summary>
        /// Three computePhaseMap entry points differ only by trailing arguments. They take five
        /// pointers with a mask and a fourth Mat, four with a mask, or three with neither.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "structured_1light_SinusoidalPattern_computePhaseMap_10")]
        internal static extern void NativeComputePhaseMapFull(System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, System.IntPtr p3, System.IntPtr p4);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "structured_1light_SinusoidalPattern_computePhaseMap_11")]
        internal static extern void NativeComputePhaseMapMasked(System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, System.IntPtr p3);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "structured_1light_SinusoidalPattern_computePhaseMap_12")]
        internal static extern void NativeComputePhaseMap(System.IntPtr p0, System.IntPtr p1, System.IntPtr p2);

        /// <summary>
        /// Camera size arrives as two doubles, width then height, which UnwrapPhaseMap splits out
        /// of the Size. The masked form adds a sixth pointer.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "structured_1light_SinusoidalPattern_unwrapPhaseMap_10")]
        internal static extern void NativeUnwrapPhaseMapMasked(System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, double p3, double p4, System.IntPtr p5);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "structured_1light_SinusoidalPattern_unwrapPhaseMap_11")]
        internal static extern void NativeUnwrapPhaseMap(System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, double p3, double p4);

        /// <summary>
        /// The last pointer is the single output Mat that FindProCamMatches creates and later
        /// unpacks.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "structured_1light_SinusoidalPattern_findProCamMatches_10")]
        internal static extern void NativeFindProCamMatches(System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, System.IntPtr p3);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "structured_1light_SinusoidalPattern_computeDataModulationTerm_10")]
        internal static extern void NativeComputeDataModulationTerm(System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, System.IntPtr p3);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "structured_1light_SinusoidalPattern_delete")]
        internal static extern void NativeDelete(System.IntPtr p0);

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (SharedInstances.IsDisposeEnabled.Invoke(this))
                {
                    if (nativeHandle != System.IntPtr.Zero)
                    {
                        SharedInstances.SinusoidalPatternDelete.Invoke(nativeHandle);
                    }
                    // Clearing here leaves StructuredLightPattern.Dispose a zero handle, so its
                    // delete is skipped and only the sinusoidal delete runs.
                    nativeHandle = System.IntPtr.Zero;
                }
            }
            finally
            {
                // Placed in finally so the base chain still runs if the delete delegate throws.
                base.Dispose(disposing);
            }
        }



#region AltalorIOS_IL2CPP



protected internal SinusoidalPattern(System.IntPtr addr) : base(addr) { /* nop */ } 
/// <summary>
/// Adopts the handle without validation. The static factories below pass their handle through
/// RequireHandle first.
/// </summary>
public static SinusoidalPattern FromHandle10(System.IntPtr handle) { return new  SinusoidalPattern(handle); }



/// <summary>
/// A null parameters skips the disposal check and is handed to ParamsGetHandle as is. This method
/// neither stores nor disposes parameters, so the caller keeps ownership of it.
/// </summary>
public static SinusoidalPattern CreateWithParams(SinusoidalPatternParams parameters) { if (null != parameters) { SharedInstances.ThrowIfDisposed.Invoke(parameters); } System.IntPtr rtn = SharedInstances.ParamsGetHandle.Invoke(parameters); System.IntPtr rtn1 = SharedInstances.SinusoidalPatternCreateWithParams.Invoke(rtn); System.IntPtr rtn2 = SharedInstances.RequireHandle.Invoke(rtn1); return SharedInstances.SinusoidalPatternFromHandle.Invoke(rtn2); }


public static SinusoidalPattern Create() { System.IntPtr rtn = SharedInstances.SinusoidalPatternCreate.Invoke(); System.IntPtr rtn1 = SharedInstances.RequireHandle.Invoke(rtn); return SharedInstances.SinusoidalPatternFromHandle.Invoke(rtn1); }
/// <summary>
/// All checks run before ListToMat, so a disposed output Mat fails before the image list is packed.
/// Handles then go in the order this, packed images, wrapped phase, mask, fourth Mat.
/// </summary>
public void ComputePhaseMap(System.Collections.Generic.List<Interop.Mat> patternImages,Interop.Mat wrappedPhaseMap,Interop.Mat shadowMask,Interop.Mat fundamental) { object sender = this; SharedInstances.EnsureNotDisposed.Invoke(sender); if (null != wrappedPhaseMap) { SharedInstances.ThrowIfDisposed.Invoke(wrappedPhaseMap); } if (null != shadowMask) { SharedInstances.ThrowIfDisposed.Invoke(shadowMask); } if (null != fundamental) { SharedInstances.ThrowIfDisposed.Invoke(fundamental); } Interop.Mat patternImagesMat; patternImagesMat = SharedInstances.ListToMat.Invoke(patternImages); System.IntPtr l_b = nativeHandle; System.IntPtr l_c = patternImagesMat.nativeHandle; System.IntPtr l_d = wrappedPhaseMap.nativeHandle; System.IntPtr l_e = shadowMask.nativeHandle; System.IntPtr l_f = fundamental.nativeHandle; SharedInstances.SinusoidalPatternComputePhaseMapFull.Invoke(l_b, l_c, l_d, l_e, l_f);  }
/// <summary>
/// Same as the full overload without the fourth Mat, so a four-argument delegate is used.
/// </summary>
public void ComputePhaseMap(System.Collections.Generic.List<Interop.Mat> patternImages,Interop.Mat wrappedPhaseMap,Interop.Mat shadowMask) { object sender = this; SharedInstances.EnsureNotDisposed.Invoke(sender); if (null != wrappedPhaseMap) { SharedInstances.ThrowIfDisposed.Invoke(wrappedPhaseMap); } if (null != shadowMask) { SharedInstances.ThrowIfDisposed.Invoke(shadowMask); } Interop.Mat patternImagesMat; patternImagesMat = SharedInstances.ListToMat.Invoke(patternImages); System.IntPtr l_b = nativeHandle; System.IntPtr l_c = patternImagesMat.nativeHandle; System.IntPtr l_d = wrappedPhaseMap.nativeHandle; System.IntPtr l_e = shadowMask.nativeHandle; SharedInstances.SinusoidalPatternComputePhaseMapMasked.Invoke(l_b, l_c, l_d, l_e);  }
/// <summary>
/// No mask and no fourth Mat; only the packed images and the output handle are passed.
/// </summary>
public void ComputePhaseMap(System.Collections.Generic.List<Interop.Mat> patternImages,Interop.Mat wrappedPhaseMap) { object sender = this; SharedInstances.EnsureNotDisposed.Invoke(sender); if (null != wrappedPhaseMap) { SharedInstances.ThrowIfDisposed.Invoke(wrappedPhaseMap); } Interop.Mat patternImagesMat; patternImagesMat = SharedInstances.ListToMat.Invoke(patternImages); System.IntPtr l_b = nativeHandle; System.IntPtr l_c = patternImagesMat.nativeHandle; System.IntPtr l_d = wrappedPhaseMap.nativeHandle; SharedInstances.SinusoidalPatternComputePhaseMap.Invoke(l_b, l_c, l_d);  }
/// <summary>
/// Width and height are copied into doubles before the call. For a 640 by 480 Size, the delegate
/// gets 640.0 and 480.0 in that order, ahead of the mask handle.
/// </summary>
public void UnwrapPhaseMap(Interop.Mat wrappedPhaseMap,Interop.Mat unwrappedPhaseMap,PrivaNor.OpenCVForUnity.CoreModule.Size cameraSize,Interop.Mat shadowMask) { object sender = this; SharedInstances.EnsureNotDisposed.Invoke(sender); if (null != wrappedPhaseMap) { SharedInstances.ThrowIfDisposed.Invoke(wrappedPhaseMap); } if (null != unwrappedPhaseMap) { SharedInstances.ThrowIfDisposed.Invoke(unwrappedPhaseMap); } if (null != shadowMask) { SharedInstances.ThrowIfDisposed.Invoke(shadowMask); } System.IntPtr l_a = nativeHandle; System.IntPtr l_b = wrappedPhaseMap.nativeHandle; System.IntPtr l_c = unwrappedPhaseMap.nativeHandle; double l_d_width; double l_d_height; l_d_width = cameraSize.width; l_d_height = cameraSize.height; System.IntPtr l_e = shadowMask.nativeHandle; SharedInstances.SinusoidalPatternUnwrapPhaseMapMasked.Invoke(l_a, l_b, l_c, l_d_width, l_d_height, l_e);  }
/// <summary>
/// Same as the masked overload but without the mask, so a five-argument delegate is used.
/// </summary>
public void UnwrapPhaseMap(Interop.Mat wrappedPhaseMap,Interop.Mat unwrappedPhaseMap,PrivaNor.OpenCVForUnity.CoreModule.Size cameraSize) { object sender = this; SharedInstances.EnsureNotDisposed.Invoke(sender); if (null != wrappedPhaseMap) { SharedInstances.ThrowIfDisposed.Invoke(wrappedPhaseMap); } if (null != unwrappedPhaseMap) { SharedInstances.ThrowIfDisposed.Invoke(unwrappedPhaseMap); } System.IntPtr l_a = nativeHandle; System.IntPtr l_b = wrappedPhaseMap.nativeHandle; System.IntPtr l_c = unwrappedPhaseMap.nativeHandle; double l_d_width; double l_d_height; l_d_width = cameraSize.width; l_d_height = cameraSize.height; SharedInstances.SinusoidalPatternUnwrapPhaseMap.Invoke(l_a, l_b, l_c, l_d_width, l_d_height);  }
/// <summary>
/// matchesMat is created here, filled by the native call, unpacked into matches by MatToList, then
/// released. The caller supplies only the list, not the Mat.
/// </summary>
public void FindProCamMatches(Interop.Mat projectorUnwrappedPhaseMap,Interop.Mat cameraUnwrappedPhaseMap,System.Collections.Generic.List<Interop.Mat> matches) { object sender = this; SharedInstances.EnsureNotDisposed.Invoke(sender); if (null != projectorUnwrappedPhaseMap) { SharedInstances.ThrowIfDisposed.Invoke(projectorUnwrappedPhaseMap); } if (null != cameraUnwrappedPhaseMap) { SharedInstances.ThrowIfDisposed.Invoke(cameraUnwrappedPhaseMap); } Interop.Mat matchesMat = new Interop.Mat(); System.IntPtr l_a = nativeHandle; System.IntPtr l_b = projectorUnwrappedPhaseMap.nativeHandle; System.IntPtr l_c = cameraUnwrappedPhaseMap.nativeHandle; System.IntPtr l_d = matchesMat.nativeHandle; SharedInstances.SinusoidalPatternFindProCamMatches.Invoke(l_a, l_b, l_c, l_d); SharedInstances.MatToList.Invoke(matchesMat, matches); SharedInstances.ReleaseMat.Invoke(matchesMat); }
/// <summary>
/// Follows the masked ComputePhaseMap shape: checks first, then the image list is packed, then
/// this, images, output and mask are passed in that order.
/// </summary>
public void ComputeDataModulationTerm(System.Collections.Generic.List<Interop.Mat> patternImages,Interop.Mat dataModulationTerm,Interop.Mat shadowMask) { object sender = this; SharedInstances.EnsureNotDisposed.Invoke(sender); if (null != dataModulationTerm) { SharedInstances.ThrowIfDisposed.Invoke(dataModulationTerm); } if (null != shadowMask) { SharedInstances.ThrowIfDisposed.Invoke(shadowMask); } Interop.Mat patternImagesMat; patternImagesMat = SharedInstances.ListToMat.Invoke(patternImages); System.IntPtr l_b = nativeHandle; System.IntPtr l_c = patternImagesMat.nativeHandle; System.IntPtr l_d = dataModulationTerm.nativeHandle; System.IntPtr l_e = shadowMask.nativeHandle; SharedInstances.SinusoidalPatternComputeDataModulationTerm.Invoke(l_b, l_c, l_d, l_e);  }


#endregion // AltalorIOS



    } // class SinusoidalPattern

} // namespace StructuredLight
