using AOT;
using System;
using System.Runtime.InteropServices;

// ReSharper disable InconsistentNaming
namespace Ximgproc
{

// C++: class SelectiveSearchSegmentation
/// <summary>
/// <para>Selective search segmentation algorithm.</para>
/// </summary>
/// <remarks>
/// <para>The class implements the algorithm proposed in Selective Search for Object Recognition.</para>
/// </remarks>
public class SelectiveSearchSegmentation : Interop.Algorithm
{
    
    // C++: void setBaseImage(Mat img)
    [DllImport ("__Internal", EntryPoint = "ximgproc_SelectiveSearchSegmentation_setBaseImage_10")]
    private static extern void ximgproc_SelectiveSearchSegmentation_setBaseImage_10(nint __instance, nint img);

    // C++: void switchToSingleStrategy(int k = 200, float sigma = 0.8f)
    [DllImport ("__Internal", EntryPoint = "ximgproc_SelectiveSearchSegmentation_switchToSingleStrategy_10")]
    private static extern void ximgproc_SelectiveSearchSegmentation_switchToSingleStrategy_10(nint __instance, int k, float sigma);

    // C++: void switchToSingleStrategy(int k = 200, float sigma = 0.8f)
    [DllImport ("__Internal", EntryPoint = "ximgproc_SelectiveSearchSegmentation_switchToSingleStrategy_11")]
    private static extern void ximgproc_SelectiveSearchSegmentation_switchToSingleStrategy_11(nint __instance, int k);

    // C++: void switchToSingleStrategy(int k = 200, float sigma = 0.8f)
    [DllImport ("__Internal", EntryPoint = "ximgproc_SelectiveSearchSegmentation_switchToSingleStrategy_12")]
    private static extern void ximgproc_SelectiveSearchSegmentation_switchToSingleStrategy_12(nint __instance);

    // C++: void switchToSelectiveSearchFast(int base_k = 150, int inc_k = 150, float sigma = 0.8f)
    [DllImport ("__Internal", EntryPoint = "ximgproc_SelectiveSearchSegmentation_switchToSelectiveSearchFast_10")]
    private static extern void ximgproc_SelectiveSearchSegmentation_switchToSelectiveSearchFast_10(nint __instance, int base_k, int inc_k, float sigma);

    // C++: void switchToSelectiveSearchFast(int base_k = 150, int inc_k = 150, float sigma = 0.8f)
    [DllImport ("__Internal", EntryPoint = "ximgproc_SelectiveSearchSegmentation_switchToSelectiveSearchFast_11")]
    private static extern void ximgproc_SelectiveSearchSegmentation_switchToSelectiveSearchFast_11(nint __instance, int base_k, int inc_k);

    // C++: void switchToSelectiveSearchFast(int base_k = 150, int inc_k = 150, float sigma = 0.8f)
    [DllImport ("__Internal", EntryPoint = "ximgproc_SelectiveSearchSegmentation_switchToSelectiveSearchFast_12")]
    private static extern void ximgproc_SelectiveSearchSegmentation_switchToSelectiveSearchFast_12(nint __instance, int base_k);

    // C++: void switchToSelectiveSearchFast(int base_k = 150, int inc_k = 150, float sigma = 0.8f)
    [DllImport ("__Internal", EntryPoint = "ximgproc_SelectiveSearchSegmentation_switchToSelectiveSearchFast_13")]
    private static extern void ximgproc_SelectiveSearchSegmentation_switchToSelectiveSearchFast_13(nint __instance);

    // C++: void switchToSelectiveSearchQuality(int base_k = 150, int inc_k = 150, float sigma = 0.8f)
    [DllImport ("__Internal", EntryPoint = "ximgproc_SelectiveSearchSegmentation_switchToSelectiveSearchQuality_10")]
    private static extern void ximgproc_SelectiveSearchSegmentation_switchToSelectiveSearchQuality_10(nint __instance, int base_k, int inc_k, float sigma);

    // C++: void switchToSelectiveSearchQuality(int base_k = 150, int inc_k = 150, float sigma = 0.8f)
    [DllImport ("__Internal", EntryPoint = "ximgproc_SelectiveSearchSegmentation_switchToSelectiveSearchQuality_11")]
    private static extern void ximgproc_SelectiveSearchSegmentation_switchToSelectiveSearchQuality_11(nint __instance, int base_k, int inc_k);

    // C++: void switchToSelectiveSearchQuality(int base_k = 150, int inc_k = 150, float sigma = 0.8f)
    [DllImport ("__Internal", EntryPoint = "ximgproc_SelectiveSearchSegmentation_switchToSelectiveSearchQuality_12")]
    private static extern void ximgproc_SelectiveSearchSegmentation_switchToSelectiveSearchQuality_12(nint __instance, int base_k);

    // C++: void switchToSelectiveSearchQuality(int base_k = 150, int inc_k = 150, float sigma = 0.8f)
    [DllImport ("__Internal", EntryPoint = "ximgproc_SelectiveSearchSegmentation_switchToSelectiveSearchQuality_13")]
    private static extern void ximgproc_SelectiveSearchSegmentation_switchToSelectiveSearchQuality_13(nint __instance);

    // C++: void addImage(Mat img)
    [DllImport ("__Internal", EntryPoint = "ximgproc_SelectiveSearchSegmentation_addImage_10")]
    private static extern void ximgproc_SelectiveSearchSegmentation_addImage_10(nint __instance, nint img);

    // C++: void clearImages()
    [DllImport ("__Internal", EntryPoint = "ximgproc_SelectiveSearchSegmentation_clearImages_10")]
    private static extern void ximgproc_SelectiveSearchSegmentation_clearImages_10(nint __instance);

    // C++: void addGraphSegmentation(Ptr_GraphSegmentation g)
    [DllImport ("__Internal", EntryPoint = "ximgproc_SelectiveSearchSegmentation_addGraphSegmentation_10")]
    private static extern void ximgproc_SelectiveSearchSegmentation_addGraphSegmentation_10(nint __instance, nint g);

    // C++: void clearGraphSegmentations()
    [DllImport ("__Internal", EntryPoint = "ximgproc_SelectiveSearchSegmentation_clearGraphSegmentations_10")]
    private static extern void ximgproc_SelectiveSearchSegmentation_clearGraphSegmentations_10(nint __instance);

    // C++: void addStrategy( Ptr_SelectiveSearchSegmentationStrategy s)
    [DllImport ("__Internal", EntryPoint = "ximgproc_SelectiveSearchSegmentation_addStrategy_10")]
    private static extern void ximgproc_SelectiveSearchSegmentation_addStrategy_10(nint __instance, nint s);

    // C++: void clearStrategies()
    [DllImport ("__Internal", EntryPoint = "ximgproc_SelectiveSearchSegmentation_clearStrategies_10")]
    private static extern void ximgproc_SelectiveSearchSegmentation_clearStrategies_10(nint __instance);

    // C++: void process( std::vector<Rect>& rects)
    [DllImport ("__Internal", EntryPoint = "ximgproc_SelectiveSearchSegmentation_process_10")]
    private static extern void ximgproc_SelectiveSearchSegmentation_process_10(nint __instance, nint rects);

    // native delete
    [DllImport ("__Internal", EntryPoint = "ximgproc_SelectiveSearchSegmentation_delete")]
    private static extern void ximgproc_SelectiveSearchSegmentation_delete(nint __instance);

    /// <summary>
    /// Frees the native SelectiveSearchSegmentation only when IsEnabledDispose is set. The base
    /// Dispose always runs afterwards.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        try {
            // When this wrapper does not own the handle, the native object is left for its owner
            // to free.
            if (IsEnabledDispose)
            {
                // Skipping a zero handle means a repeated Dispose does not call the native delete
                // twice.
                if (nativeObj != IntPtr.Zero)
                    ximgproc_SelectiveSearchSegmentation_delete(nativeObj);
                // Clearing the handle makes ThrowIfDisposed-guarded calls fail in managed code
                // instead of reaching freed native memory.
                nativeObj = IntPtr.Zero;
            }
        }
        finally
        {
            // This sits in finally so the base state is released even if the native delete throws.
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Wraps an existing native handle without creating a new native object.
    /// </summary>
    protected internal SelectiveSearchSegmentation(nint addr) : base(addr) { }

    // internal usage only
    public static SelectiveSearchSegmentation FromHandle20(nint addr) { return new SelectiveSearchSegmentation(addr); }
    
    //
    // C++:  void setBaseImage(Mat img)
    //
    
    /// <summary> <para>Set a base image.</para> </summary>
    /// <remarks>
    /// <para>In order to use the segmentation you have to set a base image first.</para>
    /// <para>Make sure that the input image has the correct format. addImage() can be used to add more images that provide additional information for the strategy.</para>
    /// </remarks>
    /// <param name="img">: automatically generated
    /// </param>
    // C++: void setBaseImage(Mat img)
    public void AddSegmentation(Interop.Mat img)
    {
        // A base image must be set before process is called. Images added with AddImage must have
        // the same type as this one.
        ThrowIfDisposed();
        if (img != null) img.ThrowIfDisposed();
        // This forwards to setBaseImage, whatever the method name says.
        ximgproc_SelectiveSearchSegmentation_setBaseImage_10(nativeObj, img.nativeObj);
    }
    
    
    //
    // C++:  void switchToSingleStrategy(int k = 200, float sigma = 0.8f)
    //
    
    /// <summary> <para>Switch to a single strategy.</para> </summary>
    /// <remarks>
    /// <para>The strategy returned from the segmentation methods (graph segmentation like in Efficient Graph-Based Image Segmentation):</para>
    /// </remarks>
    /// <param name="k">Initial segmentation threshold. (default is 200)</param>
    /// <param name="sigma">Blur param for graph segmentation. (default is 0.8)</param>
    // C++: void switchToSingleStrategy(int k = 200, float sigma = 0.8f)
    public void UseSingleStrategy(int k, float sigma)
    {
        ThrowIfDisposed();
        // Selects the single graph-segmentation strategy with an explicit threshold k and blur
        // sigma.
        ximgproc_SelectiveSearchSegmentation_switchToSingleStrategy_10(nativeObj, k, sigma);
    }
    
    /// <summary> <para>Switch to a single strategy.</para> </summary>
    /// <remarks>
    /// <para>The strategy returned from the segmentation methods (graph segmentation like in Efficient Graph-Based Image Segmentation):</para>
    /// </remarks>
    /// <param name="k">Initial segmentation threshold. (default is 200)</param>
    // C++:  void switchToSingleStrategy(int k = 200, float sigma = 0.8f)
    public void UseSingleStrategyIndex(int k)
    {
        ThrowIfDisposed();
        // This overload omits sigma, so the native default of 0.8 applies.
        ximgproc_SelectiveSearchSegmentation_switchToSingleStrategy_11(nativeObj, k);
    }
    
    /// <summary> <para>Switch to a single strategy.</para> </summary>
    /// <remarks>
    /// <para>The strategy returned from the segmentation methods (graph segmentation like in Efficient Graph-Based Image Segmentation):</para>
    /// </remarks>
    // C++:  void switchToSingleStrategy(int k = 200, float sigma = 0.8f)
    public void ClearBaseImage()
    {
        ThrowIfDisposed();
        // This forwards to switchToSingleStrategy with both native defaults, k = 200 and sigma =
        // 0.8, whatever the method name says.
        ximgproc_SelectiveSearchSegmentation_switchToSingleStrategy_12(nativeObj);
    }
    
    //
    // C++:  void switchToSelectiveSearchFast(int base_k = 150, int inc_k = 150, float sigma = 0.8f)
    //
    
    /// <summary> <para>Switch to a fast but low recall selective search method.</para> </summary>
    /// <remarks>
    /// <para>This strategy gives you relatively low recall but is very fast. (default, recommended)</para>
    /// </remarks>
    /// <param name="base_k">Initial segmentation threshold for each image is param*BaseK. (Refer to the paper for parameter values.)</param>
    /// <param name="inc_k">Coefficient for increasing the threshold of each image in the image pyramid.</param>
    /// <param name="sigma">Blur param for graph segmentation. (default is 0.8)</param>
    // C++: void switchToSelectiveSearchFast(int base_k = 150, int inc_k = 150, float sigma = 0.8f)
    public void UseFastStrategy(int base_k, int inc_k, float sigma)
    {
        ThrowIfDisposed();
        // The threshold for each image is derived from base_k, and inc_k raises it across the
        // image pyramid. With the defaults the steps are 150, 300, 450 and so on.
        ximgproc_SelectiveSearchSegmentation_switchToSelectiveSearchFast_10(nativeObj, base_k, inc_k, sigma);
    }
    
    /// <summary> <para>Switch to a fast but low recall selective search method.</para> </summary>
    /// <remarks>
    /// <para>This strategy gives you relatively low recall but is very fast. (default, recommended)</para>
    /// </remarks>
    /// <param name="base_k">Initial segmentation threshold for each image is param*BaseK. (Refer to the paper for parameter values.)</param>
    /// <param name="inc_k">Coefficient for increasing the threshold of each image in the image pyramid.</param>
    // C++:  void switchToSelectiveSearchFast(int base_k = 150, int inc_k = 150, float sigma = 0.8f)
    public void UseFastStrategyIndexed(int base_k, int inc_k)
    {
        ThrowIfDisposed();
        // This overload omits sigma, so the native default of 0.8 is used.
        ximgproc_SelectiveSearchSegmentation_switchToSelectiveSearchFast_11(nativeObj, base_k, inc_k);
    }
    
    /// <summary> <para>Switch to a fast but low recall selective search method.</para> </summary>
    /// <remarks>
    /// <para>This strategy gives you relatively low recall but is very fast. (default, recommended)</para>
    /// </remarks>
    /// <param name="base_k">Initial segmentation threshold for each image is param*BaseK. (Refer to the paper for parameter values.)</param>
    // C++:  void switchToSelectiveSearchFast(int base_k = 150, int inc_k = 150, float sigma = 0.8f)
    public void UseFastStrategyIndex(int base_k)
    {
        ThrowIfDisposed();
        // This overload sends only base_k, so inc_k stays at 150 and sigma at 0.8.
        ximgproc_SelectiveSearchSegmentation_switchToSelectiveSearchFast_12(nativeObj, base_k);
    }
    
    /// <summary> <para>Switch to a fast but low recall selective search method.</para> </summary>
    /// <remarks>
    /// <para>This strategy gives you relatively low recall but is very fast. (default, recommended)</para>
    /// </remarks>
    // C++:  void switchToSelectiveSearchFast(int base_k = 150, int inc_k = 150, float sigma = 0.8f)
    public void UseFastStrategyDefault()
    {
        ThrowIfDisposed();
        // This uses all native defaults: base_k 150, inc_k 150 and sigma 0.8.
        ximgproc_SelectiveSearchSegmentation_switchToSelectiveSearchFast_13(nativeObj);
    }
    
    //
    // C++:  void switchToSelectiveSearchQuality(int base_k = 150, int inc_k = 150, float sigma = 0.8f)
    //
    
    /// <summary> <para>Switch to a high recall but slow selective search method.</para> </summary>
    /// <remarks>
    /// <para>This strategy gives you high recall but is slow</para>
    /// </remarks>
    /// <param name="base_k">Initial segmentation threshold for each image is param*BaseK. (Refer to the paper for parameter values.)</param>
    /// <param name="inc_k">Coefficient for increasing the threshold of each image in the image pyramid.</param>
    /// <param name="sigma">Blur param for graph segmentation. (default is 0.8)</param>
    // C++: void switchToSelectiveSearchQuality(int base_k = 150, int inc_k = 150, float sigma = 0.8f)
    public void UseQualityStrategy(int base_k, int inc_k, float sigma)
    {
        ThrowIfDisposed();
        // Same parameters as the fast mode, but the native side uses the slower, higher-recall
        // configuration.
        ximgproc_SelectiveSearchSegmentation_switchToSelectiveSearchQuality_10(nativeObj, base_k, inc_k, sigma);
    }
    
    /// <summary> <para>Switch to a high recall but slow selective search method.</para> </summary>
    /// <remarks>
    /// <para>This strategy gives you high recall but is slow</para>
    /// </remarks>
    /// <param name="base_k">Initial segmentation threshold for each image is param*BaseK. (Refer to the paper for parameter values.)</param>
    /// <param name="inc_k">Coefficient for increasing the threshold of each image in the image pyramid.</param>
    // C++:  void switchToSelectiveSearchQuality(int base_k = 150, int inc_k = 150, float sigma = 0.8f)
    public void UseQualityStrategyIndexed(int base_k, int inc_k)
    {
        ThrowIfDisposed();
        // This overload omits sigma, so the native default of 0.8 applies.
        ximgproc_SelectiveSearchSegmentation_switchToSelectiveSearchQuality_11(nativeObj, base_k, inc_k);
    }
    
    /// <summary> <para>Switch to a high recall but slow selective search method.</para> </summary>
    /// <remarks>
    /// <para>This strategy gives you high recall but is slow</para>
    /// </remarks>
    /// <param name="base_k">Initial segmentation threshold for each image is param*BaseK. (Refer to the paper for parameter values.)</param>
    // C++:  void switchToSelectiveSearchQuality(int base_k = 150, int inc_k = 150, float sigma = 0.8f)
    public void UseQualityStrategyIndex(int base_k)
    {
        ThrowIfDisposed();
        // This overload sends only base_k, so inc_k = 150 and sigma = 0.8 come from native
        // defaults.
        ximgproc_SelectiveSearchSegmentation_switchToSelectiveSearchQuality_12(nativeObj, base_k);
    }
    
    /// <summary> <para>Switch to a high recall but slow selective search method.</para> </summary>
    /// <remarks>
    /// <para>This strategy gives you high recall but is slow</para>
    /// </remarks>
    // C++:  void switchToSelectiveSearchQuality(int base_k = 150, int inc_k = 150, float sigma = 0.8f)
    public void UseQualityStrategyDefault()
    {
        ThrowIfDisposed();
        // This uses the native defaults 150, 150 and 0.8.
        ximgproc_SelectiveSearchSegmentation_switchToSelectiveSearchQuality_13(nativeObj);
    }
    
    //
    // C++:  void addImage(Mat img)
    //
    
    /// <summary>
    /// <para>Add a new image to the image list.</para>
    /// </summary>
    /// <remarks>
    /// <para>Make sure to add an image only once.</para>
    /// </remarks>
    /// <param name="img">Base image of the same type were already added with setBaseImage() call.
    /// Image</param>
    // C++: void addImage(Mat img)
    public void AddImage(Interop.Mat img)
    {
        ThrowIfDisposed();
        if (img != null) img.ThrowIfDisposed();
        // Appends the image to the native image list. Adding the same image twice means it is
        // processed twice.
        ximgproc_SelectiveSearchSegmentation_addImage_10(nativeObj, img.nativeObj);
    }
    
    
    //
    // C++:  void clearImages()
    //
    
    /// <summary>
    /// <para>Clear the image list.</para>
    /// </summary>
    // C++: void clearImages()
    public void ReleaseImages()
    {
        ThrowIfDisposed();
        // Empties the native image list. The base image is set separately and is not part of this
        // call.
        ximgproc_SelectiveSearchSegmentation_clearImages_10(nativeObj);
    }
    
    
    //
    // C++:  void addGraphSegmentation(Ptr_GraphSegmentation g)
    //
    
    /// <summary>
    /// <para>Add a new graph  based segmentation algorithm which will be used to generate the regions for the selective search.</para>
    /// </summary>
    /// <remarks>
    /// <para>Make sure to add graph  based segmentation only once. addGraphSegmentation method sets the first element of the vector with the input one.
    /// After that all add operation just push back</para>
    /// </remarks>
    /// <param name="g">Graph  based segmentation which able to produce the results needed to produce region proposals.
    /// Ptr_GraphSegmentation</param>
    // C++: void addGraphSegmentation(Ptr_GraphSegmentation g)
    public void AttachStrategy(GraphSegmentation g)
    {
        ThrowIfDisposed();
        if (g != null) g.ThrowIfDisposed();
        // Passes the graph segmentation's native address, so the native list refers to that
        // object.
        ximgproc_SelectiveSearchSegmentation_addGraphSegmentation_10(nativeObj, g.GetHandle());
    }
    
    
    //
    // C++:  void clearGraphSegmentations()
    //
    
    /// <summary>
    /// <para>Clear the graph  based segmentation list.</para>
    /// </summary>
    // C++: void clearGraphSegmentations()
    public void ResetStrategies()
    {
        ThrowIfDisposed();
        // This forwards to clearGraphSegmentations, whatever the method name says.
        ximgproc_SelectiveSearchSegmentation_clearGraphSegmentations_10(nativeObj);
    }
    
    
    //
    // C++:  void addStrategy( Ptr_SelectiveSearchSegmentationStrategy s)
    //
    
    /// <summary>
    /// <para>Add a new sub-strategy which will be used to merge the similarities between images and create a final selective search segmentation of the image.</para>
    /// </summary>
    /// <remarks>
    /// <para>Make sure to add strategy only once. addStrategy() method sets the first element of the vector with the input one.
    /// After that all add operation just push back</para>
    /// </remarks>
    /// <param name="s">Algorithm which will be computed on each image individually and return a segmentation of the image.
    /// Ptr_SelectiveSearchSegmentationStrategy</param>
    // C++: void addStrategy( Ptr_SelectiveSearchSegmentationStrategy s)
    public void AddStrategy(SelectiveSearchSegmentationStrategy s)
    {
        ThrowIfDisposed();
        if (s != null) s.ThrowIfDisposed();
        // Appends the strategy's native address to the native strategy list. The same strategy
        // should be added only once.
        ximgproc_SelectiveSearchSegmentation_addStrategy_10(nativeObj, s.GetHandle());
    }
    
    
    //
    // C++:  void clearStrategies()
    //
    
    /// <summary>
    /// <para>Clear the strategy list.</para>
    /// </summary>
    // C++: void clearStrategies()
    public void ResetGraphSegmentations()
    {
        ThrowIfDisposed();
        // This forwards to clearStrategies, whatever the method name says.
        ximgproc_SelectiveSearchSegmentation_clearStrategies_10(nativeObj);
    }
    
    
    //
    // C++:  void process( std::vector<Rect>& rects)
    //
    
    /// <summary>
    /// <para>Based on all images, graph segmentations and strategies, computes all possible rects and return them.</para>
    /// </summary>
    /// <remarks>
    /// <para>Selective search is a segmentation algorithm - typically one of the first steps to object detection. It aims to return in the order of 1K or up to 10-100K possible object locations, depending on the settings of the initial segmentation and speed/recall.</para>
    /// </remarks>
    /// <param name="rects">The output of the algorithm, a list (vector) of rectangles - each rectangle corresponds to a region that will be considered objects.</param>
    // C++: void process( std::vector<Rect>& rects)
    public void AttachGraphSegmentation(Interop.RectMatrix rects)
    {
        // This forwards to process. The call fills rects with the region proposals, which can
        // number in the thousands.
        ThrowIfDisposed();
        if (rects != null) rects.ThrowIfDisposed();
        // The implicit conversion exposes the RectMatrix as a Mat, so its native handle can be
        // passed as the output vector.
        Interop.Mat rects_mat = rects;
        ximgproc_SelectiveSearchSegmentation_process_10(nativeObj, rects_mat.nativeObj);
    }
}
}
