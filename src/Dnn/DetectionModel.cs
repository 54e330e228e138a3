/*
 * Wraps a native detection model behind a managed object that holds its handle in css. The public
 * constructor builds the native model from a string and hands the handle to Model, while Wrap
 * adopts an existing handle. Every public method first passes this to SharedInstances.rva, then
 * forwards css and any argument handles to an entry point bound under "__Internal". Dispose
 * releases the native object at most once before the base class cleans up.
 */
namespace Dnn;

public class DetectionModel : Model
{
    /// <summary>
    /// Deletes the native model only when SharedInstances.rgn returns true for this instance.
    /// Setting css to Zero afterwards means a second Dispose finds Zero and skips delete, so the
    /// native object is freed at most once.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        try
        {
            if (SharedInstances.rgn.Invoke(this))
            {
                if (css != System.IntPtr.Zero)
                {
                    delete(css);
                }
                css = System.IntPtr.Zero;
            }
        }
        finally
        {
            // Runs in finally so the base cleanup happens even if the native delete throws.
            base.Dispose(disposing);
        }
    }
    /// <summary>
    /// Each extern below is bound by its EntryPoint name, so the C# method name need not match the
    /// native symbol; where an nint comes first, it is the native model handle taken from css.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint ="dnn_DetectionModel_DetectionModel_10")]
    private static extern nint DetectionModel_10(string model, string config);
    [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint ="dnn_DetectionModel_DetectionModel_11")]
    private static extern nint DetectionModel_11(string network);
    [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint ="dnn_DetectionModel_DetectionModel_12")]
    private static extern nint DetectionModel_12(nint net);
    [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint ="dnn_DetectionModel_setNmsAcrossClasses_10")]
    private static extern nint setNmsAcrossClasses_10(nint retVal, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool value);
    [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint ="dnn_DetectionModel_getNmsAcrossClasses_10")]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    private static extern bool getNmsAcrossClasses_10(nint retVal);
    [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint ="dnn_DetectionModel_detect_10")]
    private static extern void detect_10(nint self, nint frame, nint classIds, nint confidences, nint boxes, float confThreshold, float nmsThreshold);
    [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint ="dnn_DetectionModel_detect_11")]
    private static extern void detect_11(nint self, nint frame, nint classIds, nint confidences, nint boxes, float confThreshold);
    [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint ="dnn_DetectionModel_detect_12")]
    private static extern void detect_12(nint self, nint frame, nint classIds, nint confidences, nint boxes);
    [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint ="dnn_DetectionModel_delete")]
    private static extern void delete(nint self);
    /// <summary>
    /// Adopts an existing native handle without creating a new native model; Wrap goes through this
    /// constructor.
    /// </summary>
    protected internal DetectionModel(nint addr) : base(addr){}
    /// <summary>
    /// Builds the native model through the single-string native constructor and passes the returned
    /// handle straight to the base constructor.
    /// </summary>
    public DetectionModel(string model) : base(DetectionModel_11(model)){}
    public static DetectionModel Wrap(nint addr) => new DetectionModel(addr);
    /// <summary>
    /// Sends value to the native setNmsAcrossClasses entry, then wraps the returned handle, after
    /// SharedInstances.qml, in a new DetectionModel; that new object's own Dispose will delete
    /// whatever handle it receives, independently of this instance.
    /// </summary>
    public DetectionModel Clone(bool value)
    {
         SharedInstances.rva.Invoke(this);
         var ret = setNmsAcrossClasses_10(css, value);
        return new DetectionModel(SharedInstances.qml.Invoke(ret));
    }
    /// <summary>
    /// Returns the native getNmsAcrossClasses result for this model, marshalled as a single byte
    /// (U1) to match the native bool.
    /// </summary>
    public bool IsEmpty()
    {
         SharedInstances.rva.Invoke(this);
         var ret = getNmsAcrossClasses_10(css);
        return ret;
    }
    /// <summary>
    /// Each argument that isn't null is passed to SharedInstances.ThrowIfDisposed before the native
    /// call. The three detect methods differ only in thresholds: this one forwards both
    /// confThreshold and nmsThreshold, DetectWithConfidence forwards only confThreshold, and Detect
    /// forwards none.
    /// </summary>
    public void DetectWithThresholds(Interop.Mat frame, Interop.IntVector classIds, Interop.FloatBuffer confidences, Interop.RectMatrix boxes, float confThreshold, float nmsThreshold)
    {
         SharedInstances.rva.Invoke(this);
        if (frame != null) {SharedInstances.ThrowIfDisposed.Invoke(frame);}
        
        if (classIds != null) {SharedInstances.ThrowIfDisposed.Invoke(classIds);}
        
        if (confidences != null) {SharedInstances.ThrowIfDisposed.Invoke(confidences);}
        
        if (boxes != null) {SharedInstances.ThrowIfDisposed.Invoke(boxes);}
         // All four arguments are dereferenced here to read their css handles.
         detect_10(css, frame.css, classIds.css, confidences.css, boxes.css, confThreshold, nmsThreshold);
    }
    /// <summary>
    /// Same checks as DetectWithThresholds, but only confThreshold reaches the native detect_11
    /// entry.
    /// </summary>
    public void DetectWithConfidence(Interop.Mat frame, Interop.IntVector classIds, Interop.FloatBuffer confidences, Interop.RectMatrix boxes, float confThreshold)
    {
         SharedInstances.rva.Invoke(this);
        if (frame != null) {SharedInstances.ThrowIfDisposed.Invoke(frame);}
        
        if (classIds != null) {SharedInstances.ThrowIfDisposed.Invoke(classIds);}
        
        if (confidences != null) {SharedInstances.ThrowIfDisposed.Invoke(confidences);}
        
        if (boxes != null) {SharedInstances.ThrowIfDisposed.Invoke(boxes);}
         detect_11(css, frame.css, classIds.css, confidences.css, boxes.css, confThreshold);
    }
    /// <summary>
    /// The native detect_12 entry receives only the model handle and the four argument handles,
    /// with no thresholds.
    /// </summary>
    public void Detect(Interop.Mat frame, Interop.IntVector classIds, Interop.FloatBuffer confidences, Interop.RectMatrix boxes)
    {
         SharedInstances.rva.Invoke(this);
        if (frame != null) {SharedInstances.ThrowIfDisposed.Invoke(frame);}
        
        if (classIds != null) {SharedInstances.ThrowIfDisposed.Invoke(classIds);}
        
        if (confidences != null) {SharedInstances.ThrowIfDisposed.Invoke(confidences);}
        
        if (boxes != null) {SharedInstances.ThrowIfDisposed.Invoke(boxes);}
         detect_12(css, frame.css, classIds.css, confidences.css, boxes.css);
    }
}
