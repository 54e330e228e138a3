/*
 * Wraps a single handle, css, and exposes each detector setting as a Get/Set pair of public
 * methods. Every accessor takes the same path: it calls SharedInstances.rva with this instance,
 * copies css into a local, and passes that handle (and for a setter the new value) to one
 * SharedInstances member, so the class keeps no copy of any setting and each read goes back
 * through SharedInstances. Create builds an instance by chaining SharedInstances.sle, qml and pqw
 * in that order, while FromNative wraps an address the caller already has. Dispose passes css to
 * SharedInstances.rpu when SharedInstances.rgn returns true and then clears it to IntPtr.Zero. The
 * extern declarations list the named entry points for creation, for each get and set, and for
 * deletion, with one C# type per setting.
 */
namespace Aruco
{
    using System;
    using System.Runtime.InteropServices;
    using Runtime2;
    
    
    /// <summary>
    /// Declares no fields of its own: css, which every member reads, is inherited from
    /// NativeObject, and all work beyond reading that handle is handed to the static
    /// SharedInstances members.
    /// </summary>
    public class DetectorParameters : NativeObject
    {
        
        /// <summary>
        /// Each extern binds by its EntryPoint string, not by the C# method name, so the string
        /// must match an exported symbol exactly. "__Internal" makes the runtime look for the
        /// symbol in the running executable rather than in a separate library. A missing symbol
        /// raises EntryPointNotFoundException on the first call, not when the class loads.
        /// </summary>
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_create_10")]
        internal static extern IntPtr NativeCreate();
        
        /// <summary>
        /// Getter and setter externs come in pairs that share one type per setting. The getter
        /// returns that type, and the setter takes it as the second argument after the handle, here
        /// int.
        /// </summary>
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_get_1adaptiveThreshWinSizeMin_10")]
        internal static extern int NativeGetAdaptiveThreshWinSizeMin(IntPtr nativeObj);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_set_1adaptiveThreshWinSizeMin_10")]
        internal static extern void NativeSetAdaptiveThreshWinSizeMin(IntPtr nativeObj, int value);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_get_1adaptiveThreshWinSizeMax_10")]
        internal static extern int NativeGetAdaptiveThreshWinSizeMax(IntPtr nativeObj);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_set_1adaptiveThreshWinSizeMax_10")]
        internal static extern void NativeSetAdaptiveThreshWinSizeMax(IntPtr nativeObj, int value);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_get_1adaptiveThreshWinSizeStep_10")]
        internal static extern int NativeGetAdaptiveThreshWinSizeStep(IntPtr nativeObj);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_set_1adaptiveThreshWinSizeStep_10")]
        internal static extern void NativeSetAdaptiveThreshWinSizeStep(IntPtr nativeObj, int value);
        
        /// <summary>
        /// From here the double settings begin. A double is blittable, so it crosses the call as an
        /// eight-byte value with no marshaling conversion.
        /// </summary>
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_get_1adaptiveThreshConstant_10")]
        internal static extern double NativeGetAdaptiveThreshConstant(IntPtr nativeObj);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_set_1adaptiveThreshConstant_10")]
        internal static extern void NativeSetAdaptiveThreshConstant(IntPtr nativeObj, double value);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_get_1minMarkerPerimeterRate_10")]
        internal static extern double NativeGetMinMarkerPerimeterRate(IntPtr nativeObj);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_set_1minMarkerPerimeterRate_10")]
        internal static extern void NativeSetMinMarkerPerimeterRate(IntPtr nativeObj, double value);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_get_1maxMarkerPerimeterRate_10")]
        internal static extern double NativeGetMaxMarkerPerimeterRate(IntPtr nativeObj);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_set_1maxMarkerPerimeterRate_10")]
        internal static extern void NativeSetMaxMarkerPerimeterRate(IntPtr nativeObj, double value);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_get_1polygonalApproxAccuracyRate_10")]
        internal static extern double NativeGetPolygonalApproxAccuracyRate(IntPtr nativeObj);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_set_1polygonalApproxAccuracyRate_10")]
        internal static extern void NativeSetPolygonalApproxAccuracyRate(IntPtr nativeObj, double value);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_get_1minCornerDistanceRate_10")]
        internal static extern double NativeGetMinCornerDistanceRate(IntPtr nativeObj);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_set_1minCornerDistanceRate_10")]
        internal static extern void NativeSetMinCornerDistanceRate(IntPtr nativeObj, double value);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_get_1minDistanceToBorder_10")]
        internal static extern int NativeGetMinDistanceToBorder(IntPtr nativeObj);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_set_1minDistanceToBorder_10")]
        internal static extern void NativeSetMinDistanceToBorder(IntPtr nativeObj, int value);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_get_1minMarkerDistanceRate_10")]
        internal static extern double NativeGetMinMarkerDistanceRate(IntPtr nativeObj);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_set_1minMarkerDistanceRate_10")]
        internal static extern void NativeSetMinMarkerDistanceRate(IntPtr nativeObj, double value);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_get_1cornerRefinementMethod_10")]
        internal static extern int NativeGetCornerRefinementMethod(IntPtr nativeObj);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_set_1cornerRefinementMethod_10")]
        internal static extern void NativeSetCornerRefinementMethod(IntPtr nativeObj, int value);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_get_1cornerRefinementWinSize_10")]
        internal static extern int NativeGetCornerRefinementWinSize(IntPtr nativeObj);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_set_1cornerRefinementWinSize_10")]
        internal static extern void NativeSetCornerRefinementWinSize(IntPtr nativeObj, int value);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_get_1cornerRefinementMaxIterations_10")]
        internal static extern int NativeGetCornerRefinementMaxIterations(IntPtr nativeObj);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_set_1cornerRefinementMaxIterations_10")]
        internal static extern void NativeSetCornerRefinementMaxIterations(IntPtr nativeObj, int value);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_get_1cornerRefinementMinAccuracy_10")]
        internal static extern double NativeGetCornerRefinementMinAccuracy(IntPtr nativeObj);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_set_1cornerRefinementMinAccuracy_10")]
        internal static extern void NativeSetCornerRefinementMinAccuracy(IntPtr nativeObj, double value);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_get_1markerBorderBits_10")]
        internal static extern int NativeGetMarkerBorderBits(IntPtr nativeObj);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_set_1markerBorderBits_10")]
        internal static extern void NativeSetMarkerBorderBits(IntPtr nativeObj, int value);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_get_1perspectiveRemovePixelPerCell_10")]
        internal static extern int NativeGetPerspectiveRemovePixelPerCell(IntPtr nativeObj);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_set_1perspectiveRemovePixelPerCell_10")]
        internal static extern void NativeSetPerspectiveRemovePixelPerCell(IntPtr nativeObj, int value);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_get_1perspectiveRemoveIgnoredMarginPerCell_10")]
        internal static extern double NativeGetPerspectiveRemoveIgnoredMarginPerCell(IntPtr nativeObj);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_set_1perspectiveRemoveIgnoredMarginPerCell_10")]
        internal static extern void NativeSetPerspectiveRemoveIgnoredMarginPerCell(IntPtr nativeObj, double value);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_get_1maxErroneousBitsInBorderRate_10")]
        internal static extern double NativeGetMaxErroneousBitsInBorderRate(IntPtr nativeObj);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_set_1maxErroneousBitsInBorderRate_10")]
        internal static extern void NativeSetMaxErroneousBitsInBorderRate(IntPtr nativeObj, double value);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_get_1minOtsuStdDev_10")]
        internal static extern double NativeGetMinOtsuStdDev(IntPtr nativeObj);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_set_1minOtsuStdDev_10")]
        internal static extern void NativeSetMinOtsuStdDev(IntPtr nativeObj, double value);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_get_1errorCorrectionRate_10")]
        internal static extern double NativeGetErrorCorrectionRate(IntPtr nativeObj);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_set_1errorCorrectionRate_10")]
        internal static extern void NativeSetErrorCorrectionRate(IntPtr nativeObj, double value);
        
        /// <summary>
        /// The AprilTag group mixes float and int. The marshaler passes exactly the declared width,
        /// so changing a float here to double would change what the entry point receives.
        /// </summary>
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_get_1aprilTagQuadDecimate_10")]
        internal static extern float NativeGetAprilTagQuadDecimate(IntPtr nativeObj);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_set_1aprilTagQuadDecimate_10")]
        internal static extern void NativeSetAprilTagQuadDecimate(IntPtr nativeObj, float value);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_get_1aprilTagQuadSigma_10")]
        internal static extern float NativeGetAprilTagQuadSigma(IntPtr nativeObj);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_set_1aprilTagQuadSigma_10")]
        internal static extern void NativeSetAprilTagQuadSigma(IntPtr nativeObj, float value);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_get_1aprilTagMinClusterPixels_10")]
        internal static extern int NativeGetAprilTagMinClusterPixels(IntPtr nativeObj);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_set_1aprilTagMinClusterPixels_10")]
        internal static extern void NativeSetAprilTagMinClusterPixels(IntPtr nativeObj, int value);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_get_1aprilTagMaxNmaxima_10")]
        internal static extern int NativeGetAprilTagMaxNmaxima(IntPtr nativeObj);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_set_1aprilTagMaxNmaxima_10")]
        internal static extern void NativeSetAprilTagMaxNmaxima(IntPtr nativeObj, int value);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_get_1aprilTagCriticalRad_10")]
        internal static extern float NativeGetAprilTagCriticalRad(IntPtr nativeObj);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_set_1aprilTagCriticalRad_10")]
        internal static extern void NativeSetAprilTagCriticalRad(IntPtr nativeObj, float value);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_get_1aprilTagMaxLineFitMse_10")]
        internal static extern float NativeGetAprilTagMaxLineFitMse(IntPtr nativeObj);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_set_1aprilTagMaxLineFitMse_10")]
        internal static extern void NativeSetAprilTagMaxLineFitMse(IntPtr nativeObj, float value);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_get_1aprilTagMinWhiteBlackDiff_10")]
        internal static extern int NativeGetAprilTagMinWhiteBlackDiff(IntPtr nativeObj);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_set_1aprilTagMinWhiteBlackDiff_10")]
        internal static extern void NativeSetAprilTagMinWhiteBlackDiff(IntPtr nativeObj, int value);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_get_1aprilTagDeglitch_10")]
        internal static extern int NativeGetAprilTagDeglitch(IntPtr nativeObj);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_set_1aprilTagDeglitch_10")]
        internal static extern void NativeSetAprilTagDeglitch(IntPtr nativeObj, int value);
        
        /// <summary>
        /// A bool is marshaled as a four-byte value by default. U1 narrows the return to one byte,
        /// where 0 reads as false and any other value as true.
        /// </summary>
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_get_1detectInvertedMarker_10")]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        internal static extern bool NativeGetDetectInvertedMarker(IntPtr nativeObj);
        
        /// <summary>
        /// The same one-byte rule applies to the argument, so true is sent as 1 and false as 0.
        /// </summary>
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_set_1detectInvertedMarker_10")]
        internal static extern void NativeSetDetectInvertedMarker(
                    IntPtr nativeObj, 
                    [MarshalAsAttribute(UnmanagedType.U1)] bool value);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_get_1useAruco3Detection_10")]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        internal static extern bool NativeGetUseAruco3Detection(IntPtr nativeObj);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_set_1useAruco3Detection_10")]
        internal static extern void NativeSetUseAruco3Detection(
                    IntPtr nativeObj, 
                    [MarshalAsAttribute(UnmanagedType.U1)] bool value);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_get_1minSideLengthCanonicalImg_10")]
        internal static extern int NativeGetMinSideLengthCanonicalImg(IntPtr nativeObj);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_set_1minSideLengthCanonicalImg_10")]
        internal static extern void NativeSetMinSideLengthCanonicalImg(IntPtr nativeObj, int value);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_get_1minMarkerLengthRatioOriginalImg_10")]
        internal static extern float NativeGetMinMarkerLengthRatioOriginalImg(IntPtr nativeObj);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_set_1minMarkerLengthRatioOriginalImg_10")]
        internal static extern void NativeSetMinMarkerLengthRatioOriginalImg(IntPtr nativeObj, float value);
        
        [DllImport("__Internal", EntryPoint="aruco_DetectorParameters_delete")]
        internal static extern void NativeDelete(IntPtr nativeObj);
        
        /// <summary>
        /// Release is gated twice: SharedInstances.rgn must return true for this instance, and css
        /// must be non-zero. A handle that was already cleared therefore never reaches rpu.
        /// Example: two Dispose calls with rgn true both times release on the first call and set
        /// css to Zero; the second call skips rpu and only assigns Zero again.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (SharedInstances.rgn(this))
                {
                    if (this.css != IntPtr.Zero)
                    {
                        SharedInstances.rpu(this.css);
                    }
                    // This is assigned whenever rgn returns true, even if css was already Zero, so
                    // GetNativeHandle returns IntPtr.Zero afterwards. When rgn returns false, css
                    // keeps its value.
                    this.css = IntPtr.Zero;
                }
            }
            finally
            {
                // This runs in finally so the base step still happens if the release above throws.
                base.Dispose(disposing);
            }
        }
        
        /// <summary>
        /// Passes addr straight to NativeObject, with nothing allocated or checked here. Because
        /// the constructor is protected internal, code outside the assembly that is not a subclass
        /// can only get an instance through FromNative or Create.
        /// </summary>
        protected internal DetectorParameters(IntPtr addr) : 
                base(addr)
        {
        }
        
        /// <summary>
        /// Returns css as it stands, without calling rva first. After a Dispose in which rgn
        /// returned true, this gives IntPtr.Zero.
        /// </summary>
        public IntPtr GetNativeHandle()
        {
            return this.css;
        }
        
        /// <summary>
        /// Wraps an address that already exists without calling any creation entry point, so the
        /// caller decides where addr came from. The address is not compared with IntPtr.Zero, so
        /// Zero is wrapped as given.
        /// </summary>
        public static DetectorParameters FromNative(IntPtr addr)
        {
            DetectorParameters result = new DetectorParameters(addr);
            return result;
        }
        
        /// <summary>
        /// Runs three steps in a fixed order: sle yields a pointer, qml takes that pointer and
        /// yields the handle, and pqw builds the wrapper from the handle. Each result is the only
        /// input to the next step, so every step must run on the output of the one before it. The
        /// constructor is not called directly here.
        /// </summary>
        public static DetectorParameters Create()
        {
            IntPtr created = SharedInstances.sle();
            IntPtr handle = SharedInstances.qml(created);
            DetectorParameters result = SharedInstances.pqw(handle);
            return result;
        }
        
        /// <summary>
        /// This is the pattern for every accessor below. rva receives the whole instance before css
        /// is copied into a local, so anything rva does with this happens before the handle is
        /// read. The value comes back from skl with no caching or conversion.
        /// </summary>
        public int GetAdaptiveThreshWinSizeMin()
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            return SharedInstances.skl(handle);
        }
        
        /// <summary>
        /// Setters follow the same order and pass value on unchanged. No range check happens in C#,
        /// so a negative or zero int reaches ppy as given.
        /// </summary>
        public void SetAdaptiveThreshWinSizeMin(int value)
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            SharedInstances.ppy(handle, value);
        }
        
        public int GetAdaptiveThreshWinSizeMax()
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            return SharedInstances.uzd(handle);
        }
        
        /// <summary>
        /// The minimum and maximum are written through separate calls, ppy and rzm, and nothing
        /// here compares them. A maximum below the minimum is therefore not rejected at this layer.
        /// </summary>
        public void SetAdaptiveThreshWinSizeMax(int value)
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            SharedInstances.rzm(handle, value);
        }
        
        public int GetAdaptiveThreshWinSizeStep()
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            return SharedInstances.uad(handle);
        }
        
        /// <summary>
        /// The step goes to wkn unchanged, and a step of 0 is passed like any other int.
        /// </summary>
        public void SetAdaptiveThreshWinSizeStep(int value)
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            SharedInstances.wkn(handle, value);
        }
        
        public double GetAdaptiveThreshConstant()
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            return SharedInstances.the(handle);
        }
        
        /// <summary>
        /// Accepts any double, including negative values, NaN or infinity, and forwards it to vpq
        /// without change.
        /// </summary>
        public void SetAdaptiveThreshConstant(double value)
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            SharedInstances.vpq(handle, value);
        }
        
        public double GetMinMarkerPerimeterRate()
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            return SharedInstances.tjl(handle);
        }
        
        /// <summary>
        /// The minimum and maximum perimeter rates, like the window sizes, are set through
        /// different calls (upg and pnz) with no comparison between them here.
        /// </summary>
        public void SetMinMarkerPerimeterRate(double value)
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            SharedInstances.upg(handle, value);
        }
        
        public double GetMaxMarkerPerimeterRate()
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            return SharedInstances.trh(handle);
        }
        
        public void SetMaxMarkerPerimeterRate(double value)
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            SharedInstances.pnz(handle, value);
        }
        
        public double GetPolygonalApproxAccuracyRate()
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            return SharedInstances.vng(handle);
        }
        
        public void SetPolygonalApproxAccuracyRate(double value)
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            SharedInstances.wjc(handle, value);
        }
        
        public double GetMinCornerDistanceRate()
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            return SharedInstances.vho(handle);
        }
        
        /// <summary>
        /// Takes a double, so an int argument widens implicitly, for example 1 becomes 1.0 before
        /// it reaches qem.
        /// </summary>
        public void SetMinCornerDistanceRate(double value)
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            SharedInstances.qem(handle, value);
        }
        
        /// <summary>
        /// Unlike the rate settings around it, this setting is an int. A fractional value must be
        /// cast by the caller, and the cast truncates: (int)2.7 gives 2.
        /// </summary>
        public int GetMinDistanceToBorder()
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            return SharedInstances.tts(handle);
        }
        
        public void SetMinDistanceToBorder(int value)
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            SharedInstances.psw(handle, value);
        }
        
        public double GetMinMarkerDistanceRate()
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            return SharedInstances.rcn(handle);
        }
        
        public void SetMinMarkerDistanceRate(double value)
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            SharedInstances.sun(handle, value);
        }
        
        /// <summary>
        /// Returned as a plain int rather than an enum, so callers compare it against numbers. The
        /// setter below passes any int to qpe, not only values that qln has returned.
        /// </summary>
        public int GetCornerRefinementMethod()
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            return SharedInstances.qln(handle);
        }
        
        public void SetCornerRefinementMethod(int value)
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            SharedInstances.qpe(handle, value);
        }
        
        public int GetCornerRefinementWinSize()
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            return SharedInstances.wlw(handle);
        }
        
        public void SetCornerRefinementWinSize(int value)
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            SharedInstances.vzb(handle, value);
        }
        
        /// <summary>
        /// The iteration limit and the window size are both ints, passed unchanged through ppo/ufl
        /// and wlw/vzb respectively.
        /// </summary>
        public int GetCornerRefinementMaxIterations()
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            return SharedInstances.ppo(handle);
        }
        
        public void SetCornerRefinementMaxIterations(int value)
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            SharedInstances.ufl(handle, value);
        }
        
        /// <summary>
        /// The minimum accuracy is a double, even though the refinement settings just above are
        /// ints, so a value such as 0.1 needs no cast here.
        /// </summary>
        public double GetCornerRefinementMinAccuracy()
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            return SharedInstances.sjp(handle);
        }
        
        public void SetCornerRefinementMinAccuracy(double value)
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            SharedInstances.wec(handle, value);
        }
        
        public int GetMarkerBorderBits()
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            return SharedInstances.uic(handle);
        }
        
        public void SetMarkerBorderBits(int value)
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            SharedInstances.ryc(handle, value);
        }
        
        /// <summary>
        /// The pixels per cell setting is an int while the margin per cell below is a double, so
        /// the two values are read and written through different methods with different types.
        /// </summary>
        public int GetPerspectiveRemovePixelPerCell()
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            return SharedInstances.rej(handle);
        }
        
        public void SetPerspectiveRemovePixelPerCell(int value)
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            SharedInstances.tlv(handle, value);
        }
        
        public double GetPerspectiveRemoveIgnoredMarginPerCell()
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            return SharedInstances.vyp(handle);
        }
        
        public void SetPerspectiveRemoveIgnoredMarginPerCell(double value)
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            SharedInstances.vdv(handle, value);
        }
        
        /// <summary>
        /// The border rate, Otsu deviation and error correction settings that follow are all
        /// doubles, each with its own getter and setter call.
        /// </summary>
        public double GetMaxErroneousBitsInBorderRate()
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            return SharedInstances.tyt(handle);
        }
        
        public void SetMaxErroneousBitsInBorderRate(double value)
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            SharedInstances.uvw(handle, value);
        }
        
        public double GetMinOtsuStdDev()
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            return SharedInstances.ski(handle);
        }
        
        public void SetMinOtsuStdDev(double value)
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            SharedInstances.wfq(handle, value);
        }
        
        public double GetErrorCorrectionRate()
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            return SharedInstances.tsg(handle);
        }
        
        public void SetErrorCorrectionRate(double value)
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            SharedInstances.pva(handle, value);
        }
        
        /// <summary>
        /// The AprilTag settings from here on use float. A double argument needs an explicit cast,
        /// for example SetAprilTagQuadDecimate((float)1.5), because C# has no implicit
        /// double-to-float conversion. A value read back is a float, so setting 0.1f returns the
        /// float nearest 0.1, not the double 0.1.
        /// </summary>
        public float GetAprilTagQuadDecimate()
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            return SharedInstances.qft(handle);
        }
        
        public void SetAprilTagQuadDecimate(float value)
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            SharedInstances.uce(handle, value);
        }
        
        public float GetAprilTagQuadSigma()
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            return SharedInstances.pms(handle);
        }
        
        public void SetAprilTagQuadSigma(float value)
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            SharedInstances.vpl(handle, value);
        }
        
        /// <summary>
        /// An int among the float AprilTag settings: a value such as 5 is passed to uzz as an int,
        /// with no cast and no check.
        /// </summary>
        public int GetAprilTagMinClusterPixels()
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            return SharedInstances.tob(handle);
        }
        
        public void SetAprilTagMinClusterPixels(int value)
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            SharedInstances.uzz(handle, value);
        }
        
        public int GetAprilTagMaxNmaxima()
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            return SharedInstances.wgj(handle);
        }
        
        public void SetAprilTagMaxNmaxima(int value)
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            SharedInstances.rik(handle, value);
        }
        
        /// <summary>
        /// Float again, so a literal such as 10.0 must be written 10.0f or cast before it is passed
        /// to tmz.
        /// </summary>
        public float GetAprilTagCriticalRad()
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            return SharedInstances.rcx(handle);
        }
        
        public void SetAprilTagCriticalRad(float value)
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            SharedInstances.tmz(handle, value);
        }
        
        public float GetAprilTagMaxLineFitMse()
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            return SharedInstances.ppf(handle);
        }
        
        public void SetAprilTagMaxLineFitMse(float value)
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            SharedInstances.ucy(handle, value);
        }
        
        /// <summary>
        /// An int, unlike the float line-fit setting just above, so whole numbers pass to rwv
        /// directly.
        /// </summary>
        public int GetAprilTagMinWhiteBlackDiff()
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            return SharedInstances.vkb(handle);
        }
        
        public void SetAprilTagMinWhiteBlackDiff(int value)
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            SharedInstances.rwv(handle, value);
        }
        
        /// <summary>
        /// Held as an int rather than a bool, so any int, not just 0 and 1, is passed to uhe, and
        /// tvx can return any int.
        /// </summary>
        public int GetAprilTagDeglitch()
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            return SharedInstances.tvx(handle);
        }
        
        public void SetAprilTagDeglitch(int value)
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            SharedInstances.uhe(handle, value);
        }
        
        /// <summary>
        /// vgt already yields a bool, so the read side needs no byte conversion.
        /// </summary>
        public bool GetDetectInvertedMarker()
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            return SharedInstances.vgt(handle);
        }
        
        /// <summary>
        /// The bool becomes an explicit byte before the call: true becomes (byte)1 and false
        /// becomes (byte)0, which matches the one-byte form declared for this setting's externs.
        /// </summary>
        public void SetDetectInvertedMarker(bool value)
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            SharedInstances.rgd(handle, (value ? ((byte)(1)) : ((byte)(0))));
        }
        
        public bool GetUseAruco3Detection()
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            return SharedInstances.sdf(handle);
        }
        
        /// <summary>
        /// Same conversion as the inverted-marker setter: true becomes (byte)1 and false becomes
        /// (byte)0, and the byte goes to rnl.
        /// </summary>
        public void SetUseAruco3Detection(bool value)
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            SharedInstances.rnl(handle, (value ? ((byte)(1)) : ((byte)(0))));
        }
        
        /// <summary>
        /// A side length held as an int, so a computed double length must be cast, which truncates,
        /// for example (int)31.9 gives 31.
        /// </summary>
        public int GetMinSideLengthCanonicalImg()
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            return SharedInstances.whn(handle);
        }
        
        public void SetMinSideLengthCanonicalImg(int value)
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            SharedInstances.qbq(handle, value);
        }
        
        /// <summary>
        /// A float, unlike the int length setting just above, so a ratio such as 0.5 must be
        /// written 0.5f or cast.
        /// </summary>
        public float GetMinMarkerLengthRatioOriginalImg()
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            return SharedInstances.qjx(handle);
        }
        
        /// <summary>
        /// The last accessor, using the same rva-then-css order as all the others; the float goes
        /// to puo unchanged.
        /// </summary>
        public void SetMinMarkerLengthRatioOriginalImg(float value)
        {
            SharedInstances.rva(this);
            IntPtr handle = this.css;
            SharedInstances.puo(handle, value);
        }
    }
}
