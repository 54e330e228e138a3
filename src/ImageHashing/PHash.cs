/*
 * Wraps the native cv::img_hash::PHash, which has no tuning values. Besides disposal it offers
 * only a Create factory, and hashing goes through the inherited ImgHashBase.Compute and Compare.
 */
using System;
using System.Runtime.InteropServices;
using AOT;
using UnityEngine;

namespace ImageHashing
{

    // C++ Type: cv::img_hash::PHash
    public class PHash : ImgHashBase
    {
        #region Extern Methods
        [DllImport("__Internal", EntryPoint = "img_1hash_PHash_create_10")]
        private static extern IntPtr img_hash_PHash_create_10(); // img_hash_PHash_create()
        [DllImport("__Internal", EntryPoint = "img_1hash_PHash_delete")]
        private static extern void img_hash_PHash_delete(IntPtr thisPtr); // img_hash_PHash_delete(cv::img_hash::PHash*)
        #endregion
        #region Destructor

        /// <summary>
        /// Deletes through the PHash entry and zeroes nativeObj before base.Dispose, so
        /// ImgHashBase.Dispose finds IntPtr.Zero and does not delete again.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (IsEnabledDispose)
                {
                    if (nativeObj != IntPtr.Zero)
                        img_hash_PHash_delete(nativeObj);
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

        protected internal PHash(IntPtr addr) : base(addr) { }

        public static PHash FromHandle31(IntPtr addr)
        {
            PHash result = new PHash(addr);
            return result;
        }

        /// <summary>
        /// Routes the new pointer through ThrowIfNullIntPtr, which FromHandle31 on its own does not
        /// do.
        /// </summary>
        public static PHash Create()
        {
            IntPtr ret = img_hash_PHash_create_10();
            PHash retVal = FromHandle31(ThrowIfNullIntPtr(ret));
            return retVal;
        }
        
        #endregion
    }
}
