/*
 * Base wrapper for native structured-light patterns. Its one operation, Generate, has native code
 * fill a temporary Mat, which is then unpacked into the caller's list. Dispose deletes through the
 * base pattern delete. A subclass that clears the handle first stops this delete from running on a
 * handle it already freed.
 */
namespace StructuredLight
{



    // C++ class cv::structured_light::StructuredLightPattern
    public class StructuredLightPattern : Interop.Algorithm
    {

        /// <summary>
        /// The one-byte bool is the result. The second pointer is the output Mat that Generate
        /// creates.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "structured_1light_StructuredLightPattern_generate_10")]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal static extern bool NativeGenerate(System.IntPtr p0, System.IntPtr p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "structured_1light_StructuredLightPattern_delete")]
        internal static extern void NativeDelete(System.IntPtr p0);

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (SharedInstances.IsDisposeEnabled.Invoke(this))
                {
                    if (nativeHandle != System.IntPtr.Zero)
                    {
                        SharedInstances.StructuredLightPatternDelete.Invoke(nativeHandle);
                    }
                    // Cleared so the Algorithm base and any repeat Dispose see IntPtr.Zero.
                    nativeHandle = System.IntPtr.Zero;
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }



#region AltalorIOS_IL2CPP



protected internal StructuredLightPattern(System.IntPtr addr) : base(addr) { /* nop */ } 
public static StructuredLightPattern WrapHandle(System.IntPtr handle) { return new  StructuredLightPattern(handle); }
/// <summary>
/// The list is filled by MatToList whatever flag comes back, so a false result still copies what
/// the temporary holds. The temporary is released before the flag is returned.
/// </summary>
public bool Generate(System.Collections.Generic.List<Interop.Mat> patternImages) { object sender = this; SharedInstances.EnsureNotDisposed.Invoke(sender); Interop.Mat patternImagesMat; patternImagesMat = new Interop.Mat(); System.IntPtr l_a = nativeHandle; System.IntPtr l_b; l_b = patternImagesMat.nativeHandle; bool rtn = SharedInstances.StructuredLightPatternGenerate.Invoke(l_a, l_b); SharedInstances.MatToList.Invoke(patternImagesMat, patternImages); SharedInstances.ReleaseMat.Invoke(patternImagesMat); return rtn; }



#endregion // AltalorIOS



    } // class StructuredLightPattern

} // namespace StructuredLight
