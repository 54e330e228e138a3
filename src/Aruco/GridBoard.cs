/*
 * Wraps a native board laid out as a grid of markers, built from marker counts, a marker length, a
 * separation and an ArucoDictionary whose address is passed to native code. The factories create
 * the native board and wrap the checked pointer. The drawing methods split a Size into width and
 * height doubles and pass them with the target Mat's address. The getters read layout values back.
 * The type extends Board, relies on the inherited nativeObj, ThrowIfDisposed and IsEnabledDispose,
 * and releases the board through its own native delete entry point.
 */
namespace Aruco
{
    /// <summary>
    /// The three draw overloads differ only in how many of marginSize and borderBits they pass. Any
    /// value left out is decided by the matching native overload.
    /// </summary>
    public class GridBoard : Board
    {
        #region Constructor

        /// <Summary>
        /// Initializes a new instance of the <see cref="GridBoard"/> class.
        /// </Summary>
        /// <param name="addr">The address.</param>
        protected internal GridBoard (System.IntPtr addr) : base (addr)
        {
        }

        #endregion

        #region Methods

        #region Public Methods

        /// <Summary>
        /// Create an instance from an existing native instance.
        /// </Summary>
        /// <returns>The native object.</returns>
        /// <param name="addr">The address.</param>
        public static GridBoard FromNativePointer (System.IntPtr addr)
        {
            // Wraps the address without a null check. The create methods below check it first
            // through ThrowIfNullIntPtr.
            return new GridBoard (addr);
        }

        public void DrawToImage (PrivaNor.OpenCVForUnity.CoreModule.Size outSize, Interop.Mat img, int marginSize, int borderBits)
        {
            ThrowIfDisposed ();
            if (img != null)
                img.ThrowIfDisposed ();
            System.IntPtr img_nativeObj = img.nativeObj;
            // The Size is unpacked into two doubles because the extern takes plain values rather
            // than a managed struct. For example, a Size of 600 by 500 arrives in native code as
            // 600.0 and 500.0.
            aruco_GridBoard_draw_10 (nativeObj, outSize.width, outSize.height, img_nativeObj, marginSize, borderBits);
            return;
        }

        public void DrawToImageBordered (PrivaNor.OpenCVForUnity.CoreModule.Size outSize, Interop.Mat img, int marginSize)
        {
            ThrowIfDisposed ();
            if (img != null)
                img.ThrowIfDisposed ();
            System.IntPtr img_nativeObj = img.nativeObj;
            // Same as DrawToImage, but without borderBits.
            aruco_GridBoard_draw_11 (nativeObj, outSize.width, outSize.height, img_nativeObj, marginSize);
            return;
        }

        public void DrawToImageSimple (PrivaNor.OpenCVForUnity.CoreModule.Size outSize, Interop.Mat img)
        {
            ThrowIfDisposed ();
            if (img != null)
                img.ThrowIfDisposed ();
            System.IntPtr img_nativeObj = img.nativeObj;
            // Passes only the size and the image, so native code chooses both the margin and the
            // border.
            aruco_GridBoard_draw_12 (nativeObj, outSize.width, outSize.height, img_nativeObj);
            return;
        }

        public static GridBoard CreateGridBoard (int markersX, int markersY, float markerLength, float markerSeparation, ArucoDictionary dictionary, int firstMarker)
        {
            if (dictionary != null)
                dictionary.ThrowIfDisposed ();
            // Only the dictionary's address is passed. The dictionary wrapper is not stored in the
            // board and is not disposed here, so the caller keeps it.
            System.IntPtr dictionary_nativeObj = dictionary.GetNativePointer ();
            // firstMarker, the counts and the float lengths are all forwarded unchanged, with no
            // validation in managed code.
            System.IntPtr retVal = aruco_GridBoard_create_10 (markersX, markersY, markerLength, markerSeparation, dictionary_nativeObj, firstMarker);
            return FromNativePointer (ThrowIfNullIntPtr (retVal));
        }

        public static GridBoard CreateGridBoardSimple (int markersX, int markersY, float markerLength, float markerSeparation, ArucoDictionary dictionary)
        {
            if (dictionary != null)
                dictionary.ThrowIfDisposed ();
            System.IntPtr dictionary_nativeObj = dictionary.GetNativePointer ();
            // Same as CreateGridBoard but calls the overload that takes no firstMarker.
            System.IntPtr retVal = aruco_GridBoard_create_11 (markersX, markersY, markerLength, markerSeparation, dictionary_nativeObj);
            return FromNativePointer (ThrowIfNullIntPtr (retVal));
        }

        public PrivaNor.OpenCVForUnity.CoreModule.Size GetGridSize ()
        {
            ThrowIfDisposed ();
            // A two-element buffer is allocated for native code to fill, then turned into a Size.
            // For example, if native code writes 5 and 7 into slots 0 and 1, the Size is built
            // from that array.
            double[] grid_size_out = new double[2];
            aruco_GridBoard_getGridSize_10 (nativeObj, grid_size_out);
            return new PrivaNor.OpenCVForUnity.CoreModule.Size (grid_size_out);
        }

        public float GetMarkerLength ()
        {
            ThrowIfDisposed ();
            // Returns the float exactly as the native board reports it.
            return aruco_GridBoard_getMarkerLength_10 (nativeObj);
        }

        public float GetMarkerSeparation ()
        {
            ThrowIfDisposed ();
            return aruco_GridBoard_getMarkerSeparation_10 (nativeObj);
        }
        protected override void Dispose (bool disposing)
        {
            try
            {
                // Native deletion happens only when IsEnabledDispose is set. Otherwise only base
                // disposal runs.
                if (IsEnabledDispose)
                {
                    if (nativeObj != System.IntPtr.Zero)
                    {
                        aruco_GridBoard_delete (nativeObj);
                    }
                    // Zeroing the address makes a repeated Dispose skip the delete call.
                    nativeObj = System.IntPtr.Zero;
                }
            }
            finally
            {
                // In finally so that Board's disposal still runs if the native delete throws.
                base.Dispose (disposing);
            }
        }
        #endregion


        #region Native methods

        /// <summary>
        /// Width and height travel as separate doubles, so the native side receives the two Size
        /// fields rather than a struct.
        /// </summary>
        [System.Runtime.InteropServices.DllImport ("__Internal", 
            EntryPoint = "aruco_GridBoard_draw_10")]
        private static extern void aruco_GridBoard_draw_10 (
            System.IntPtr nativeObj, 
            double outSize_width, 
            double outSize_height, 
            System.IntPtr img_nativeObj, 
            int marginSize, 
            int borderBits);

        [System.Runtime.InteropServices.DllImport ("__Internal", 
            EntryPoint = "aruco_GridBoard_draw_11")]
        private static extern void aruco_GridBoard_draw_11 (
            System.IntPtr nativeObj, 
            double outSize_width, 
            double outSize_height, 
            System.IntPtr img_nativeObj, 
            int marginSize);

        [System.Runtime.InteropServices.DllImport ("__Internal", 
            EntryPoint = "aruco_GridBoard_draw_12")]
        private static extern void aruco_GridBoard_draw_12 (
            System.IntPtr nativeObj, 
            double outSize_width, 
            double outSize_height, 
            System.IntPtr img_nativeObj);

        /// <summary>
        /// Both lengths cross as 32-bit floats, matching the float parameters of the managed
        /// factories.
        /// </summary>
        [System.Runtime.InteropServices.DllImport ("__Internal", 
            EntryPoint = "aruco_GridBoard_create_10")]
        private static extern System.IntPtr aruco_GridBoard_create_10 (
            int markersX, 
            int markersY, 
            float markerLength, 
            float markerSeparation, 
            System.IntPtr dictionary_nativeObj, 
            int firstMarker);

        [System.Runtime.InteropServices.DllImport ("__Internal", 
            EntryPoint = "aruco_GridBoard_create_11")]
        private static extern System.IntPtr aruco_GridBoard_create_11 (
            int markersX, 
            int markersY, 
            float markerLength, 
            float markerSeparation, 
            System.IntPtr dictionary_nativeObj);

        /// <summary>
        /// double[] is blittable, so the runtime pins the array and native writes land directly in
        /// the managed buffer.
        /// </summary>
        [System.Runtime.InteropServices.DllImport ("__Internal", 
            EntryPoint = "aruco_GridBoard_getGridSize_10")]
        private static extern void aruco_GridBoard_getGridSize_10 (
            System.IntPtr nativeObj, 
            double[] grid_size_out);

        [System.Runtime.InteropServices.DllImport ("__Internal", 
            EntryPoint = "aruco_GridBoard_getMarkerLength_10")]
        private static extern float aruco_GridBoard_getMarkerLength_10 (
            System.IntPtr nativeObj);

        [System.Runtime.InteropServices.DllImport ("__Internal", 
            EntryPoint = "aruco_GridBoard_getMarkerSeparation_10")]
        private static extern float aruco_GridBoard_getMarkerSeparation_10 (
            System.IntPtr nativeObj);

        /// <summary>
        /// Called from Dispose only, after the non-zero address check.
        /// </summary>
        [System.Runtime.InteropServices.DllImport ("__Internal", 
            EntryPoint = "aruco_GridBoard_delete")]
        private static extern void aruco_GridBoard_delete (System.IntPtr nativeObj);

        #endregion

    #endregion
    }
}
