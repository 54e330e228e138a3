/*
 * Wraps a native marker dictionary object for managed callers and holds only its address in the
 * inherited nativeObj field. Static factories call a native create or lookup entry point, pass the
 * returned pointer through ThrowIfNullIntPtr and wrap it in a new instance. Instance methods call
 * ThrowIfDisposed on this object and on any Mat argument, then forward nativeObj and the Mat's
 * address to a matching extern function. The bit and byte conversions and the bytes-list getter
 * return new Mat wrappers around native results. Dispose deletes the native object when
 * IsEnabledDispose is set and zeroes the address before the base class finishes disposal.
 */
namespace Aruco
{
    /// <Summary>
    /// The dictionary of markers
    /// </Summary>
    public class ArucoDictionary : Runtime2.NativeObject
    {
        #region Constructor

        /// <Summary>
        /// Initializes a new instance of the <see cref="ArucoDictionary"/> class.
        /// </Summary>
        /// <param name="addr">The address.</param>
        protected internal ArucoDictionary (System.IntPtr addr) : base (addr)
        {
        }

        #endregion

        #region Methods

        #region Public Methods

        /// <Summary>
        /// Gets the native object address.
        /// </Summary>
        /// <returns>The native object address.</returns>
        public System.IntPtr GetNativePointer ()
        {
            // Returns the field without a disposal check, so after Dispose has run with
            // IsEnabledDispose set this yields IntPtr.Zero rather than throwing.
            return nativeObj;
        }

        /// <Summary>
        /// Create an instance from an existing native instance.
        /// </Summary>
        /// <returns>The native object.</returns>
        /// <param name="addr">The address.</param>
        public static ArucoDictionary FromNativePointer (System.IntPtr addr)
        {
            // Wraps the address exactly as given, with no null check, unlike the factories below,
            // which go through ThrowIfNullIntPtr. Dispose on this wrapper deletes the native
            // object when IsEnabledDispose is set, so an address should be handed to only one
            // wrapper.
            return new ArucoDictionary (addr);
        }

        public static ArucoDictionary CreateDictionary (int nMarkers, int markerSize, int randomSeed)
        {
            // All three values go straight to the native create entry point with no managed
            // validation, so the seed reaches native code unchanged on every call.
            System.IntPtr retVal = aruco_Dictionary_create_10 (nMarkers, markerSize, randomSeed);
            // Every factory in this class ends the same way: ThrowIfNullIntPtr checks the raw
            // pointer before a wrapper is built around it.
            return FromNativePointer (ThrowIfNullIntPtr (retVal));
        }

        public static ArucoDictionary CreatePredefined (int nMarkers, int markerSize)
        {
            // Uses the two-argument overload of the same native create family as CreateDictionary,
            // so managed code supplies no seed.
            System.IntPtr retVal = aruco_Dictionary_create_11 (nMarkers, markerSize);
            return FromNativePointer (ThrowIfNullIntPtr (retVal));
        }

        public static ArucoDictionary CreateDictionaryFrom (int nMarkers, int markerSize, ArucoDictionary baseDictionary, int randomSeed)
        {
            if (baseDictionary != null)
                baseDictionary.ThrowIfDisposed ();
            // Only the base dictionary's address crosses to native code. The result is wrapped in
            // a new ArucoDictionary separate from baseDictionary, which stays with the caller and
            // is not disposed here.
            System.IntPtr baseDictionary_nativeObj = baseDictionary.GetNativePointer ();
            System.IntPtr retVal = aruco_Dictionary_create_1from_10 (nMarkers, markerSize, baseDictionary_nativeObj, randomSeed);
            return FromNativePointer (ThrowIfNullIntPtr (retVal));
        }

        public static ArucoDictionary CreateDictionaryFromBase (int nMarkers, int markerSize, ArucoDictionary baseDictionary)
        {
            if (baseDictionary != null)
                baseDictionary.ThrowIfDisposed ();
            System.IntPtr baseDictionary_nativeObj = baseDictionary.GetNativePointer ();
            // Same as CreateDictionaryFrom but calls the overload that takes no seed argument.
            System.IntPtr retVal = aruco_Dictionary_create_1from_11 (nMarkers, markerSize, baseDictionary_nativeObj);
            return FromNativePointer (ThrowIfNullIntPtr (retVal));
        }

        public static ArucoDictionary CreateFromDictionaryId (int dict)
        {
            // Looks up a dictionary by an integer identifier through the native get entry point
            // instead of building one from a marker count and size.
            System.IntPtr retVal = aruco_Dictionary_get_10 (dict);
            return FromNativePointer (ThrowIfNullIntPtr (retVal));
        }

        public int GetDistanceToMarker (Interop.Mat bits, int id, 
            bool allRotations)
        {
            ThrowIfDisposed ();
            if (bits != null)
                bits.ThrowIfDisposed ();
            // This object and bits are both checked for disposal before their addresses are used.
            // allRotations is marshalled as a one-byte value, as set by the MarshalAs attribute on
            // the extern declaration.
            return aruco_Dictionary_getDistanceToId_10 (nativeObj, bits.nativeObj, id, allRotations);
        }

        public int GetHammingDistance (Interop.Mat bits, int id)
        {
            ThrowIfDisposed ();
            if (bits != null)
                bits.ThrowIfDisposed ();
            // Calls the overload of the same native distance function that has no rotation flag,
            // so that choice is left to the native entry point.
            return aruco_Dictionary_getDistanceToId_11 (nativeObj, bits.nativeObj, id);
        }

        public void DrawMarker (int id, int sidePixels, Interop.Mat _img, int borderBits)
        {
            ThrowIfDisposed ();
            if (_img != null)
                _img.ThrowIfDisposed ();
            // The marker is written into the caller's Mat through its native address and nothing
            // is returned, so the caller both supplies _img and keeps ownership of it.
            aruco_Dictionary_drawMarker_10 (nativeObj, id, sidePixels, _img.nativeObj, borderBits);
            return;
        }

        public void FillMarkerBits (int id, int sidePixels, Interop.Mat _img)
        {
            ThrowIfDisposed ();
            if (_img != null)
                _img.ThrowIfDisposed ();
            // Uses the drawMarker overload that takes no borderBits, so native code decides the
            // border.
            aruco_Dictionary_drawMarker_11 (nativeObj, id, sidePixels, _img.nativeObj);
            return;
        }

        /// <Summary>
        /// transform matrix of bits to list of bytes
        /// </Summary>
        public static Interop.Mat GetByteListFromBits (Interop.Mat bits)
        {
            if (bits != null)
                bits.ThrowIfDisposed ();
            // Static: this needs no dictionary instance, only the bits Mat. The result is a new
            // Mat wrapper around the pointer native code returns, after the ThrowIfNullIntPtr
            // check.
            System.IntPtr retVal = aruco_Dictionary_getByteListFromBits_10 (bits.nativeObj);
            return new Interop.Mat (ThrowIfNullIntPtr (retVal));
        }

        /// <Summary>
        /// transform list of bytes to matrix of bits
        /// </Summary>
        public static Interop.Mat GetBitsFromByteList (Interop.Mat byteList, int markerSize)
        {
            if (byteList != null)
                byteList.ThrowIfDisposed ();
            // Works in the opposite direction from GetByteListFromBits. markerSize is forwarded
            // unchanged together with the byte list's address.
            System.IntPtr retVal = aruco_Dictionary_getBitsFromByteList_10 (byteList.nativeObj, markerSize);
            return new Interop.Mat (ThrowIfNullIntPtr (retVal));
        }

        public Interop.Mat GetBytesList ()
        {
            ThrowIfDisposed ();
            // Each call builds a new Mat wrapper around the pointer returned by native code, so
            // repeated calls give distinct managed objects.
            System.IntPtr retVal = aruco_Dictionary_get_1bytesList_10 (nativeObj);
            return new Interop.Mat (ThrowIfNullIntPtr (retVal));
        }

        public void SetBytesList (Interop.Mat bytesList)
        {
            ThrowIfDisposed ();
            if (bytesList != null)
                bytesList.ThrowIfDisposed ();
            // Only the address of bytesList is passed to native code. The managed Mat object
            // itself stays with the caller.
            System.IntPtr bytesList_nativeObj = bytesList.nativeObj;
            aruco_Dictionary_set_1bytesList_10 (nativeObj, bytesList_nativeObj);
            return;
        }

        public int GetMarkerSize ()
        {
            ThrowIfDisposed ();
            // The markerSize and maxCorrectionBits accessors read and write the native values
            // directly, with no range checks in managed code.
            return aruco_Dictionary_get_1markerSize_10 (nativeObj);
        }

        public void SetMarkerSize (int markerSize)
        {
            ThrowIfDisposed ();
            aruco_Dictionary_set_1markerSize_10 (nativeObj, markerSize);
            return;
        }

        public int GetMaxCorrectionBits ()
        {
            ThrowIfDisposed ();
            return aruco_Dictionary_get_1maxCorrectionBits_10 (nativeObj);
        }

        public void SetMaxCorrectionBits (int maxCorrectionBits)
        {
            ThrowIfDisposed ();
            aruco_Dictionary_set_1maxCorrectionBits_10 (nativeObj, maxCorrectionBits);
            return;
        }
        protected override void Dispose (bool disposing)
        {
            try
            {
                // Native deletion runs only when IsEnabledDispose is set. Otherwise the address is
                // left as it is and only base disposal runs.
                if (IsEnabledDispose)
                {
                    if (nativeObj != System.IntPtr.Zero)
                    {
                        // The non-zero test makes a second Dispose call skip the delete, because
                        // the first call zeroes the address below.
                        aruco_Dictionary_delete (nativeObj);
                    }
                    // Zeroing the address here is what stops a repeated Dispose from deleting
                    // again, and it makes GetNativePointer return IntPtr.Zero afterwards.
                    nativeObj = System.IntPtr.Zero;
                }
            }
            finally
            {
                // Placed in finally so that base disposal still runs if the native delete throws.
                base.Dispose (disposing);
            }
        }
        #endregion


        #region Native methods

        /// <summary>
        /// Every extern here uses the "__Internal" library name, so its entry point is resolved
        /// from code linked into the running executable rather than from a separately loaded
        /// library.
        /// </summary>
        [System.Runtime.InteropServices.DllImport ("__Internal", 
            EntryPoint = "aruco_Dictionary_create_10")]
        private static extern System.IntPtr aruco_Dictionary_create_10 (
            int nMarkers, 
            int markerSize, 
            int randomSeed);

        [System.Runtime.InteropServices.DllImport ("__Internal", 
            EntryPoint = "aruco_Dictionary_create_11")]
        private static extern System.IntPtr aruco_Dictionary_create_11 (
            int nMarkers, 
            int markerSize);

        [System.Runtime.InteropServices.DllImport ("__Internal", 
            EntryPoint = "aruco_Dictionary_create_1from_10")]
        private static extern System.IntPtr aruco_Dictionary_create_1from_10 (
            int nMarkers, 
            int markerSize, 
            System.IntPtr baseDictionary_nativeObj, 
            int randomSeed);

        [System.Runtime.InteropServices.DllImport ("__Internal", 
            EntryPoint = "aruco_Dictionary_create_1from_11")]
        private static extern System.IntPtr aruco_Dictionary_create_1from_11 (
            int nMarkers, 
            int markerSize, 
            System.IntPtr baseDictionary_nativeObj);

        [System.Runtime.InteropServices.DllImport ("__Internal", 
            EntryPoint = "aruco_Dictionary_get_10")]
        private static extern System.IntPtr aruco_Dictionary_get_10 (
            int dict);

        /// <summary>
        /// The U1 attribute makes the native boolean be read as a single byte rather than as the
        /// default four-byte BOOL.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
        [System.Runtime.InteropServices.DllImport ("__Internal", 
            EntryPoint = "aruco_Dictionary_identify_10")]
        private static extern bool aruco_Dictionary_identify_10 (
            System.IntPtr nativeObj, 
            System.IntPtr idsDictionary_nativeObj, 
            double[] idIndex, 
            double[] rotation, 
            double maxCorrectionRate);

        /// <summary>
        /// The trailing bool parameter also carries U1, so it is passed to native code as one byte.
        /// </summary>
        [System.Runtime.InteropServices.DllImport ("__Internal", 
            EntryPoint = "aruco_Dictionary_getDistanceToId_10")]
        private static extern int aruco_Dictionary_getDistanceToId_10 (
            System.IntPtr nativeObj, 
            System.IntPtr bits, 
            int id, 
            [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)] 
            bool allRotations);

        [System.Runtime.InteropServices.DllImport ("__Internal", 
            EntryPoint = "aruco_Dictionary_getDistanceToId_11")]
        private static extern int aruco_Dictionary_getDistanceToId_11 (
            System.IntPtr nativeObj, 
            System.IntPtr bits, 
            int id);

        [System.Runtime.InteropServices.DllImport ("__Internal", 
            EntryPoint = "aruco_Dictionary_drawMarker_10")]
        private static extern void aruco_Dictionary_drawMarker_10 (
            System.IntPtr nativeObj, 
            int id, 
            int sidePixels, 
            System.IntPtr _img_nativeObj, 
            int borderBits);

        [System.Runtime.InteropServices.DllImport ("__Internal", 
            EntryPoint = "aruco_Dictionary_drawMarker_11")]
        private static extern void aruco_Dictionary_drawMarker_11 (
            System.IntPtr nativeObj, 
            int id, 
            int sidePixels, 
            System.IntPtr _img_nativeObj);

        [System.Runtime.InteropServices.DllImport ("__Internal", 
            EntryPoint = "aruco_Dictionary_getByteListFromBits_10")]
        private static extern System.IntPtr aruco_Dictionary_getByteListFromBits_10 (
            System.IntPtr bits_nativeObj);

        [System.Runtime.InteropServices.DllImport ("__Internal", 
            EntryPoint = "aruco_Dictionary_getBitsFromByteList_10")]
        private static extern System.IntPtr aruco_Dictionary_getBitsFromByteList_10 (
            System.IntPtr byteList_nativeObj, 
            int markerSize);

        [System.Runtime.InteropServices.DllImport ("__Internal", 
            EntryPoint = "aruco_Dictionary_get_1bytesList_10")]
        private static extern System.IntPtr aruco_Dictionary_get_1bytesList_10 (
            System.IntPtr nativeObj);

        [System.Runtime.InteropServices.DllImport ("__Internal", 
            EntryPoint = "aruco_Dictionary_set_1bytesList_10")]
        private static extern void aruco_Dictionary_set_1bytesList_10 (
            System.IntPtr nativeObj, 
            System.IntPtr bytesList_nativeObj);

        [System.Runtime.InteropServices.DllImport ("__Internal", 
            EntryPoint = "aruco_Dictionary_get_1markerSize_10")]
        private static extern int aruco_Dictionary_get_1markerSize_10 (
            System.IntPtr nativeObj);

        [System.Runtime.InteropServices.DllImport ("__Internal", 
            EntryPoint = "aruco_Dictionary_set_1markerSize_10")]
        private static extern void aruco_Dictionary_set_1markerSize_10 (
            System.IntPtr nativeObj, 
            int markerSize);

        [System.Runtime.InteropServices.DllImport ("__Internal", 
            EntryPoint = "aruco_Dictionary_get_1maxCorrectionBits_10")]
        private static extern int aruco_Dictionary_get_1maxCorrectionBits_10 (
            System.IntPtr nativeObj);

        [System.Runtime.InteropServices.DllImport ("__Internal", 
            EntryPoint = "aruco_Dictionary_set_1maxCorrectionBits_10")]
        private static extern void aruco_Dictionary_set_1maxCorrectionBits_10 (
            System.IntPtr nativeObj, 
            int maxCorrectionBits);

        /// <summary>
        /// Only Dispose calls this, after checking that the address is non-zero.
        /// </summary>
        [System.Runtime.InteropServices.DllImport ("__Internal", 
            EntryPoint = "aruco_Dictionary_delete")]
        private static extern void aruco_Dictionary_delete (System.IntPtr nativeObj);

        #endregion

    #endregion
    }
}
