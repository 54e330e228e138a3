using System;

/// <summary>
/// Proxy members used only in src/BackgroundSegmentation.
/// </summary>
internal static partial class SharedInstances
{
    /// <summary>
    /// Each factory returns the concrete wrapper type, so callers need no cast. The factory names
    /// differ per class (FromHandle, Wrap, FromHandle17), and a rename must be matched here.
    /// </summary>
    internal static readonly Func<IntPtr, BackgroundSegmentation.BackgroundSubtractorMOG> WrapMogSubtractor = BackgroundSegmentation.BackgroundSubtractorMOG.FromHandle;
    internal static readonly Func<IntPtr, BackgroundSegmentation.BackgroundSubtractorGmg> WrapGmgSubtractor = BackgroundSegmentation.BackgroundSubtractorGmg.Wrap;
    internal static readonly Func<IntPtr, BackgroundSegmentation.BackgroundSubtractorCnt> WrapCntSubtractor = BackgroundSegmentation.BackgroundSubtractorCnt.Wrap;
    internal static readonly Func<IntPtr, BackgroundSegmentation.BackgroundSubtractorGSOC> WrapGsocSubtractor = BackgroundSegmentation.BackgroundSubtractorGSOC.FromHandle;
    internal static readonly Func<IntPtr, BackgroundSegmentation.BackgroundSubtractorLSBP> WrapLsbpSubtractor = BackgroundSegmentation.BackgroundSubtractorLSBP.FromHandle;
    internal static readonly Func<IntPtr, BackgroundSegmentation.SyntheticSequenceGenerator> WrapSyntheticSequence = BackgroundSegmentation.SyntheticSequenceGenerator.FromHandle17;
}
