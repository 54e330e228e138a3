/*
 * Base wrapper for the native img_hash algorithms, built on Interop.Algorithm. ColorMomentHash,
 * MarrHildrethHash, PHash and RadialVarianceHash derive from it and reuse its Compute and Compare.
 * Both methods check this wrapper and each Mat for disposal, then pass the raw nativeObj pointers
 * straight to native code.
 */
using System;
using System.Runtime.InteropServices;
using AOT;
using UnityEngine;

namespace ImageHashing
{

    // C++ Type: cv::img_hash::ImgHashBase
    public class ImgHashBase : Interop.Algorithm
    {
        #region Extern Methods
        [DllImport("__Internal", EntryPoint = "img_1hash_ImgHashBase_compute_10")]
        private static extern void img_hash_ImgHashBase_compute_10(IntPtr thisPtr, IntPtr inputArr, IntPtr outputArr); // img_hash_ImgHashBase_compute(cv::img_hash::ImgHashBase*, cv::_InputArray*, cv::_OutputArray*)
        [DllImport("__Internal", EntryPoint = "img_1hash_ImgHashBase_compare_10")]
        private static extern double img_hash_ImgHashBase_compare_10(IntPtr thisPtr, IntPtr hashOne, IntPtr hashTwo); // img_hash_ImgHashBase_compare(cv::img_hash::ImgHashBase*, cv::_InputArray*, cv::_InputArray*)
        [DllImport("__Internal", EntryPoint = "img_1hash_ImgHashBase_delete")]
        private static extern void img_hash_ImgHashBase_delete(IntPtr thisPtr); // img_hash_ImgHashBase_delete(cv::img_hash::ImgHashBase*)
        #endregion
        #region Destructor

        /// <summary>
        /// For a plain ImgHashBase this performs the delete. When reached from a derived Dispose
        /// with IsEnabledDispose set, nativeObj has already been deleted and zeroed, so the zero
        /// check stops a second delete.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (IsEnabledDispose)
                {
                    if (nativeObj != IntPtr.Zero)
                        img_hash_ImgHashBase_delete(nativeObj);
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

        protected internal ImgHashBase(IntPtr addr) : base(addr) { }

        public static ImgHashBase FromHandle28(IntPtr addr)
        {
            ImgHashBase result = new ImgHashBase(addr);
            return result;
        }
        
        #endregion

        #region Methods

        /// <summary>
        /// Hands the input image and the Mat that receives the hash to the native compute. A null
        /// Mat skips its disposal check, and the call then throws NullReferenceException when that
        /// Mat's nativeObj is read.
        /// </summary>
        public void Compute(Interop.Mat inputArr, Interop.Mat outputArr)
        {
            this.ThrowIfDisposed();
            if (inputArr != null) inputArr.ThrowIfDisposed();
            if (outputArr != null) outputArr.ThrowIfDisposed();
            img_hash_ImgHashBase_compute_10(nativeObj, inputArr.nativeObj, outputArr.nativeObj);
        }

        /// <summary>
        /// Returns the double produced by the native compare for two hash Mats, with the same null
        /// handling as Compute.
        /// </summary>
        public double Compare(Interop.Mat hashOne, Interop.Mat hashTwo)
        {
            this.ThrowIfDisposed();
            if (hashOne != null) hashOne.ThrowIfDisposed();
            if (hashTwo != null) hashTwo.ThrowIfDisposed();
            double retVal = img_hash_ImgHashBase_compare_10(nativeObj, hashOne.nativeObj, hashTwo.nativeObj);
            return retVal;
        }

        #endregion
    }
}
