/*
 * Static one-shot entry points for the native img_hash functions, usable without creating an
 * ImgHashBase object. Every method takes an input Mat and an output Mat, checks each non-null Mat
 * for disposal, and forwards both nativeObj pointers and any scalar arguments to one native
 * export. Overloads with fewer parameters call separate native entries, suffixed _10, _11 and _12,
 * that take fewer arguments, so omitted values are left to the native side. The class holds no
 * state.
 */
using System;
using System.Runtime.InteropServices;
using AOT;
using UnityEngine;

namespace ImageHashing
{
    // C++ Module: cv::img_hash
    public class ImgHashFunctions
    {
        #region Extern Methods
        /// <summary>
        /// The C# extern names and the EntryPoint strings differ. Binding uses only EntryPoint, so
        /// that string must stay exactly as the native export is named.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "img_1hash_Img_1hash_averageHash_10")]
        private static extern void img_hash_Img_hash_averageHash_10(IntPtr inputArr, IntPtr outputArr); // img_hash_Img_hash_averageHash(cv::_InputArray*, cv::_OutputArray*)
        [DllImport("__Internal", EntryPoint = "img_1hash_Img_1hash_blockMeanHash_10")]
        private static extern void img_hash_Img_hash_blockMeanHash_10(IntPtr inputArr, IntPtr outputArr, int mode); // img_hash_Img_hash_blockMeanHash(cv::_InputArray*, cv::_OutputArray*, int)
        [DllImport("__Internal", EntryPoint = "img_1hash_Img_1hash_blockMeanHash_11")]
        private static extern void img_hash_Img_hash_blockMeanHash_11(IntPtr inputArr, IntPtr outputArr); // img_hash_Img_hash_blockMeanHash(cv::_InputArray*, cv::_OutputArray*)
        [DllImport("__Internal", EntryPoint = "img_1hash_Img_1hash_colorMomentHash_10")]
        private static extern void img_hash_Img_hash_colorMomentHash_10(IntPtr inputArr, IntPtr outputArr); // img_hash_Img_hash_colorMomentHash(cv::_InputArray*, cv::_OutputArray*)
        [DllImport("__Internal", EntryPoint = "img_1hash_Img_1hash_marrHildrethHash_10")]
        private static extern void img_hash_Img_hash_marrHildrethHash_10(IntPtr inputArr, IntPtr outputArr, float alpha, float scale); // img_hash_Img_hash_marrHildrethHash(cv::_InputArray*, cv::_OutputArray*, float, float)
        [DllImport("__Internal", EntryPoint = "img_1hash_Img_1hash_marrHildrethHash_11")]
        private static extern void img_hash_Img_hash_marrHildrethHash_11(IntPtr inputArr, IntPtr outputArr, float sigma); // img_hash_Img_hash_marrHildrethHash(cv::_InputArray*, cv::_OutputArray*, float)
        [DllImport("__Internal", EntryPoint = "img_1hash_Img_1hash_marrHildrethHash_12")]
        private static extern void img_hash_Img_hash_marrHildrethHash_12(IntPtr inputArr, IntPtr outputArr); // img_hash_Img_hash_marrHildrethHash(cv::_InputArray*, cv::_OutputArray*)
        [DllImport("__Internal", EntryPoint = "img_1hash_Img_1hash_pHash_10")]
        private static extern void img_hash_Img_hash_pHash_10(IntPtr inputArr, IntPtr outputArr); // img_hash_Img_hash_pHash(cv::_InputArray*, cv::_OutputArray*)
        [DllImport("__Internal", EntryPoint = "img_1hash_Img_1hash_radialVarianceHash_10")]
        private static extern void img_hash_Img_hash_radialVarianceHash_10(IntPtr inputArr, IntPtr outputArr, double sigma, int numOfAngleLine); // img_hash_Img_hash_radialVarianceHash(cv::_InputArray*, cv::_OutputArray*, double, int)
        [DllImport("__Internal", EntryPoint = "img_1hash_Img_1hash_radialVarianceHash_11")]
        private static extern void img_hash_Img_hash_radialVarianceHash_11(IntPtr inputArr, IntPtr outputArr, double sigma); // img_hash_Img_hash_radialVarianceHash(cv::_InputArray*, cv::_OutputArray*, double)
        [DllImport("__Internal", EntryPoint = "img_1hash_Img_1hash_radialVarianceHash_12")]
        private static extern void img_hash_Img_hash_radialVarianceHash_12(IntPtr inputArr, IntPtr outputArr); // img_hash_Img_hash_radialVarianceHash(cv::_InputArray*, cv::_OutputArray*)
        #endregion

        #region Methods

        /// <summary>
        /// The null guard only skips ThrowIfDisposed. A null Mat still fails when its nativeObj is
        /// dereferenced, here and in every method below.
        /// </summary>
        public static void AverageHash(Interop.Mat inputArr, Interop.Mat outputArr) // averageHash
        {
            if (inputArr != null) inputArr.ThrowIfDisposed();
            if (outputArr != null) outputArr.ThrowIfDisposed();
            img_hash_Img_hash_averageHash_10(inputArr.nativeObj, outputArr.nativeObj);
        }

        /// <summary>
        /// mode is passed as a raw int with no range check here, so any value reaches the native
        /// function.
        /// </summary>
        public static void BlockMeanHash(Interop.Mat inputArr, Interop.Mat outputArr, int mode) // blockMeanHash
        {
            if (inputArr != null) inputArr.ThrowIfDisposed();
            if (outputArr != null) outputArr.ThrowIfDisposed();
            img_hash_Img_hash_blockMeanHash_10(inputArr.nativeObj, outputArr.nativeObj, mode);
        }

        /// <summary>
        /// Same as the three-argument overload, but calls blockMeanHash_11, which takes no mode.
        /// </summary>
        public static void BlockMeanHash(Interop.Mat inputArr, Interop.Mat outputArr) // blockMeanHash
        {
            if (inputArr != null) inputArr.ThrowIfDisposed();
            if (outputArr != null) outputArr.ThrowIfDisposed();
            img_hash_Img_hash_blockMeanHash_11(inputArr.nativeObj, outputArr.nativeObj);
        }

        /// <summary>
        /// Stateless counterpart to creating a ColorMomentHash and calling Compute. It goes through
        /// its own native export instead of an object.
        /// </summary>
        public static void ColorMomentHash(Interop.Mat inputArr, Interop.Mat outputArr) // colorMomentHash
        {
            if (inputArr != null) inputArr.ThrowIfDisposed();
            if (outputArr != null) outputArr.ThrowIfDisposed();
            img_hash_Img_hash_colorMomentHash_10(inputArr.nativeObj, outputArr.nativeObj);
        }

        /// <summary>
        /// alpha and scale go unchanged to the two-float native overload.
        /// MarrHildrethHash.SetKernelParam takes the same pair.
        /// </summary>
        public static void MarrHildrethHash(Interop.Mat inputArr, Interop.Mat outputArr, float alpha, float scale) // marrHildrethHash
        {
            if (inputArr != null) inputArr.ThrowIfDisposed();
            if (outputArr != null) outputArr.ThrowIfDisposed();
            img_hash_Img_hash_marrHildrethHash_10(inputArr.nativeObj, outputArr.nativeObj, alpha, scale);
        }

        /// <summary>
        /// Forwards its single float argument, sigma, to the one-float native overload
        /// marrHildrethHash_11.
        /// </summary>
        public static void MarrHildrethHashWithAlpha(Interop.Mat inputArr, Interop.Mat outputArr, float sigma) // marrHildrethHash
        {
            if (inputArr != null) inputArr.ThrowIfDisposed();
            if (outputArr != null) outputArr.ThrowIfDisposed();
            img_hash_Img_hash_marrHildrethHash_11(inputArr.nativeObj, outputArr.nativeObj, sigma);
        }

        /// <summary>
        /// Passes only the two Mats, to marrHildrethHash_12, so no kernel value comes from C#.
        /// </summary>
        public static void MarrHildrethHash(Interop.Mat inputArr, Interop.Mat outputArr) // marrHildrethHash
        {
            if (inputArr != null) inputArr.ThrowIfDisposed();
            if (outputArr != null) outputArr.ThrowIfDisposed();
            img_hash_Img_hash_marrHildrethHash_12(inputArr.nativeObj, outputArr.nativeObj);
        }

        /// <summary>
        /// Along with averageHash and colorMomentHash, one of three functions here that have a
        /// single overload with no tuning values.
        /// </summary>
        public static void PHash(Interop.Mat inputArr, Interop.Mat outputArr) // pHash
        {
            if (inputArr != null) inputArr.ThrowIfDisposed();
            if (outputArr != null) outputArr.ThrowIfDisposed();
            img_hash_Img_hash_pHash_10(inputArr.nativeObj, outputArr.nativeObj);
        }

        /// <summary>
        /// sigma is a double and numOfAngleLine an int, matching RadialVarianceHash.Create(double,
        /// int). Neither is range-checked before the native call.
        /// </summary>
        public static void RadialVarianceHashWithParams(Interop.Mat inputArr, Interop.Mat outputArr, double sigma, int numOfAngleLine) // radialVarianceHash
        {
            if (inputArr != null) inputArr.ThrowIfDisposed();
            if (outputArr != null) outputArr.ThrowIfDisposed();
            img_hash_Img_hash_radialVarianceHash_10(inputArr.nativeObj, outputArr.nativeObj, sigma, numOfAngleLine);
        }

        /// <summary>
        /// Passes sigma only; numOfAngleLine is left to the native radialVarianceHash_11.
        /// </summary>
        public static void RadialVarianceHashWithSigma(Interop.Mat inputArr, Interop.Mat outputArr, double sigma) // radialVarianceHash
        {
            if (inputArr != null) inputArr.ThrowIfDisposed();
            if (outputArr != null) outputArr.ThrowIfDisposed();
            img_hash_Img_hash_radialVarianceHash_11(inputArr.nativeObj, outputArr.nativeObj, sigma);
        }

        /// <summary>
        /// Passes only the Mats, leaving both sigma and numOfAngleLine to radialVarianceHash_12.
        /// </summary>
        public static void RadialVarianceHash(Interop.Mat inputArr, Interop.Mat outputArr) // radialVarianceHash
        {
            if (inputArr != null) inputArr.ThrowIfDisposed();
            if (outputArr != null) outputArr.ThrowIfDisposed();
            img_hash_Img_hash_radialVarianceHash_12(inputArr.nativeObj, outputArr.nativeObj);
        }
    
        #endregion

    }
}
