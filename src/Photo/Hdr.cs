/*
 * Wraps native algorithm objects as managed classes, each holding its native handle in the
 * inherited css field. Every public instance method first passes the wrapper to rva, then runs
 * each non-null Mat argument through ThrowIfDisposed, converts any Mat list with qti, and finally
 * forwards the raw handles to a delegate in SharedInstances. Derived classes override Dispose with
 * their own release delegate and then chain to the base Dispose. Because css is zeroed before
 * chaining, a base release step finds a zero handle and skips its own delegate, so each handle is
 * released at most once through these Dispose bodies.
 */
namespace Photo {
    /// <summary>
    /// Base alignment wrapper; Process is virtual, so AlignMtb can route the same call to a
    /// different native entry.
    /// </summary>
    public class AlignExposures : Interop.Algorithm {
        /// <summary>
        /// "__Internal" makes the runtime look up the entry point inside the running executable
        /// image, so the native code must be statically linked in; each nint carries a native
        /// handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "photo_AlignExposures_process_10")]
        internal static extern void NativeProcess(nint p0, nint p1, nint p2, nint p3, nint p4);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "photo_AlignExposures_delete")]
        internal static extern void NativeDelete(nint p0);

        /// <summary>
        /// Release runs only when rgn returns true for this object and the handle is nonzero;
        /// zeroing css afterwards makes a repeat Dispose or a derived-then-base chain skip qcr, and
        /// the finally block runs base.Dispose even if the release delegate throws.
        /// </summary>
        protected override void Dispose(bool disposing) {
            try {
                if (SharedInstances.rgn.Invoke(this)) {
                    if (css != System.IntPtr.Zero) SharedInstances.qcr.Invoke(css);
                    css = System.IntPtr.Zero;
                }
            } finally {
                // The disposing flag is passed on to the base class.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// The address goes straight to the base constructor with no zero check; outside code
        /// reaches this through Wrap.
        /// </summary>
        protected internal AlignExposures(System.IntPtr addr) : base(addr) {
        }

        /// <summary>
        /// Each call builds a new wrapper object, even for an address that is already wrapped.
        /// </summary>
        public static AlignExposures Wrap(System.IntPtr addr) {
            return new AlignExposures(addr);
        }

        /// <summary>
        /// Steps run in a fixed order: rva on this, the checks on non-null Mats, list conversion,
        /// and then one native call with five handles (own, src, dst, times, response), matching
        /// NativeProcess's shape.
        /// </summary>
        public virtual void Process(System.Collections.Generic.List<Interop.Mat> src,
            System.Collections.Generic.List<Interop.Mat> dst, Interop.Mat times, Interop.Mat response) {
            SharedInstances.rva.Invoke(this);
            if (times != null) SharedInstances.ThrowIfDisposed.Invoke(times);
            if (response != null) SharedInstances.ThrowIfDisposed.Invoke(response);
            // qti turns each List<Mat> into an object whose css is what the native side receives,
            // so the output list dst is converted before the call just like src.
            var srcMat = SharedInstances.qti.Invoke(src);
            var dstMat = SharedInstances.qti.Invoke(dst);
            SharedInstances.wbc.Invoke(css, srcMat.css, dstMat.css, times.css, response.css);
        }
    }

    /// <summary>
    /// Alignment wrapper with extra native operations and tunable settings; it replaces both the
    /// Process routing and the release delegate of its base.
    /// </summary>
    public class AlignMtb : AlignExposures {
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "photo_AlignMTB_process_10")]
        internal static extern void NativeProcess(nint p0, nint p1, nint p2, nint p3, nint p4);

        /// <summary>
        /// Takes three handles (self plus two lists), the same shape that ComputeBitmapsFromLists
        /// passes to uzx.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "photo_AlignMTB_process_11")]
        internal static extern void NativeProcessLists(nint p0, nint p1, nint p2);

        /// <summary>
        /// The double[] is marshalled as a pointer to its first element, so the native side can
        /// write into the two-slot array that CalculateShift allocates.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "photo_AlignMTB_calculateShift_10")]
        internal static extern void NativeCalculateShift(nint p0, nint p1, nint p2, double[] p3);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "photo_AlignMTB_shiftMat_10")]
        internal static extern void NativeShiftMat(nint p0, nint p1, nint p2, double p3, double p4);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "photo_AlignMTB_computeBitmaps_10")]
        internal static extern void NativeComputeBitmaps(nint p0, nint p1, nint p2, nint p3);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "photo_AlignMTB_getMaxBits_10")]
        internal static extern int NativeGetMaxBits(nint p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "photo_AlignMTB_setMaxBits_10")]
        internal static extern void NativeSetMaxBits(nint p0, int p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "photo_AlignMTB_getExcludeRange_10")]
        internal static extern int NativeGetExcludeRange(nint p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "photo_AlignMTB_setExcludeRange_10")]
        internal static extern void NativeSetExcludeRange(nint p0, int p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "photo_AlignMTB_getCut_10")]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal static extern bool NativeGetCut(nint p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "photo_AlignMTB_setCut_10")]
        internal static extern void NativeSetCut(nint p0,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            bool p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "photo_AlignMTB_delete")]
        internal static extern void NativeDelete(nint p0);

        /// <summary>
        /// Releases through uqe; since css is zero by the time AlignExposures.Dispose runs, qcr is
        /// not called on the same handle.
        /// </summary>
        protected override void Dispose(bool disposing) {
            try {
                if (SharedInstances.rgn.Invoke(this)) {
                    if (css != System.IntPtr.Zero) SharedInstances.uqe.Invoke(css);
                    css = System.IntPtr.Zero;
                }
            } finally {
                base.Dispose(disposing);
            }
        }

        protected internal AlignMtb(System.IntPtr addr) : base(addr) {
        }

        /// <summary>
        /// AlignMtb.Wrap would still bind to the inherited AlignExposures.Wrap and return a
        /// base-typed object that releases with qcr, so Wrap6 is the factory that yields an
        /// AlignMtb.
        /// </summary>
        public static AlignMtb Wrap6(System.IntPtr addr) {
            return new AlignMtb(addr);
        }

        /// <summary>
        /// Overriding replaces the base body entirely, so a call through an AlignExposures
        /// reference to an AlignMtb reaches vne instead of wbc.
        /// </summary>
        public override void Process(System.Collections.Generic.List<Interop.Mat> src,
            System.Collections.Generic.List<Interop.Mat> dst, Interop.Mat times, Interop.Mat response) {
            SharedInstances.rva.Invoke(this);
            if (times != null) SharedInstances.ThrowIfDisposed.Invoke(times);
            if (response != null) SharedInstances.ThrowIfDisposed.Invoke(response);
            var srcMat = SharedInstances.qti.Invoke(src);
            var dstMat = SharedInstances.qti.Invoke(dst);
            SharedInstances.vne.Invoke(css, srcMat.css, dstMat.css, times.css, response.css);
        }

        /// <summary>
        /// Only lists are taken here, so nothing goes through ThrowIfDisposed; both lists are
        /// converted by qti and three handles go to uzx.
        /// </summary>
        public void ComputeBitmapsFromLists(System.Collections.Generic.List<Interop.Mat> src, System.Collections.Generic.List<Interop.Mat> dst) {
            SharedInstances.rva.Invoke(this);
            var srcMat = SharedInstances.qti.Invoke(src);
            var dstMat = SharedInstances.qti.Invoke(dst);
            SharedInstances.uzx.Invoke(css, srcMat.css, dstMat.css);
        }

        public PrivaNor.OpenCVForUnity.CoreModule.Point CalculateShift(Interop.Mat img0, Interop.Mat img1) {
            SharedInstances.rva.Invoke(this);
            if (img0 != null) SharedInstances.ThrowIfDisposed.Invoke(img0);
            if (img1 != null) SharedInstances.ThrowIfDisposed.Invoke(img1);
            // vcg fills this array, and Point takes the first slot as x and the second as y; for
            // example, if the native side writes {4, -1}, the result has x 4 and y -1.
            var shift = new double[2];
            SharedInstances.vcg.Invoke(css, img0.css, img1.css, shift);
            return new PrivaNor.OpenCVForUnity.CoreModule.Point(shift);
        }

        public void ShiftMat(Interop.Mat src, Interop.Mat dst, PrivaNor.OpenCVForUnity.CoreModule.Point shift) {
            SharedInstances.rva.Invoke(this);
            if (src != null) SharedInstances.ThrowIfDisposed.Invoke(src);
            if (dst != null) SharedInstances.ThrowIfDisposed.Invoke(dst);
            // The Point's x and y are read at call time and sent as two separate doubles; the
            // Point object itself is not kept.
            SharedInstances.pkh.Invoke(css, src.css, dst.css, shift.x, shift.y);
        }

        /// <summary>
        /// The three Mats are checked in order img, tb, eb, and the first one that fails stops the
        /// method before urv is reached.
        /// </summary>
        public void ComputeBitmapsWithMats(Interop.Mat img, Interop.Mat tb, Interop.Mat eb) {
            SharedInstances.rva.Invoke(this);
            if (img != null) SharedInstances.ThrowIfDisposed.Invoke(img);
            if (tb != null) SharedInstances.ThrowIfDisposed.Invoke(tb);
            if (eb != null) SharedInstances.ThrowIfDisposed.Invoke(eb);
            SharedInstances.urv.Invoke(css, img.css, tb.css, eb.css);
        }

        public int GetMaxBits() {
            SharedInstances.rva.Invoke(this);
            return SharedInstances.qeh.Invoke(css);
        }

        /// <summary>
        /// No range is enforced on this side; any int is handed unchanged to rao, and the same
        /// holds for SetExcludeRange.
        /// </summary>
        public void SetMaxBits(int value) {
            SharedInstances.rva.Invoke(this);
            SharedInstances.rao.Invoke(css, value);
        }

        public int GetExcludeRange() {
            SharedInstances.rva.Invoke(this);
            return SharedInstances.qaw.Invoke(css);
        }

        public void SetExcludeRange(int value) {
            SharedInstances.rva.Invoke(this);
            SharedInstances.qnw.Invoke(css, value);
        }

        public bool GetCut() {
            SharedInstances.rva.Invoke(this);
            return SharedInstances.rpy.Invoke(css);
        }

        public void SetCut(bool value) {
            SharedInstances.rva.Invoke(this);
            // The bool is sent as a single byte: true becomes 1 and false becomes 0, mirroring the
            // U1 marshalling of the native signature.
            SharedInstances.svy.Invoke(css, (value is true) ? ((byte)1) : ((byte)0));
        }
    }

    /// <summary>
    /// Base calibration wrapper whose Process writes into one output Mat rather than a list; this
    /// Process is not virtual.
    /// </summary>
    public class CalibrateCrf : Interop.Algorithm {
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "photo_CalibrateCRF_process_10")]
        internal static extern void NativeProcess(nint p0, nint p1, nint p2, nint p3);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "photo_CalibrateCRF_delete")]
        internal static extern void NativeDelete(nint p0);

        protected override void Dispose(bool disposing) {
            try {
                if (SharedInstances.rgn.Invoke(this)) {
                    if (css != System.IntPtr.Zero) SharedInstances.rxd.Invoke(css);
                    css = System.IntPtr.Zero;
                }
            } finally {
                base.Dispose(disposing);
            }
        }

        protected internal CalibrateCrf(System.IntPtr addr) : base(addr) {
        }

        public static CalibrateCrf Wrap(System.IntPtr addr) {
            return new CalibrateCrf(addr);
        }

        /// <summary>
        /// Four handles go to tqw (own, converted src, dst, times), matching NativeProcess's
        /// four-parameter shape.
        /// </summary>
        public void Process(System.Collections.Generic.List<Interop.Mat> src, Interop.Mat dst, Interop.Mat times) {
            SharedInstances.rva.Invoke(this);
            if (dst != null) SharedInstances.ThrowIfDisposed.Invoke(dst);
            if (times != null) SharedInstances.ThrowIfDisposed.Invoke(times);
            var srcMat = SharedInstances.qti.Invoke(src);
            SharedInstances.tqw.Invoke(css, srcMat.css, dst.css, times.css);
        }
    }

    /// <summary>
    /// Calibration wrapper that adds lambda, sample-count and random settings on top of
    /// CalibrateCrf.
    /// </summary>
    public class CalibrateDebevec : CalibrateCrf {
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "photo_CalibrateDebevec_getLambda_10")]
        internal static extern float NativeGetLambda(nint p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "photo_CalibrateDebevec_setLambda_10")]
        internal static extern void NativeSetLambda(nint p0, float p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "photo_CalibrateDebevec_getSamples_10")]
        internal static extern int NativeGetSamples(nint p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "photo_CalibrateDebevec_setSamples_10")]
        internal static extern void NativeSetSamples(nint p0, int p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "photo_CalibrateDebevec_getRandom_10")]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal static extern bool NativeGetRandom(nint p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "photo_CalibrateDebevec_setRandom_10")]
        internal static extern void NativeSetRandom(nint p0,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            bool p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "photo_CalibrateDebevec_delete")]
        internal static extern void NativeDelete(nint p0);

        /// <summary>
        /// Uses its own release call, then passes the disposing flag on to the base class.
        /// CalibrateRobertson's Dispose does the same.
        /// </summary>
        protected override void Dispose(bool disposing) {
            try {
                if (SharedInstances.rgn.Invoke(this)) {
                    if (css != System.IntPtr.Zero) SharedInstances.qtt.Invoke(css);
                    css = System.IntPtr.Zero;
                }
            } finally {
                base.Dispose(disposing);
            }
        }

        protected internal CalibrateDebevec(System.IntPtr addr) : base(addr) {
        }

        /// <summary>
        /// Wrap7 is the factory that returns this derived type; the inherited Wrap would produce a
        /// CalibrateCrf that releases with rxd.
        /// </summary>
        public static CalibrateDebevec Wrap7(System.IntPtr addr) {
            return new CalibrateDebevec(addr);
        }

        /// <summary>
        /// The float crosses the boundary unchanged in both directions; no clamping happens on the
        /// managed side.
        /// </summary>
        public float GetLambda() {
            SharedInstances.rva.Invoke(this);
            return SharedInstances.ppp.Invoke(css);
        }

        public void SetLambda(float value) {
            SharedInstances.rva.Invoke(this);
            SharedInstances.tfd.Invoke(css, value);
        }

        public int GetSamples() {
            SharedInstances.rva.Invoke(this);
            return SharedInstances.waz.Invoke(css);
        }

        public void SetSamples(int value) {
            SharedInstances.rva.Invoke(this);
            SharedInstances.tri.Invoke(css, value);
        }

        public bool GetRandom() {
            SharedInstances.rva.Invoke(this);
            return SharedInstances.ulg.Invoke(css);
        }

        public void SetRandom(bool value) {
            SharedInstances.rva.Invoke(this);
            // Same true-to-1, false-to-0 byte conversion as SetCut.
            SharedInstances.qou.Invoke(css, (value is true) ? ((byte)1) : ((byte)0));
        }
    }

    /// <summary>
    /// Calibration wrapper with iteration, threshold and radiance accessors; its Dispose releases
    /// through vtg before CalibrateCrf's step, which then finds css zero.
    /// </summary>
    public class CalibrateRobertson : CalibrateCrf {
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "photo_CalibrateRobertson_getMaxIter_10")]
        internal static extern int NativeGetMaxIter(nint p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "photo_CalibrateRobertson_setMaxIter_10")]
        internal static extern void NativeSetMaxIter(nint p0, int p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "photo_CalibrateRobertson_getThreshold_10")]
        internal static extern float NativeGetThreshold(nint p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "photo_CalibrateRobertson_setThreshold_10")]
        internal static extern void NativeSetThreshold(nint p0, float p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "photo_CalibrateRobertson_getRadiance_10")]
        internal static extern nint NativeGetRadiance(nint p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "photo_CalibrateRobertson_delete")]
        internal static extern void NativeDelete(nint p0);

        protected override void Dispose(bool disposing) {
            try {
                if (SharedInstances.rgn.Invoke(this)) {
                    if (css != System.IntPtr.Zero) SharedInstances.vtg.Invoke(css);
                    css = System.IntPtr.Zero;
                }
            } finally {
                base.Dispose(disposing);
            }
        }

        protected internal CalibrateRobertson(System.IntPtr addr) : base(addr) {
        }

        /// <summary>
        /// Returns this derived type; the inherited Wrap from CalibrateCrf would not.
        /// </summary>
        public static CalibrateRobertson Wrap8(System.IntPtr addr) {
            return new CalibrateRobertson(addr);
        }

        public int GetMaxIter() {
            SharedInstances.rva.Invoke(this);
            return SharedInstances.qrk.Invoke(css);
        }

        public void SetMaxIter(int value) {
            SharedInstances.rva.Invoke(this);
            SharedInstances.vbi.Invoke(css, value);
        }

        public float GetThreshold() {
            SharedInstances.rva.Invoke(this);
            return SharedInstances.suh.Invoke(css);
        }

        public void SetThreshold(float value) {
            SharedInstances.rva.Invoke(this);
            SharedInstances.uhc.Invoke(css, value);
        }

        /// <summary>
        /// Each call makes a new Mat wrapper, so two calls give two distinct managed objects.
        /// </summary>
        public Interop.Mat GetRadiance() {
            SharedInstances.rva.Invoke(this);
            // qkl returns a raw native pointer taken from this object's handle.
            var radiance = SharedInstances.qkl.Invoke(css);
            // qml maps that pointer to the address the new Mat wraps.
            return new Interop.Mat(SharedInstances.qml.Invoke(radiance));
        }
    }

    /// <summary>
    /// Derives from MergeExposures even though that class appears later in the file; C# does not
    /// depend on declaration order.
    /// </summary>
    public class MergeDebevec : MergeExposures {
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "photo_MergeDebevec_process_10")]
        internal static extern void NativeProcess(nint p0, nint p1, nint p2, nint p3, nint p4);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "photo_MergeDebevec_process_11")]
        internal static extern void NativeProcessWithResponse(nint p0, nint p1, nint p2, nint p3);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "photo_MergeDebevec_delete")]
        internal static extern void NativeDelete(nint p0);

        /// <summary>
        /// Releases through ugj and passes the disposing flag on to the base class, in the same
        /// try/finally shape as the other wrappers.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Once ugj has run, css is zero, so MergeExposures.Dispose skips rzr for this handle.
            try {
                if (SharedInstances.rgn.Invoke(this)) {
                    if (css != System.IntPtr.Zero) SharedInstances.ugj.Invoke(css);
                    css = System.IntPtr.Zero;
                }
            } finally {
                base.Dispose(disposing);
            }
        }

        protected internal MergeDebevec(System.IntPtr addr) : base(addr) {
        }

        /// <summary>
        /// Wrap9 returns a MergeDebevec; calling the inherited Wrap would yield a MergeExposures.
        /// </summary>
        public static MergeDebevec Wrap9(System.IntPtr addr) {
            return new MergeDebevec(addr);
        }

        /// <summary>
        /// A call through a MergeExposures reference reaches upz here instead of rrk.
        /// </summary>
        public override void Process(System.Collections.Generic.List<Interop.Mat> src, Interop.Mat dst, Interop.Mat times,
            Interop.Mat response) {
            SharedInstances.rva.Invoke(this);
            if (dst != null) SharedInstances.ThrowIfDisposed.Invoke(dst);
            if (times != null) SharedInstances.ThrowIfDisposed.Invoke(times);
            if (response != null) SharedInstances.ThrowIfDisposed.Invoke(response);
            var srcMat = SharedInstances.qti.Invoke(src);
            SharedInstances.upz.Invoke(css, srcMat.css, dst.css, times.css, response.css);
        }

        /// <summary>
        /// Takes no response argument; only four handles reach tlb, the shape of the process_11
        /// entry, and dst and times are checked in that order.
        /// </summary>
        public void ProcessWithResponse(System.Collections.Generic.List<Interop.Mat> src, Interop.Mat dst, Interop.Mat times) {
            SharedInstances.rva.Invoke(this);
            if (dst != null) SharedInstances.ThrowIfDisposed.Invoke(dst);
            if (times != null) SharedInstances.ThrowIfDisposed.Invoke(times);
            var srcMat = SharedInstances.qti.Invoke(src);
            SharedInstances.tlb.Invoke(css, srcMat.css, dst.css, times.css);
        }
    }

    /// <summary>
    /// Base merge wrapper; Process is virtual and takes a list of inputs with one output Mat.
    /// </summary>
    public class MergeExposures : Interop.Algorithm {
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "photo_MergeExposures_process_10")]
        internal static extern void NativeProcess(nint p0, nint p1, nint p2, nint p3, nint p4);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "photo_MergeExposures_delete")]
        internal static extern void NativeDelete(nint p0);

        /// <summary>
        /// Releases through rzr when rgn returns true and css is nonzero, then zeroes css before
        /// chaining.
        /// </summary>
        protected override void Dispose(bool disposing) {
            try {
                if (SharedInstances.rgn.Invoke(this)) {
                    if (css != System.IntPtr.Zero) SharedInstances.rzr.Invoke(css);
                    css = System.IntPtr.Zero;
                }
            } finally {
                base.Dispose(disposing);
            }
        }

        protected internal MergeExposures(System.IntPtr addr) : base(addr) {
        }

        /// <summary>
        /// Builds a base-typed wrapper that releases with rzr, not with any derived delegate.
        /// </summary>
        public static MergeExposures Wrap(System.IntPtr addr) {
            return new MergeExposures(addr);
        }

        public virtual void Process(System.Collections.Generic.List<Interop.Mat> src, Interop.Mat dst, Interop.Mat times,
            Interop.Mat response) {
            SharedInstances.rva.Invoke(this);
            if (dst != null) SharedInstances.ThrowIfDisposed.Invoke(dst);
            if (times != null) SharedInstances.ThrowIfDisposed.Invoke(times);
            if (response != null) SharedInstances.ThrowIfDisposed.Invoke(response);
            var srcMat = SharedInstances.qti.Invoke(src);
            // Five handles go to rrk in the order own, src, dst, times, response, matching
            // NativeProcess.
            SharedInstances.rrk.Invoke(css, srcMat.css, dst.css, times.css, response.css);
        }
    }
}
