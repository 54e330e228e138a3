/*
 * Wraps a native cv::face::BasicFaceRecognizer pointer held in nativeObj and exposes its settings
 * and trained data to C#. Each accessor calls ThrowIfDisposed first and then makes one P/Invoke
 * call with nativeObj. The component count and threshold cross as plain int and double values. The
 * matrix getters instead receive a native pointer and wrap it in a new Interop.Mat. Instances come
 * from FromHandle12 or the protected constructor around an existing pointer, and Dispose deletes
 * that pointer through this type's own native entry before handing over to FaceRecognizer's
 * disposal.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using AOT;
using UnityEngine;

namespace Face
{

    // C++ Type: cv::face::BasicFaceRecognizer
    public class BasicFaceRecognizer : FaceRecognizer
    {
        #region Extern Methods
        /// <summary>
        /// Every import binds to "__Internal", so the symbols are looked up in the statically
        /// linked app image. The EntryPoint string, not the C# method name, must match the exported
        /// native symbol.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "face_BasicFaceRecognizer_getNumComponents_10")]
        private static extern int face_BasicFaceRecognizer_getNumComponents_10(IntPtr thisPtr); // face_BasicFaceRecognizer_getNumComponents()
        [DllImport("__Internal", EntryPoint = "face_BasicFaceRecognizer_setNumComponents_10")]
        private static extern void face_BasicFaceRecognizer_setNumComponents_10(IntPtr thisPtr, int val); // face_BasicFaceRecognizer_setNumComponents(int)
        [DllImport("__Internal", EntryPoint = "face_BasicFaceRecognizer_getThreshold_10")]
        private static extern double face_BasicFaceRecognizer_getThreshold_10(IntPtr thisPtr); // face_BasicFaceRecognizer_getThreshold()
        [DllImport("__Internal", EntryPoint = "face_BasicFaceRecognizer_setThreshold_10")]
        private static extern void face_BasicFaceRecognizer_setThreshold_10(IntPtr thisPtr, double val); // face_BasicFaceRecognizer_setThreshold(double)
        [DllImport("__Internal", EntryPoint = "face_BasicFaceRecognizer_getProjections_10")]
        private static extern IntPtr face_BasicFaceRecognizer_getProjections_10(IntPtr thisPtr); // face_BasicFaceRecognizer_getProjections()
        [DllImport("__Internal", EntryPoint = "face_BasicFaceRecognizer_getLabels_10")]
        private static extern IntPtr face_BasicFaceRecognizer_getLabels_10(IntPtr thisPtr); // face_BasicFaceRecognizer_getLabels()
        [DllImport("__Internal", EntryPoint = "face_BasicFaceRecognizer_getEigenValues_10")]
        private static extern IntPtr face_BasicFaceRecognizer_getEigenValues_10(IntPtr thisPtr); // face_BasicFaceRecognizer_getEigenValues()
        [DllImport("__Internal", EntryPoint = "face_BasicFaceRecognizer_getEigenVectors_10")]
        private static extern IntPtr face_BasicFaceRecognizer_getEigenVectors_10(IntPtr thisPtr); // face_BasicFaceRecognizer_getEigenVectors()
        [DllImport("__Internal", EntryPoint = "face_BasicFaceRecognizer_getMean_10")]
        private static extern IntPtr face_BasicFaceRecognizer_getMean_10(IntPtr thisPtr); // face_BasicFaceRecognizer_getMean()
        [DllImport("__Internal", EntryPoint = "face_BasicFaceRecognizer_delete")]
        private static extern void face_BasicFaceRecognizer_delete(IntPtr thisPtr); // face_BasicFaceRecognizer_delete(cv::face::BasicFaceRecognizer*)
        #endregion
        #region Destructor

        /// <summary>
        /// The native delete runs only when IsEnabledDispose is set and a pointer is held.
        /// nativeObj is then zeroed, so a second Dispose call finds IntPtr.Zero and skips the
        /// delete. The finally block makes FaceRecognizer's Dispose run even if the native delete
        /// throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (IsEnabledDispose)
                {
                    if (nativeObj != IntPtr.Zero)
                        face_BasicFaceRecognizer_delete(nativeObj);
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

        protected internal BasicFaceRecognizer(IntPtr addr) : base(addr) { }

        /// <summary>
        /// Wraps addr as given, with no null check, unlike the returned pointers in the getters
        /// below. The wrapper's Dispose may then delete that native object.
        /// </summary>
        public static BasicFaceRecognizer FromHandle12(IntPtr addr)
        {
            BasicFaceRecognizer result = new BasicFaceRecognizer(addr);
            return result;
        }
        
        #endregion

        #region Methods

        public int GetNumComponents()
        {
            // Checked before nativeObj is used, so the native call is not reached through a
            // wrapper that has already been disposed.
            this.ThrowIfDisposed();
            int retVal = face_BasicFaceRecognizer_getNumComponents_10(nativeObj);
            return retVal;
        }

        public void SetNumComponents(int val)
        {
            this.ThrowIfDisposed();
            face_BasicFaceRecognizer_setNumComponents_10(nativeObj, val);
        }

        public double GetThreshold()
        {
            this.ThrowIfDisposed();
            double retVal = face_BasicFaceRecognizer_getThreshold_10(nativeObj);
            return retVal;
        }

        public void SetThreshold(double val)
        {
            this.ThrowIfDisposed();
            face_BasicFaceRecognizer_setThreshold_10(nativeObj, val);
        }

        /// <summary>
        /// Builds the result in two steps. The native call returns one pointer, which is wrapped as
        /// a single Mat and then unpacked by Converters.Mat_to_vector_Mat into the new list. A
        /// fresh list is created on every call, so adding or removing items in it does not touch
        /// the recognizer.
        /// </summary>
        public List<Interop.Mat> GetProjections()
        {
            List<Interop.Mat> retVal;
            this.ThrowIfDisposed();
            retVal = new List<Interop.Mat>();
            IntPtr stdVector1 = face_BasicFaceRecognizer_getProjections_10(nativeObj);
            Interop.Mat stdVector1_vec = new Interop.Mat(ThrowIfNullIntPtr(stdVector1));
            Interop.Converters.Mat_to_vector_Mat(stdVector1_vec, retVal);
            return retVal;
        }

        /// <summary>
        /// Each call passes the returned pointer through ThrowIfNullIntPtr and wraps it in a new
        /// Interop.Mat, so two calls give two separate wrapper objects. GetEigenValues,
        /// GetEigenVectors and GetMean follow the same pattern.
        /// </summary>
        public Interop.Mat GetLabels()
        {
            this.ThrowIfDisposed();
            IntPtr ret = face_BasicFaceRecognizer_getLabels_10(nativeObj);
            Interop.Mat retVal = new Interop.Mat(ThrowIfNullIntPtr(ret));
            return retVal;
        }

        public Interop.Mat GetEigenValues()
        {
            this.ThrowIfDisposed();
            IntPtr ret = face_BasicFaceRecognizer_getEigenValues_10(nativeObj);
            Interop.Mat retVal = new Interop.Mat(ThrowIfNullIntPtr(ret));
            return retVal;
        }

        public Interop.Mat GetEigenVectors()
        {
            this.ThrowIfDisposed();
            IntPtr ret = face_BasicFaceRecognizer_getEigenVectors_10(nativeObj);
            Interop.Mat retVal = new Interop.Mat(ThrowIfNullIntPtr(ret));
            return retVal;
        }

        public Interop.Mat GetMean()
        {
            this.ThrowIfDisposed();
            IntPtr ret = face_BasicFaceRecognizer_getMean_10(nativeObj);
            Interop.Mat retVal = new Interop.Mat(ThrowIfNullIntPtr(ret));
            return retVal;
        }

        #endregion
    }
}
