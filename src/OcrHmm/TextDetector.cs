/*
 * Wraps a native text detector that is reached only through nativeHandle. Process checks that this
 * object and each non-null argument are still live, then passes their raw handles to a shared
 * detect delegate. Dispose frees the handle through a shared delete delegate and zeroes it before
 * the base class runs. The protected constructor and FromHandle adopt an existing handle without
 * creating anything.
 */
namespace OcrHmm
{


    // C++ class cv::text::TextDetector
    public class TextDetector : Runtime2.NativeObject
    {

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "text_TextDetector_detect_10")]
        internal static extern void NativeDetect(System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, System.IntPtr p3);

        protected override void Dispose(bool disposing)
        {
            try
            {
                // Deletion and clearing happen only when IsDisposeEnabled approves this object.
                // Otherwise the handle is left untouched and only the base Dispose runs.
                if (SharedInstances.IsDisposeEnabled.Invoke(this))
                {
                    if (nativeHandle != System.IntPtr.Zero)
                    {
                        SharedInstances.TextDetectorDelete.Invoke(nativeHandle);
                    }
                    // Cleared even when it was already zero, so a second Dispose finds nothing to
                    // delete.
                    nativeHandle = System.IntPtr.Zero;
                }
            }
            finally
            {
                // Placed in finally so the base class still runs if the delete delegate throws.
                base.Dispose(disposing);
            }
        }

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "text_TextDetector_delete")]
        internal static extern void NativeDelete(System.IntPtr p0);



#region AltalorIOS_IL2CPP



protected internal TextDetector(System.IntPtr addr) : base(addr) { /* nop */ } 
public System.IntPtr GetHandle() { return nativeHandle; }
/// <summary>
/// Each call makes a new wrapper. Two wrappers over one handle could each delete it on Dispose, so
/// hand a handle to one owner only.
/// </summary>
public static TextDetector FromHandle(System.IntPtr handle) { return new  TextDetector(handle); }





/// <summary>
/// Returns nothing, so results can only come back through the objects passed in. A null argument
/// skips its disposal check, then throws NullReferenceException when its nativeHandle is read,
/// before the detect delegate runs.
/// </summary>
public virtual void Process(Interop.Mat image,Interop.RectMatrix boundingBoxes,Interop.FloatBuffer confidences) { object sender = this; SharedInstances.EnsureNotDisposed.Invoke(sender); if (null != image) { SharedInstances.ThrowIfDisposed.Invoke(image); } if (null != boundingBoxes) { SharedInstances.ThrowIfDisposed.Invoke(boundingBoxes); } if (null != confidences) { SharedInstances.ThrowIfDisposed.Invoke(confidences); } System.IntPtr l_a = nativeHandle; System.IntPtr l_b = image.nativeHandle; System.IntPtr l_c = boundingBoxes.nativeHandle; System.IntPtr l_d = confidences.nativeHandle; SharedInstances.TextDetectorDetect.Invoke(l_a, l_b, l_c, l_d);  }


#endregion // AltalorIOS



    } // class TextDetector

} // namespace OcrHmm
