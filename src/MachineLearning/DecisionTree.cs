/*
 * Wraps a native decision-tree model in a managed class. Each instance method first checks that
 * the wrapper is not disposed, then passes the handle css and any argument to a matching native
 * entry point and returns the result unchanged. Create and both Load overloads get a new native
 * object, throw on a zero address, and wrap it through FromNative. Dispose frees the native object
 * through the delete entry point before the base class finishes its own cleanup. The wrapper
 * stores no tuning values of its own, so every getter reads from the native side.
 */
using System;
using System.Runtime.InteropServices;
using OpenCvTypes = Interop;
using OpenCVSharpException = Interop.MatException;

namespace MachineLearning
{
    /// <summary>
    /// Derives from StatModel, through which css, IsEnabledDispose and ThrowIfDisposed are
    /// inherited; this class adds only the decision-tree native calls.
    /// </summary>
    public class DecisionTree : StatModel
#pragma warning restore CS1591
    {
        /// <summary>
        /// Each declaration binds one native function. The "__Internal" library name makes the
        /// runtime look the symbol up in the running process itself, and Cdecl has the caller clean
        /// the stack. Every instance function takes the native object address as its first
        /// argument.
        /// </summary>
        [DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]private static extern int ml_DTrees_getMaxCategories_10(IntPtr inst);
        [DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]private static extern void ml_DTrees_setMaxCategories_10(IntPtr inst, int val);
        [DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]private static extern int ml_DTrees_getMaxDepth_10(IntPtr inst);
        [DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]private static extern void ml_DTrees_setMaxDepth_10(IntPtr inst, int val);
        [DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]private static extern int ml_DTrees_getMinSampleCount_10(IntPtr inst);
        [DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]private static extern void ml_DTrees_setMinSampleCount_10(IntPtr inst, int val);
        [DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]private static extern int ml_DTrees_getCVFolds_10(IntPtr inst);
        [DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]private static extern void ml_DTrees_setCVFolds_10(IntPtr inst, int val);
        /// <summary>
        /// Booleans cross as a single byte (U1), both as return values and as arguments, so the
        /// native side must use a one-byte bool; default bool marshaling would move four bytes.
        /// </summary>
        [DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]private static extern bool ml_DTrees_getUseSurrogates_10(IntPtr inst);
        [DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]private static extern void ml_DTrees_setUseSurrogates_10(IntPtr inst, [MarshalAs(UnmanagedType.U1)]bool val);
        [DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]private static extern bool ml_DTrees_getUse1SERule_10(IntPtr inst);
        [DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]private static extern void ml_DTrees_setUse1SERule_10(IntPtr inst, [MarshalAs(UnmanagedType.U1)]bool val);
        [DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]private static extern bool ml_DTrees_getTruncatePrunedTree_10(IntPtr inst);
        [DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]private static extern void ml_DTrees_setTruncatePrunedTree_10(IntPtr inst, [MarshalAs(UnmanagedType.U1)]bool val);
        [DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]private static extern float ml_DTrees_getRegressionAccuracy_10(IntPtr inst);
        [DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]private static extern void ml_DTrees_setRegressionAccuracy_10(IntPtr inst, float val);
        /// <summary>
        /// Priors pass as raw addresses; GetPriors and SetPriors wrap or unwrap the Mat around
        /// them.
        /// </summary>
        [DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]private static extern IntPtr ml_DTrees_getPriors_10(IntPtr inst);
        [DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]private static extern void ml_DTrees_setPriors_10(IntPtr inst, IntPtr val);
        /// <summary>
        /// Create and both load functions return a new native object address, or zero on failure,
        /// which the static factories below turn into an exception.
        /// </summary>
        [DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]private static extern IntPtr ml_DTrees_create_10();
        [DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]private static extern IntPtr ml_DTrees_load_10(string filepath, [MarshalAs(UnmanagedType.LPStr)]string nodeName);
        [DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]private static extern IntPtr ml_DTrees_load_11(string filepath);
        /// <summary>
        /// Only Dispose calls this delete function.
        /// </summary>
        [DllImport("__Internal", CallingConvention = CallingConvention.Cdecl)]private static extern void ml_DTrees_delete(IntPtr instance);

        #region DESTROY_UNMANAGED
        /// <summary>
        /// When IsEnabledDispose is true, a nonzero css is freed and then set to zero, so a
        /// repeated call finds zero and skips the delete. The finally block makes the base Dispose
        /// run even if the native delete throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
    try {if (IsEnabledDispose) {if (css != IntPtr.Zero) ml_DTrees_delete(css); css = IntPtr.Zero;}} finally {base.Dispose(disposing);}
        }
        #endregion

        /// <summary>
        /// Wraps an address the native side already produced, and base(addr) stores it for later
        /// calls. Neither this constructor nor FromNative checks for zero, so callers that can
        /// receive zero check first, as Create and Load do.
        /// </summary>
        protected internal DecisionTree(IntPtr addr) : base(addr) { }
        public static DecisionTree FromNative( IntPtr addr) { return new DecisionTree(addr); }

        /// <summary>
        /// See  <c>  cv::ml::DTrees::getMaxCategories  </c> .
        /// </summary>
        public int GetMaxCategories()
        {
      // ThrowIfDisposed comes first in every instance method, so the handle is checked before it
      // reaches native code.
      ThrowIfDisposed();
     // The int cast changes nothing, and no range check is made on the managed side.
     int __ret = ( int ) ml_DTrees_getMaxCategories_10(css);
     return __ret;
        }

        /// <summary>
        /// See  <c>  cv::ml::DTrees::setMaxCategories  </c> .
        /// </summary>
        public void SetMaxCategories( int val)
        {
      ThrowIfDisposed();
    // The value goes to the native setter without managed validation, so any limits are the native
    // side's to enforce.
    ml_DTrees_setMaxCategories_10(css, val);    }

        /// <summary>
        /// See  <c>  cv::ml::DTrees::getMaxDepth  </c> .
        /// </summary>
        public int GetMaxDepth()
        {
      ThrowIfDisposed();
     int __ret = ( int ) ml_DTrees_getMaxDepth_10(css);
     return __ret;
        }

        /// <summary>
        /// See  <c>  cv::ml::DTrees::setMaxDepth  </c> .
        /// </summary>
        public void SetMaxDepth( int val)
        {
      ThrowIfDisposed();
    // For example, SetMaxDepth(5) followed by GetMaxDepth() returns whatever the native object
    // stored: 5 if it accepted the value.
    ml_DTrees_setMaxDepth_10(css, val);    }

        /// <summary>
        /// See  <c>  cv::ml::DTrees::getMinSampleCount  </c> .
        /// </summary>
        public int GetMinSampleCount()
        {
      ThrowIfDisposed();
     int __ret = ( int ) ml_DTrees_getMinSampleCount_10(css);
     return __ret;
        }

        /// <summary>
        /// See  <c>  cv::ml::DTrees::setMinSampleCount  </c> .
        /// </summary>
        public void SetMinSampleCount( int val)
        {
      ThrowIfDisposed();
    // As with the other setters, the value goes out as given, with no managed check.
    ml_DTrees_setMinSampleCount_10(css, val);    }

        /// <summary>
        /// See  <c>  cv::ml::DTrees::getCVFolds  </c> .
        /// </summary>
        public int GetCVFolds()
        {
      ThrowIfDisposed();
     int __ret = ( int ) ml_DTrees_getCVFolds_10(css);
     return __ret;
        }

        /// <summary>
        /// See  <c>  cv::ml::DTrees::setCVFolds  </c> .
        /// </summary>
        public void SetCVFolds( int val)
        {
      ThrowIfDisposed();
    // The fold count goes out unchanged, and GetCVFolds reads it back from the native object.
    ml_DTrees_setCVFolds_10(css, val);    }

        /// <summary>
        /// See  <c>  cv::ml::DTrees::getUseSurrogates  </c> .
        /// </summary>
        public bool GetUseSurrogates()
        {
      ThrowIfDisposed();
     // The one-byte native result has already been marshaled to a managed bool, so the cast is
     // only formal.
     bool __ret = ( bool ) ml_DTrees_getUseSurrogates_10(css);
     return __ret;
        }

        /// <summary>
        /// See  <c>  cv::ml::DTrees::setUseSurrogates  </c> .
        /// </summary>
        public void SetUseSurrogates( bool val)
        {
      ThrowIfDisposed();
    ml_DTrees_setUseSurrogates_10(css, val);    }

        /// <summary>
        /// See  <c>  cv::ml::DTrees::getUse1SERule  </c> .
        /// </summary>
        public bool GetUse1SERule()
        {
      ThrowIfDisposed();
     bool __ret = ( bool ) ml_DTrees_getUse1SERule_10(css);
     return __ret;
        }

        /// <summary>
        /// See  <c>  cv::ml::DTrees::setUse1SERule  </c> .
        /// </summary>
        public void SetUse1SERule( bool val)
        {
      ThrowIfDisposed();
    // The flag goes out as one byte because of the U1 marshaling on the import.
    ml_DTrees_setUse1SERule_10(css, val);    }

        /// <summary>
        /// See  <c>  cv::ml::DTrees::getTruncatePrunedTree  </c> .
        /// </summary>
        public bool GetTruncatePrunedTree()
        {
      ThrowIfDisposed();
     bool __ret = ( bool ) ml_DTrees_getTruncatePrunedTree_10(css);
     return __ret;
        }

        /// <summary>
        /// See  <c>  cv::ml::DTrees::setTruncatePrunedTree  </c> .
        /// </summary>
        public void SetTruncatePrunedTree( bool val)
        {
      ThrowIfDisposed();
    // As with the other flags, the managed side keeps no copy, and GetTruncatePrunedTree asks the
    // native object each time.
    ml_DTrees_setTruncatePrunedTree_10(css, val);    }

        /// <summary>
        /// See  <c>  cv::ml::DTrees::getRegressionAccuracy  </c> .
        /// </summary>
        public float GetRegressionAccuracy()
        {
      ThrowIfDisposed();
     // The float is returned exactly as the native getter produced it, with no rounding or
     // conversion.
     float __ret = ( float ) ml_DTrees_getRegressionAccuracy_10(css);
     return __ret;
        }

        /// <summary>
        /// See  <c>  cv::ml::DTrees::setRegressionAccuracy  </c> .
        /// </summary>
        public void SetRegressionAccuracy( float val)
        {
      ThrowIfDisposed();
    ml_DTrees_setRegressionAccuracy_10(css, val);    }

        /// <summary>
        /// See  <c>  cv::ml::DTrees::getPriors  </c> .
        /// </summary>
        public OpenCvTypes.Mat GetPriors()
        {
      ThrowIfDisposed();
     IntPtr __ret = ml_DTrees_getPriors_10(css);
     // A zero address throws instead of producing a Mat around zero. Otherwise each call builds a
     // new Mat wrapper around the returned address.
     IntPtr __ph_ret = __ret; if (__ph_ret == IntPtr.Zero)throw new OpenCVSharpException("Native object address is NULL");OpenCvTypes.Mat retVal = new OpenCvTypes.Mat(__ret); return retVal;
        }

        /// <summary>
        /// See  <c>  cv::ml::DTrees::setPriors  </c> .
        /// </summary>
        public void SetPriors( OpenCvTypes.Mat val)
        {
      ThrowIfDisposed();
// The Mat's own disposed check runs before its css handle goes to the native setter, so both
// handles are checked in turn.
if (val != null) val.ThrowIfDisposed(); ml_DTrees_setPriors_10(css, val.css);      }

        /// <summary>
        /// See  <c>  cv::ml::DTrees::create  </c> .
        /// </summary>
        public static DecisionTree Create()
        {
     IntPtr __ret = ml_DTrees_create_10();
     // A zero address from native create becomes an exception, so a successful return always
     // carries a nonzero handle.
     IntPtr __ph_ret = __ret; if (__ph_ret == IntPtr.Zero)throw new OpenCVSharpException("Native object address is NULL");DecisionTree retVal = DecisionTree.FromNative(__ret); return retVal;
        }

        /// <overloads>
        /// See  <c>  cv::ml::DTrees::load  </c> .
        /// </overloads>
        public static DecisionTree Load( string filepath,  string nodeName)
        {
     // nodeName is marshaled as LPStr, a narrow null-terminated string. Any zero result throws the
     // same exception as Create.
     IntPtr __ret = ml_DTrees_load_10(filepath, nodeName);
     IntPtr __ph_ret = __ret; if (__ph_ret == IntPtr.Zero)throw new OpenCVSharpException("Native object address is NULL");DecisionTree retVal = DecisionTree.FromNative(__ret); return retVal;
        }

        /// <overloads>
        /// See  <c>  cv::ml::DTrees::load  </c> .
        /// </overloads>
        public static DecisionTree Load( string filepath)
        {
     // Calls the one-argument native load instead, with the same zero check and the same wrapping
     // through FromNative.
     IntPtr __ret = ml_DTrees_load_11(filepath);
     IntPtr __ph_ret = __ret; if (__ph_ret == IntPtr.Zero)throw new OpenCVSharpException("Native object address is NULL");DecisionTree retVal = DecisionTree.FromNative(__ret); return retVal;
        }

    }
}
