/*
 * Specializes the text detector for a model built from two paths. Create hands both strings to a
 * shared create delegate, passes the result through RequireHandle and wraps it. Process overrides
 * the base to use the CNN detect delegate. Dispose deletes with the CNN delete and clears the
 * handle before TextDetector.Dispose runs, so each handle is deleted once.
 */
namespace OcrHmm
{


    // C++ class cv::text::TextDetectorCNN
    public class TextDetectorCnn : OcrHmm.TextDetector
    {

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "text_TextDetectorCNN_detect_10")]
        internal static extern void NativeDetect(System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, System.IntPtr p3);

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (SharedInstances.IsDisposeEnabled.Invoke(this))
                {
                    if (nativeHandle != System.IntPtr.Zero)
                    {
                        SharedInstances.TextDetectorCnnDelete.Invoke(nativeHandle);
                    }
                    // Zeroing before base.Dispose matters. TextDetector.Dispose then sees
                    // IntPtr.Zero and skips its own delete, so this handle is freed only by the
                    // CNN delete.
                    nativeHandle = System.IntPtr.Zero;
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }



        /// <summary>
        /// Both paths cross as null-terminated strings under default marshaling, and the result is
        /// a raw handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "text_TextDetectorCNN_create_10")]
        internal static extern System.IntPtr NativeCreate(string p0, string p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "text_TextDetectorCNN_delete")]
        internal static extern void NativeDelete(System.IntPtr p0);



#region AltalorIOS_IL2CPP



protected internal TextDetectorCnn(System.IntPtr addr) : base(addr) { /* nop */ } 
/// <summary>
/// Calling TextDetectorCnn.FromHandle still binds to the inherited static and yields a plain
/// TextDetector, whose Dispose uses the base delete. Use Wrap for a CNN handle.
/// </summary>
public static TextDetectorCnn Wrap(System.IntPtr handle) { return new  TextDetectorCnn(handle); }





/// <summary>
/// Same check order as the base method: this object first, then each non-null Mat, and only then
/// are handles read and passed in the order detector, image, boxes, confidences.
/// </summary>
public override void Process(Interop.Mat image,Interop.RectMatrix boundingBoxes,Interop.FloatBuffer confidences) { object sender = this; SharedInstances.EnsureNotDisposed.Invoke(sender); if (null != image) { SharedInstances.ThrowIfDisposed.Invoke(image); } if (null != boundingBoxes) { SharedInstances.ThrowIfDisposed.Invoke(boundingBoxes); } if (null != confidences) { SharedInstances.ThrowIfDisposed.Invoke(confidences); } System.IntPtr l_a = nativeHandle; System.IntPtr l_b = image.nativeHandle; System.IntPtr l_c = boundingBoxes.nativeHandle; System.IntPtr l_d = confidences.nativeHandle; SharedInstances.TextDetectorCnnDetect.Invoke(l_a, l_b, l_c, l_d);  }




/// <summary>
/// The raw handle goes through RequireHandle before any wrapper exists, so no object is created
/// around a result that RequireHandle rejects.
/// </summary>
public static TextDetectorCnn Create(string architecturePath,string weightsPath) { string l_a = architecturePath; string l_b = weightsPath; System.IntPtr rtn = SharedInstances.TextDetectorCnnCreate.Invoke(l_a, l_b); System.IntPtr rtn1 = SharedInstances.RequireHandle.Invoke(rtn); return SharedInstances.WrapTextDetectorCnn.Invoke(rtn1); }


#endregion // AltalorIOS



    } // class TextDetectorCnn

} // namespace OcrHmm
