using AOT;
using System;
using System.Runtime.InteropServices;

// ReSharper disable InconsistentNaming
namespace Ximgproc
{

// C++: class SelectiveSearchSegmentationStrategy
/// <summary>
/// <para>Strategy based class which implements the sub-algorithm responsible on similarities computation.</para>
/// </summary>
/// <remarks>
/// <para>Strategy is the implementation of selective search proposed in Selective Search for Object Recognition.</para>
/// </remarks>
public class SelectiveSearchSegmentationStrategy : Interop.Algorithm
{
    
    // C++: void setImage(Mat img, Mat regions, Mat sizes, int image_id = -1)
    [DllImport ("__Internal", EntryPoint = "ximgproc_SelectiveSearchSegmentationStrategy_setImage_10")]
    private static extern void ximgproc_SelectiveSearchSegmentationStrategy_setImage_10(nint __instance, nint img, nint regions, nint sizes, int image_id);

    // C++: void setImage(Mat img, Mat regions, Mat sizes, int image_id = -1)
    [DllImport ("__Internal", EntryPoint = "ximgproc_SelectiveSearchSegmentationStrategy_setImage_11")]
    private static extern void ximgproc_SelectiveSearchSegmentationStrategy_setImage_11(nint __instance, nint img, nint regions, nint sizes);

    // C++: float get(int r1, int r2)
    [DllImport ("__Internal", EntryPoint = "ximgproc_SelectiveSearchSegmentationStrategy_get_10")]
    private static extern float ximgproc_SelectiveSearchSegmentationStrategy_get_10(nint __instance, int r1, int r2);

    // C++: void merge(int r1, int r2)
    [DllImport ("__Internal", EntryPoint = "ximgproc_SelectiveSearchSegmentationStrategy_merge_10")]
    private static extern void ximgproc_SelectiveSearchSegmentationStrategy_merge_10(nint __instance, int r1, int r2);

    // native delete
    [DllImport ("__Internal", EntryPoint = "ximgproc_SelectiveSearchSegmentationStrategy_delete")]
    private static extern void ximgproc_SelectiveSearchSegmentationStrategy_delete(nint __instance);

    /// <summary>
    /// Frees the native strategy only when this wrapper owns it. Subclasses free their own native
    /// type first and then chain down to this method.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        try {
            // Without ownership the native strategy stays alive for whoever holds it.
            if (IsEnabledDispose)
            {
                // Skipping a zero handle lets Dispose run repeatedly, and it also covers the chain
                // from subclasses that have already zeroed the handle.
                if (nativeObj != IntPtr.Zero)
                    ximgproc_SelectiveSearchSegmentationStrategy_delete(nativeObj);
                // Because the subclass already set the handle to zero, this base delete does not
                // run after a subclass delete, so the object is not freed twice.
                nativeObj = IntPtr.Zero;
            }
        }
        finally
        {
            // This is in finally so the Algorithm base cleanup always runs.
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Wraps an existing native strategy handle and does not allocate one.
    /// </summary>
    protected internal SelectiveSearchSegmentationStrategy(nint addr) : base(addr) { }

    // internal usage only
    public static SelectiveSearchSegmentationStrategy FromHandle21(nint addr) { return new SelectiveSearchSegmentationStrategy(addr); }
    
    //
    // C++:  void setImage(Mat img, Mat regions, Mat sizes, int image_id = -1)
    //
    
    /// <summary><para>Set a given image with a given region and sizes maps for the region.</para> </summary>
    /// <remarks>
    /// <para>The null image is not allowed</para>
    /// </remarks>
    /// <param name="img">The image :
    /// Image in LAB colorspace</param>
    /// <param name="regions">Connected components image :
    /// Each region is represented by a increasing label from 0 to N.</param>
    /// <param name="sizes">Integer array with the size :
    /// Sizes correspond to region sizes.</param>
    /// <param name="image_id">Current image index used for similarities computation</param>
    // C++: void setImage(Mat img, Mat regions, Mat sizes, int image_id = -1)
    public void SetImageWithSize(Interop.Mat img, Interop.Mat regions, Interop.Mat sizes, int image_id)
    {
        ThrowIfDisposed();
        if (img != null) img.ThrowIfDisposed();
        if (regions != null) regions.ThrowIfDisposed();
        if (sizes != null) sizes.ThrowIfDisposed();
        // img is expected in LAB colorspace, and regions labels run from 0 to N. sizes must hold
        // one size per region label. image_id selects the image used for the similarity
        // computation.
        ximgproc_SelectiveSearchSegmentationStrategy_setImage_10(nativeObj, img.nativeObj, regions.nativeObj, sizes.nativeObj, image_id);
    }
    
    /// <summary><para>Set a given image with a given region and sizes maps for the region.</para> </summary>
    /// <remarks>
    /// <para>The null image is not allowed</para>
    /// </remarks>
    /// <param name="img">The image :
    /// Image in LAB colorspace</param>
    /// <param name="regions">Connected components image :
    /// Each region is represented by a increasing label from 0 to N.</param>
    /// <param name="sizes">Integer array with the size :
    /// Sizes correspond to region sizes.</param>
    // C++:  void setImage(Mat img, Mat regions, Mat sizes, int image_id = -1)
    public void SetImageFrom(Interop.Mat img, Interop.Mat regions, Interop.Mat sizes)
    {
        ThrowIfDisposed();
        if (img != null) img.ThrowIfDisposed();
        if (regions != null) regions.ThrowIfDisposed();
        if (sizes != null) sizes.ThrowIfDisposed();
        // This overload omits image_id, so the native default of -1 applies.
        ximgproc_SelectiveSearchSegmentationStrategy_setImage_11(nativeObj, img.nativeObj, regions.nativeObj, sizes.nativeObj);
    }
    
    
    //
    // C++:  float get(int r1, int r2)
    //
    
    /// <summary>
    /// <para>Return the score between two regions.</para>
    /// </summary>
    /// <param name="r1">First region</param>
    /// <param name="r2">Second region</param>
    // C++: float get(int r1, int r2)
    public float GetValue(int r1, int r2)
    {
        ThrowIfDisposed();
        // Returns the similarity score between regions r1 and r2, as computed from the last
        // setImage call.
        return ximgproc_SelectiveSearchSegmentationStrategy_get_10(nativeObj, r1, r2);
    }
    
    
    //
    // C++:  void merge(int r1, int r2)
    //
    
    /// <summary>
    /// <para>Merge two given regions and update the region size to the sum of the regions(sizes sum), update the regions bounding boxes too.</para>
    /// </summary>
    /// <param name="r1">First region to merge with</param>
    /// <param name="r2">Second region to merge with first region</param>
    // C++: void merge(int r1, int r2)
    public void MergeRegions(int r1, int r2)
    {
        ThrowIfDisposed();
        // After a merge, r1 holds the summed size and the combined bounding box, which later
        // GetValue calls use.
        ximgproc_SelectiveSearchSegmentationStrategy_merge_10(nativeObj, r1, r2);
    }
}

// C++: class SelectiveSearchSegmentationStrategyColor
/// <summary>
/// <para>Color-based strategy for hierarchical image segmentation.</para>
/// </summary>
/// <remarks>
/// <para>The class implements the algorithm proposed in Selective Search for Object Recognition.</para>
/// </remarks>
public class SelectiveSearchSegmentationStrategyColor : SelectiveSearchSegmentationStrategy
{
    
    // native delete
    [DllImport ("__Internal", EntryPoint = "ximgproc_SelectiveSearchSegmentationStrategyColor_delete")]
    private static extern void ximgproc_SelectiveSearchSegmentationStrategyColor_delete(nint __instance);

    /// <summary>
    /// Deletes through the Color-specific native entry point and zeroes the handle, so the base
    /// Dispose skips its own delete.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        try {
            if (IsEnabledDispose)
            {
                // A zero handle skips the delete, so repeated Dispose calls are harmless.
                if (nativeObj != IntPtr.Zero)
                    ximgproc_SelectiveSearchSegmentationStrategyColor_delete(nativeObj);
                nativeObj = IntPtr.Zero;
            }
        }
        finally
        {
            // Chains to the strategy base, which sees a zero handle and only performs managed
            // cleanup.
            base.Dispose(disposing);
        }
    }

    protected internal SelectiveSearchSegmentationStrategyColor(nint addr) : base(addr) { }

    // internal usage only
    public static SelectiveSearchSegmentationStrategyColor FromHandle22(nint addr) { return new SelectiveSearchSegmentationStrategyColor(addr); }
    
}

// C++: class SelectiveSearchSegmentationStrategyFill
/// <summary>
/// <para>Fill-based strategy for hierarchical image segmentation.</para>
/// </summary>
/// <remarks>
/// <para>The class implements the algorithm proposed in Selective Search for Object Recognition.</para>
/// </remarks>
public class SelectiveSearchSegmentationStrategyFill : SelectiveSearchSegmentationStrategy
{
    
    // native delete
    [DllImport ("__Internal", EntryPoint = "ximgproc_SelectiveSearchSegmentationStrategyFill_delete")]
    private static extern void ximgproc_SelectiveSearchSegmentationStrategyFill_delete(nint __instance);

    /// <summary>
    /// Deletes through the Fill-specific entry point before chaining, and zeroes the handle so the
    /// base Dispose skips its delete.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        try {
            if (IsEnabledDispose)
            {
                if (nativeObj != IntPtr.Zero)
                    ximgproc_SelectiveSearchSegmentationStrategyFill_delete(nativeObj);
                nativeObj = IntPtr.Zero;
            }
        }
        finally
        {
            // The base Dispose runs in finally even if the native delete throws.
            base.Dispose(disposing);
        }
    }

    protected internal SelectiveSearchSegmentationStrategyFill(nint addr) : base(addr) { }

    // internal usage only
    public static SelectiveSearchSegmentationStrategyFill FromHandle23(nint addr) { return new SelectiveSearchSegmentationStrategyFill(addr); }
    
}

// C++: class SelectiveSearchSegmentationStrategyMultiple
/// <summary>
/// <para>Regards Regions as an ensemble of sub-stategies defined above.</para>
/// </summary>
/// <remarks>
/// <para>The class implements the algorithm proposed in Selective Search for Object Recognition.</para>
/// </remarks>
public class SelectiveSearchSegmentationStrategyMultiple : SelectiveSearchSegmentationStrategy
{
    
    // C++: void addStrategy(Ptr_SelectiveSearchSegmentationStrategy s, float weight)
    [DllImport ("__Internal", EntryPoint = "ximgproc_SelectiveSearchSegmentationStrategyMultiple_addStrategy_10")]
    private static extern void ximgproc_SelectiveSearchSegmentationStrategyMultiple_addStrategy_10(nint __instance, nint s, float weight);

    // C++: void clearStrategies()
    [DllImport ("__Internal", EntryPoint = "ximgproc_SelectiveSearchSegmentationStrategyMultiple_clearStrategies_10")]
    private static extern void ximgproc_SelectiveSearchSegmentationStrategyMultiple_clearStrategies_10(nint __instance);

    // native delete
    [DllImport ("__Internal", EntryPoint = "ximgproc_SelectiveSearchSegmentationStrategyMultiple_delete")]
    private static extern void ximgproc_SelectiveSearchSegmentationStrategyMultiple_delete(nint __instance);

    /// <summary>
    /// Deletes through the Multiple-specific entry point. Sub-strategies added to it keep their own
    /// wrappers and their own Dispose.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        try {
            if (IsEnabledDispose)
            {
                if (nativeObj != IntPtr.Zero)
                    ximgproc_SelectiveSearchSegmentationStrategyMultiple_delete(nativeObj);
                nativeObj = IntPtr.Zero;
            }
        }
        finally
        {
            // The base Dispose sees the zeroed handle, so no second native delete happens.
            base.Dispose(disposing);
        }
    }

    protected internal SelectiveSearchSegmentationStrategyMultiple(nint addr) : base(addr) { }

    // internal usage only
    public static SelectiveSearchSegmentationStrategyMultiple FromHandle24(nint addr) { return new SelectiveSearchSegmentationStrategyMultiple(addr); }
    
    //
    // C++:  void addStrategy(Ptr_SelectiveSearchSegmentationStrategy s, float weight)
    //
    
    /// <summary>
    /// <para>Add a new sub-strategy.</para>
    /// </summary>
    /// <param name="s">The strategy</param>
    /// <param name="weight">The weight of the strategy</param>
    // C++: void addStrategy(Ptr_SelectiveSearchSegmentationStrategy s, float weight)
    public void AddStrategyWithWeight(SelectiveSearchSegmentationStrategy s, float weight)
    {
        ThrowIfDisposed();
        if (s != null) s.ThrowIfDisposed();
        // The weight scales the sub-strategy's share of the combined score.
        ximgproc_SelectiveSearchSegmentationStrategyMultiple_addStrategy_10(nativeObj, s.GetHandle(), weight);
    }
    
    
    //
    // C++:  void clearStrategies()
    //
    
    /// <summary>
    /// <para>Clears the sub-strategies vector</para>
    /// </summary>
    // C++: void clearStrategies()
    public void ResetStrategies()
    {
        ThrowIfDisposed();
        // Empties only this ensemble's sub-strategy list. The sub-strategy objects themselves are
        // not disposed here.
        ximgproc_SelectiveSearchSegmentationStrategyMultiple_clearStrategies_10(nativeObj);
    }
}

// C++: class SelectiveSearchSegmentationStrategySize
/// <summary>
/// <para>Size-based strategy for hierarchical image segmentation.</para>
/// </summary>
/// <remarks>
/// <para>The class implements the algorithm proposed in Selective Search for Object Recognition.</para>
/// </remarks>
public class SelectiveSearchSegmentationStrategySize : SelectiveSearchSegmentationStrategy
{
    
    // native delete
    [DllImport ("__Internal", EntryPoint = "ximgproc_SelectiveSearchSegmentationStrategySize_delete")]
    private static extern void ximgproc_SelectiveSearchSegmentationStrategySize_delete(nint __instance);

    /// <summary>
    /// Deletes through the Size-specific entry point, then zeroes the handle so the base Dispose
    /// does not delete again.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        try {
            if (IsEnabledDispose)
            {
                if (nativeObj != IntPtr.Zero)
                    ximgproc_SelectiveSearchSegmentationStrategySize_delete(nativeObj);
                nativeObj = IntPtr.Zero;
            }
        }
        finally
        {
            // Runs the base cleanup even if the native delete fails.
            base.Dispose(disposing);
        }
    }

    protected internal SelectiveSearchSegmentationStrategySize(nint addr) : base(addr) { }

    // internal usage only
    public static SelectiveSearchSegmentationStrategySize FromHandle25(nint addr) { return new SelectiveSearchSegmentationStrategySize(addr); }
    
}

// C++: class SelectiveSearchSegmentationStrategyTexture
/// <summary>
/// <para>Texture-based strategy for hierarchical image segmentation.</para>
/// </summary>
/// <remarks>
/// <para>The class implements the algorithm proposed in Selective Search for Object Recognition.</para>
/// </remarks>
public class SelectiveSearchSegmentationStrategyTexture : SelectiveSearchSegmentationStrategy
{
    
    // native delete
    [DllImport ("__Internal", EntryPoint = "ximgproc_SelectiveSearchSegmentationStrategyTexture_delete")]
    private static extern void ximgproc_SelectiveSearchSegmentationStrategyTexture_delete(nint __instance);

    /// <summary>
    /// Deletes through the Texture-specific entry point, then zeroes the handle so the base Dispose
    /// skips its delete.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        try {
            if (IsEnabledDispose)
            {
                if (nativeObj != IntPtr.Zero)
                    ximgproc_SelectiveSearchSegmentationStrategyTexture_delete(nativeObj);
                nativeObj = IntPtr.Zero;
            }
        }
        finally
        {
            // Runs the base cleanup even if the native delete fails.
            base.Dispose(disposing);
        }
    }

    protected internal SelectiveSearchSegmentationStrategyTexture(nint addr) : base(addr) { }

    // internal usage only
    public static SelectiveSearchSegmentationStrategyTexture FromHandle26(nint addr) { return new SelectiveSearchSegmentationStrategyTexture(addr); }
    
}
}
