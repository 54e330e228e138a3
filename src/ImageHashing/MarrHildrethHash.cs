/*
 * Wraps the native cv::img_hash::MarrHildrethHash, whose kernel is configured by an alpha float
 * and a scale float. Create builds a native object from both values, from one sigma, or from none.
 * It checks the pointer with ThrowIfNullIntPtr and wraps it via FromHandle30. Hashing itself goes
 * through ImgHashBase.Compute and Compare. GetAlpha and GetScale read each value separately, while
 * SetKernelParam writes both in one call.
 */
using System;
using System.Runtime.InteropServices;
using AOT;
using UnityEngine;

namespace ImageHashing
{

    // C++ Type: cv::img_hash::MarrHildrethHash
    public class MarrHildrethHash : ImgHashBase
    {
        #region Extern Methods
        /// <summary>
        /// Each instance extern takes the wrapped pointer as thisPtr. The C# names and EntryPoint
        /// strings differ, and only EntryPoint decides which native symbol is bound.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "img_1hash_MarrHildrethHash_getAlpha_10")]
        private static extern float img_hash_MarrHildrethHash_getAlpha_10(IntPtr thisPtr); // img_hash_MarrHildrethHash_getAlpha()
        [DllImport("__Internal", EntryPoint = "img_1hash_MarrHildrethHash_getScale_10")]
        private static extern float img_hash_MarrHildrethHash_getScale_10(IntPtr thisPtr); // img_hash_MarrHildrethHash_getScale()
        [DllImport("__Internal", EntryPoint = "img_1hash_MarrHildrethHash_setKernelParam_10")]
        private static extern void img_hash_MarrHildrethHash_setKernelParam_10(IntPtr thisPtr, float alpha, float scale); // img_hash_MarrHildrethHash_setKernelParam(float, float)
        [DllImport("__Internal", EntryPoint = "img_1hash_MarrHildrethHash_create_10")]
        private static extern IntPtr img_hash_MarrHildrethHash_create_10(float alpha, float scale); // img_hash_MarrHildrethHash_create(float, float)
        [DllImport("__Internal", EntryPoint = "img_1hash_MarrHildrethHash_create_11")]
        private static extern IntPtr img_hash_MarrHildrethHash_create_11(float sigma); // img_hash_MarrHildrethHash_create(float)
        [DllImport("__Internal", EntryPoint = "img_1hash_MarrHildrethHash_create_12")]
        private static extern IntPtr img_hash_MarrHildrethHash_create_12(); // img_hash_MarrHildrethHash_create()
        [DllImport("__Internal", EntryPoint = "img_1hash_MarrHildrethHash_delete")]
        private static extern void img_hash_MarrHildrethHash_delete(IntPtr thisPtr); // img_hash_MarrHildrethHash_delete(cv::img_hash::MarrHildrethHash*)
        #endregion
        #region Destructor

        /// <summary>
        /// Zeroes nativeObj after its own delete, so ImgHashBase.Dispose, reached through the
        /// finally block, sees IntPtr.Zero and skips a second delete. With IsEnabledDispose false,
        /// nothing is deleted or zeroed at this level.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (IsEnabledDispose)
                {
                    if (nativeObj != IntPtr.Zero)
                        img_hash_MarrHildrethHash_delete(nativeObj);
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

        protected internal MarrHildrethHash(IntPtr addr) : base(addr) { }

        /// <summary>
        /// No null check here: a zero addr still yields a wrapper. The Create overloads instead
        /// route their pointer through ThrowIfNullIntPtr first.
        /// </summary>
        public static MarrHildrethHash FromHandle30(IntPtr addr)
        {
            MarrHildrethHash result = new MarrHildrethHash(addr);
            return result;
        }
        
        #endregion

        #region Methods

        public float GetAlpha()
        {
            this.ThrowIfDisposed();
            float retVal = img_hash_MarrHildrethHash_getAlpha_10(nativeObj);
            return retVal;
        }

        public float GetScale()
        {
            this.ThrowIfDisposed();
            float retVal = img_hash_MarrHildrethHash_getScale_10(nativeObj);
            return retVal;
        }

        /// <summary>
        /// There is no setter for alpha or scale alone. To change one, read the other with its
        /// getter and pass both back.
        /// </summary>
        public void SetKernelParam(float alpha, float scale)
        {
            this.ThrowIfDisposed();
            img_hash_MarrHildrethHash_setKernelParam_10(nativeObj, alpha, scale);
        }

        public static MarrHildrethHash Create(float alpha, float scale)
        {
            IntPtr ret = img_hash_MarrHildrethHash_create_10(alpha, scale);
            MarrHildrethHash retVal = FromHandle30(ThrowIfNullIntPtr(ret));
            return retVal;
        }

        /// <summary>
        /// The one-float overload, calling create_11 with sigma instead of the alpha and scale
        /// pair.
        /// </summary>
        public static MarrHildrethHash Create(float sigma)
        {
            IntPtr ret = img_hash_MarrHildrethHash_create_11(sigma);
            MarrHildrethHash retVal = FromHandle30(ThrowIfNullIntPtr(ret));
            return retVal;
        }

        /// <summary>
        /// Calls create_12 with no arguments, leaving every kernel value to the native side.
        /// </summary>
        public static MarrHildrethHash Create()
        {
            IntPtr ret = img_hash_MarrHildrethHash_create_12();
            MarrHildrethHash retVal = FromHandle30(ThrowIfNullIntPtr(ret));
            return retVal;
        }

        #endregion
    }
}
