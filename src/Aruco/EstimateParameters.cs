/*
 * Wraps a native parameter object that holds two settings, a boolean and an integer. Each setting
 * has a get and set pair that forwards nativeObj to its own extern function. Create builds the
 * native object and wraps the pointer after ThrowIfNullIntPtr, while FromNativePointer wraps any
 * address without checking it. Every accessor calls ThrowIfDisposed first. Dispose deletes the
 * native object when IsEnabledDispose is set and then zeroes the address.
 */
namespace Aruco
{
    /// <summary>
    /// Holds no managed state of its own. Both settings live in the native object, so every read
    /// and write goes through native code.
    /// </summary>
    public class EstimateParameters : Runtime2.NativeObject
    {
        #region Constructor

        /// <Summary>
        /// Initializes a new instance of the <see cref="EstimateParameters"/> class.
        /// </Summary>
        /// <param name="addr">The address.</param>
        protected internal EstimateParameters (System.IntPtr addr) : base (addr)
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
            // No disposal check here, so this returns IntPtr.Zero once Dispose has cleared the
            // field.
            return nativeObj;
        }

        /// <Summary>
        /// Create an instance from an existing native instance.
        /// </Summary>
        /// <returns>The native object.</returns>
        /// <param name="addr">The address.</param>
        public static EstimateParameters FromNativePointer (System.IntPtr addr)
        {
            // Wraps the address unchecked. Since Dispose deletes the native object, each address
            // should be wrapped only once.
            return new EstimateParameters (addr);
        }

        public static EstimateParameters Create ()
        {
            System.IntPtr retVal = aruco_EstimateParameters_create_10 ();
            // ThrowIfNullIntPtr checks the pointer returned by native create before the wrapper is
            // built.
            return FromNativePointer (ThrowIfNullIntPtr (retVal));
        }

        public bool GetUseExtrinsicGuess ()
        {
            ThrowIfDisposed ();
            // The boolean comes back through a return value marshalled as one byte.
            return aruco_EstimateParameters_get_1useExtrinsicGuess_10 (nativeObj);
        }

        public void SetUseExtrinsicGuess (bool useExtrinsicGuess)
        {
            ThrowIfDisposed ();
            // The flag is passed to native code as a single byte, as set by MarshalAs on the
            // extern.
            aruco_EstimateParameters_set_1useExtrinsicGuess_10 (nativeObj, useExtrinsicGuess);
            return;
        }

        public int GetSolvePnPMethod ()
        {
            ThrowIfDisposed ();
            // Returns the raw integer. Managed code does not map it to any named set of choices.
            return aruco_EstimateParameters_get_1solvePnPMethod_10 (nativeObj);
        }

        public void SetSolvePnPMethod (int solvePnPMethod)
        {
            ThrowIfDisposed ();
            // The value is stored without any range check on the managed side.
            aruco_EstimateParameters_set_1solvePnPMethod_10 (nativeObj, solvePnPMethod);
            return;
        }
        protected override void Dispose (bool disposing)
        {
            try
            {
                // Deletion is tied to IsEnabledDispose. When that is false, the native object is
                // left alone and only base disposal runs.
                if (IsEnabledDispose)
                {
                    if (nativeObj != System.IntPtr.Zero)
                    {
                        aruco_EstimateParameters_delete (nativeObj);
                    }
                    // Clearing the address means a later Dispose skips the delete call, so the
                    // native object is never deleted twice through this wrapper.
                    nativeObj = System.IntPtr.Zero;
                }
            }
            finally
            {
                // In finally so that base cleanup runs even if the native delete throws.
                base.Dispose (disposing);
            }
        }
        #endregion


        #region Native methods

        /// <summary>
        /// Like the other externs here, it is bound through "__Internal", so the entry point is
        /// resolved from code linked into the running executable.
        /// </summary>
        [System.Runtime.InteropServices.DllImport ("__Internal", 
            EntryPoint = "aruco_EstimateParameters_create_10")]
        private static extern System.IntPtr aruco_EstimateParameters_create_10 ();

        [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
        [System.Runtime.InteropServices.DllImport ("__Internal", 
            EntryPoint = "aruco_EstimateParameters_get_1useExtrinsicGuess_10")]
        private static extern bool aruco_EstimateParameters_get_1useExtrinsicGuess_10 (
            System.IntPtr nativeObj);

        /// <summary>
        /// The bool parameter is marshalled as one byte, matching the U1 return on the getter.
        /// </summary>
        [System.Runtime.InteropServices.DllImport ("__Internal", 
            EntryPoint = "aruco_EstimateParameters_set_1useExtrinsicGuess_10")]
        private static extern void aruco_EstimateParameters_set_1useExtrinsicGuess_10 (
            System.IntPtr nativeObj, 
            [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)] 
            bool useExtrinsicGuess);

        [System.Runtime.InteropServices.DllImport ("__Internal", 
            EntryPoint = "aruco_EstimateParameters_get_1solvePnPMethod_10")]
        private static extern int aruco_EstimateParameters_get_1solvePnPMethod_10 (
            System.IntPtr nativeObj);

        [System.Runtime.InteropServices.DllImport ("__Internal", 
            EntryPoint = "aruco_EstimateParameters_set_1solvePnPMethod_10")]
        private static extern void aruco_EstimateParameters_set_1solvePnPMethod_10 (
            System.IntPtr nativeObj, 
            int solvePnPMethod);

        /// <summary>
        /// Only Dispose reaches this, and only with a non-zero address.
        /// </summary>
        [System.Runtime.InteropServices.DllImport ("__Internal", 
            EntryPoint = "aruco_EstimateParameters_delete")]
        private static extern void aruco_EstimateParameters_delete (System.IntPtr nativeObj);

        #endregion

    #endregion
    }
}
