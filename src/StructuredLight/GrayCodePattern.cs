/*
 * Wraps a native structured-light pattern object through handle-based calls. Create builds one for
 * a given width and height. The image-count query and the two threshold setters each forward one
 * value, and GetImagesForShadowMasks hands two caller-supplied Mats to native code. No Dispose
 * override is declared here, so disposal runs StructuredLightPattern.Dispose and its delete on
 * this handle, and pattern generation comes from the inherited Generate.
 */
namespace StructuredLight
{



    // C++ class cv::structured_light::GrayCodePattern
    public class GrayCodePattern : StructuredLight.StructuredLightPattern
    {

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "structured_1light_GrayCodePattern_create_10")]
        internal static extern System.IntPtr NativeCreate(int p0, int p1);

        /// <summary>
        /// The count comes back as a 64-bit long, and both threshold setters also take long.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "structured_1light_GrayCodePattern_getNumberOfPatternImages_10")]
        internal static extern long NativeGetNumberOfPatternImages(System.IntPtr p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "structured_1light_GrayCodePattern_setWhiteThreshold_10")]
        internal static extern void NativeSetWhiteThreshold(System.IntPtr p0, long p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "structured_1light_GrayCodePattern_setBlackThreshold_10")]
        internal static extern void NativeSetBlackThreshold(System.IntPtr p0, long p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "structured_1light_GrayCodePattern_getImagesForShadowMasks_10")]
        internal static extern void NativeGetImagesForShadowMasks(System.IntPtr p0, System.IntPtr p1, System.IntPtr p2);

        /// <summary>
        /// The bool result crosses as one byte. The double array is blittable, so it is pinned and
        /// passed as a pointer to its first element, which lets native writes land in it.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "structured_1light_GrayCodePattern_getProjPixel_10")]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        private static extern bool NativeGetProjPixel(System.IntPtr p0, System.IntPtr p1, int p2, int p3, double[] p4);

        /// <summary>
        /// Because no Dispose override exists in this class, disposing a GrayCodePattern uses the
        /// inherited StructuredLightPattern delete.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "structured_1light_GrayCodePattern_delete")]
        private static extern void NativeDelete(System.IntPtr p0);



#region AltalorIOS_IL2CPP



protected internal GrayCodePattern(System.IntPtr addr) : base(addr) { /* nop */ } 
public static GrayCodePattern FromHandle9(System.IntPtr handle) { return new  GrayCodePattern(handle); }



/// <summary>
/// Width and height are forwarded unchecked, and RequireHandle sees the raw result before any
/// wrapper owns it.
/// </summary>
public static GrayCodePattern Create(int width,int height) { int l_a = width; int l_b = height; System.IntPtr rtn = SharedInstances.GrayCodePatternCreate.Invoke(l_a, l_b); System.IntPtr rtn1 = SharedInstances.RequireHandle.Invoke(rtn); return SharedInstances.GrayCodePatternFromHandle.Invoke(rtn1); }


public long GetNumberOfPatternImages() { object sender = this; SharedInstances.EnsureNotDisposed.Invoke(sender); System.IntPtr l_a = nativeHandle; return SharedInstances.GrayCodePatternGetNumberOfPatternImages.Invoke(l_a);  }
/// <summary>
/// The value is forwarded without a range check, as are the black threshold values.
/// </summary>
public void SetWhiteThreshold(long value) { object sender = this; SharedInstances.EnsureNotDisposed.Invoke(sender); System.IntPtr l_a = nativeHandle; long l_b = value; SharedInstances.GrayCodePatternSetWhiteThreshold.Invoke(l_a, l_b);  }
public void SetBlackThreshold(long value) { object sender = this; SharedInstances.EnsureNotDisposed.Invoke(sender); System.IntPtr l_a = nativeHandle; long l_b = value; SharedInstances.GrayCodePatternSetBlackThreshold.Invoke(l_a, l_b);  }
/// <summary>
/// Handles go black first, then white, after both Mats pass their disposal checks. A null Mat skips
/// its check but throws NullReferenceException when its nativeHandle is read.
/// </summary>
public void GetImagesForShadowMasks(Interop.Mat blackImage,Interop.Mat whiteImage) { object sender = this; SharedInstances.EnsureNotDisposed.Invoke(sender); if (null != blackImage) { SharedInstances.ThrowIfDisposed.Invoke(blackImage); } if (null != whiteImage) { SharedInstances.ThrowIfDisposed.Invoke(whiteImage); } System.IntPtr l_a = nativeHandle; System.IntPtr l_b = blackImage.nativeHandle; System.IntPtr l_c = whiteImage.nativeHandle; SharedInstances.GrayCodePatternGetImagesForShadowMasks.Invoke(l_a, l_b, l_c);  }


#endregion // AltalorIOS



    } // class GrayCodePattern

} // namespace StructuredLight
