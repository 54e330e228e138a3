using System;

/// <summary>
/// Proxy members used only in src/App/WhiteBalance.
/// </summary>
internal static partial class SharedInstances
{
    /// <summary>
    /// Field initializers in this part run top to bottom, but their order relative to the other
    /// parts of SharedInstances is unspecified, so no initializer here may read a field declared in
    /// another part. A non-NativeObject argument makes the cast throw InvalidCastException, and a
    /// null argument passes the cast but throws NullReferenceException on the property read.
    /// </summary>
    internal static readonly Func<object, bool> IsReleasable = o => ((Runtime2.NativeObject)o).IsEnabledDispose;
    /// <summary>
    /// This is bound to the same method as CheckedPointer in the Dnn part. The two are separate
    /// fields, so rebinding one leaves the other as it is.
    /// </summary>
    internal static readonly Func<IntPtr, IntPtr> EnsureNotNullPointer = Disposables.DisposableBase.ValidateHandle;
    /// <summary>
    /// The wrap factories are named differently in each class (FromAddress, FromAddress3, Wrap,
    /// FromAddress2), so a rename in any of them must be mirrored here.
    /// </summary>
    internal static readonly Func<IntPtr, App.WhiteBalance.TonemapDurand> WrapTonemapDurand = App.WhiteBalance.TonemapDurand.FromAddress;
    internal static readonly Func<IntPtr, App.WhiteBalance.SimpleWhiteBalancer> WrapSimpleWhiteBalancer = App.WhiteBalance.SimpleWhiteBalancer.FromAddress3;
    internal static readonly Func<IntPtr, App.WhiteBalance.GrayworldWhiteBalancer> WrapGrayworldWhiteBalancer = App.WhiteBalance.GrayworldWhiteBalancer.Wrap;
    internal static readonly Func<IntPtr, App.WhiteBalance.LearningBasedWhiteBalancer> WrapLearningBasedWhiteBalancer = App.WhiteBalance.LearningBasedWhiteBalancer.FromAddress2;
    /// <summary>
    /// The Delete, getter and setter fields all take the raw native handle first, not the managed
    /// wrapper.
    /// </summary>
    internal static readonly Action<IntPtr> LearningBasedWBDelete = App.WhiteBalance.LearningBasedWhiteBalancer.Delete;
    internal static readonly Action<IntPtr, IntPtr, IntPtr> LearningBasedWBExtractSimpleFeatures = App.WhiteBalance.LearningBasedWhiteBalancer.ExtractSimpleFeatures;
    internal static readonly Func<IntPtr, int> LearningBasedWBGetHistBinNum = App.WhiteBalance.LearningBasedWhiteBalancer.GetHistBinNum;
    internal static readonly Func<IntPtr, int> LearningBasedWBGetRangeMaxVal = App.WhiteBalance.LearningBasedWhiteBalancer.GetRangeMaxVal;
    internal static readonly Func<IntPtr, float> LearningBasedWBGetSaturationThreshold = App.WhiteBalance.LearningBasedWhiteBalancer.GetSaturationThreshold;
    internal static readonly Action<IntPtr, int> LearningBasedWBSetHistBinNum = App.WhiteBalance.LearningBasedWhiteBalancer.SetHistBinNum;
    internal static readonly Action<IntPtr, int> LearningBasedWBSetRangeMaxVal = App.WhiteBalance.LearningBasedWhiteBalancer.SetRangeMaxVal;
    internal static readonly Action<IntPtr, float> LearningBasedWBSetSaturationThreshold = App.WhiteBalance.LearningBasedWhiteBalancer.SetSaturationThreshold;
    internal static readonly Func<IntPtr, float> SimpleWBGetInputMax = App.WhiteBalance.SimpleWhiteBalancer.GetInputMax;
    internal static readonly Func<IntPtr, float> SimpleWBGetInputMin = App.WhiteBalance.SimpleWhiteBalancer.GetInputMin;
    internal static readonly Func<IntPtr, float> SimpleWBGetOutputMax = App.WhiteBalance.SimpleWhiteBalancer.GetOutputMax;
    internal static readonly Func<IntPtr, float> SimpleWBGetOutputMin = App.WhiteBalance.SimpleWhiteBalancer.GetOutputMin;
    internal static readonly Func<IntPtr, float> SimpleWBGetPercentile = App.WhiteBalance.SimpleWhiteBalancer.GetPercentile;
    internal static readonly Action<IntPtr, float> SimpleWBSetInputMax = App.WhiteBalance.SimpleWhiteBalancer.SetInputMax;
    internal static readonly Action<IntPtr, float> SimpleWBSetInputMin = App.WhiteBalance.SimpleWhiteBalancer.SetInputMin;
    internal static readonly Action<IntPtr, float> SimpleWBSetOutputMax = App.WhiteBalance.SimpleWhiteBalancer.SetOutputMax;
    internal static readonly Action<IntPtr, float> SimpleWBSetOutputMin = App.WhiteBalance.SimpleWhiteBalancer.SetOutputMin;
    internal static readonly Action<IntPtr, float> SimpleWBSetPercentile = App.WhiteBalance.SimpleWhiteBalancer.SetPercentile;
    internal static readonly Action<IntPtr> TonemapDurandDelete = App.WhiteBalance.TonemapDurand.Delete;
    internal static readonly Func<IntPtr, float> TonemapDurandGetContrast = App.WhiteBalance.TonemapDurand.GetContrast;
    internal static readonly Func<IntPtr, float> TonemapDurandGetSaturation = App.WhiteBalance.TonemapDurand.GetSaturation;
    internal static readonly Func<IntPtr, float> TonemapDurandGetSigmaColor = App.WhiteBalance.TonemapDurand.GetSigmaColor;
    internal static readonly Func<IntPtr, float> TonemapDurandGetSigmaSpace = App.WhiteBalance.TonemapDurand.GetSigmaSpace;
    internal static readonly Action<IntPtr, float> TonemapDurandSetContrast = App.WhiteBalance.TonemapDurand.SetContrast;
    internal static readonly Action<IntPtr, float> TonemapDurandSetSaturation = App.WhiteBalance.TonemapDurand.SetSaturation;
    internal static readonly Action<IntPtr, float> TonemapDurandSetSigmaColor = App.WhiteBalance.TonemapDurand.SetSigmaColor;
    internal static readonly Action<IntPtr, float> TonemapDurandSetSigmaSpace = App.WhiteBalance.TonemapDurand.SetSigmaSpace;
    internal static readonly Action<IntPtr, IntPtr, IntPtr> WhiteBalancerBalanceWhite = App.WhiteBalance.WhiteBalancer.BalanceWhite;
    internal static readonly Action<IntPtr> WhiteBalancerDelete = App.WhiteBalance.WhiteBalancer.Delete;
    /// <summary>
    /// The Grayworld threshold getter, delete and setter are reached through rmk, rnm and ubn
    /// rather than through a prefixed name like the fields above.
    /// </summary>
    internal static readonly Func<IntPtr, float> rmk = App.WhiteBalance.GrayworldWhiteBalancer.GetSaturationThresholdNative;
    internal static readonly Action<IntPtr> rnm = App.WhiteBalance.GrayworldWhiteBalancer.DeleteNative;
    internal static readonly Action<IntPtr, float> ubn = App.WhiteBalance.GrayworldWhiteBalancer.SetSaturationThresholdNative;
}
