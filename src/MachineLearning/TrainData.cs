/*
 * Wraps a native training-data object in a managed class. Every accessor except GetHandle first
 * passes the wrapper to SharedInstances.rva, then hands the inherited handle css and any arguments
 * to a SharedInstances member. An int result is returned directly; a pointer result is passed
 * through SharedInstances.qml and wrapped in a new Mat. Static factories null-guard their Mat
 * inputs, forward the handles, and turn the native result into a TrainData through rbu. Dispose
 * releases the handle once and clears it, and the closing region declares the raw native entry
 * points.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using OpenCvTypes = Interop;

namespace MachineLearning
{
    /// <summary>
    /// Declares no fields of its own; all data lives on the native side and is reached only through
    /// the inherited css handle, so the managed object is just a handle holder.
    /// </summary>
    public class TrainData : Runtime2.NativeObject
    {
        /// <summary>
        /// Dispose runs through try/finally so base.Dispose is reached on every path: the early
        /// return, a normal release, and an exception from rgn or pyf.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                // When rgn(this) returns false, css is neither released nor cleared, but the
                // finally block still runs base.Dispose.
                if (!SharedInstances.rgn(this))
                {
                    return;
                }

                // A zero handle is never passed to pyf from here, so disposing a wrapper built
                // around IntPtr.Zero skips the release call.
                if (css != System.IntPtr.Zero)
                {
                    SharedInstances.pyf(css);
                }

                // Clearing css after the release means a second Dispose that passes the rgn check
                // finds Zero above and does not hand the same pointer to pyf again; GetHandle also
                // returns Zero from then on.
                css = System.IntPtr.Zero;
            }
            finally
            {
                // In finally, so the base cleanup is not skipped if rgn or pyf throws.
                base.Dispose(disposing);
            }
        }
        /// <summary>
        /// The address goes unchanged to the base constructor, with no check here; outside the
        /// assembly, instances come from FromHandle or the static factories.
        /// </summary>
        protected internal TrainData(System.IntPtr addr) : base(addr)
        {
        }

        /// <summary>
        /// Unlike every other accessor, this skips the rva call and simply returns the current css,
        /// so it can still be read after Dispose, when it returns IntPtr.Zero if the release step
        /// ran.
        /// </summary>
        public System.IntPtr GetHandle()
        {
            return css;
        }
        /// <summary>
        /// Each call builds a new wrapper and does no validation of the pointer, so calling it
        /// twice with one handle yields two independent wrappers over the same native object.
        /// </summary>
        public static TrainData FromHandle(System.IntPtr handle)
        {
            return new TrainData(handle);
        }
        /// <summary>
        /// The count getters share one shape: rva(this) runs first, then the SharedInstances result
        /// is returned as is. Nothing is cached in managed code, so each call reads the native
        /// state anew, for instance after the split is changed.
        /// </summary>
        public int GetTrainSampleCount()
        {
            SharedInstances.rva(this);
            return SharedInstances.smc(css);
        }
        /// <summary>
        /// Same pattern, reading its count through rvm; no arithmetic links it to the train count
        /// on this side.
        /// </summary>
        public int GetTestSampleCount()
        {
            SharedInstances.rva(this);
            return SharedInstances.rvm(css);
        }
        /// <summary>
        /// Forwards to tgd; the int is not adjusted here.
        /// </summary>
        public int GetVariableCount()
        {
            SharedInstances.rva(this);
            return SharedInstances.tgd(css);
        }
        /// <summary>
        /// Forwards to rvq; no relation to GetVariableCount is enforced here.
        /// </summary>
        public int GetAllVariableCount()
        {
            SharedInstances.rva(this);
            return SharedInstances.rvq(css);
        }
        /// <summary>
        /// Forwards to ugs and returns the result as is.
        /// </summary>
        public int GetSampleCount()
        {
            SharedInstances.rva(this);
            return SharedInstances.ugs(css);
        }
        /// <summary>
        /// The type arrives as a bare int with no mapping to an enum, so callers must compare it
        /// against the native codes themselves.
        /// </summary>
        public int GetResponseType()
        {
            SharedInstances.rva(this);
            return SharedInstances.qsw(css);
        }
        /// <summary>
        /// A null mat never reaches uez: the null branch calls ThrowIfDisposed, and the following
        /// read of mat.css would throw in any case. index and value are forwarded without range
        /// checks.
        /// </summary>
        public void SetSample(OpenCvTypes.Mat mat, int index, float value)
        {
            SharedInstances.rva(this);
            if (mat == null)
            {
                SharedInstances.ThrowIfDisposed(mat);
            }
            SharedInstances.uez(css, mat.css, index, value);
        }
        /// <summary>
        /// The Mat getters follow one pipeline: rva(this), a SharedInstances call on css returning
        /// a pointer, qml on that pointer, then a new Mat around the result. Each call creates a
        /// distinct Mat wrapper, so two calls never return the same managed object.
        /// </summary>
        public OpenCvTypes.Mat GetSamples()
        {
            SharedInstances.rva(this);
            return new OpenCvTypes.Mat(SharedInstances.qml(SharedInstances.vlf(css)));
        }
        /// <summary>
        /// Same pipeline as GetSamples, with vto as the inner call.
        /// </summary>
        public OpenCvTypes.Mat GetMissing()
        {
            SharedInstances.rva(this);
            return new OpenCvTypes.Mat(SharedInstances.qml(SharedInstances.vto(css)));
        }
        /// <summary>
        /// layout is forwarded as an int, and each flag becomes byte 1 for true or 0 for false; for
        /// example, compressSamples true with compressVars false sends layout, 1, 0 to vcu.
        /// </summary>
        public OpenCvTypes.Mat GetTrainSamples(int layout, bool compressSamples, bool compressVars)
        {
            SharedInstances.rva(this);
            return new OpenCvTypes.Mat(SharedInstances.qml(SharedInstances.vcu(css, layout, (byte)(compressSamples ? 1 : 0), (byte)(compressVars ? 1 : 0))));
        }
        /// <summary>
        /// Like GetTrainSamples but carries only the sample flag, so saw receives layout and a
        /// single byte.
        /// </summary>
        public OpenCvTypes.Mat GetTrainSamplesFiltered(int layout, bool compressSamples)
        {
            SharedInstances.rva(this);
            return new OpenCvTypes.Mat(SharedInstances.qml(SharedInstances.saw(css, layout, (byte)(compressSamples ? 1 : 0))));
        }
        /// <summary>
        /// layout goes to spz unchecked; the returned pointer takes the usual qml and Mat path.
        /// </summary>
        public OpenCvTypes.Mat GetSampleWeights(int layout)
        {
            SharedInstances.rva(this);
            return new OpenCvTypes.Mat(SharedInstances.qml(SharedInstances.spz(css, layout)));
        }
        /// <summary>
        /// Same pipeline, with tjm as the inner call.
        /// </summary>
        public OpenCvTypes.Mat GetTrainResponses()
        {
            SharedInstances.rva(this);
            return new OpenCvTypes.Mat(SharedInstances.qml(SharedInstances.tjm(css)));
        }
        /// <summary>
        /// Same pipeline, with tdl as the inner call.
        /// </summary>
        public OpenCvTypes.Mat GetTestResponses()
        {
            SharedInstances.rva(this);
            return new OpenCvTypes.Mat(SharedInstances.qml(SharedInstances.tdl(css)));
        }
        /// <summary>
        /// Same pipeline, with qpl as the inner call; it takes no layout argument.
        /// </summary>
        public OpenCvTypes.Mat GetResponses()
        {
            SharedInstances.rva(this);
            return new OpenCvTypes.Mat(SharedInstances.qml(SharedInstances.qpl(css)));
        }
        public OpenCvTypes.Mat GetNormCatResponses()
        {
            SharedInstances.rva(this);
            return new OpenCvTypes.Mat(SharedInstances.qml(SharedInstances.rjx(css)));
        }
        public OpenCvTypes.Mat GetTrainSampleWeights()
        {
            SharedInstances.rva(this);
            return new OpenCvTypes.Mat(SharedInstances.qml(SharedInstances.qmi(css)));
        }
        public OpenCvTypes.Mat GetTestSampleWeights()
        {
            SharedInstances.rva(this);
            return new OpenCvTypes.Mat(SharedInstances.qml(SharedInstances.vgj(css)));
        }
        /// <summary>
        /// Same pipeline, with tcz; no shape or type check is applied to the result on this side.
        /// </summary>
        public OpenCvTypes.Mat GetVarIdx()
        {
            SharedInstances.rva(this);
            return new OpenCvTypes.Mat(SharedInstances.qml(SharedInstances.tcz(css)));
        }
        public OpenCvTypes.Mat GetVarType()
        {
            SharedInstances.rva(this);
            return new OpenCvTypes.Mat(SharedInstances.qml(SharedInstances.syf(css)));
        }
        public OpenCvTypes.Mat GetVarSymbolFlags()
        {
            SharedInstances.rva(this);
            return new OpenCvTypes.Mat(SharedInstances.qml(SharedInstances.vui(css)));
        }
        public OpenCvTypes.Mat GetTrainSampleIdx()
        {
            SharedInstances.rva(this);
            return new OpenCvTypes.Mat(SharedInstances.qml(SharedInstances.veb(css)));
        }
        public OpenCvTypes.Mat GetTestSampleIdx()
        {
            SharedInstances.rva(this);
            return new OpenCvTypes.Mat(SharedInstances.qml(SharedInstances.slb(css)));
        }
        public OpenCvTypes.Mat GetDefaultSubstValues()
        {
            SharedInstances.rva(this);
            return new OpenCvTypes.Mat(SharedInstances.qml(SharedInstances.tvu(css)));
        }
        /// <summary>
        /// Same pipeline, with rxx as the inner call.
        /// </summary>
        public OpenCvTypes.Mat GetClassLabels()
        {
            SharedInstances.rva(this);
            return new OpenCvTypes.Mat(SharedInstances.qml(SharedInstances.rxx(css)));
        }
        /// <summary>
        /// An int comes straight back from vml; it is not derived from GetClassLabels here.
        /// </summary>
        public int GetClassCount()
        {
            SharedInstances.rva(this);
            return SharedInstances.vml(css);
        }
        public OpenCvTypes.Mat GetCatOfs()
        {
            SharedInstances.rva(this);
            return new OpenCvTypes.Mat(SharedInstances.qml(SharedInstances.vpe(css)));
        }
        public OpenCvTypes.Mat GetCatMap()
        {
            SharedInstances.rva(this);
            return new OpenCvTypes.Mat(SharedInstances.qml(SharedInstances.vgz(css)));
        }
        /// <summary>
        /// Uses the same null guard as SetSample, so a null sampleIndices fails before wci is
        /// called. variableIndex and value pass through unchecked.
        /// </summary>
        public void SetValues(int variableIndex, OpenCvTypes.Mat sampleIndices, float value)
        {
            SharedInstances.rva(this);
            if (sampleIndices == null)
            {
                SharedInstances.ThrowIfDisposed(sampleIndices);
            }
            SharedInstances.wci(css, variableIndex, sampleIndices.css, value);
        }
        /// <summary>
        /// Same Mat pipeline, with swp; no argument is taken, and the names are returned as a Mat
        /// rather than as strings.
        /// </summary>
        public OpenCvTypes.Mat GetNames()
        {
            SharedInstances.rva(this);
            return new OpenCvTypes.Mat(SharedInstances.qml(SharedInstances.swp(css)));
        }
        /// <summary>
        /// variableIndex goes straight to uxz with no range check here, and its int result is
        /// returned unchanged.
        /// </summary>
        public int GetCatCountOf(int variableIndex)
        {
            SharedInstances.rva(this);
            return SharedInstances.uxz(css, variableIndex);
        }
        public OpenCvTypes.Mat GetValues()
        {
            SharedInstances.rva(this);
            return new OpenCvTypes.Mat(SharedInstances.qml(SharedInstances.ugp(css)));
        }
        /// <summary>
        /// Takes no arguments; only css is passed to qns, and the result follows the usual Mat
        /// path.
        /// </summary>
        public OpenCvTypes.Mat GetSubVector()
        {
            SharedInstances.rva(this);
            return new OpenCvTypes.Mat(SharedInstances.qml(SharedInstances.qns(css)));
        }
        /// <summary>
        /// Takes no arguments; only css is passed to txp.
        /// </summary>
        public OpenCvTypes.Mat GetSubMatrix()
        {
            SharedInstances.rva(this);
            return new OpenCvTypes.Mat(SharedInstances.qml(SharedInstances.txp(css)));
        }
        /// <summary>
        /// count is forwarded as is and shuffle becomes byte 1 or 0; for example,
        /// SetTrainTestSplit(100, true) sends 100 and 1 to rca.
        /// </summary>
        public void SetTrainTestSplit(int count, bool shuffle)
        {
            SharedInstances.rva(this);
            SharedInstances.rca(css, count, (byte)(shuffle ? 1 : 0));
        }
        /// <summary>
        /// Sends only the count to rlz, with no shuffle byte, unlike SetTrainTestSplit.
        /// </summary>
        public void SetTrainTestSplitCount(int count)
        {
            SharedInstances.rva(this);
            SharedInstances.rlz(css, count);
        }
        /// <summary>
        /// ratio passes unchanged as a double, with no 0..1 check here; for example, 0.8 with
        /// shuffle false sends 0.8 and 0 to rmc.
        /// </summary>
        public void SetTrainTestSplitRatio(double ratio, bool shuffle)
        {
            SharedInstances.rva(this);
            SharedInstances.rmc(css, ratio, (byte)(shuffle ? 1 : 0));
        }
        /// <summary>
        /// Sends only the ratio to uie, with no shuffle byte.
        /// </summary>
        public void SetTrainTestSplitRatioOnly(double ratio)
        {
            SharedInstances.rva(this);
            SharedInstances.uie(css, ratio);
        }
        /// <summary>
        /// Only the handle is passed; any effect on later train and test getters comes from native
        /// state, not from anything stored here.
        /// </summary>
        public void ShuffleTrainTest()
        {
            SharedInstances.rva(this);
            SharedInstances.uxw(css);
        }
        /// <summary>
        /// Same Mat pipeline, with sgj as the inner call.
        /// </summary>
        public OpenCvTypes.Mat GetTestSamples()
        {
            SharedInstances.rva(this);
            return new OpenCvTypes.Mat(SharedInstances.qml(SharedInstances.sgj(css)));
        }
        /// <summary>
        /// The list is handed to vsb without a null check here. The Mat it returns supplies the
        /// handle that tlf receives alongside css.
        /// </summary>
        public void SetNames(System.Collections.Generic.List<string> names)
        {
            SharedInstances.rva(this);
            OpenCvTypes.Mat nameMat = SharedInstances.vsb(names);
            SharedInstances.tlf(css, nameMat.css);
        }

        /// <summary>
        /// Static and instance-free, so there is no rva call. Both inputs must be non-null; their
        /// handles go to utj, and the result takes the usual qml and Mat path.
        /// </summary>
        public static OpenCvTypes.Mat Add(OpenCvTypes.Mat first, OpenCvTypes.Mat second)
        {
            if (first == null)
            {
                SharedInstances.ThrowIfDisposed(first);
            }
            if (second == null)
            {
                SharedInstances.ThrowIfDisposed(second);
            }
            return new OpenCvTypes.Mat(SharedInstances.qml(SharedInstances.utj(first.css, second.css)));
        }
        /// <summary>
        /// Both matrices must be non-null; layout goes to suc unchecked, alongside the two handles.
        /// </summary>
        public static OpenCvTypes.Mat GetSubRange(OpenCvTypes.Mat matrix, OpenCvTypes.Mat indices, int layout)
        {
            if (matrix == null)
            {
                SharedInstances.ThrowIfDisposed(matrix);
            }
            if (indices == null)
            {
                SharedInstances.ThrowIfDisposed(indices);
            }
            return new OpenCvTypes.Mat(SharedInstances.qml(SharedInstances.suc(matrix.css, indices.css, layout)));
        }
        /// <summary>
        /// Every Mat argument must be non-null, and each guard stops a null before saa is reached.
        /// The native pointer passes through qml and then rbu to become the returned TrainData. The
        /// factories below keep this shape, passing seven, six, five, four and three arguments
        /// respectively.
        /// </summary>
        public static TrainData CreateFromSamples(OpenCvTypes.Mat samples, int layout, OpenCvTypes.Mat responses, OpenCvTypes.Mat varIdx, OpenCvTypes.Mat sampleIdx, OpenCvTypes.Mat sampleWeights, OpenCvTypes.Mat varType)
        {
            if (samples == null)
            {
                SharedInstances.ThrowIfDisposed(samples);
            }
            if (responses == null)
            {
                SharedInstances.ThrowIfDisposed(responses);
            }
            if (varIdx == null)
            {
                SharedInstances.ThrowIfDisposed(varIdx);
            }
            if (sampleIdx == null)
            {
                SharedInstances.ThrowIfDisposed(sampleIdx);
            }
            if (sampleWeights == null)
            {
                SharedInstances.ThrowIfDisposed(sampleWeights);
            }
            if (varType == null)
            {
                SharedInstances.ThrowIfDisposed(varType);
            }
            return SharedInstances.rbu(SharedInstances.qml(SharedInstances.saa(samples.css, layout, responses.css, varIdx.css, sampleIdx.css, sampleWeights.css, varType.css)));
        }
        /// <summary>
        /// The same as CreateFromSamples without varType; five Mats must be non-null before rpq is
        /// called.
        /// </summary>
        public static TrainData CreateFromLayout(OpenCvTypes.Mat samples, int layout, OpenCvTypes.Mat responses, OpenCvTypes.Mat varIdx, OpenCvTypes.Mat sampleIdx, OpenCvTypes.Mat sampleWeights)
        {
            if (samples == null)
            {
                SharedInstances.ThrowIfDisposed(samples);
            }
            if (responses == null)
            {
                SharedInstances.ThrowIfDisposed(responses);
            }
            if (varIdx == null)
            {
                SharedInstances.ThrowIfDisposed(varIdx);
            }
            if (sampleIdx == null)
            {
                SharedInstances.ThrowIfDisposed(sampleIdx);
            }
            if (sampleWeights == null)
            {
                SharedInstances.ThrowIfDisposed(sampleWeights);
            }
            return SharedInstances.rbu(SharedInstances.qml(SharedInstances.rpq(samples.css, layout, responses.css, varIdx.css, sampleIdx.css, sampleWeights.css)));
        }
        /// <summary>
        /// Four Mats must be non-null; rqq receives them with layout, without weights or variable
        /// types.
        /// </summary>
        public static TrainData CreateFromResponses(OpenCvTypes.Mat samples, int layout, OpenCvTypes.Mat responses, OpenCvTypes.Mat varIdx, OpenCvTypes.Mat sampleIdx)
        {
            if (samples == null)
            {
                SharedInstances.ThrowIfDisposed(samples);
            }
            if (responses == null)
            {
                SharedInstances.ThrowIfDisposed(responses);
            }
            if (varIdx == null)
            {
                SharedInstances.ThrowIfDisposed(varIdx);
            }
            if (sampleIdx == null)
            {
                SharedInstances.ThrowIfDisposed(sampleIdx);
            }
            return SharedInstances.rbu(SharedInstances.qml(SharedInstances.rqq(samples.css, layout, responses.css, varIdx.css, sampleIdx.css)));
        }
        /// <summary>
        /// Three Mats must be non-null before szy is called with layout.
        /// </summary>
        public static TrainData CreateFromVariables(OpenCvTypes.Mat samples, int layout, OpenCvTypes.Mat responses, OpenCvTypes.Mat varIdx)
        {
            if (samples == null)
            {
                SharedInstances.ThrowIfDisposed(samples);
            }
            if (responses == null)
            {
                SharedInstances.ThrowIfDisposed(responses);
            }
            if (varIdx == null)
            {
                SharedInstances.ThrowIfDisposed(varIdx);
            }
            return SharedInstances.rbu(SharedInstances.qml(SharedInstances.szy(samples.css, layout, responses.css, varIdx.css)));
        }
        /// <summary>
        /// The smallest factory: only samples and responses are guarded, and sni receives them with
        /// layout.
        /// </summary>
        public static TrainData CreateWithMissing(OpenCvTypes.Mat samples, int layout, OpenCvTypes.Mat responses)
        {
            if (samples == null)
            {
                SharedInstances.ThrowIfDisposed(samples);
            }
            if (responses == null)
            {
                SharedInstances.ThrowIfDisposed(responses);
            }
            return SharedInstances.rbu(SharedInstances.qml(SharedInstances.sni(samples.css, layout, responses.css)));
        }


        #region DLL_IMPORT_STATIC

        /// <summary>
        /// "__Internal" makes the runtime look up each entry point in the running program image
        /// instead of a separate library, so the native code must be linked into it. p0 is the
        /// native object pointer in every declaration.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "ml_TrainData_getLayout_10")]
        internal static extern int ml_TrainData_getLayout_10(System.IntPtr p0);
        [DllImport("__Internal", EntryPoint = "ml_TrainData_getNTrainSamples_10")]
        internal static extern int ml_TrainData_getNTrainSamples_10(System.IntPtr p0);
        [DllImport("__Internal", EntryPoint = "ml_TrainData_getNTestSamples_10")]
        internal static extern int ml_TrainData_getNTestSamples_10(System.IntPtr p0);
        [DllImport("__Internal", EntryPoint = "ml_TrainData_getNSamples_10")]
        internal static extern int ml_TrainData_getNSamples_10(System.IntPtr p0);
        [DllImport("__Internal", EntryPoint = "ml_TrainData_getNVars_10")]
        internal static extern int ml_TrainData_getNVars_10(System.IntPtr p0);
        [DllImport("__Internal", EntryPoint = "ml_TrainData_getNAllVars_10")]
        internal static extern int ml_TrainData_getNAllVars_10(System.IntPtr p0);
        /// <summary>
        /// Returns nothing and takes a pointer, an int and a float after the handle, the same shape
        /// as the SetSample wrapper.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "ml_TrainData_getSample_10")]
        internal static extern void ml_TrainData_getSample_10(System.IntPtr p0, System.IntPtr p1, int p2, float p3);
        [DllImport("__Internal", EntryPoint = "ml_TrainData_getSamples_10")]
        internal static extern System.IntPtr ml_TrainData_getSamples_10(System.IntPtr p0);
        [DllImport("__Internal", EntryPoint = "ml_TrainData_getMissing_10")]
        internal static extern System.IntPtr ml_TrainData_getMissing_10(System.IntPtr p0);
        /// <summary>
        /// MarshalAs U1 sends each bool as a single byte; the _10 to _13 variants take three, two,
        /// one and zero arguments after the handle.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "ml_TrainData_getTrainSamples_10")]
        internal static extern System.IntPtr ml_TrainData_getTrainSamples_10(System.IntPtr p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2, [MarshalAs(UnmanagedType.U1)] bool p3);
        [DllImport("__Internal", EntryPoint = "ml_TrainData_getTrainSamples_11")]
        internal static extern System.IntPtr ml_TrainData_getTrainSamples_11(System.IntPtr p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2);
        [DllImport("__Internal", EntryPoint = "ml_TrainData_getTrainSamples_12")]
        internal static extern System.IntPtr ml_TrainData_getTrainSamples_12(System.IntPtr p0, int p1);
        [DllImport("__Internal", EntryPoint = "ml_TrainData_getTrainSamples_13")]
        internal static extern System.IntPtr ml_TrainData_getTrainSamples_13(System.IntPtr p0);
        [DllImport("__Internal", EntryPoint = "ml_TrainData_getTrainResponses_10")]
        internal static extern System.IntPtr ml_TrainData_getTrainResponses_10(System.IntPtr p0);
        [DllImport("__Internal", EntryPoint = "ml_TrainData_getTrainNormCatResponses_10")]
        internal static extern System.IntPtr ml_TrainData_getTrainNormCatResponses_10(System.IntPtr p0);
        [DllImport("__Internal", EntryPoint = "ml_TrainData_getTestResponses_10")]
        internal static extern System.IntPtr ml_TrainData_getTestResponses_10(System.IntPtr p0);
        [DllImport("__Internal", EntryPoint = "ml_TrainData_getTestNormCatResponses_10")]
        internal static extern System.IntPtr ml_TrainData_getTestNormCatResponses_10(System.IntPtr p0);
        [DllImport("__Internal", EntryPoint = "ml_TrainData_getResponses_10")]
        internal static extern System.IntPtr ml_TrainData_getResponses_10(System.IntPtr p0);
        [DllImport("__Internal", EntryPoint = "ml_TrainData_getNormCatResponses_10")]
        internal static extern System.IntPtr ml_TrainData_getNormCatResponses_10(System.IntPtr p0);
        [DllImport("__Internal", EntryPoint = "ml_TrainData_getSampleWeights_10")]
        internal static extern System.IntPtr ml_TrainData_getSampleWeights_10(System.IntPtr p0);
        [DllImport("__Internal", EntryPoint = "ml_TrainData_getTrainSampleWeights_10")]
        internal static extern System.IntPtr ml_TrainData_getTrainSampleWeights_10(System.IntPtr p0);
        [DllImport("__Internal", EntryPoint = "ml_TrainData_getTestSampleWeights_10")]
        internal static extern System.IntPtr ml_TrainData_getTestSampleWeights_10(System.IntPtr p0);
        [DllImport("__Internal", EntryPoint = "ml_TrainData_getVarIdx_10")]
        internal static extern System.IntPtr ml_TrainData_getVarIdx_10(System.IntPtr p0);
        [DllImport("__Internal", EntryPoint = "ml_TrainData_getVarType_10")]
        internal static extern System.IntPtr ml_TrainData_getVarType_10(System.IntPtr p0);
        [DllImport("__Internal", EntryPoint = "ml_TrainData_getVarSymbolFlags_10")]
        internal static extern System.IntPtr ml_TrainData_getVarSymbolFlags_10(System.IntPtr p0);
        [DllImport("__Internal", EntryPoint = "ml_TrainData_getResponseType_10")]
        internal static extern int ml_TrainData_getResponseType_10(System.IntPtr p0);
        [DllImport("__Internal", EntryPoint = "ml_TrainData_getTrainSampleIdx_10")]
        internal static extern System.IntPtr ml_TrainData_getTrainSampleIdx_10(System.IntPtr p0);
        [DllImport("__Internal", EntryPoint = "ml_TrainData_getTestSampleIdx_10")]
        internal static extern System.IntPtr ml_TrainData_getTestSampleIdx_10(System.IntPtr p0);
        /// <summary>
        /// Returns void and takes an int, a pointer and a float after the handle, the same argument
        /// shape as the SetValues wrapper.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "ml_TrainData_getValues_10")]
        internal static extern void ml_TrainData_getValues_10(System.IntPtr p0, int p1, System.IntPtr p2, float p3);
        [DllImport("__Internal", EntryPoint = "ml_TrainData_getDefaultSubstValues_10")]
        internal static extern System.IntPtr ml_TrainData_getDefaultSubstValues_10(System.IntPtr p0);
        [DllImport("__Internal", EntryPoint = "ml_TrainData_getCatCount_10")]
        internal static extern int ml_TrainData_getCatCount_10(System.IntPtr p0, int p1);
        [DllImport("__Internal", EntryPoint = "ml_TrainData_getClassLabels_10")]
        internal static extern System.IntPtr ml_TrainData_getClassLabels_10(System.IntPtr p0);
        [DllImport("__Internal", EntryPoint = "ml_TrainData_getCatOfs_10")]
        internal static extern System.IntPtr ml_TrainData_getCatOfs_10(System.IntPtr p0);
        [DllImport("__Internal", EntryPoint = "ml_TrainData_getCatMap_10")]
        internal static extern System.IntPtr ml_TrainData_getCatMap_10(System.IntPtr p0);
        /// <summary>
        /// The _10 variant carries a count and a one-byte shuffle flag, while _11 below carries
        /// only the count.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "ml_TrainData_setTrainTestSplit_10")]
        internal static extern void ml_TrainData_setTrainTestSplit_10(System.IntPtr p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2);
        [DllImport("__Internal", EntryPoint = "ml_TrainData_setTrainTestSplit_11")]
        internal static extern void ml_TrainData_setTrainTestSplit_11(System.IntPtr p0, int p1);
        /// <summary>
        /// Takes a double ratio and a one-byte flag, while _11 below takes only the ratio.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "ml_TrainData_setTrainTestSplitRatio_10")]
        internal static extern void ml_TrainData_setTrainTestSplitRatio_10(System.IntPtr p0, double p1, [MarshalAs(UnmanagedType.U1)] bool p2);
        [DllImport("__Internal", EntryPoint = "ml_TrainData_setTrainTestSplitRatio_11")]
        internal static extern void ml_TrainData_setTrainTestSplitRatio_11(System.IntPtr p0, double p1);
        [DllImport("__Internal", EntryPoint = "ml_TrainData_shuffleTrainTest_10")]
        internal static extern void ml_TrainData_shuffleTrainTest_10(System.IntPtr p0);
        [DllImport("__Internal", EntryPoint = "ml_TrainData_getTestSamples_10")]
        internal static extern System.IntPtr ml_TrainData_getTestSamples_10(System.IntPtr p0);
        /// <summary>
        /// Returns void and takes a second pointer after the handle, so any result must come back
        /// through that pointer.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "ml_TrainData_getNames_10")]
        internal static extern void ml_TrainData_getNames_10(System.IntPtr p0, System.IntPtr p1);
        [DllImport("__Internal", EntryPoint = "ml_TrainData_getSubVector_10")]
        internal static extern System.IntPtr ml_TrainData_getSubVector_10(System.IntPtr p0, System.IntPtr p1);
        /// <summary>
        /// Takes a matrix pointer, an index pointer and an int layout, matching the argument order
        /// of GetSubRange.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "ml_TrainData_getSubMatrix_10")]
        internal static extern System.IntPtr ml_TrainData_getSubMatrix_10(System.IntPtr p0, System.IntPtr p1, int p2);
        /// <summary>
        /// The create entry points _10 to _14 take seven, six, five, four and three arguments, with
        /// the int layout always second, matching the parameter lists of the five static factories.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "ml_TrainData_create_10")]
        internal static extern System.IntPtr ml_TrainData_create_10(System.IntPtr p0, int p1, System.IntPtr p2, System.IntPtr p3, System.IntPtr p4, System.IntPtr p5, System.IntPtr p6);
        [DllImport("__Internal", EntryPoint = "ml_TrainData_create_11")]
        internal static extern System.IntPtr ml_TrainData_create_11(System.IntPtr p0, int p1, System.IntPtr p2, System.IntPtr p3, System.IntPtr p4, System.IntPtr p5);
        [DllImport("__Internal", EntryPoint = "ml_TrainData_create_12")]
        internal static extern System.IntPtr ml_TrainData_create_12(System.IntPtr p0, int p1, System.IntPtr p2, System.IntPtr p3, System.IntPtr p4);
        [DllImport("__Internal", EntryPoint = "ml_TrainData_create_13")]
        internal static extern System.IntPtr ml_TrainData_create_13(System.IntPtr p0, int p1, System.IntPtr p2, System.IntPtr p3);
        [DllImport("__Internal", EntryPoint = "ml_TrainData_create_14")]
        internal static extern System.IntPtr ml_TrainData_create_14(System.IntPtr p0, int p1, System.IntPtr p2);
        /// <summary>
        /// Takes only the object pointer and returns nothing.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "ml_TrainData_delete")]
        internal static extern void ml_TrainData_delete(System.IntPtr p0);

        #endregion
    }
}
