/*
 * Wraps a native parameter-range object (minVal, maxVal, logStep) as a NativeObject rather than a
 * StatModel. Four static Create overloads map to native constructors that take three, two, one or
 * no values, and native code supplies whatever is omitted. The result is wrapped through
 * FromHandle, and Dispose deletes it. Getters and setters read and write the three fields directly
 * on the native object with no managed validation. GetHandle exposes the raw pointer, for example
 * to pass this grid to other native calls.
 */
using PrivaNor.OpenCVForUnity.CoreModule;
using System;
using System.Runtime.InteropServices;
using Interop;
using Runtime2;

namespace MachineLearning
{
    // C++: class ParamGrid
    //javadoc: ParamGrid
    public class ParamGrid : NativeObject
    {
        /// <summary>
        /// The create entry points are overloads of one native constructor: _10 takes all three
        /// values, _11 drops logstep, _12 keeps only minVal, and _13 takes none.
        /// </summary>
        [DllImport("__Internal")]
        private static extern IntPtr ml_ParamGrid_create_10(double minVal, double maxVal, double logstep);

        [DllImport("__Internal")]
        private static extern IntPtr ml_ParamGrid_create_11(double minVal, double maxVal);

        [DllImport("__Internal")]
        private static extern IntPtr ml_ParamGrid_create_12(double minVal);

        [DllImport("__Internal")]
        private static extern IntPtr ml_ParamGrid_create_13();

        /// <summary>
        /// Field accessors take the native pointer first and read or write one double each.
        /// </summary>
        [DllImport("__Internal")]
        private static extern double ml_ParamGrid_get_1minVal_10(IntPtr nativeObj);

        [DllImport("__Internal")]
        private static extern void ml_ParamGrid_set_1minVal_10(IntPtr nativeObj, double minVal);

        [DllImport("__Internal")]
        private static extern double ml_ParamGrid_get_1maxVal_10(IntPtr nativeObj);

        [DllImport("__Internal")]
        private static extern void ml_ParamGrid_set_1maxVal_10(IntPtr nativeObj, double maxVal);

        [DllImport("__Internal")]
        private static extern double ml_ParamGrid_get_1logStep_10(IntPtr nativeObj);

        [DllImport("__Internal")]
        private static extern void ml_ParamGrid_set_1logStep_10(IntPtr nativeObj, double logStep);

        /// <summary>
        /// Frees the native grid; in this class only Dispose calls it.
        /// </summary>
        [DllImport("__Internal")]
        private static extern void ml_ParamGrid_delete(IntPtr nativeObj);

        // internal usage
        protected override void Dispose(bool disposing)
        {
            // The finally block lets base.Dispose run even if the native delete throws.
            try
            {
                // With IsEnabledDispose false, the native grid stays alive and nativeObj keeps its
                // value.
                if (IsEnabledDispose)
                {
                    if (nativeObj != System.IntPtr.Zero)
                        ml_ParamGrid_delete(nativeObj);

                    // Clearing the pointer stops a repeated Dispose from deleting the same grid
                    // twice.
                    nativeObj = System.IntPtr.Zero;
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Takes ownership of addr, and Dispose deletes it when IsEnabledDispose is set.
        /// </summary>
        protected internal ParamGrid(IntPtr addr) : base(addr) { }

        /// <summary>
        /// Returns the raw pointer without a disposed check. The wrapper keeps ownership, so
        /// callers must not delete it, and after Dispose with IsEnabledDispose set it reads as
        /// zero.
        /// </summary>
        public IntPtr GetHandle() { return nativeObj; }

        // internal usage
        public static ParamGrid FromHandle(IntPtr addr) { return new ParamGrid(addr); }

        //
        // C++:   cv::ml::ParamGrid::ParamGrid(double minVal, double maxVal, double logstep)
        //

        //javadoc: ParamGrid::ParamGrid(minVal, maxVal, logstep)
        public static ParamGrid Create(double minVal, double maxVal, double logstep)
        {
            double param__minVal = minVal;
            double param__maxVal = maxVal;
            double param__logstep = logstep;

            // The managed side does not check that minVal is below maxVal or that logstep is
            // positive; the values are forwarded as given.
            IntPtr nativeObj = ml_ParamGrid_create_10(param__minVal, param__maxVal, param__logstep);
            // The pointer passes through ExternUtils.ThrowIfNullIntPtr before FromHandle wraps it.
            ParamGrid retVal = ParamGrid.FromHandle(ExternUtils.ThrowIfNullIntPtr(nativeObj));
            return retVal;
        }

        //javadoc: ParamGrid::ParamGrid(minVal, maxVal)
        public static ParamGrid Create(double minVal, double maxVal)
        {
            double param__minVal = minVal;
            double param__maxVal = maxVal;

            // logstep is left for the native constructor to default.
            IntPtr nativeObj = ml_ParamGrid_create_11(param__minVal, param__maxVal);
            ParamGrid retVal = ParamGrid.FromHandle(ExternUtils.ThrowIfNullIntPtr(nativeObj));
            return retVal;
        }

        //javadoc: ParamGrid::ParamGrid(minVal)
        public static ParamGrid Create(double minVal)
        {
            double param__minVal = minVal;

            // maxVal and logstep both come from native defaults.
            IntPtr nativeObj = ml_ParamGrid_create_12(param__minVal);
            ParamGrid retVal = ParamGrid.FromHandle(ExternUtils.ThrowIfNullIntPtr(nativeObj));
            return retVal;
        }

        //javadoc: ParamGrid::ParamGrid()
        public static ParamGrid Create()
        {

            // All three fields take the native constructor's defaults.
            IntPtr nativeObj = ml_ParamGrid_create_13();
            ParamGrid retVal = ParamGrid.FromHandle(ExternUtils.ThrowIfNullIntPtr(nativeObj));
            return retVal;
        }

        //
        // C++:  double cv::ml::ParamGrid::minVal
        //

        //javadoc: ParamGrid::get_minVal()
        public double GetMinVal()
        {
            ThrowIfDisposed();
            IntPtr nativeObject = this.nativeObj;
            double __ret = ml_ParamGrid_get_1minVal_10(nativeObject);

            return __ret;
        }

        //javadoc: set_minVal(minVal)
        public void SetMinVal(double minVal)
        {
            ThrowIfDisposed();
            double param__minVal = minVal;
            IntPtr nativeObject = this.nativeObj;

            // Nothing keeps minVal at or below maxVal, so the value is stored exactly as set.
            ml_ParamGrid_set_1minVal_10(nativeObject, param__minVal);
        }


        //
        // C++:  double cv::ml::ParamGrid::maxVal
        //

        //javadoc: ParamGrid::get_maxVal()
        public double GetMaxVal()
        {
            ThrowIfDisposed();
            IntPtr nativeObject = this.nativeObj;
            double __ret = ml_ParamGrid_get_1maxVal_10(nativeObject);

            return __ret;
        }

        //javadoc: set_maxVal(maxVal)
        public void SetMaxVal(double maxVal)
        {
            ThrowIfDisposed();
            double param__maxVal = maxVal;
            IntPtr nativeObject = this.nativeObj;

            // Setting maxVal below minVal is not rejected here, and any check happens natively if
            // at all.
            ml_ParamGrid_set_1maxVal_10(nativeObject, param__maxVal);
        }


        //
        // C++:  double cv::ml::ParamGrid::logStep
        //

        //javadoc: ParamGrid::get_logStep()
        public double GetLogStep()
        {
            ThrowIfDisposed();
            IntPtr nativeObject = this.nativeObj;
            double __ret = ml_ParamGrid_get_1logStep_10(nativeObject);

            return __ret;
        }

        //javadoc: set_logStep(logStep)
        public void SetLogStep(double logStep)
        {
            ThrowIfDisposed();
            double param__logStep = logStep;
            IntPtr nativeObject = this.nativeObj;

            // logStep is stored as given, with no managed test for zero or negative steps.
            ml_ParamGrid_set_1logStep_10(nativeObject, param__logStep);
        }
    }
}
