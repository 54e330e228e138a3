/*
 * Wraps a native boosted-tree model and extends DecisionTree with accessors for the boost type,
 * the weak-learner count and the weight-trim rate. Each accessor calls SharedInstances.rva on the
 * wrapper first and then passes the css handle to a SharedInstances delegate. Create12 and the two
 * load overloads pass a raw pointer through qml and then utq to build instances. Dispose releases
 * the handle through pyr, clears it, then defers to the base Dispose.
 */
using System;

namespace MachineLearning
{
    public class BoostClassifier : DecisionTree
    {
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint=@"ml_Boost_getBoostType_10")]
        internal static extern int NativeGetBoostType(System.IntPtr handle);


        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint=@"ml_Boost_setBoostType_10")]
        internal static extern void NativeSetBoostType(System.IntPtr handle, int value);


        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint=@"ml_Boost_getWeakCount_10")]
        internal static extern int NativeGetWeakCount(System.IntPtr handle);


        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint=@"ml_Boost_setWeakCount_10")]
        internal static extern void NativeSetWeakCount(System.IntPtr handle, int value);


        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint=@"ml_Boost_getWeightTrimRate_10")]
        internal static extern double NativeGetWeightTrimRate(System.IntPtr handle);


        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint=@"ml_Boost_setWeightTrimRate_10")]
        internal static extern void NativeSetWeightTrimRate(System.IntPtr handle, double value);


        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint=@"ml_Boost_create_10")]
        internal static extern System.IntPtr NativeCreate();


        /// <summary>
        /// The _10 load variant takes both a file path and a node name, while the _11 variant takes
        /// only the path.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint=@"ml_Boost_load_10")]
        internal static extern System.IntPtr NativeLoadWithName(string filePath, string nodeName);


        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint=@"ml_Boost_load_11")]
        internal static extern System.IntPtr NativeLoad(string filePath);


        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint=@"ml_Boost_delete")]
        internal static extern void NativeDelete(System.IntPtr handle);

        /// <summary>
        /// Same release pattern as the other wrappers: rgn gates the release, a nonzero css is
        /// freed once, and base.Dispose always runs from the finally block.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (SharedInstances.rgn.Invoke(this))
                {
                    if (css != System.IntPtr.Zero)
                    {
                        SharedInstances.pyr.Invoke(css);
                    }
                    // Clearing css means a second Dispose, or the DecisionTree base Dispose, no
                    // longer sees a handle that has been released.
                    css = System.IntPtr.Zero;
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// The handle is passed up through DecisionTree, so the inherited tree accessors use the
        /// same css value.
        /// </summary>
        protected internal BoostClassifier(System.IntPtr addr) : base(addr)
        {
        }
        public static BoostClassifier FromHandle35(System.IntPtr handle)
        {
            return new BoostClassifier(handle);
        }
        /// <summary>
        /// Boost type and weak count travel as plain ints, and the trim rate as a double. Each
        /// setter forwards its value without validation.
        /// </summary>
        public int GetBoostType()
        {
            SharedInstances.rva.Invoke(this);
            return SharedInstances.tmn.Invoke(css);
        }
        public void SetBoostType(int value)
        {
            SharedInstances.rva.Invoke(this);
            SharedInstances.rug.Invoke(css, (int)value);
        }
        public int GetWeakCount()
        {
            SharedInstances.rva.Invoke(this);
            return SharedInstances.qai.Invoke(css);
        }
        public void SetWeakCount(int value)
        {
            SharedInstances.rva.Invoke(this);
            SharedInstances.sxn.Invoke(css, (int)value);
        }
        public double GetWeightTrimRate()
        {
            SharedInstances.rva.Invoke(this);
            return SharedInstances.wgr.Invoke(css);
        }
        public void SetWeightTrimRate(double value)
        {
            SharedInstances.rva.Invoke(this);
            SharedInstances.sih.Invoke(css, (double)value);
        }
        /// <summary>
        /// Builds a new native model through sjh, then qml, then utq, mirroring the AnnMlp factory
        /// chain.
        /// </summary>
        public static BoostClassifier Create12()
        {
            return SharedInstances.utq.Invoke(SharedInstances.qml.Invoke(SharedInstances.sjh.Invoke()));
        }
        /// <summary>
        /// Both strings are passed as given, and the node name lets the loader pick a named entry
        /// instead of the default used by LoadFromFile.
        /// </summary>
        public static BoostClassifier LoadFromFiles(string filePath, string nodeName)
        {
            return SharedInstances.utq.Invoke(SharedInstances.qml.Invoke(SharedInstances.srj.Invoke(filePath, nodeName)));
        }
        public static BoostClassifier LoadFromFile(string filePath)
        {
            return SharedInstances.utq.Invoke(SharedInstances.qml.Invoke(SharedInstances.pyx.Invoke(filePath)));
        }
    }
}
