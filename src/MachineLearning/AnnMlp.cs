/*
 * Wraps a native multilayer-perceptron model behind the inherited css handle and exposes its
 * training method, activation function, layer sizes, termination criteria, backprop, Rprop and
 * annealing settings, and per-layer weights. Every instance method first invokes
 * SharedInstances.rva with the wrapper. It then hands css and any arguments to a SharedInstances
 * delegate, so the wrapper keeps no state of its own besides the handle. Instances come from
 * Create, LoadFromFile or FromHandle34, and the static factories pass the raw pointer through qml
 * and then qrh. Dispose clears css after releasing it, so one wrapper releases its handle at most
 * once.
 */
using System;

namespace MachineLearning
{
    public class AnnMlp : StatModel
    {
        /// <summary>
        /// Each declaration binds a native symbol by name, and the "__Internal" library name
        /// resolves it from the running program's own image. For the train-method and
        /// activation-function setters, the _10, _11 and _12 suffixes separate overloads that take
        /// two, one or no extra double parameters.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint=@"ml_ANN_1MLP_setTrainMethod_10")]
        internal static extern void NativeSetTrainMethod10(System.IntPtr handle, int method, double param1, double param2);


        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint=@"ml_ANN_1MLP_setTrainMethod_11")]
        internal static extern void NativeSetTrainMethod11(System.IntPtr handle, int method, double param1);


        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint=@"ml_ANN_1MLP_setTrainMethod_12")]
        internal static extern void NativeSetTrainMethod12(System.IntPtr handle, int method);


        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint=@"ml_ANN_1MLP_getTrainMethod_10")]
        internal static extern int NativeGetTrainMethod(System.IntPtr handle);


        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint=@"ml_ANN_1MLP_setActivationFunction_10")]
        internal static extern void NativeSetActivationFunction10(System.IntPtr handle, int type, double param1, double param2);


        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint=@"ml_ANN_1MLP_setActivationFunction_11")]
        internal static extern void NativeSetActivationFunction11(System.IntPtr handle, int type, double param1);


        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint=@"ml_ANN_1MLP_setActivationFunction_12")]
        internal static extern void NativeSetActivationFunction12(System.IntPtr handle, int type);


        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint=@"ml_ANN_1MLP_setLayerSizes_10")]
        internal static extern void NativeSetLayerSizes(System.IntPtr handle, System.IntPtr layerSizes);


        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint=@"ml_ANN_1MLP_getLayerSizes_10")]
        internal static extern System.IntPtr NativeGetLayerSizes(System.IntPtr handle);


        /// <summary>
        /// The native side writes into the caller's array rather than returning a value, so the
        /// caller must allocate it at the size the native code fills.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint=@"ml_ANN_1MLP_getTermCriteria_10")]
        internal static extern void NativeGetTermCriteria(System.IntPtr handle, double[] values);


        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint=@"ml_ANN_1MLP_setTermCriteria_10")]
        internal static extern void NativeSetTermCriteria(System.IntPtr handle, int type, int maxCount, double epsilon);


        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint=@"ml_ANN_1MLP_getBackpropWeightScale_10")]
        internal static extern double NativeGetBackpropWeightScale(System.IntPtr handle);


        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint=@"ml_ANN_1MLP_setBackpropWeightScale_10")]
        internal static extern void NativeSetBackpropWeightScale(System.IntPtr handle, double value);


        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint=@"ml_ANN_1MLP_getBackpropMomentumScale_10")]
        internal static extern double NativeGetBackpropMomentumScale(System.IntPtr handle);


        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint=@"ml_ANN_1MLP_setBackpropMomentumScale_10")]
        internal static extern void NativeSetBackpropMomentumScale(System.IntPtr handle, double value);


        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint=@"ml_ANN_1MLP_getRpropDW0_10")]
        internal static extern double NativeGetRpropDW0(System.IntPtr handle);


        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint=@"ml_ANN_1MLP_setRpropDW0_10")]
        internal static extern void NativeSetRpropDW0(System.IntPtr handle, double value);


        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint=@"ml_ANN_1MLP_getRpropDWPlus_10")]
        internal static extern double NativeGetRpropDWPlus(System.IntPtr handle);


        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint=@"ml_ANN_1MLP_setRpropDWPlus_10")]
        internal static extern void NativeSetRpropDWPlus(System.IntPtr handle, double value);


        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint=@"ml_ANN_1MLP_getRpropDWMinus_10")]
        internal static extern double NativeGetRpropDWMinus(System.IntPtr handle);


        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint=@"ml_ANN_1MLP_setRpropDWMinus_10")]
        internal static extern void NativeSetRpropDWMinus(System.IntPtr handle, double value);


        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint=@"ml_ANN_1MLP_getRpropDWMin_10")]
        internal static extern double NativeGetRpropDWMin(System.IntPtr handle);


        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint=@"ml_ANN_1MLP_setRpropDWMin_10")]
        internal static extern void NativeSetRpropDWMin(System.IntPtr handle, double value);


        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint=@"ml_ANN_1MLP_getRpropDWMax_10")]
        internal static extern double NativeGetRpropDWMax(System.IntPtr handle);


        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint=@"ml_ANN_1MLP_setRpropDWMax_10")]
        internal static extern void NativeSetRpropDWMax(System.IntPtr handle, double value);


        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint=@"ml_ANN_1MLP_getAnnealInitialT_10")]
        internal static extern double NativeGetAnnealInitialT(System.IntPtr handle);


        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint=@"ml_ANN_1MLP_setAnnealInitialT_10")]
        internal static extern void NativeSetAnnealInitialT(System.IntPtr handle, double value);


        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint=@"ml_ANN_1MLP_getAnnealFinalT_10")]
        internal static extern double NativeGetAnnealFinalT(System.IntPtr handle);


        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint=@"ml_ANN_1MLP_setAnnealFinalT_10")]
        internal static extern void NativeSetAnnealFinalT(System.IntPtr handle, double value);


        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint=@"ml_ANN_1MLP_getAnnealCoolingRatio_10")]
        internal static extern double NativeGetAnnealCoolingRatio(System.IntPtr handle);


        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint=@"ml_ANN_1MLP_setAnnealCoolingRatio_10")]
        internal static extern void NativeSetAnnealCoolingRatio(System.IntPtr handle, double value);


        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint=@"ml_ANN_1MLP_getAnnealItePerStep_10")]
        internal static extern int NativeGetAnnealItePerStep(System.IntPtr handle);


        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint=@"ml_ANN_1MLP_setAnnealItePerStep_10")]
        internal static extern void NativeSetAnnealItePerStep(System.IntPtr handle, int value);


        /// <summary>
        /// Returns a pointer to the native matrix for one layer, and the layer index is passed
        /// through as given.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint=@"ml_ANN_1MLP_getWeights_10")]
        internal static extern System.IntPtr NativeGetWeights(System.IntPtr handle, int layerIndex);


        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint=@"ml_ANN_1MLP_create_10")]
        internal static extern System.IntPtr NativeCreate();


        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint=@"ml_ANN_1MLP_load_10")]
        internal static extern System.IntPtr NativeLoad(string filePath);


        /// <summary>
        /// Matches the release step Dispose performs on a nonzero handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint=@"ml_ANN_1MLP_delete")]
        internal static extern void NativeDelete(System.IntPtr handle);

        /// <summary>
        /// Releases the native object before the base class tears down the managed state. The
        /// try/finally ensures that base.Dispose runs even if the release delegate throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                // The rgn result decides whether any native release happens at all. When it is
                // false, css is left untouched and only base.Dispose runs.
                if (SharedInstances.rgn.Invoke(this))
                {
                    // A zero handle means nothing was allocated or it was already released.
                    // Skipping svj in that case makes a repeated Dispose a no-op on the native
                    // side.
                    if (css != System.IntPtr.Zero)
                    {
                        SharedInstances.svj.Invoke(css);
                    }
                    // The handle is cleared even when it was already zero, so later code never
                    // sees a pointer that has been released.
                    css = System.IntPtr.Zero;
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// The pointer goes straight to the base constructor. No check for a zero address happens
        /// here, so validating it is up to the caller or the base class.
        /// </summary>
        protected internal AnnMlp(System.IntPtr addr) : base(addr)
        {
        }
        /// <summary>
        /// Each call builds a new wrapper around the given pointer. Two wrappers made from the same
        /// pointer each run their own Dispose, so each one may release that handle.
        /// </summary>
        public static AnnMlp FromHandle34(System.IntPtr handle)
        {
            return new AnnMlp(handle);
        }
        /// <summary>
        /// The three train-method setters differ only in how many trailing parameters reach native
        /// code. The casts are identity conversions and change no values.
        /// </summary>
        public void SetTrainMethodWithParams(int method, double param1, double param2)
        {
            SharedInstances.rva.Invoke(this);
            SharedInstances.tot.Invoke(css, (int)method,(double)param1,(double)param2);
        }
        public void SetTrainMethodWithParam(int method, double param1)
        {
            SharedInstances.rva.Invoke(this);
            SharedInstances.ugh.Invoke(css, (int)method,(double)param1);
        }
        public void SetTrainMethodType(int method)
        {
            SharedInstances.rva.Invoke(this);
            SharedInstances.tjq.Invoke(css, (int)method);
        }
        /// <summary>
        /// Returns the integer code exactly as the delegate reports it. No mapping to a managed
        /// enum is done.
        /// </summary>
        public int GetTrainMethod()
        {
            SharedInstances.rva.Invoke(this);
            return SharedInstances.syq.Invoke(css);
        }
        /// <summary>
        /// The activation setters follow the same pattern as the train-method setters: two, one or
        /// no extra doubles are forwarded after the type code.
        /// </summary>
        public void SetActivationFunctionWithParams(int type, double param1, double param2)
        {
            SharedInstances.rva.Invoke(this);
            SharedInstances.tdn.Invoke(css, (int)type,(double)param1,(double)param2);
        }
        public void SetActivationFunctionWithParam(int type, double param1)
        {
            SharedInstances.rva.Invoke(this);
            SharedInstances.pkg.Invoke(css, (int)type,(double)param1);
        }
        public void SetActivationFunctionType(int type)
        {
            SharedInstances.rva.Invoke(this);
            SharedInstances.vde.Invoke(css, (int)type);
        }
        /// <summary>
        /// A non-null matrix is first passed to ThrowIfDisposed. Its own css handle, not the Mat
        /// object, is what reaches native code.
        /// </summary>
        public void SetLayerSizes(Interop.Mat layerSizes)
        {
            SharedInstances.rva.Invoke(this);
            if (layerSizes != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(layerSizes);
            }
            SharedInstances.rkz.Invoke(css, layerSizes.css);
        }
        /// <summary>
        /// The pointer from sef goes through qml and is wrapped in a new Mat on every call, so
        /// repeated calls give distinct managed objects.
        /// </summary>
        public Interop.Mat GetLayerSizes()
        {
            SharedInstances.rva.Invoke(this);
            return new Interop.Mat(SharedInstances.qml.Invoke(SharedInstances.sef.Invoke(css)));
        }
        public PrivaNor.OpenCVForUnity.CoreModule.TermCriteria GetTermCriteria()
        {
            SharedInstances.rva.Invoke(this);
            // The array length is the sum IntAdd returns for the literal and
            // ResourceConstants.IntSetting024. It must match the number of values rfj writes, or
            // the TermCriteria constructor will read a mis-sized array.
            double[] array = new double[SharedInstances.IntAdd.Invoke(-78201649, ResourceConstants.IntSetting024)];
            // rfj fills the array in place through the handle, and the array is only read after
            // this call returns.
            SharedInstances.rfj.Invoke(css, array);
            // The TermCriteria is built from the filled array, so it is a copy. Changing it does
            // not affect the model until SetTermCriteria is called.
            return new PrivaNor.OpenCVForUnity.CoreModule.TermCriteria(array);
        }
        public void SetTermCriteria(PrivaNor.OpenCVForUnity.CoreModule.TermCriteria criteria)
        {
            SharedInstances.rva.Invoke(this);
            // The criteria fields are cast to the int, int, double shape that uej takes.
            SharedInstances.uej.Invoke(css, (int)criteria.type,(int)criteria.maxCount,(double)criteria.epsilon);
        }
        /// <summary>
        /// Backprop, Rprop and annealing values are forwarded unchanged in both directions. No
        /// range or consistency checks happen on the managed side.
        /// </summary>
        public double GetBackpropWeightScale()
        {
            SharedInstances.rva.Invoke(this);
            return SharedInstances.pzc.Invoke(css);
        }
        public void SetBackpropWeightScale(double value)
        {
            SharedInstances.rva.Invoke(this);
            SharedInstances.wka.Invoke(css, (double)value);
        }
        /// <summary>
        /// The momentum scale follows the same get/set pattern as the weight scale, through its own
        /// pair of delegates.
        /// </summary>
        public double GetBackpropMomentumScale()
        {
            SharedInstances.rva.Invoke(this);
            return SharedInstances.tgn.Invoke(css);
        }
        public void SetBackpropMomentumScale(double value)
        {
            SharedInstances.rva.Invoke(this);
            SharedInstances.pjw.Invoke(css, (double)value);
        }
        /// <summary>
        /// The five Rprop settings (DW0, DWPlus, DWMinus, DWMin, DWMax) each have an independent
        /// getter and setter pair. A value set here is read back only from native state.
        /// </summary>
        public double GetRpropDW0()
        {
            SharedInstances.rva.Invoke(this);
            return SharedInstances.voi.Invoke(css);
        }
        public void SetRpropDW0(double value)
        {
            SharedInstances.rva.Invoke(this);
            SharedInstances.vta.Invoke(css, (double)value);
        }
        public double GetRpropDWPlus()
        {
            SharedInstances.rva.Invoke(this);
            return SharedInstances.scv.Invoke(css);
        }
        public void SetRpropDWPlus(double value)
        {
            SharedInstances.rva.Invoke(this);
            SharedInstances.vly.Invoke(css, (double)value);
        }
        public double GetRpropDWMinus()
        {
            SharedInstances.rva.Invoke(this);
            return SharedInstances.sbw.Invoke(css);
        }
        public void SetRpropDWMinus(double value)
        {
            SharedInstances.rva.Invoke(this);
            SharedInstances.sof.Invoke(css, (double)value);
        }
        public double GetRpropDWMin()
        {
            SharedInstances.rva.Invoke(this);
            return SharedInstances.pxn.Invoke(css);
        }
        public void SetRpropDWMin(double value)
        {
            SharedInstances.rva.Invoke(this);
            SharedInstances.vym.Invoke(css, (double)value);
        }
        public double GetRpropDWMax()
        {
            SharedInstances.rva.Invoke(this);
            return SharedInstances.sod.Invoke(css);
        }
        public void SetRpropDWMax(double value)
        {
            SharedInstances.rva.Invoke(this);
            SharedInstances.usz.Invoke(css, (double)value);
        }
        /// <summary>
        /// The annealing settings (initial T, final T, cooling ratio, iterations per step) follow
        /// the same pattern. Only the iterations-per-step value is an int.
        /// </summary>
        public double GetAnnealInitialT()
        {
            SharedInstances.rva.Invoke(this);
            return SharedInstances.tdx.Invoke(css);
        }
        public void SetAnnealInitialT(double value)
        {
            SharedInstances.rva.Invoke(this);
            SharedInstances.vxe.Invoke(css, (double)value);
        }
        public double GetAnnealFinalT()
        {
            SharedInstances.rva.Invoke(this);
            return SharedInstances.tov.Invoke(css);
        }
        public void SetAnnealFinalT(double value)
        {
            SharedInstances.rva.Invoke(this);
            SharedInstances.ruu.Invoke(css, (double)value);
        }
        public double GetAnnealCoolingRatio()
        {
            SharedInstances.rva.Invoke(this);
            return SharedInstances.vke.Invoke(css);
        }
        public void SetAnnealCoolingRatio(double value)
        {
            SharedInstances.rva.Invoke(this);
            SharedInstances.uzm.Invoke(css, (double)value);
        }
        public int GetAnnealItePerStep()
        {
            SharedInstances.rva.Invoke(this);
            return SharedInstances.vnq.Invoke(css);
        }
        public void SetAnnealItePerStep(int value)
        {
            SharedInstances.rva.Invoke(this);
            SharedInstances.qdd.Invoke(css, (int)value);
        }
        /// <summary>
        /// The layer index is forwarded without bounds checking. The result is wrapped in a new Mat
        /// for each call, just as in GetLayerSizes.
        /// </summary>
        public Interop.Mat GetWeights(int layerIndex)
        {
            SharedInstances.rva.Invoke(this);
            return new Interop.Mat(SharedInstances.qml.Invoke(SharedInstances.uaa.Invoke(css, (int)layerIndex)));
        }
        /// <summary>
        /// szq produces the raw pointer, qml processes it, and qrh turns the result into the
        /// returned AnnMlp. The constructor is not called directly here.
        /// </summary>
        public static AnnMlp Create()
        {
            return SharedInstances.qrh.Invoke(SharedInstances.qml.Invoke(SharedInstances.szq.Invoke()));
        }
        /// <summary>
        /// The path string goes to native code as given. What happens for a missing or unreadable
        /// file depends entirely on uct and the delegates that follow it.
        /// </summary>
        public static AnnMlp LoadFromFile(string filePath)
        {
            return SharedInstances.qrh.Invoke(SharedInstances.qml.Invoke(SharedInstances.uct.Invoke(filePath)));
        }
    }
}
