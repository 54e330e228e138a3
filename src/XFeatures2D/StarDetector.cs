/*
 * Wraps four native xfeatures2d objects in managed classes, each of which keeps its native handle
 * in css. Every static Create factory passes its arguments through identity local functions to a
 * SharedInstances creator, hands the raw pointer to qml, and then passes that result to a
 * per-class function (wjx, vvo, sfy or uhu) that returns the wrapper. Each instance method calls
 * rva on the wrapper before it reads css, then passes the handle and any arguments to one
 * SharedInstances call. Dispose passes a non-zero css to a per-class SharedInstances call, sets
 * css to zero, and always ends in the base Dispose.
 */
namespace XFeatures2D;

using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native object built by four factories and offers two distance computations over
/// signature matrices; it holds no managed state of its own beyond the css handle it reads.
/// </summary>
public class PctSignaturesSqfd : Interop.Algorithm {
    protected override void Dispose(bool disposing) {
        // rgn is consulted first; when it returns false the method returns at once, but the
        // finally block still runs base Dispose, so the base class is disposed on every path,
        // including when rbp throws.
        try {
            if (!SharedInstances.rgn(this)) {
                return;
            }
            // A zero handle is skipped, so rbp is never handed IntPtr.Zero; clearing css
            // afterwards means a later pass through here will not give the same handle to rbp
            // again.
            if ((this.css) != System.IntPtr.Zero) {
                SharedInstances.rbp((this.css));
            }
            this.css = System.IntPtr.Zero;
        } finally {
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Takes an existing native address and hands it to the base constructor with no check;
    /// FromPointer calls it directly.
    /// </summary>
    protected internal PctSignaturesSqfd(System.IntPtr addr) : base(addr) { }

    /// <summary>
    /// Entry points bound to "__Internal" are resolved from the running process itself rather than
    /// from a separately loaded library; the four create overloads take shrinking argument lists
    /// with the same types as the public factories below.
    /// </summary>
    [DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignaturesSQFD_create_10")]
    internal static extern System.IntPtr NativeCreateWithAlpha(int p0, int p1, float p2);
    [DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignaturesSQFD_create_11")]
    internal static extern System.IntPtr NativeCreateWithDimensions(int p0, int p1);
    [DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignaturesSQFD_create_12")]
    internal static extern System.IntPtr NativeCreateWithSampleCount(int p0);
    [DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignaturesSQFD_create_13")]
    internal static extern System.IntPtr NativeCreateDefault();
    [DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignaturesSQFD_computeQuadraticFormDistance_10")]
    internal static extern float NativeComputeDistance(System.IntPtr p0, System.IntPtr p1, System.IntPtr p2);
    [DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignaturesSQFD_computeQuadraticFormDistances_10")]
    internal static extern void NativeComputeDistances(System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, System.IntPtr p3);
    [DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignaturesSQFD_delete")]
    internal static extern void NativeDelete(System.IntPtr p0);
    /// <summary>
    /// Wraps ptr directly, without the qml and wjx steps that every Create factory goes through.
    /// </summary>
    public static PctSignaturesSqfd FromPointer(System.IntPtr ptr) {
        return new PctSignaturesSqfd(ptr);
    }

    /// <summary>
    /// Each p local function returns its argument unchanged, so the three values reach tfc exactly
    /// as given, for example (1, 2, 0.5f) arrives as (1, 2, 0.5f); no range check happens on the
    /// managed side.
    /// </summary>
    public static PctSignaturesSqfd CreateWithAlpha(int distanceFunction, int similarityFunction, float similarityParameter) {
        static int p0(int value) {
            return value;
        }

        static int p1(int value) {
            return value;
        }

        static float p2(float value) {
            return value;
        }

        // The order tfc, then qml, then wjx is the same in every factory of this class; only the
        // first call changes with the number of arguments.
        System.IntPtr raw = SharedInstances.tfc(p0(distanceFunction), p1(similarityFunction), p2(similarityParameter));
        System.IntPtr ptr = SharedInstances.qml(raw);
        return SharedInstances.wjx(ptr);
    }

    /// <summary>
    /// Same path as CreateWithAlpha but through wdz, and the similarity parameter is not passed at
    /// all.
    /// </summary>
    public static PctSignaturesSqfd CreateWithDimensions(int distanceFunction, int similarityFunction) {
        static int p0(int value) {
            return value;
        }

        static int p1(int value) {
            return value;
        }

        System.IntPtr raw = SharedInstances.wdz(p0(distanceFunction), p1(similarityFunction));
        System.IntPtr ptr = SharedInstances.qml(raw);
        return SharedInstances.wjx(ptr);
    }

    /// <summary>
    /// Only distanceFunction is sent, through smp; the other settings are not passed from here.
    /// </summary>
    public static PctSignaturesSqfd CreateWithSampleCount(int distanceFunction) {
        static int p(int value) {
            return value;
        }

        System.IntPtr raw = SharedInstances.smp(p(distanceFunction));
        System.IntPtr ptr = SharedInstances.qml(raw);
        return SharedInstances.wjx(ptr);
    }

    /// <summary>
    /// No arguments reach tjb; the pointer still goes through qml and wjx like the other factories.
    /// </summary>
    public static PctSignaturesSqfd CreateDefault() {
        System.IntPtr raw = SharedInstances.tjb();
        System.IntPtr ptr = SharedInstances.qml(raw);
        return SharedInstances.wjx(ptr);
    }

    /// <summary>
    /// rva runs on this before css is read; each signature gets ThrowIfDisposed only when it is
    /// non-null.
    /// </summary>
    public float ComputeDistance(Interop.Mat signature0, Interop.Mat signature1) {
        SharedInstances.rva((this));
        if (signature0 != null) {
            SharedInstances.ThrowIfDisposed(signature0);
        }
        if (signature1 != null) {
            SharedInstances.ThrowIfDisposed(signature1);
        }
        // The three handles are read into locals and passed to pnj in the order self, first,
        // second, and pnj's float is returned unchanged as the distance.
        System.IntPtr self = this.css;
        System.IntPtr first = signature0.css;
        System.IntPtr second = signature1.css;
        return SharedInstances.pnj(self, first, second);
    }

    /// <summary>
    /// The list of image signatures is turned into one Mat by qti before any handle is read; the
    /// method returns nothing, so any result has to come back through the objects whose handles it
    /// passes.
    /// </summary>
    public void ComputeDistances(Interop.Mat sourceSignature, System.Collections.Generic.List<Interop.Mat> imageSignatures, Interop.FloatBuffer distances) {
        SharedInstances.rva((this));
        if (sourceSignature != null) {
            SharedInstances.ThrowIfDisposed(sourceSignature);
        }
        if (distances != null) {
            SharedInstances.ThrowIfDisposed(distances);
        }
        Interop.Mat images = SharedInstances.qti(imageSignatures);
        // distances is taken as an Interop.Mat here, so its css handle is what goes to pwg as the
        // last argument.
        Interop.Mat output = distances;
        System.IntPtr self = this.css;
        System.IntPtr source = sourceSignature.css;
        System.IntPtr imagesPtr = images.css;
        System.IntPtr outputPtr = output.css;
        // Argument order is self, source, images, output; swapping source and images would pass
        // the single source signature where the combined list is expected.
        SharedInstances.pwg(self, source, imagesPtr, outputPtr);
    }
}

/// <summary>
/// Wrapper with six create factories that take a leading part of five integer settings in a fixed
/// order (maxSize, responseThreshold, lineThresholdProjected, lineThresholdBinarized,
/// suppressNonmaxSize); it has no setters or getters of its own.
/// </summary>
public class StarDetector : Features2D.Feature2D {
    /// <summary>
    /// Same release pattern as the other wrappers, except that here the native free is wly and the
    /// finally call is the base Dispose.
    /// </summary>
    protected override void Dispose(bool disposing) {
        try {
            // When rgn returns false, css is left untouched and only the base Dispose in the
            // finally block runs.
            if (!SharedInstances.rgn(this)) {
                return;
            }
            // Clearing css after wly means the same handle is not handed to wly a second time.
            if ((this.css) != System.IntPtr.Zero) {
                SharedInstances.wly((this.css));
            }
            this.css = System.IntPtr.Zero;
        } finally {
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Wraps a given native address with no check; FromPointer5 is the public route to it.
    /// </summary>
    protected internal StarDetector(System.IntPtr addr) : base(addr) { }

    /// <summary>
    /// Six create entry points, each dropping the last integer of the previous one, from five
    /// arguments down to none.
    /// </summary>
    [DllImport("__Internal", EntryPoint = "xfeatures2d_StarDetector_create_10")]
    internal static extern System.IntPtr NativeCreateWithAllParams(int p0, int p1, int p2, int p3, int p4);
    [DllImport("__Internal", EntryPoint = "xfeatures2d_StarDetector_create_11")]
    internal static extern System.IntPtr NativeCreateWithFourParams(int p0, int p1, int p2, int p3);
    [DllImport("__Internal", EntryPoint = "xfeatures2d_StarDetector_create_12")]
    internal static extern System.IntPtr NativeCreateWithThreeParams(int p0, int p1, int p2);
    [DllImport("__Internal", EntryPoint = "xfeatures2d_StarDetector_create_13")]
    internal static extern System.IntPtr NativeCreateWithTwoParams(int p0, int p1);
    [DllImport("__Internal", EntryPoint = "xfeatures2d_StarDetector_create_14")]
    internal static extern System.IntPtr NativeCreateWithOneParam(int p0);
    [DllImport("__Internal", EntryPoint = "xfeatures2d_StarDetector_create_15")]
    internal static extern System.IntPtr NativeCreateDefault();
    [DllImport("__Internal", EntryPoint = "xfeatures2d_StarDetector_delete")]
    internal static extern void NativeDelete(System.IntPtr p0);
    /// <summary>
    /// Wraps ptr directly, bypassing the qml and vvo steps that the Create factories use.
    /// </summary>
    public static StarDetector FromPointer5(System.IntPtr ptr) {
        return new StarDetector(ptr);
    }

    /// <summary>
    /// Each p local returns its argument unchanged, so the five ints reach qaj in declaration
    /// order; for example (45, 30, 10, 8, 5) goes to qaj as exactly those values, and qml then vvo
    /// turn the result into the wrapper.
    /// </summary>
    public static StarDetector CreateWithAllParams(int maxSize, int responseThreshold, int lineThresholdProjected, int lineThresholdBinarized, int suppressNonmaxSize) {
        static int p0(int value) {
            return value;
        }

        static int p1(int value) {
            return value;
        }

        static int p2(int value) {
            return value;
        }

        static int p3(int value) {
            return value;
        }

        static int p4(int value) {
            return value;
        }

        System.IntPtr raw = SharedInstances.qaj(p0(maxSize), p1(responseThreshold), p2(lineThresholdProjected), p3(lineThresholdBinarized), p4(suppressNonmaxSize));
        System.IntPtr ptr = SharedInstances.qml(raw);
        return SharedInstances.vvo(ptr);
    }

    /// <summary>
    /// Same as CreateWithAllParams without suppressNonmaxSize; prw receives only the first four
    /// ints.
    /// </summary>
    public static StarDetector CreateWithFourParams(int maxSize, int responseThreshold, int lineThresholdProjected, int lineThresholdBinarized) {
        static int p0(int value) {
            return value;
        }

        static int p1(int value) {
            return value;
        }

        static int p2(int value) {
            return value;
        }

        static int p3(int value) {
            return value;
        }

        System.IntPtr raw = SharedInstances.prw(p0(maxSize), p1(responseThreshold), p2(lineThresholdProjected), p3(lineThresholdBinarized));
        System.IntPtr ptr = SharedInstances.qml(raw);
        return SharedInstances.vvo(ptr);
    }

    /// <summary>
    /// rlr receives maxSize, responseThreshold and lineThresholdProjected; the two binarized and
    /// suppression settings are not passed.
    /// </summary>
    public static StarDetector CreateWithThreeParams(int maxSize, int responseThreshold, int lineThresholdProjected) {
        static int p0(int value) {
            return value;
        }

        static int p1(int value) {
            return value;
        }

        static int p2(int value) {
            return value;
        }

        System.IntPtr raw = SharedInstances.rlr(p0(maxSize), p1(responseThreshold), p2(lineThresholdProjected));
        System.IntPtr ptr = SharedInstances.qml(raw);
        return SharedInstances.vvo(ptr);
    }

    /// <summary>
    /// tub receives only maxSize and responseThreshold.
    /// </summary>
    public static StarDetector CreateWithTwoParams(int maxSize, int responseThreshold) {
        static int p0(int value) {
            return value;
        }

        static int p1(int value) {
            return value;
        }

        System.IntPtr raw = SharedInstances.tub(p0(maxSize), p1(responseThreshold));
        System.IntPtr ptr = SharedInstances.qml(raw);
        return SharedInstances.vvo(ptr);
    }

    /// <summary>
    /// Only maxSize is passed, through sdz.
    /// </summary>
    public static StarDetector CreateWithOneParam(int maxSize) {
        static int p(int value) {
            return value;
        }

        System.IntPtr raw = SharedInstances.sdz(p(maxSize));
        System.IntPtr ptr = SharedInstances.qml(raw);
        return SharedInstances.vvo(ptr);
    }

    /// <summary>
    /// teh gets no arguments; the pointer still goes through qml and vvo.
    /// </summary>
    public static StarDetector CreateDefault() {
        System.IntPtr raw = SharedInstances.teh();
        System.IntPtr ptr = SharedInstances.qml(raw);
        return SharedInstances.vvo(ptr);
    }
}

/// <summary>
/// Wrapper exposing four settings, minArea, maxAreaRelative, scaleFactor and nScales, each with a
/// getter and setter, plus five factories that take a leading part of those same four in that
/// order.
/// </summary>
public class TbmrDetector : AffineFeature2D {
    /// <summary>
    /// Same release pattern, using vrx for the native free and the base Dispose in the finally block.
    /// </summary>
    protected override void Dispose(bool disposing) {
        try {
            // A false result from rgn skips the release and the reset of css, but the base Dispose
            // still runs.
            if (!SharedInstances.rgn(this)) {
                return;
            }
            // css is set to zero after vrx so a later pass does not give vrx the same handle
            // again.
            if ((this.css) != System.IntPtr.Zero) {
                SharedInstances.vrx((this.css));
            }
            this.css = System.IntPtr.Zero;
        } finally {
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Wraps an existing address with no check; FromPointer6 calls it.
    /// </summary>
    protected internal TbmrDetector(System.IntPtr addr) : base(addr) { }

    /// <summary>
    /// Create entry points mix int and float arguments in the order minArea, maxAreaRelative,
    /// scaleFactor, nScales, dropping from the end; each getter and setter entry point takes the
    /// handle first.
    /// </summary>
    [DllImport("__Internal", EntryPoint = "xfeatures2d_TBMR_create_10")]
    internal static extern System.IntPtr NativeCreateWithAllParams(int p0, float p1, float p2, int p3);
    [DllImport("__Internal", EntryPoint = "xfeatures2d_TBMR_create_11")]
    internal static extern System.IntPtr NativeCreateWithThreeParams(int p0, float p1, float p2);
    [DllImport("__Internal", EntryPoint = "xfeatures2d_TBMR_create_12")]
    internal static extern System.IntPtr NativeCreateWithTwoParams(int p0, float p1);
    [DllImport("__Internal", EntryPoint = "xfeatures2d_TBMR_create_13")]
    internal static extern System.IntPtr NativeCreateWithOneParam(int p0);
    [DllImport("__Internal", EntryPoint = "xfeatures2d_TBMR_create_14")]
    internal static extern System.IntPtr NativeCreateDefault();
    [DllImport("__Internal", EntryPoint = "xfeatures2d_TBMR_setMinArea_10")]
    internal static extern void NativeSetMinArea(System.IntPtr p0, int p1);
    [DllImport("__Internal", EntryPoint = "xfeatures2d_TBMR_getMinArea_10")]
    internal static extern int NativeGetMinArea(System.IntPtr p0);
    [DllImport("__Internal", EntryPoint = "xfeatures2d_TBMR_setMaxAreaRelative_10")]
    internal static extern void NativeSetMaxAreaRelative(System.IntPtr p0, float p1);
    [DllImport("__Internal", EntryPoint = "xfeatures2d_TBMR_getMaxAreaRelative_10")]
    internal static extern float NativeGetMaxAreaRelative(System.IntPtr p0);
    [DllImport("__Internal", EntryPoint = "xfeatures2d_TBMR_setScaleFactor_10")]
    internal static extern void NativeSetScaleFactor(System.IntPtr p0, float p1);
    [DllImport("__Internal", EntryPoint = "xfeatures2d_TBMR_getScaleFactor_10")]
    internal static extern float NativeGetScaleFactor(System.IntPtr p0);
    [DllImport("__Internal", EntryPoint = "xfeatures2d_TBMR_setNScales_10")]
    internal static extern void NativeSetNScales(System.IntPtr p0, int p1);
    [DllImport("__Internal", EntryPoint = "xfeatures2d_TBMR_getNScales_10")]
    internal static extern int NativeGetNScales(System.IntPtr p0);
    [DllImport("__Internal", EntryPoint = "xfeatures2d_TBMR_delete")]
    internal static extern void NativeDelete(System.IntPtr p0);
    /// <summary>
    /// Wraps ptr directly, without qml or sfy.
    /// </summary>
    public static TbmrDetector FromPointer6(System.IntPtr ptr) {
        return new TbmrDetector(ptr);
    }

    /// <summary>
    /// The identity local functions keep each value and its type, so (60, 0.01f, 1.25f, 0) arrives
    /// at sgt unchanged; sgt's pointer then goes through qml and sfy.
    /// </summary>
    public static TbmrDetector CreateWithAllParams(int minArea, float maxAreaRelative, float scaleFactor, int nScales) {
        static int p0(int value) {
            return value;
        }

        static float p1(float value) {
            return value;
        }

        static float p2(float value) {
            return value;
        }

        static int p3(int value) {
            return value;
        }

        System.IntPtr raw = SharedInstances.sgt(p0(minArea), p1(maxAreaRelative), p2(scaleFactor), p3(nScales));
        System.IntPtr ptr = SharedInstances.qml(raw);
        return SharedInstances.sfy(ptr);
    }

    /// <summary>
    /// Same as CreateWithAllParams without nScales; ufx receives three values.
    /// </summary>
    public static TbmrDetector CreateWithThreeParams(int minArea, float maxAreaRelative, float scaleFactor) {
        static int p0(int value) {
            return value;
        }

        static float p1(float value) {
            return value;
        }

        static float p2(float value) {
            return value;
        }

        System.IntPtr raw = SharedInstances.ufx(p0(minArea), p1(maxAreaRelative), p2(scaleFactor));
        System.IntPtr ptr = SharedInstances.qml(raw);
        return SharedInstances.sfy(ptr);
    }

    /// <summary>
    /// saf receives only minArea and maxAreaRelative.
    /// </summary>
    public static TbmrDetector CreateWithTwoParams(int minArea, float maxAreaRelative) {
        static int p0(int value) {
            return value;
        }

        static float p1(float value) {
            return value;
        }

        System.IntPtr raw = SharedInstances.saf(p0(minArea), p1(maxAreaRelative));
        System.IntPtr ptr = SharedInstances.qml(raw);
        return SharedInstances.sfy(ptr);
    }

    /// <summary>
    /// Only minArea is passed, through vyv.
    /// </summary>
    public static TbmrDetector CreateWithOneParam(int minArea) {
        static int p(int value) {
            return value;
        }

        System.IntPtr raw = SharedInstances.vyv(p(minArea));
        System.IntPtr ptr = SharedInstances.qml(raw);
        return SharedInstances.sfy(ptr);
    }

    /// <summary>
    /// rfw takes no arguments; qml and sfy follow as in every factory here.
    /// </summary>
    public static TbmrDetector CreateDefault() {
        System.IntPtr raw = SharedInstances.rfw();
        System.IntPtr ptr = SharedInstances.qml(raw);
        return SharedInstances.sfy(ptr);
    }

    /// <summary>
    /// rva runs before css is read; minArea is passed to vrh unchanged, and no range check is made
    /// here, so a negative value reaches the native call as given.
    /// </summary>
    public void SetMinArea(int minArea) {
        SharedInstances.rva((this));
        System.IntPtr self = this.css;
        static int p(int value) {
            return value;
        }

        SharedInstances.vrh(self, p(minArea));
    }

    /// <summary>
    /// The value is read through sfp on each call; nothing is kept on the managed side, so there is
    /// no cached copy to keep in step.
    /// </summary>
    public int GetMinArea() {
        SharedInstances.rva((this));
        System.IntPtr self = this.css;
        return SharedInstances.sfp(self);
    }

    /// <summary>
    /// The float goes to uhh unchanged after the rva call; no bounds are applied on the managed
    /// side.
    /// </summary>
    public void SetMaxAreaRelative(float maxAreaRelative) {
        SharedInstances.rva((this));
        System.IntPtr self = this.css;
        static float p(float value) {
            return value;
        }

        SharedInstances.uhh(self, p(maxAreaRelative));
    }

    /// <summary>
    /// Returns tmm's float for the current handle as is.
    /// </summary>
    public float GetMaxAreaRelative() {
        SharedInstances.rva((this));
        System.IntPtr self = this.css;
        return SharedInstances.tmm(self);
    }

    /// <summary>
    /// Same pattern as the other setters: rva, then uii with the handle and the unchanged value.
    /// </summary>
    public void SetScaleFactor(float scaleFactor) {
        SharedInstances.rva((this));
        System.IntPtr self = this.css;
        static float p(float value) {
            return value;
        }

        SharedInstances.uii(self, p(scaleFactor));
    }

    /// <summary>
    /// Reads through uot each time without caching.
    /// </summary>
    public float GetScaleFactor() {
        SharedInstances.rva((this));
        System.IntPtr self = this.css;
        return SharedInstances.uot(self);
    }

    /// <summary>
    /// nScales is passed to rhk as given, including zero or negative values.
    /// </summary>
    public void SetNScales(int nScales) {
        SharedInstances.rva((this));
        System.IntPtr self = this.css;
        static int p(int value) {
            return value;
        }

        SharedInstances.rhk(self, p(nScales));
    }

    /// <summary>
    /// Returns wkg's int for the current handle.
    /// </summary>
    public int GetNScales() {
        SharedInstances.rva((this));
        System.IntPtr self = this.css;
        return SharedInstances.wkg(self);
    }
}

/// <summary>
/// Wrapper with seven factories and four setting pairs; every bool it sends is encoded as a byte, 1
/// for true and 0 for false, while int and float values pass unchanged.
/// </summary>
public class VggDescriptor : Features2D.Feature2D {
    /// <summary>
    /// Same release pattern as StarDetector: tbp frees the native object, and the base Dispose runs in the
    /// finally block.
    /// </summary>
    protected override void Dispose(bool disposing) {
        // rgn decides whether the handle is released; when it returns false only base Dispose
        // runs.
        try {
            if (!SharedInstances.rgn(this)) {
                return;
            }
            // Setting css to zero after tbp keeps the same handle from being passed to tbp again.
            if ((this.css) != System.IntPtr.Zero) {
                SharedInstances.tbp((this.css));
            }
            this.css = System.IntPtr.Zero;
        } finally {
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Wraps an existing address with no check; FromPointer7 calls it.
    /// </summary>
    protected internal VggDescriptor(System.IntPtr addr) : base(addr) { }

    /// <summary>
    /// Bool parameters and returns are marshalled as one-byte values (UnmanagedType.U1) rather than
    /// the default four-byte BOOL, so the native side reads a single byte.
    /// </summary>
    [DllImport("__Internal", EntryPoint = "xfeatures2d_VGG_create_10")]
    internal static extern System.IntPtr NativeCreateWithAllParams(int p0, float p1, [MarshalAs(UnmanagedType.U1)] bool p2, [MarshalAs(UnmanagedType.U1)] bool p3, float p4, [MarshalAs(UnmanagedType.U1)] bool p5);
    [DllImport("__Internal", EntryPoint = "xfeatures2d_VGG_create_11")]
    internal static extern System.IntPtr NativeCreateWithScale(int p0, float p1, [MarshalAs(UnmanagedType.U1)] bool p2, [MarshalAs(UnmanagedType.U1)] bool p3, float p4);
    [DllImport("__Internal", EntryPoint = "xfeatures2d_VGG_create_12")]
    internal static extern System.IntPtr NativeCreateWithNormalize(int p0, float p1, [MarshalAs(UnmanagedType.U1)] bool p2, [MarshalAs(UnmanagedType.U1)] bool p3);
    [DllImport("__Internal", EntryPoint = "xfeatures2d_VGG_create_13")]
    internal static extern System.IntPtr NativeCreateWithSigma(int p0, float p1, [MarshalAs(UnmanagedType.U1)] bool p2);
    [DllImport("__Internal", EntryPoint = "xfeatures2d_VGG_create_14")]
    internal static extern System.IntPtr NativeCreateWithTwoParams(int p0, float p1);
    [DllImport("__Internal", EntryPoint = "xfeatures2d_VGG_create_15")]
    internal static extern System.IntPtr NativeCreateWithOneParam(int p0);
    [DllImport("__Internal", EntryPoint = "xfeatures2d_VGG_create_16")]
    internal static extern System.IntPtr NativeCreateDefault();
    [DllImport("__Internal", EntryPoint = "xfeatures2d_VGG_setSigma_10")]
    internal static extern void NativeSetSigma(System.IntPtr p0, float p1);
    [DllImport("__Internal", EntryPoint = "xfeatures2d_VGG_getSigma_10")]
    internal static extern float NativeGetSigma(System.IntPtr p0);
    [DllImport("__Internal", EntryPoint = "xfeatures2d_VGG_setUseNormalizeImage_10")]
    internal static extern void NativeSetUseNormalizeImage(System.IntPtr p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport("__Internal", EntryPoint = "xfeatures2d_VGG_getUseNormalizeImage_10")]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool NativeGetUseNormalizeImage(System.IntPtr p0);
    [DllImport("__Internal", EntryPoint = "xfeatures2d_VGG_setUseScaleOrientation_10")]
    internal static extern void NativeSetUseScaleOrientation(System.IntPtr p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport("__Internal", EntryPoint = "xfeatures2d_VGG_getUseScaleOrientation_10")]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool NativeGetUseScaleOrientation(System.IntPtr p0);
    [DllImport("__Internal", EntryPoint = "xfeatures2d_VGG_setScaleFactor_10")]
    internal static extern void NativeSetScaleFactor(System.IntPtr p0, float p1);
    [DllImport("__Internal", EntryPoint = "xfeatures2d_VGG_getScaleFactor_10")]
    internal static extern float NativeGetScaleFactor(System.IntPtr p0);
    [DllImport("__Internal", EntryPoint = "xfeatures2d_VGG_setUseNormalizeDescriptor_10")]
    internal static extern void NativeSetUseNormalizeDescriptor(System.IntPtr p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport("__Internal", EntryPoint = "xfeatures2d_VGG_getUseNormalizeDescriptor_10")]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool NativeGetUseNormalizeDescriptor(System.IntPtr p0);
    [DllImport("__Internal", EntryPoint = "xfeatures2d_VGG_delete")]
    internal static extern void NativeDelete(System.IntPtr p0);
    /// <summary>
    /// Wraps ptr directly, skipping qml and uhu.
    /// </summary>
    public static VggDescriptor FromPointer7(System.IntPtr ptr) {
        return new VggDescriptor(ptr);
    }

    /// <summary>
    /// Each bool becomes a byte through the conditional, so (100, 1.4f, true, false, 6.25f, false)
    /// reaches vuq as (100, 1.4f, 1, 0, 6.25f, 0); the pointer then goes through qml and uhu.
    /// </summary>
    public static VggDescriptor CreateWithAllParams(int desc, float sigma, bool normalizeImage, bool useScaleOrientation, float scaleFactor, bool normalizeDescriptor) {
        static int p0(int value) {
            return value;
        }

        static float p1(float value) {
            return value;
        }

        static bool p2(bool value) {
            return value;
        }

        static bool p3(bool value) {
            return value;
        }

        static float p4(float value) {
            return value;
        }

        static bool p5(bool value) {
            return value;
        }

        System.IntPtr raw = SharedInstances.vuq(p0(desc), p1(sigma), (byte)((p2(normalizeImage)) ? 1 : 0), (byte)((p3(useScaleOrientation)) ? 1 : 0), p4(scaleFactor), (byte)((p5(normalizeDescriptor)) ? 1 : 0));
        System.IntPtr ptr = SharedInstances.qml(raw);
        return SharedInstances.uhu(ptr);
    }

    /// <summary>
    /// Same as CreateWithAllParams without normalizeDescriptor; qob receives five values with the
    /// two bools as bytes.
    /// </summary>
    public static VggDescriptor CreateWithScale(int desc, float sigma, bool normalizeImage, bool useScaleOrientation, float scaleFactor) {
        static int p0(int value) {
            return value;
        }

        static float p1(float value) {
            return value;
        }

        static bool p2(bool value) {
            return value;
        }

        static bool p3(bool value) {
            return value;
        }

        static float p4(float value) {
            return value;
        }

        System.IntPtr raw = SharedInstances.qob(p0(desc), p1(sigma), (byte)((p2(normalizeImage)) ? 1 : 0), (byte)((p3(useScaleOrientation)) ? 1 : 0), p4(scaleFactor));
        System.IntPtr ptr = SharedInstances.qml(raw);
        return SharedInstances.uhu(ptr);
    }

    /// <summary>
    /// wdd receives desc, sigma and the two bools as bytes; scaleFactor and normalizeDescriptor are
    /// not passed.
    /// </summary>
    public static VggDescriptor CreateWithNormalize(int desc, float sigma, bool normalizeImage, bool useScaleOrientation) {
        static int p0(int value) {
            return value;
        }

        static float p1(float value) {
            return value;
        }

        static bool p2(bool value) {
            return value;
        }

        static bool p3(bool value) {
            return value;
        }

        System.IntPtr raw = SharedInstances.wdd(p0(desc), p1(sigma), (byte)((p2(normalizeImage)) ? 1 : 0), (byte)((p3(useScaleOrientation)) ? 1 : 0));
        System.IntPtr ptr = SharedInstances.qml(raw);
        return SharedInstances.uhu(ptr);
    }

    /// <summary>
    /// sfm receives desc, sigma and normalizeImage as a byte.
    /// </summary>
    public static VggDescriptor CreateWithSigma(int desc, float sigma, bool normalizeImage) {
        static int p0(int value) {
            return value;
        }

        static float p1(float value) {
            return value;
        }

        static bool p2(bool value) {
            return value;
        }

        System.IntPtr raw = SharedInstances.sfm(p0(desc), p1(sigma), (byte)((p2(normalizeImage)) ? 1 : 0));
        System.IntPtr ptr = SharedInstances.qml(raw);
        return SharedInstances.uhu(ptr);
    }

    /// <summary>
    /// taw receives only desc and sigma, so no byte conversion is needed.
    /// </summary>
    public static VggDescriptor CreateWithTwoParams(int desc, float sigma) {
        static int p0(int value) {
            return value;
        }

        static float p1(float value) {
            return value;
        }

        System.IntPtr raw = SharedInstances.taw(p0(desc), p1(sigma));
        System.IntPtr ptr = SharedInstances.qml(raw);
        return SharedInstances.uhu(ptr);
    }

    /// <summary>
    /// Only desc is passed, through qlt.
    /// </summary>
    public static VggDescriptor CreateWithOneParam(int desc) {
        static int p(int value) {
            return value;
        }

        System.IntPtr raw = SharedInstances.qlt(p(desc));
        System.IntPtr ptr = SharedInstances.qml(raw);
        return SharedInstances.uhu(ptr);
    }

    /// <summary>
    /// qxy takes no arguments; qml and uhu follow as in the other factories.
    /// </summary>
    public static VggDescriptor CreateDefault() {
        System.IntPtr raw = SharedInstances.qxy();
        System.IntPtr ptr = SharedInstances.qml(raw);
        return SharedInstances.uhu(ptr);
    }

    /// <summary>
    /// rva runs before css is read; sigma is passed to txs unchanged with no managed range check.
    /// </summary>
    public void SetSigma(float sigma) {
        SharedInstances.rva((this));
        System.IntPtr self = this.css;
        static float p(float value) {
            return value;
        }

        SharedInstances.txs(self, p(sigma));
    }

    /// <summary>
    /// Reads through pjy each time; no copy is kept in the wrapper.
    /// </summary>
    public float GetSigma() {
        SharedInstances.rva((this));
        System.IntPtr self = this.css;
        return SharedInstances.pjy(self);
    }

    /// <summary>
    /// true becomes byte 1 and false byte 0 before txf; no other byte value is ever produced here.
    /// </summary>
    public void SetUseNormalizeImage(bool normalizeImage) {
        SharedInstances.rva((this));
        System.IntPtr self = this.css;
        static bool p(bool value) {
            return value;
        }

        SharedInstances.txf(self, (byte)((p(normalizeImage)) ? 1 : 0));
    }

    /// <summary>
    /// tcl's result is returned as a bool with no conversion in this method, unlike the setter's
    /// byte encoding.
    /// </summary>
    public bool GetUseNormalizeImage() {
        SharedInstances.rva((this));
        System.IntPtr self = this.css;
        return SharedInstances.tcl(self);
    }

    /// <summary>
    /// Same byte encoding as SetUseNormalizeImage, sent through ucz.
    /// </summary>
    public void SetUseScaleOrientation(bool useScaleOrientation) {
        SharedInstances.rva((this));
        System.IntPtr self = this.css;
        static bool p(bool value) {
            return value;
        }

        SharedInstances.ucz(self, (byte)((p(useScaleOrientation)) ? 1 : 0));
    }

    /// <summary>
    /// Returns ppv's bool for the current handle.
    /// </summary>
    public bool GetUseScaleOrientation() {
        SharedInstances.rva((this));
        System.IntPtr self = this.css;
        return SharedInstances.ppv(self);
    }

    /// <summary>
    /// scaleFactor goes to qaq unchanged after the rva call.
    /// </summary>
    public void SetScaleFactor(float scaleFactor) {
        SharedInstances.rva((this));
        System.IntPtr self = this.css;
        static float p(float value) {
            return value;
        }

        SharedInstances.qaq(self, p(scaleFactor));
    }

    /// <summary>
    /// Reads through sfh on each call.
    /// </summary>
    public float GetScaleFactor() {
        SharedInstances.rva((this));
        System.IntPtr self = this.css;
        return SharedInstances.sfh(self);
    }

    /// <summary>
    /// normalizeDescriptor is sent to viz as 1 or 0.
    /// </summary>
    public void SetUseNormalizeDescriptor(bool normalizeDescriptor) {
        SharedInstances.rva((this));
        System.IntPtr self = this.css;
        static bool p(bool value) {
            return value;
        }

        SharedInstances.viz(self, (byte)((p(normalizeDescriptor)) ? 1 : 0));
    }

    /// <summary>
    /// Returns qkv's bool directly for the current handle.
    /// </summary>
    public bool GetUseNormalizeDescriptor() {
        SharedInstances.rva((this));
        System.IntPtr self = this.css;
        return SharedInstances.qkv(self);
    }
}
