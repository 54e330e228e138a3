/*
 * Wraps native plotting, phase-unwrapping and image-hashing objects in managed classes that keep a
 * native handle in the inherited nativeObj field and forward calls through DllImport entry points.
 * Instances come from static factories that call a native create function, pass the address
 * through ThrowIfNullIntPtr and wrap it with a FromAddress-style method; the parameters class also
 * has a public constructor that creates its native object directly. Instance methods run
 * ThrowIfDisposed before reading the handle, and non-null Mat arguments get
 * SharedInstances.ThrowIfDisposed before their handles are read. Each class that holds a handle
 * overrides Dispose to free and zero it before deferring to its base, so in a chain such as
 * HistogramPhaseUnwrapping over PhaseUnwrapping2 the base's zero check skips a second delete.
 */
namespace Plotting {
    /// <summary>
    /// Managed wrapper for a native plot object. The setters push one option each to the native
    /// side and keep no managed copy, so there are no getters and the native object is the only
    /// record of what was set. Render hands a caller-supplied Mat to the native render entry point.
    /// </summary>
    public class Plot2d : Interop.Algorithm {
        /// <summary>
        /// "__Internal" resolves each entry point from the running executable instead of loading a
        /// separate library by name. Every entry that acts on an existing object takes its handle
        /// as the first argument, p0.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "plot_Plot2d_setMinX_10")]
        private static extern void NativeSetMinX(nint p0, double p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "plot_Plot2d_setMinY_10")]
        private static extern void NativeSetMinY(nint p0, double p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "plot_Plot2d_setMaxX_10")]
        private static extern void NativeSetMaxX(nint p0, double p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "plot_Plot2d_setMaxY_10")]
        private static extern void NativeSetMaxY(nint p0, double p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "plot_Plot2d_setPlotLineWidth_10")]
        private static extern void NativeSetPlotLineWidth(nint p0, int p1);

        /// <summary>
        /// MarshalAs U1 sends the bool as one byte instead of the default four-byte Win32 BOOL. The
        /// same attribute appears on each bool entry point in this class.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "plot_Plot2d_setNeedPlotLine_10")]
        private static extern void NativeSetNeedPlotLine(nint p0, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p1);

        /// <summary>
        /// Each color entry point takes four doubles, which the color setters below unpack from a
        /// Scalar's val array in index order.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "plot_Plot2d_setPlotLineColor_10")]
        private static extern void NativeSetPlotLineColor(nint p0, double p1, double p2, double p3, double p4);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "plot_Plot2d_setPlotBackgroundColor_10")]
        private static extern void NativeSetPlotBackgroundColor(nint p0, double p1, double p2, double p3, double p4);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "plot_Plot2d_setPlotAxisColor_10")]
        private static extern void NativeSetPlotAxisColor(nint p0, double p1, double p2, double p3, double p4);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "plot_Plot2d_setPlotGridColor_10")]
        private static extern void NativeSetPlotGridColor(nint p0, double p1, double p2, double p3, double p4);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "plot_Plot2d_setPlotTextColor_10")]
        private static extern void NativeSetPlotTextColor(nint p0, double p1, double p2, double p3, double p4);

        /// <summary>
        /// The two ints are width then height, in the same order as SetPlotSize's parameters.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "plot_Plot2d_setPlotSize_10")]
        private static extern void NativeSetPlotSize(nint p0, int p1, int p2);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "plot_Plot2d_setShowGrid_10")]
        private static extern void NativeSetShowGrid(nint p0, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "plot_Plot2d_setShowText_10")]
        private static extern void NativeSetShowText(nint p0, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "plot_Plot2d_setGridLinesNumber_10")]
        private static extern void NativeSetGridLinesNumber(nint p0, int p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "plot_Plot2d_setInvertOrientation_10")]
        private static extern void NativeSetInvertOrientation(nint p0, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "plot_Plot2d_setPointIdxToPrint_10")]
        private static extern void NativeSetPointIdxToPrint(nint p0, int p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "plot_Plot2d_render_10")]
        private static extern void NativeRender(nint p0, nint p1);

        /// <summary>
        /// The numeric suffix separates native overloads: create_10 takes one Mat handle and
        /// create_11 takes two.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "plot_Plot2d_create_10")]
        private static extern nint NativeCreateFromMat(nint p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "plot_Plot2d_create_11")]
        private static extern nint NativeCreateFromMats(nint p0, nint p1);

        /// <summary>
        /// NativeDelete is private, so each class in this file declares its own with a distinct
        /// delete entry point, and a base class's copy is a separate method.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "plot_Plot2d_delete")]
        private static extern void NativeDelete(nint p0);

        /// <summary>
        /// Frees the native object only when IsEnabledDispose holds. Otherwise the handle is left
        /// untouched and only the base cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing) {
            try {
                if (IsEnabledDispose) {
                    if (nativeObj != System.IntPtr.Zero) {
                        NativeDelete(nativeObj);
                    }
                    // Zeroing the handle makes a repeated Dispose skip NativeDelete. It also lets
                    // the base class's own zero check see that the object is already gone.
                    nativeObj = System.IntPtr.Zero;
                }
            } finally {
                // Running the base Dispose in finally keeps its cleanup going even if NativeDelete
                // throws.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Wraps an existing address without creating an object or checking the value. Access is
        /// limited to this assembly and to derived classes.
        /// </summary>
        protected internal Plot2d(nint addr) : base(addr) {
        }

        /// <summary>
        /// The wrapper returned here deletes the address on Dispose when IsEnabledDispose holds.
        /// The same address should not also belong to another live wrapper, or both would delete
        /// it.
        /// </summary>
        public static Plot2d FromAddress(nint addr) {
            return new Plot2d(addr);
        }

        /// <summary>
        /// ThrowIfDisposed has to run before nativeObj is read, because Dispose zeroes that field.
        /// </summary>
        public void SetMinX(double value) {
            ThrowIfDisposed();
            NativeSetMinX(nativeObj, value);
        }

        public void SetMinY(double value) {
            ThrowIfDisposed();
            NativeSetMinY(nativeObj, value);
        }

        public void SetMaxX(double value) {
            ThrowIfDisposed();
            NativeSetMaxX(nativeObj, value);
        }

        public void SetMaxY(double value) {
            ThrowIfDisposed();
            NativeSetMaxY(nativeObj, value);
        }

        public void SetPlotLineWidth(int width) {
            ThrowIfDisposed();
            NativeSetPlotLineWidth(nativeObj, width);
        }

        public void SetNeedPlotLine(bool needPlotLine) {
            ThrowIfDisposed();
            NativeSetNeedPlotLine(nativeObj, needPlotLine);
        }

        /// <summary>
        /// Only val[0] to val[3] are read. A val array shorter than four throws
        /// IndexOutOfRangeException before any native call. For example, {0, 255, 0, 255} is sent
        /// as p1=0, p2=255, p3=0, p4=255, and the native side decides what each channel means.
        /// </summary>
        public void SetPlotLineColor(PrivaNor.OpenCVForUnity.CoreModule.Scalar color) {
            ThrowIfDisposed();
            NativeSetPlotLineColor(nativeObj, color.val[0], color.val[1], color.val[2], color.val[3]);
        }

        public void SetPlotBackgroundColor(PrivaNor.OpenCVForUnity.CoreModule.Scalar color) {
            ThrowIfDisposed();
            NativeSetPlotBackgroundColor(nativeObj, color.val[0], color.val[1], color.val[2], color.val[3]);
        }

        public void SetPlotAxisColor(PrivaNor.OpenCVForUnity.CoreModule.Scalar color) {
            ThrowIfDisposed();
            NativeSetPlotAxisColor(nativeObj, color.val[0], color.val[1], color.val[2], color.val[3]);
        }

        public void SetPlotGridColor(PrivaNor.OpenCVForUnity.CoreModule.Scalar color) {
            ThrowIfDisposed();
            NativeSetPlotGridColor(nativeObj, color.val[0], color.val[1], color.val[2], color.val[3]);
        }

        public void SetPlotTextColor(PrivaNor.OpenCVForUnity.CoreModule.Scalar color) {
            ThrowIfDisposed();
            NativeSetPlotTextColor(nativeObj, color.val[0], color.val[1], color.val[2], color.val[3]);
        }

        /// <summary>
        /// Arguments are forwarded in order. SetPlotSize(640, 480) sends p1=640 and p2=480, so
        /// swapping them swaps the dimensions.
        /// </summary>
        public void SetPlotSize(int width, int height) {
            ThrowIfDisposed();
            NativeSetPlotSize(nativeObj, width, height);
        }

        public void SetShowGrid(bool showGrid) {
            ThrowIfDisposed();
            NativeSetShowGrid(nativeObj, showGrid);
        }

        public void SetShowText(bool showText) {
            ThrowIfDisposed();
            NativeSetShowText(nativeObj, showText);
        }

        /// <summary>
        /// The count is forwarded as is; no range check is made on the managed side.
        /// </summary>
        public void SetGridLinesNumber(int gridLinesNumber) {
            ThrowIfDisposed();
            NativeSetGridLinesNumber(nativeObj, gridLinesNumber);
        }

        public void SetInvertOrientation(bool invertOrientation) {
            ThrowIfDisposed();
            NativeSetInvertOrientation(nativeObj, invertOrientation);
        }

        /// <summary>
        /// The index is forwarded without a range check against the plotted data.
        /// </summary>
        public void SetPointIdxToPrint(int pointIdx) {
            ThrowIfDisposed();
            NativeSetPointIdxToPrint(nativeObj, pointIdx);
        }

        /// <summary>
        /// The caller creates the output Mat and keeps ownership of it; only its handle crosses to
        /// the native side.
        /// </summary>
        public void Render(Interop.Mat plotResult) {
            ThrowIfDisposed();
            // The disposed check runs only for a non-null argument. The handle is then read from
            // the argument either way.
            if (plotResult != null) {
                SharedInstances.ThrowIfDisposed(plotResult);
            }
            NativeRender(nativeObj, plotResult.nativeObj);
        }

        /// <summary>
        /// A static factory has no Plot2d to check for disposal, so only the input Mat is checked.
        /// </summary>
        public static Plot2d FromMat(Interop.Mat data) {
            if (data != null) {
                SharedInstances.ThrowIfDisposed(data);
            }
            nint created = NativeCreateFromMat(data.nativeObj);
            // The address goes through ThrowIfNullIntPtr before wrapping, so FromAddress receives
            // whatever that call returns.
            return FromAddress(ThrowIfNullIntPtr(created));
        }

        /// <summary>
        /// Takes separate X and Y data. Each Mat is checked on its own, and the X handle is passed
        /// before the Y handle.
        /// </summary>
        public static Plot2d FromMats(Interop.Mat dataX, Interop.Mat dataY) {
            if (dataX != null) {
                SharedInstances.ThrowIfDisposed(dataX);
            }
            if (dataY != null) {
                SharedInstances.ThrowIfDisposed(dataY);
            }
            nint created = NativeCreateFromMats(dataX.nativeObj, dataY.nativeObj);
            return FromAddress(ThrowIfNullIntPtr(created));
        }
    }
}

namespace PhaseUnwrapping {
    /// <summary>
    /// Inherits UnwrapPhaseMap and UnwrapPhaseMapSimple from PhaseUnwrapping2, and those methods
    /// use this same nativeObj.
    /// </summary>
    public class HistogramPhaseUnwrapping : PhaseUnwrapping2 {
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "phase_1unwrapping_HistogramPhaseUnwrapping_create_10")]
        private static extern nint NativeCreateWithParams(nint p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "phase_1unwrapping_HistogramPhaseUnwrapping_create_11")]
        private static extern nint NativeCreate();

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "phase_1unwrapping_HistogramPhaseUnwrapping_getInverseReliabilityMap_10")]
        private static extern void NativeGetInverseReliabilityMap(nint p0, nint p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "phase_1unwrapping_HistogramPhaseUnwrapping_delete")]
        private static extern void NativeDelete(nint p0);

        /// <summary>
        /// This runs before PhaseUnwrapping2.Dispose. It deletes through the histogram entry point
        /// and zeroes the handle, so the base finds zero and does not call its own delete.
        /// </summary>
        protected override void Dispose(bool disposing) {
            try {
                if (IsEnabledDispose) {
                    if (nativeObj != System.IntPtr.Zero) {
                        NativeDelete(nativeObj);
                    }
                    nativeObj = System.IntPtr.Zero;
                }
            } finally {
                base.Dispose(disposing);
            }
        }

        protected internal HistogramPhaseUnwrapping(nint addr) : base(addr) {
        }

        /// <summary>
        /// The name FromAddress4 is kept apart from PhaseUnwrapping2.FromAddress, a static method
        /// that would return only the base type.
        /// </summary>
        public static HistogramPhaseUnwrapping FromAddress4(nint addr) {
            return new HistogramPhaseUnwrapping(addr);
        }

        /// <summary>
        /// The parameters object is read by handle when the native object is created. The caller
        /// still owns it and disposes it separately.
        /// </summary>
        public static HistogramPhaseUnwrapping FromParams(HistogramPhaseUnwrappingParams parameters) {
            if (parameters != null) {
                SharedInstances.ThrowIfDisposed(parameters);
            }
            nint created = NativeCreateWithParams(parameters.nativeObj);
            return FromAddress4(ThrowIfNullIntPtr(created));
        }

        /// <summary>
        /// Creation without a parameters object, using the create_11 entry point that takes no
        /// arguments.
        /// </summary>
        public static HistogramPhaseUnwrapping Create() {
            nint created = NativeCreate();
            return FromAddress4(ThrowIfNullIntPtr(created));
        }

        /// <summary>
        /// Despite its name, this calls the native getInverseReliabilityMap entry point with the
        /// Mat's handle. It does not call either unwrapPhaseMap entry point.
        /// </summary>
        public void Unwrap(Interop.Mat reliabilityMap) {
            ThrowIfDisposed();
            if (reliabilityMap != null) {
                SharedInstances.ThrowIfDisposed(reliabilityMap);
            }
            NativeGetInverseReliabilityMap(nativeObj, reliabilityMap.nativeObj);
        }
    }

    /// <summary>
    /// Settings holder for HistogramPhaseUnwrapping. Each property is read and written straight on
    /// the native object, with no managed cache.
    /// </summary>
    public class HistogramPhaseUnwrappingParams : Runtime2.NativeObject {
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "phase_1unwrapping_HistogramPhaseUnwrapping_1Params_HistogramPhaseUnwrapping_1Params_10")]
        private static extern nint NativeCreate();

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "phase_1unwrapping_HistogramPhaseUnwrapping_1Params_get_1width_10")]
        private static extern int NativeGetWidth(nint p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "phase_1unwrapping_HistogramPhaseUnwrapping_1Params_set_1width_10")]
        private static extern void NativeSetWidth(nint p0, int p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "phase_1unwrapping_HistogramPhaseUnwrapping_1Params_get_1height_10")]
        private static extern int NativeGetHeight(nint p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "phase_1unwrapping_HistogramPhaseUnwrapping_1Params_set_1height_10")]
        private static extern void NativeSetHeight(nint p0, int p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "phase_1unwrapping_HistogramPhaseUnwrapping_1Params_get_1histThresh_10")]
        private static extern float NativeGetHistThresh(nint p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "phase_1unwrapping_HistogramPhaseUnwrapping_1Params_set_1histThresh_10")]
        private static extern void NativeSetHistThresh(nint p0, float p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "phase_1unwrapping_HistogramPhaseUnwrapping_1Params_get_1nbrOfSmallBins_10")]
        private static extern int NativeGetNbrOfSmallBins(nint p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "phase_1unwrapping_HistogramPhaseUnwrapping_1Params_set_1nbrOfSmallBins_10")]
        private static extern void NativeSetNbrOfSmallBins(nint p0, int p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "phase_1unwrapping_HistogramPhaseUnwrapping_1Params_get_1nbrOfLargeBins_10")]
        private static extern int NativeGetNbrOfLargeBins(nint p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "phase_1unwrapping_HistogramPhaseUnwrapping_1Params_set_1nbrOfLargeBins_10")]
        private static extern void NativeSetNbrOfLargeBins(nint p0, int p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "phase_1unwrapping_HistogramPhaseUnwrapping_1Params_delete")]
        private static extern void NativeDelete(nint p0);

        protected override void Dispose(bool disposing) {
            try {
                if (IsEnabledDispose) {
                    if (nativeObj != System.IntPtr.Zero) {
                        NativeDelete(nativeObj);
                    }
                    nativeObj = System.IntPtr.Zero;
                }
            } finally {
                base.Dispose(disposing);
            }
        }

        protected internal HistogramPhaseUnwrappingParams(nint addr) : base(addr) {
        }

        /// <summary>
        /// Returns the raw handle without a disposed check. After Dispose it returns zero rather
        /// than throwing.
        /// </summary>
        public nint GetHandle() {
            return nativeObj;
        }

        public static HistogramPhaseUnwrappingParams FromAddress(nint addr) {
            return new HistogramPhaseUnwrappingParams(addr);
        }

        /// <summary>
        /// Unlike the address constructor, this one allocates a new native parameters object.
        /// Disposing this wrapper frees that object.
        /// </summary>
        public HistogramPhaseUnwrappingParams() {
            nint created = NativeCreate();
            // The returned address is stored directly in nativeObj instead of going through
            // FromAddress.
            nativeObj = ThrowIfNullIntPtr(created);
        }

        /// <summary>
        /// Each getter asks the native object for its current value, so a value set through another
        /// wrapper of the same address shows up here.
        /// </summary>
        public int GetWidth() {
            ThrowIfDisposed();
            return NativeGetWidth(nativeObj);
        }

        public void SetWidth(int width) {
            ThrowIfDisposed();
            NativeSetWidth(nativeObj, width);
        }

        public int GetHeight() {
            ThrowIfDisposed();
            return NativeGetHeight(nativeObj);
        }

        public void SetHeight(int height) {
            ThrowIfDisposed();
            NativeSetHeight(nativeObj, height);
        }

        public float GetHistThresh() {
            ThrowIfDisposed();
            return NativeGetHistThresh(nativeObj);
        }

        /// <summary>
        /// The threshold is a float, matching the native entry's parameter type.
        /// </summary>
        public void SetHistThresh(float histThresh) {
            ThrowIfDisposed();
            NativeSetHistThresh(nativeObj, histThresh);
        }

        public int GetNbrOfSmallBins() {
            ThrowIfDisposed();
            return NativeGetNbrOfSmallBins(nativeObj);
        }

        /// <summary>
        /// Bin counts are forwarded as is, with no check that they are positive.
        /// </summary>
        public void SetNbrOfSmallBins(int nbrOfSmallBins) {
            ThrowIfDisposed();
            NativeSetNbrOfSmallBins(nativeObj, nbrOfSmallBins);
        }

        public int GetNbrOfLargeBins() {
            ThrowIfDisposed();
            return NativeGetNbrOfLargeBins(nativeObj);
        }

        public void SetNbrOfLargeBins(int nbrOfLargeBins) {
            ThrowIfDisposed();
            NativeSetNbrOfLargeBins(nativeObj, nbrOfLargeBins);
        }
    }

    /// <summary>
    /// Base phase-unwrapping wrapper. Both unwrap methods take caller-owned Mats and pass only
    /// their handles.
    /// </summary>
    public class PhaseUnwrapping2 : Interop.Algorithm {
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "phase_1unwrapping_PhaseUnwrapping_unwrapPhaseMap_10")]
        private static extern void NativeUnwrapPhaseMap(nint p0, nint p1, nint p2, nint p3);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "phase_1unwrapping_PhaseUnwrapping_unwrapPhaseMap_11")]
        private static extern void NativeUnwrapPhaseMapSimple(nint p0, nint p1, nint p2);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "phase_1unwrapping_PhaseUnwrapping_delete")]
        private static extern void NativeDelete(nint p0);

        protected override void Dispose(bool disposing) {
            try {
                if (IsEnabledDispose) {
                    if (nativeObj != System.IntPtr.Zero) {
                        NativeDelete(nativeObj);
                    }
                    nativeObj = System.IntPtr.Zero;
                }
            } finally {
                base.Dispose(disposing);
            }
        }

        protected internal PhaseUnwrapping2(nint addr) : base(addr) {
        }

        public static PhaseUnwrapping2 FromAddress(nint addr) {
            return new PhaseUnwrapping2(addr);
        }

        /// <summary>
        /// Checks this object first, then each non-null Mat in argument order.
        /// </summary>
        public void UnwrapPhaseMap(Interop.Mat wrappedPhaseMap, Interop.Mat unwrappedPhaseMap, Interop.Mat shadowMask) {
            ThrowIfDisposed();
            if (wrappedPhaseMap != null) {
                SharedInstances.ThrowIfDisposed(wrappedPhaseMap);
            }
            if (unwrappedPhaseMap != null) {
                SharedInstances.ThrowIfDisposed(unwrappedPhaseMap);
            }
            if (shadowMask != null) {
                SharedInstances.ThrowIfDisposed(shadowMask);
            }
            // Handles are passed in the order wrapped, unwrapped, mask, matching p1 to p3 of the
            // _10 entry point.
            NativeUnwrapPhaseMap(nativeObj, wrappedPhaseMap.nativeObj, unwrappedPhaseMap.nativeObj, shadowMask.nativeObj);
        }

        /// <summary>
        /// A variant without a shadow mask. It calls the separate _11 entry point rather than
        /// passing an empty mask.
        /// </summary>
        public void UnwrapPhaseMapSimple(Interop.Mat wrappedPhaseMap, Interop.Mat unwrappedPhaseMap) {
            ThrowIfDisposed();
            if (wrappedPhaseMap != null) {
                SharedInstances.ThrowIfDisposed(wrappedPhaseMap);
            }
            if (unwrappedPhaseMap != null) {
                SharedInstances.ThrowIfDisposed(unwrappedPhaseMap);
            }
            NativeUnwrapPhaseMapSimple(nativeObj, wrappedPhaseMap.nativeObj, unwrappedPhaseMap.nativeObj);
        }
    }

    /// <summary>
    /// Holds no fields or methods beyond a public constructor, and no native handle.
    /// </summary>
    public class PhaseUnwrappingOptions {
        public PhaseUnwrappingOptions() {
        }
    }
}

namespace ImageHashing {
    /// <summary>
    /// Adds only creation and disposal. Any other behavior comes through ImgHashBase using this
    /// nativeObj.
    /// </summary>
    public class AverageHash : ImgHashBase {
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "img_1hash_AverageHash_create_10")]
        private static extern nint NativeCreate();

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "img_1hash_AverageHash_delete")]
        private static extern void NativeDelete(nint p0);

        protected override void Dispose(bool disposing) {
            try {
                if (IsEnabledDispose) {
                    if (nativeObj != System.IntPtr.Zero) {
                        NativeDelete(nativeObj);
                    }
                    nativeObj = System.IntPtr.Zero;
                }
            } finally {
                base.Dispose(disposing);
            }
        }

        protected internal AverageHash(nint addr) : base(addr) {
        }

        public static AverageHash FromAddress(nint addr) {
            return new AverageHash(addr);
        }

        /// <summary>
        /// The create entry point takes no arguments, so every AverageHash is created the same way.
        /// </summary>
        public static AverageHash Create() {
            nint created = NativeCreate();
            return FromAddress(ThrowIfNullIntPtr(created));
        }
    }

    /// <summary>
    /// Block-based hash wrapper. The mode can be set at creation or later through SetMode, and
    /// GetMean exposes a native buffer of doubles.
    /// </summary>
    public class BlockMeanHash : ImgHashBase {
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "img_1hash_BlockMeanHash_setMode_10")]
        private static extern void NativeSetMode(nint p0, int p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "img_1hash_BlockMeanHash_getMean_10")]
        private static extern nint NativeGetMean(nint p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "img_1hash_BlockMeanHash_create_10")]
        private static extern nint NativeCreateWithMode(int p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "img_1hash_BlockMeanHash_create_11")]
        private static extern nint NativeCreate();

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "img_1hash_BlockMeanHash_delete")]
        private static extern void NativeDelete(nint p0);

        protected override void Dispose(bool disposing) {
            try {
                if (IsEnabledDispose) {
                    if (nativeObj != System.IntPtr.Zero) {
                        NativeDelete(nativeObj);
                    }
                    nativeObj = System.IntPtr.Zero;
                }
            } finally {
                base.Dispose(disposing);
            }
        }

        protected internal BlockMeanHash(nint addr) : base(addr) {
        }

        public static BlockMeanHash FromAddress(nint addr) {
            return new BlockMeanHash(addr);
        }

        /// <summary>
        /// The mode is forwarded as a raw int; the managed side does no validation.
        /// </summary>
        public void SetMode(int mode) {
            ThrowIfDisposed();
            NativeSetMode(nativeObj, mode);
        }

        /// <summary>
        /// Wraps the native address returned for the block means. A zero return throws rather than
        /// yielding an empty buffer. Lifetime of the returned buffer is governed by
        /// DoubleBuffer.FromHandle, not by this hash object.
        /// </summary>
        public Interop.DoubleBuffer GetMean() {
            ThrowIfDisposed();
            // Each call reads the address returned at that moment and wraps it in a new
            // DoubleBuffer.
            nint mean = NativeGetMean(nativeObj);
            return Interop.DoubleBuffer.FromHandle(ThrowIfNullIntPtr(mean));
        }

        /// <summary>
        /// Differs from Create only in passing a mode to the create_10 entry point; Create uses
        /// create_11, which takes no arguments.
        /// </summary>
        public static BlockMeanHash CreateWithMode(int mode) {
            nint created = NativeCreateWithMode(mode);
            return FromAddress(ThrowIfNullIntPtr(created));
        }

        public static BlockMeanHash Create() {
            nint created = NativeCreate();
            return FromAddress(ThrowIfNullIntPtr(created));
        }
    }
}
