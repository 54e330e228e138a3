/*
 * Wraps the native cv::img_hash::ColorMomentHash so it can be used through the Compute and Compare
 * methods inherited from ImgHashBase. It adds only a factory and its own native delete.
 */
using System;
using System.Runtime.InteropServices;
using AOT;
using UnityEngine;

namespace ImageHashing
{

    // C++ Type: cv::img_hash::ColorMomentHash
    public class ColorMomentHash : ImgHashBase
    {
        #region Extern Methods
        [DllImport("__Internal", EntryPoint = "img_1hash_ColorMomentHash_create_10")]
        private static extern IntPtr img_hash_ColorMomentHash_create_10(); // img_hash_ColorMomentHash_create()
        [DllImport("__Internal", EntryPoint = "img_1hash_ColorMomentHash_delete")]
        private static extern void img_hash_ColorMomentHash_delete(IntPtr thisPtr); // img_hash_ColorMomentHash_delete(cv::img_hash::ColorMomentHash*)
        #endregion
        #region Destructor

        /// <summary>
        /// Deletes through the ColorMomentHash entry and zeroes nativeObj before base.Dispose. When
        /// ImgHashBase.Dispose runs next, it sees IntPtr.Zero and does not delete the same object
        /// again.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (IsEnabledDispose)
                {
                    if (nativeObj != IntPtr.Zero)
                        img_hash_ColorMomentHash_delete(nativeObj);
                    nativeObj = IntPtr.Zero;
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        #endregion

        #region Constructors

        protected internal ColorMomentHash(IntPtr addr) : base(addr) { }

        public static ColorMomentHash FromHandle29(IntPtr ptr)
        {
            ColorMomentHash result = new ColorMomentHash(ptr);
            return result;
        }

        /// <summary>
        /// FromHandle29 wraps any pointer, but Create first sends the new native pointer through
        /// ThrowIfNullIntPtr.
        /// </summary>
        public static ColorMomentHash Create()
        {
            IntPtr ret = img_hash_ColorMomentHash_create_10();
            ColorMomentHash retVal = FromHandle29(ThrowIfNullIntPtr(ret));
            return retVal;
        }
        
        #endregion
    }
}
