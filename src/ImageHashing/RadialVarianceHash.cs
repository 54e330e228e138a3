/*
 * Wraps the native cv::img_hash::RadialVarianceHash, configured by a double sigma and an int
 * numOfAngleLine. The three Create overloads pass both values, sigma only, or neither to separate
 * native entries. Each checks the pointer with ThrowIfNullIntPtr and wraps it via FromHandle32.
 * Unlike MarrHildrethHash, each setting has its own getter and setter, each a single native call
 * after ThrowIfDisposed. Hashing goes through the inherited ImgHashBase methods.
 */
using System;
using System.Runtime.InteropServices;
using AOT;
using UnityEngine;

namespace ImageHashing
{

    // C++ Type: cv::img_hash::RadialVarianceHash
    public class RadialVarianceHash : ImgHashBase
    {
        #region Extern Methods
        [DllImport("__Internal", EntryPoint = "img_1hash_RadialVarianceHash_create_10")]
        private static extern IntPtr img_hash_RadialVarianceHash_create_10(double sigma, int numOfAngleLine); // img_hash_RadialVarianceHash_create(double, int)
        [DllImport("__Internal", EntryPoint = "img_1hash_RadialVarianceHash_create_11")]
        private static extern IntPtr img_hash_RadialVarianceHash_create_11(double sigma); // img_hash_RadialVarianceHash_create(double)
        [DllImport("__Internal", EntryPoint = "img_1hash_RadialVarianceHash_create_12")]
        private static extern IntPtr img_hash_RadialVarianceHash_create_12(); // img_hash_RadialVarianceHash_create()
        [DllImport("__Internal", EntryPoint = "img_1hash_RadialVarianceHash_getNumOfAngleLine_10")]
        private static extern int img_hash_RadialVarianceHash_getNumOfAngleLine_10(IntPtr thisPtr); // img_hash_RadialVarianceHash_getNumOfAngleLine()
        [DllImport("__Internal", EntryPoint = "img_1hash_RadialVarianceHash_getSigma_10")]
        private static extern double img_hash_RadialVarianceHash_getSigma_10(IntPtr thisPtr); // img_hash_RadialVarianceHash_getSigma()
        [DllImport("__Internal", EntryPoint = "img_1hash_RadialVarianceHash_setNumOfAngleLine_10")]
        private static extern void img_hash_RadialVarianceHash_setNumOfAngleLine_10(IntPtr thisPtr, int numOfAngleLine); // img_hash_RadialVarianceHash_setNumOfAngleLine(int)
        [DllImport("__Internal", EntryPoint = "img_1hash_RadialVarianceHash_setSigma_10")]
        private static extern void img_hash_RadialVarianceHash_setSigma_10(IntPtr thisPtr, double sigma); // img_hash_RadialVarianceHash_setSigma(double)
        [DllImport("__Internal", EntryPoint = "img_1hash_RadialVarianceHash_delete")]
        private static extern void img_hash_RadialVarianceHash_delete(IntPtr thisPtr); // img_hash_RadialVarianceHash_delete(cv::img_hash::RadialVarianceHash*)
        #endregion
        #region Destructor

        /// <summary>
        /// Zeroes nativeObj after its own delete, so the later ImgHashBase.Dispose in the finally
        /// block skips the delete. Calling Dispose twice with IsEnabledDispose set deletes once,
        /// because the second call finds IntPtr.Zero.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (IsEnabledDispose)
                {
                    if (nativeObj != IntPtr.Zero)
                        img_hash_RadialVarianceHash_delete(nativeObj);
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

        protected internal RadialVarianceHash(IntPtr addr) : base(addr) { }

        /// <summary>
        /// Wraps addr with no check, so a zero pointer still gives a wrapper. The Create overloads
        /// are the checked path.
        /// </summary>
        public static RadialVarianceHash FromHandle32(IntPtr addr)
        {
            RadialVarianceHash result = new RadialVarianceHash(addr);
            return result;
        }

        /// <summary>
        /// sigma and numOfAngleLine are not validated here. Any values, including zero or negative
        /// ones, are sent to create_10 as given.
        /// </summary>
        public static RadialVarianceHash Create(double sigma, int numOfAngleLine)
        {
            IntPtr ret = img_hash_RadialVarianceHash_create_10(sigma, numOfAngleLine);
            RadialVarianceHash retVal = FromHandle32(ThrowIfNullIntPtr(ret));
            return retVal;
        }

        public static RadialVarianceHash Create(double sigma)
        {
            IntPtr ret = img_hash_RadialVarianceHash_create_11(sigma);
            RadialVarianceHash retVal = FromHandle32(ThrowIfNullIntPtr(ret));
            return retVal;
        }

        /// <summary>
        /// Parameterless overload calling create_12, which leaves sigma and numOfAngleLine to the
        /// native side.
        /// </summary>
        public static RadialVarianceHash Create()
        {
            IntPtr ret = img_hash_RadialVarianceHash_create_12();
            RadialVarianceHash retVal = FromHandle32(ThrowIfNullIntPtr(ret));
            return retVal;
        }
        
        #endregion

        #region Methods

        /// <summary>
        /// Reads the current count from the native object on every call; no C# copy of the value is
        /// kept.
        /// </summary>
        public int GetNumOfAngleLine()
        {
            this.ThrowIfDisposed();
            int retVal = img_hash_RadialVarianceHash_getNumOfAngleLine_10(nativeObj);
            return retVal;
        }

        public double GetSigma()
        {
            this.ThrowIfDisposed();
            double retVal = img_hash_RadialVarianceHash_getSigma_10(nativeObj);
            return retVal;
        }

        /// <summary>
        /// The int goes to native code unchecked, so zero or negative counts are not rejected here.
        /// SetSigma likewise passes its double unchanged.
        /// </summary>
        public void SetNumOfAngleLine(int numOfAngleLine)
        {
            this.ThrowIfDisposed();
            img_hash_RadialVarianceHash_setNumOfAngleLine_10(nativeObj, numOfAngleLine);
        }

        public void SetSigma(double sigma)
        {
            this.ThrowIfDisposed();
            img_hash_RadialVarianceHash_setSigma_10(nativeObj, sigma);
        }

        #endregion
    }
}
