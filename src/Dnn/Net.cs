/*
 * Wraps a native neural-network object in a managed class. Each public instance method first calls
 * ThrowIfDisposed, then checks any non-null wrapper arguments the same way, then calls one private
 * DllImport entry point with the stored native handle as its first argument. Pointers that come
 * back pass through ThrowIfNullIntPtr and are wrapped as Mat, Layer, IntVector or a new Net. Mats
 * that hold strings or other Mats are unpacked into caller lists by Converters, and lists going in
 * are packed into Mats the same way. The native object lives until Dispose deletes it and zeroes
 * the handle.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Interop;
using Runtime2;

namespace Dnn
{
    /// <summary>
    /// Every instance method reads nativeHandle, inherited from NativeObject, so that handle must
    /// stay valid for as long as any method may be called.
    /// </summary>
    public class Net : NativeObject
    {
        /// <summary>
        /// The library name '__Internal' makes the runtime resolve each entry point inside the
        /// running program itself rather than in a separate native library. The numeric suffixes
        /// tell apart overloads of one native operation.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "dnn_Net_Net_10")]
        private static extern nint dnn_Net_Net_10();

        /// <summary>
        /// LPStr marshals each string as a null-terminated ANSI copy, and a null string reaches
        /// native code as a null pointer. This overload takes text, while the _11 overload below
        /// takes two buffer handles.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "dnn_Net_readFromModelOptimizer_10")]
        private static extern nint dnn_Net_readFromModelOptimizer_10([MarshalAs(UnmanagedType.LPStr)] string? bufferProto, [MarshalAs(UnmanagedType.LPStr)] string? bufferModel);

        /// <summary>
        /// Combine feeds this overload the nativeHandle fields of two ByteBuffer2 wrappers instead
        /// of strings.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "dnn_Net_readFromModelOptimizer_11")]
        private static extern nint dnn_Net_readFromModelOptimizer_11(nint bufferProto, nint bufferModel);

        /// <summary>
        /// U1 makes the marshaller read the result as a single byte; without it, the default
        /// four-byte BOOL layout would be assumed for the return value.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "dnn_Net_empty_10")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool dnn_Net_empty_10(nint nativeObj);

        /// <summary>
        /// Returns a pointer to native text that Dump converts into a managed string.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "dnn_Net_dump_10")]
        private static extern nint dnn_Net_dump_10(nint nativeObj);

        [DllImport("__Internal", EntryPoint = "dnn_Net_dumpToFile_10")]
        private static extern void dnn_Net_dumpToFile_10(nint nativeObj, [MarshalAs(UnmanagedType.LPStr)] string? path);

        [DllImport("__Internal", EntryPoint = "dnn_Net_getLayerId_10")]
        private static extern int dnn_Net_getLayerId_10(nint nativeObj, [MarshalAs(UnmanagedType.LPStr)] string? layer);

        [DllImport("__Internal", EntryPoint = "dnn_Net_getLayerNames_10")]
        private static extern nint dnn_Net_getLayerNames_10(nint nativeObj);

        [DllImport("__Internal", EntryPoint = "dnn_Net_getLayer_10")]
        private static extern nint dnn_Net_getLayer_10(nint nativeObj, int layerId);

        [DllImport("__Internal", EntryPoint = "dnn_Net_getLayer_11")]
        private static extern nint dnn_Net_getLayer_11(nint nativeObj, [MarshalAs(UnmanagedType.LPStr)] string? layerName);

        [DllImport("__Internal", EntryPoint = "dnn_Net_getLayer_12")]
        private static extern nint dnn_Net_getLayer_12(nint nativeObj, nint layerId);

        [DllImport("__Internal", EntryPoint = "dnn_Net_connect_10")]
        private static extern void dnn_Net_connect_10(nint nativeObj, [MarshalAs(UnmanagedType.LPStr)] string? outPin, [MarshalAs(UnmanagedType.LPStr)] string? inpPin);

        [DllImport("__Internal", EntryPoint = "dnn_Net_setInputsNames_10")]
        private static extern void dnn_Net_setInputsNames_10(nint nativeObj, nint inputBlobNames);

        [DllImport("__Internal", EntryPoint = "dnn_Net_setInputShape_10")]
        private static extern void dnn_Net_setInputShape_10(nint nativeObj, [MarshalAs(UnmanagedType.LPStr)] string? inputName, nint shape);

        /// <summary>
        /// The _10 and _11 forward overloads return one Mat pointer. The _12 to _14 overloads
        /// return nothing and instead write into a Mat handle that the caller supplies.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "dnn_Net_forward_10")]
        private static extern nint dnn_Net_forward_10(nint nativeObj, [MarshalAs(UnmanagedType.LPStr)] string? outputName);

        [DllImport("__Internal", EntryPoint = "dnn_Net_forward_11")]
        private static extern nint dnn_Net_forward_11(nint nativeObj);

        [DllImport("__Internal", EntryPoint = "dnn_Net_forward_12")]
        private static extern void dnn_Net_forward_12(nint nativeObj, nint outputBlobs, [MarshalAs(UnmanagedType.LPStr)] string? outputName);

        [DllImport("__Internal", EntryPoint = "dnn_Net_forward_13")]
        private static extern void dnn_Net_forward_13(nint nativeObj, nint outputBlobs);

        [DllImport("__Internal", EntryPoint = "dnn_Net_forward_14")]
        private static extern void dnn_Net_forward_14(nint nativeObj, nint outputBlobs, nint outBlobNames);

        [DllImport("__Internal", EntryPoint = "dnn_Net_quantize_10")]
        private static extern nint dnn_Net_quantize_10(nint nativeObj, nint calibData, int inputsDtype, int outputsDtype);

        [DllImport("__Internal", EntryPoint = "dnn_Net_getInputDetails_10")]
        private static extern void dnn_Net_getInputDetails_10(nint nativeObj, nint scales, nint zeropoints);

        [DllImport("__Internal", EntryPoint = "dnn_Net_getOutputDetails_10")]
        private static extern void dnn_Net_getOutputDetails_10(nint nativeObj, nint scales, nint zeropoints);

        [DllImport("__Internal", EntryPoint = "dnn_Net_setHalideScheduler_10")]
        private static extern void dnn_Net_setHalideScheduler_10(nint nativeObj, [MarshalAs(UnmanagedType.LPStr)] string? scheduler);

        [DllImport("__Internal", EntryPoint = "dnn_Net_setPreferableBackend_10")]
        private static extern void dnn_Net_setPreferableBackend_10(nint nativeObj, int backendId);

        [DllImport("__Internal", EntryPoint = "dnn_Net_setPreferableTarget_10")]
        private static extern void dnn_Net_setPreferableTarget_10(nint nativeObj, int targetId);

        /// <summary>
        /// The four mean components travel as separate doubles, so SetInputScaled must unpack a
        /// Scalar before making this call.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "dnn_Net_setInput_10")]
        private static extern void dnn_Net_setInput_10(nint nativeObj, nint blob, [MarshalAs(UnmanagedType.LPStr)] string? name, double scalefactor, double mean_val0, double mean_val1, double mean_val2, double mean_val3);

        [DllImport("__Internal", EntryPoint = "dnn_Net_setInput_11")]
        private static extern void dnn_Net_setInput_11(nint nativeObj, nint blob, [MarshalAs(UnmanagedType.LPStr)] string? name, double scalefactor);

        [DllImport("__Internal", EntryPoint = "dnn_Net_setInput_12")]
        private static extern void dnn_Net_setInput_12(nint nativeObj, nint blob, [MarshalAs(UnmanagedType.LPStr)] string? name);

        [DllImport("__Internal", EntryPoint = "dnn_Net_setInput_13")]
        private static extern void dnn_Net_setInput_13(nint nativeObj, nint blob);

        [DllImport("__Internal", EntryPoint = "dnn_Net_setParam_10")]
        private static extern void dnn_Net_setParam_10(nint nativeObj, int layer, int numParam, nint blob);

        [DllImport("__Internal", EntryPoint = "dnn_Net_setParam_11")]
        private static extern void dnn_Net_setParam_11(nint nativeObj, [MarshalAs(UnmanagedType.LPStr)] string? layerName, int numParam, nint blob);

        [DllImport("__Internal", EntryPoint = "dnn_Net_getParam_10")]
        private static extern nint dnn_Net_getParam_10(nint nativeObj, int layer, int numParam);

        [DllImport("__Internal", EntryPoint = "dnn_Net_getParam_11")]
        private static extern nint dnn_Net_getParam_11(nint nativeObj, int layer);

        /// <summary>
        /// Unlike the neighbouring declarations, layerName here has no MarshalAs attribute, so the
        /// default platform-invoke string marshalling applies to it.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "dnn_Net_getParam_12")]
        private static extern nint dnn_Net_getParam_12(nint nativeObj, string layerName, int numParam);

        [DllImport("__Internal", EntryPoint = "dnn_Net_getParam_13")]
        private static extern nint dnn_Net_getParam_13(nint nativeObj, [MarshalAs(UnmanagedType.LPStr)] string? layerName);

        [DllImport("__Internal", EntryPoint = "dnn_Net_getUnconnectedOutLayers_10")]
        private static extern nint dnn_Net_getUnconnectedOutLayers_10(nint nativeObj);

        [DllImport("__Internal", EntryPoint = "dnn_Net_getUnconnectedOutLayersNames_10")]
        private static extern nint dnn_Net_getUnconnectedOutLayersNames_10(nint nativeObj);

        [DllImport("__Internal", EntryPoint = "dnn_Net_getFLOPS_10")]
        private static extern long dnn_Net_getFLOPS_10(nint nativeObj, nint netInputShape);

        [DllImport("__Internal", EntryPoint = "dnn_Net_getFLOPS_11")]
        private static extern long dnn_Net_getFLOPS_11(nint nativeObj, nint netInputShapes);

        [DllImport("__Internal", EntryPoint = "dnn_Net_getFLOPS_12")]
        private static extern long dnn_Net_getFLOPS_12(nint nativeObj, int layerId, nint netInputShape);

        [DllImport("__Internal", EntryPoint = "dnn_Net_getFLOPS_13")]
        private static extern long dnn_Net_getFLOPS_13(nint nativeObj, int layerId, nint netInputShapes);

        [DllImport("__Internal", EntryPoint = "dnn_Net_getLayerTypes_10")]
        private static extern void dnn_Net_getLayerTypes_10(nint nativeObj, nint layersTypes);

        [DllImport("__Internal", EntryPoint = "dnn_Net_getLayersCount_10")]
        private static extern int dnn_Net_getLayersCount_10(nint nativeObj, [MarshalAs(UnmanagedType.LPStr)] string? layerType);

        /// <summary>
        /// weights and blobs are double arrays that the native side writes into. The managed
        /// wrappers below convert element 0 of each to long afterwards.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "dnn_Net_getMemoryConsumption_10")]
        private static extern void dnn_Net_getMemoryConsumption_10(nint nativeObj, nint netInputShape, double[] weights, double[] blobs);

        [DllImport("__Internal", EntryPoint = "dnn_Net_getMemoryConsumption_11")]
        private static extern void dnn_Net_getMemoryConsumption_11(nint nativeObj, int layerId, nint netInputShapes, double[] weights, double[] blobs);

        [DllImport("__Internal", EntryPoint = "dnn_Net_getMemoryConsumption_12")]
        private static extern void dnn_Net_getMemoryConsumption_12(nint nativeObj, int layerId, nint netInputShape, double[] weights, double[] blobs);

        [DllImport("__Internal", EntryPoint = "dnn_Net_enableFusion_10")]
        private static extern void dnn_Net_enableFusion_10(nint nativeObj, [MarshalAs(UnmanagedType.U1)] bool fusion);

        [DllImport("__Internal", EntryPoint = "dnn_Net_getPerfProfile_10")]
        private static extern long dnn_Net_getPerfProfile_10(nint nativeObj, nint timings);

        /// <summary>
        /// Frees the native object. Dispose is its only caller in this class.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "dnn_Net_delete")]
        private static extern void dnn_Net_delete(nint nativeObj);

        /// <summary>
        /// Deletes the native object at most once: the handle is zeroed right after the delete, so
        /// a second Dispose finds IntPtr.Zero and skips it. When IsEnabledDispose is false the
        /// handle is neither deleted nor zeroed. The finally block makes the base class run its own
        /// cleanup even if the native delete throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (IsEnabledDispose)
                {
                    if (nativeHandle != IntPtr.Zero)
                    {
                        dnn_Net_delete(nativeHandle);
                    }
                    nativeHandle = IntPtr.Zero;
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Wraps an existing native pointer without the ThrowIfNullIntPtr check that the public
        /// constructor and the factory methods apply. FromHandle exposes this constructor publicly.
        /// </summary>
        protected internal Net(IntPtr addr)
            : base(addr)
        {
        }

        /// <summary>
        /// Skips ThrowIfDisposed, so it still returns a value after disposal, which is IntPtr.Zero
        /// once Dispose has run with IsEnabledDispose set.
        /// </summary>
        public IntPtr GetNativeHandle()
        {
            return nativeHandle;
        }

        public static Net FromHandle(IntPtr addr)
        {
            return new Net(addr);
        }

        /// <summary>
        /// Creates a fresh native network and passes the returned pointer through ThrowIfNullIntPtr
        /// before storing it in nativeHandle.
        /// </summary>
        public Net()
        {
            nativeHandle = ThrowIfNullIntPtr(dnn_Net_Net_10());
        }

        /// <summary>
        /// Hands both strings to the native model-optimizer reader and wraps the result in a new
        /// Net, which the caller must dispose separately.
        /// </summary>
        public static Net LoadModel(string bufferProto, string bufferModel)
        {
            IntPtr nativeObj = dnn_Net_readFromModelOptimizer_10(bufferProto, bufferModel);
            return new Net(ThrowIfNullIntPtr(nativeObj));
        }

        /// <summary>
        /// Works like LoadModel but reads from two ByteBuffer2 wrappers. Each wrapper is checked
        /// for disposal before its handle is read and passed on.
        /// </summary>
        public static Net Combine(ByteBuffer2 bufferProto, ByteBuffer2 bufferModel)
        {
            if (bufferProto != null)
            {
                bufferProto.ThrowIfDisposed();
            }
            if (bufferModel != null)
            {
                bufferModel.ThrowIfDisposed();
            }
            IntPtr nativeObj = dnn_Net_readFromModelOptimizer_11(bufferProto.nativeHandle, bufferModel.nativeHandle);
            return new Net(ThrowIfNullIntPtr(nativeObj));
        }

        /// <summary>
        /// Returns the native empty flag for this network, read as a one-byte bool.
        /// </summary>
        public bool IsEmpty()
        {
            ThrowIfDisposed();
            return dnn_Net_empty_10(nativeHandle);
        }

        /// <summary>
        /// PtrToStringAnsi copies the native text up to its first null byte into a managed string.
        /// The pointer is checked by ThrowIfNullIntPtr before that copy.
        /// </summary>
        public string Dump()
        {
            ThrowIfDisposed();
            IntPtr nativeObj = dnn_Net_dump_10(nativeHandle);
            return Marshal.PtrToStringAnsi(ThrowIfNullIntPtr(nativeObj));
        }

        public void DumpToFile(string path)
        {
            ThrowIfDisposed();
            dnn_Net_dumpToFile_10(nativeHandle, path);
        }

        /// <summary>
        /// Returns the native id unchanged; this wrapper adds no handling of its own for an unknown
        /// name.
        /// </summary>
        public int GetLayerId(string layer)
        {
            ThrowIfDisposed();
            return dnn_Net_getLayerId_10(nativeHandle, layer);
        }

        /// <summary>
        /// Native code returns the names packed into a Mat, and Converters.MatToStringList copies
        /// them into a list created on each call, so no two callers share one list.
        /// </summary>
        public List<string> GetLayerNames()
        {
            ThrowIfDisposed();
            List<string> list = new List<string>();
            IntPtr nativeObj = dnn_Net_getLayerNames_10(nativeHandle);
            Mat namesMat = new Mat(ThrowIfNullIntPtr(nativeObj));
            Converters.MatToStringList(namesMat, list);
            return list;
        }

        /// <summary>
        /// Takes an integer id of the kind GetLayerId returns, and wraps the returned native
        /// pointer through Layer.FromHandle3.
        /// </summary>
        public Layer GetLayer(int layerId)
        {
            ThrowIfDisposed();
            IntPtr nativeObj = dnn_Net_getLayer_10(nativeHandle, layerId);
            return Layer.FromHandle3(ThrowIfNullIntPtr(nativeObj));
        }

        /// <summary>
        /// Looks the layer up by name through the string overload of the native getter. The
        /// attribute makes every caller of this method get a compiler warning.
        /// </summary>
        [Obsolete("This method is deprecated.")]
        public Layer GetLayerByName(string layerName)
        {
            ThrowIfDisposed();
            IntPtr nativeObj = dnn_Net_getLayer_11(nativeHandle, layerName);
            return Layer.FromHandle3(ThrowIfNullIntPtr(nativeObj));
        }

        /// <summary>
        /// Checks the DictValue for disposal first, then passes the handle from its GetHandle
        /// method straight to native code.
        /// </summary>
        [Obsolete("This method is deprecated.")]
        public Layer GetLayerByRef(DictValue layerId)
        {
            ThrowIfDisposed();
            if (layerId != null)
            {
                layerId.ThrowIfDisposed();
            }
            IntPtr nativeObj = dnn_Net_getLayer_12(nativeHandle, layerId.GetHandle());
            return Layer.FromHandle3(ThrowIfNullIntPtr(nativeObj));
        }

        /// <summary>
        /// Both pin strings are handed to native code unchanged; this wrapper does not parse them.
        /// </summary>
        public void Connect(string outPin, string inpPin)
        {
            ThrowIfDisposed();
            dnn_Net_connect_10(nativeHandle, outPin, inpPin);
        }

        /// <summary>
        /// Converters.StringListToMat packs the list into a Mat, and only that Mat's handle crosses
        /// to native code.
        /// </summary>
        public void SetInputsNames(List<string> inputBlobNames)
        {
            ThrowIfDisposed();
            Mat inputBlobNamesMat = Converters.StringListToMat(inputBlobNames);
            dnn_Net_setInputsNames_10(nativeHandle, inputBlobNamesMat.nativeHandle);
        }

        /// <summary>
        /// Sends the shape vector for one named input to the native setInputShape entry point. No
        /// forward pass runs in this method.
        /// </summary>
        public void ForwardTo(string inputName, IntVector shape)
        {
            ThrowIfDisposed();
            if (shape != null)
            {
                shape.ThrowIfDisposed();
            }
            IntPtr nativeObj = shape.nativeHandle;
            dnn_Net_setInputShape_10(nativeHandle, inputName, nativeObj);
        }

        /// <summary>
        /// Runs the native forward overload that takes an output name, and wraps the single Mat it
        /// returns.
        /// </summary>
        public Mat ForwardNamed(string outputName)
        {
            ThrowIfDisposed();
            IntPtr nativeObj = dnn_Net_forward_10(nativeHandle, outputName);
            return new Mat(ThrowIfNullIntPtr(nativeObj));
        }

        /// <summary>
        /// Runs the forward overload that takes no name; which output comes back is decided on the
        /// native side.
        /// </summary>
        public Mat Forward()
        {
            ThrowIfDisposed();
            IntPtr nativeObj = dnn_Net_forward_11(nativeHandle);
            return new Mat(ThrowIfNullIntPtr(nativeObj));
        }

        /// <summary>
        /// Calls the named native forward overload. Native code writes its results into a temporary
        /// Mat, MatToMatList unpacks them into the caller's list, and only then is the temporary
        /// released, because releasing it before unpacking would leave nothing to copy.
        /// </summary>
        public void SetInputBlobs(List<Mat> outputBlobs, string outputName)
        {
            ThrowIfDisposed();
            Mat outputBlobsMat = new Mat();
            dnn_Net_forward_12(nativeHandle, outputBlobsMat.nativeHandle, outputName);
            Converters.MatToMatList(outputBlobsMat, outputBlobs);
            outputBlobsMat.Release();
        }

        /// <summary>
        /// Follows the same temporary-Mat pattern as SetInputBlobs, using the forward overload that
        /// takes no name.
        /// </summary>
        public void GetOutputBlobs(List<Mat> outputBlobs)
        {
            ThrowIfDisposed();
            Mat outputBlobsMat = new Mat();
            dnn_Net_forward_13(nativeHandle, outputBlobsMat.nativeHandle);
            Converters.MatToMatList(outputBlobsMat, outputBlobs);
            outputBlobsMat.Release();
        }

        /// <summary>
        /// Packs the requested output names into a Mat, lets native forward fill a temporary output
        /// Mat for them, then unpacks that Mat into outputBlobs and releases it.
        /// </summary>
        public void ForwardWithNames(List<Mat> outputBlobs, List<string> outBlobNames)
        {
            ThrowIfDisposed();
            Mat outputBlobsMat = new Mat();
            Mat outBlobNamesMat = Converters.StringListToMat(outBlobNames);
            dnn_Net_forward_14(nativeHandle, outputBlobsMat.nativeHandle, outBlobNamesMat.nativeHandle);
            Converters.MatToMatList(outputBlobsMat, outputBlobs);
            outputBlobsMat.Release();
        }

        /// <summary>
        /// Packs the calibration Mats into a single Mat and passes it, with the two dtype codes, to
        /// the native quantize entry point. The result is returned as a second Net that needs its
        /// own Dispose.
        /// </summary>
        public Net SliceMats(List<Mat> calibData, int inputsDtype, int outputsDtype)
        {
            ThrowIfDisposed();
            Mat calibDataMat = Converters.MatListToMat(calibData);
            IntPtr nativeObj = dnn_Net_quantize_10(nativeHandle, calibDataMat.nativeHandle, inputsDtype, outputsDtype);
            return new Net(ThrowIfNullIntPtr(nativeObj));
        }

        /// <summary>
        /// The native getInputDetails call writes into the caller's FloatBuffer and IntVector
        /// through their handles, so both wrappers must be live when this method is called.
        /// </summary>
        public void ConnectLayers(FloatBuffer scales, IntVector zeropoints)
        {
            ThrowIfDisposed();
            if (scales != null)
            {
                scales.ThrowIfDisposed();
            }
            if (zeropoints != null)
            {
                zeropoints.ThrowIfDisposed();
            }
            dnn_Net_getInputDetails_10(nativeHandle, scales.nativeHandle, zeropoints.nativeHandle);
        }

        /// <summary>
        /// Works like ConnectLayers, but the native call is getOutputDetails, so the buffers
        /// receive the output-side values.
        /// </summary>
        public void SetLayerOutput(FloatBuffer scales, IntVector zeropoints)
        {
            ThrowIfDisposed();
            if (scales != null)
            {
                scales.ThrowIfDisposed();
            }
            if (zeropoints != null)
            {
                zeropoints.ThrowIfDisposed();
            }
            dnn_Net_getOutputDetails_10(nativeHandle, scales.nativeHandle, zeropoints.nativeHandle);
        }

        /// <summary>
        /// The scheduler string is passed to native code as is, with no check in this wrapper.
        /// </summary>
        public void SetHalideScheduler(string scheduler)
        {
            ThrowIfDisposed();
            dnn_Net_setHalideScheduler_10(nativeHandle, scheduler);
        }

        /// <summary>
        /// The backend id is forwarded unchanged; this wrapper does not validate it.
        /// </summary>
        public void SetPreferableBackend(int backendId)
        {
            ThrowIfDisposed();
            dnn_Net_setPreferableBackend_10(nativeHandle, backendId);
        }

        /// <summary>
        /// The target id is forwarded unchanged; this wrapper does not validate it.
        /// </summary>
        public void SetPreferableTarget(int targetId)
        {
            ThrowIfDisposed();
            dnn_Net_setPreferableTarget_10(nativeHandle, targetId);
        }

        /// <summary>
        /// Reads the Scalar's val array at indices 0 to 3 and sends the values as four doubles. For
        /// example, a mean of (1, 2, 3, 0) arrives as mean_val0=1, mean_val1=2, mean_val2=3 and
        /// mean_val3=0, so val needs at least four entries.
        /// </summary>
        public void SetInputScaled(Mat blob, string name, double scalefactor, PrivaNor.OpenCVForUnity.CoreModule.Scalar mean)
        {
            ThrowIfDisposed();
            if (blob != null)
            {
                blob.ThrowIfDisposed();
            }
            double[] meanValues = mean.val;
            dnn_Net_setInput_10(nativeHandle, blob.nativeHandle, name, scalefactor, meanValues[0], mean.val[1], mean.val[2], mean.val[3]);
        }

        /// <summary>
        /// Same as SetInputScaled but without a mean; the native side receives only the scale
        /// factor.
        /// </summary>
        public void SetInputScale(Mat blob, string name, double scalefactor)
        {
            ThrowIfDisposed();
            if (blob != null)
            {
                blob.ThrowIfDisposed();
            }
            dnn_Net_setInput_11(nativeHandle, blob.nativeHandle, name, scalefactor);
        }

        /// <summary>
        /// Passes the blob under the given input name, with no scale factor or mean.
        /// </summary>
        public void SetInput(Mat blob, string name)
        {
            ThrowIfDisposed();
            if (blob != null)
            {
                blob.ThrowIfDisposed();
            }
            dnn_Net_setInput_12(nativeHandle, blob.nativeHandle, name);
        }

        /// <summary>
        /// Passes the blob with no name, so the native side picks which input it fills.
        /// </summary>
        public void SetInputWithoutName(Mat blob)
        {
            ThrowIfDisposed();
            if (blob != null)
            {
                blob.ThrowIfDisposed();
            }
            dnn_Net_setInput_13(nativeHandle, blob.nativeHandle);
        }

        /// <summary>
        /// Hands the blob to native setParam for parameter slot numParam of the layer with this
        /// integer id.
        /// </summary>
        public void SetParam(int layer, int numParam, Mat blob)
        {
            ThrowIfDisposed();
            if (blob != null)
            {
                blob.ThrowIfDisposed();
            }
            dnn_Net_setParam_10(nativeHandle, layer, numParam, blob.nativeHandle);
        }

        /// <summary>
        /// Same as SetParam, but the layer is chosen by its name string.
        /// </summary>
        public void SetParamByName(string layerName, int numParam, Mat blob)
        {
            ThrowIfDisposed();
            if (blob != null)
            {
                blob.ThrowIfDisposed();
            }
            dnn_Net_setParam_11(nativeHandle, layerName, numParam, blob.nativeHandle);
        }

        /// <summary>
        /// Each getParam overload wraps the returned pointer in a new Mat, which the caller is
        /// responsible for disposing.
        /// </summary>
        public Mat GetParam(int layer, int numParam)
        {
            ThrowIfDisposed();
            IntPtr nativeObj = dnn_Net_getParam_10(nativeHandle, layer, numParam);
            return new Mat(ThrowIfNullIntPtr(nativeObj));
        }

        /// <summary>
        /// Omits numParam, so which parameter comes back is decided on the native side.
        /// </summary>
        public Mat GetParamById(int layer)
        {
            ThrowIfDisposed();
            IntPtr nativeObj = dnn_Net_getParam_11(nativeHandle, layer);
            return new Mat(ThrowIfNullIntPtr(nativeObj));
        }

        /// <summary>
        /// Selects the layer by name and the parameter by index. The name goes through the
        /// declaration without a MarshalAs attribute.
        /// </summary>
        public Mat GetParamByNameIndex(string layerName, int numParam)
        {
            ThrowIfDisposed();
            IntPtr nativeObj = dnn_Net_getParam_12(nativeHandle, layerName, numParam);
            return new Mat(ThrowIfNullIntPtr(nativeObj));
        }

        /// <summary>
        /// Selects the layer by name alone, leaving the parameter choice to native code.
        /// </summary>
        public Mat GetParamByLayer(string layerName)
        {
            ThrowIfDisposed();
            IntPtr nativeObj = dnn_Net_getParam_13(nativeHandle, layerName);
            return new Mat(ThrowIfNullIntPtr(nativeObj));
        }

        /// <summary>
        /// Wraps the returned native vector with IntVector.FromHandle after the null check.
        /// </summary>
        public IntVector GetUnconnectedOutLayers()
        {
            ThrowIfDisposed();
            IntPtr nativeObj = dnn_Net_getUnconnectedOutLayers_10(nativeHandle);
            IntPtr nativeObj2 = ThrowIfNullIntPtr(nativeObj);
            return IntVector.FromHandle(nativeObj2);
        }

        /// <summary>
        /// Uses the same Mat-to-list unpacking as GetLayerNames, returning a list created on each
        /// call.
        /// </summary>
        public List<string> GetUnconnectedOutLayersNames()
        {
            ThrowIfDisposed();
            List<string> list = new List<string>();
            IntPtr nativeObj = dnn_Net_getUnconnectedOutLayersNames_10(nativeHandle);
            Mat namesMat = new Mat(ThrowIfNullIntPtr(nativeObj));
            Converters.MatToStringList(namesMat, list);
            return list;
        }

        /// <summary>
        /// IntVectorListToMat packs all input shapes into one Mat. The count comes back as a long,
        /// so large totals are not cut to 32 bits.
        /// </summary>
        public long GetFLOPS(List<IntVector> netInputShapes)
        {
            ThrowIfDisposed();
            Mat netInputShapesMat = Converters.IntVectorListToMat(netInputShapes);
            return dnn_Net_getFLOPS_10(nativeHandle, netInputShapesMat.nativeHandle);
        }

        /// <summary>
        /// Passes a single shape and no layer id to the native _11 overload.
        /// </summary>
        public long GetFLOPSForLayer(IntVector netInputShape)
        {
            ThrowIfDisposed();
            if (netInputShape != null)
            {
                netInputShape.ThrowIfDisposed();
            }
            return dnn_Net_getFLOPS_11(nativeHandle, netInputShape.nativeHandle);
        }

        /// <summary>
        /// Passes a layer id together with the packed list of shapes to the native _12 overload.
        /// </summary>
        public long GetFLOPSForLayers(int layerId, List<IntVector> netInputShapes)
        {
            ThrowIfDisposed();
            Mat netInputShapesMat = Converters.IntVectorListToMat(netInputShapes);
            return dnn_Net_getFLOPS_12(nativeHandle, layerId, netInputShapesMat.nativeHandle);
        }

        /// <summary>
        /// Passes a layer id together with one shape to the native _13 overload.
        /// </summary>
        public long GetFLOPSByLayer(int layerId, IntVector netInputShape)
        {
            ThrowIfDisposed();
            if (netInputShape != null)
            {
                netInputShape.ThrowIfDisposed();
            }
            return dnn_Net_getFLOPS_13(nativeHandle, layerId, netInputShape.nativeHandle);
        }

        /// <summary>
        /// Native getLayerTypes writes the type names into a temporary Mat. They are unpacked into
        /// the caller's list before the temporary is released.
        /// </summary>
        public void SetLayerTypes(List<string> layersTypes)
        {
            ThrowIfDisposed();
            Mat layersTypesMat = new Mat();
            dnn_Net_getLayerTypes_10(nativeHandle, layersTypesMat.nativeHandle);
            Converters.MatToStringList(layersTypesMat, layersTypes);
            layersTypesMat.Release();
        }

        /// <summary>
        /// Returns the native count for the given type name, with no processing in this wrapper.
        /// </summary>
        public int GetLayersCount(string layerType)
        {
            ThrowIfDisposed();
            return dnn_Net_getLayersCount_10(nativeHandle, layerType);
        }

        /// <summary>
        /// Native code writes the two totals into one-element double arrays. Each value is cut to a
        /// long and stored in element 0 of the caller's array, so 1048576.9 becomes 1048576. A null
        /// weights or blobs array is skipped, so a caller can ask for just one total. A non-null
        /// array needs at least one element.
        /// </summary>
        public void GetMemoryConsumption(IntVector netInputShape, long[] weights, long[] blobs)
        {
            ThrowIfDisposed();
            if (netInputShape != null)
            {
                netInputShape.ThrowIfDisposed();
            }
            // These fresh arrays give the native side somewhere to write even when the caller
            // passed null for weights or blobs.
            double[] weightsOut = new double[1];
            double[] blobsOut = new double[1];
            dnn_Net_getMemoryConsumption_10(nativeHandle, netInputShape.nativeHandle, weightsOut, blobsOut);
            if (weights != null)
            {
                weights[0] = (long)weightsOut[0];
            }
            if (blobs != null)
            {
                blobs[0] = (long)blobsOut[0];
            }
        }

        /// <summary>
        /// Same conversion as GetMemoryConsumption, but for one layer id with the list of shapes
        /// packed into a Mat.
        /// </summary>
        public void GetMemoryConsumptionForLayers(int layerId, List<IntVector> netInputShapes, long[] weights, long[] blobs)
        {
            ThrowIfDisposed();
            Mat netInputShapesMat = Converters.IntVectorListToMat(netInputShapes);
            double[] weightsOut = new double[1];
            double[] blobsOut = new double[1];
            dnn_Net_getMemoryConsumption_11(nativeHandle, layerId, netInputShapesMat.nativeHandle, weightsOut, blobsOut);
            if (weights != null)
            {
                weights[0] = (long)weightsOut[0];
            }
            if (blobs != null)
            {
                blobs[0] = (long)blobsOut[0];
            }
        }

        /// <summary>
        /// Same conversion as GetMemoryConsumption, for one layer id and a single shape.
        /// </summary>
        public void GetMemoryConsumptionByLayer(int layerId, IntVector netInputShape, long[] weights, long[] blobs)
        {
            ThrowIfDisposed();
            if (netInputShape != null)
            {
                netInputShape.ThrowIfDisposed();
            }
            double[] weightsOut = new double[1];
            double[] blobsOut = new double[1];
            dnn_Net_getMemoryConsumption_12(nativeHandle, layerId, netInputShape.nativeHandle, weightsOut, blobsOut);
            if (weights != null)
            {
                weights[0] = (long)weightsOut[0];
            }
            if (blobs != null)
            {
                blobs[0] = (long)blobsOut[0];
            }
        }

        /// <summary>
        /// The U1 attribute on the declaration sends the flag as a single byte.
        /// </summary>
        public void EnableFusion(bool fusion)
        {
            ThrowIfDisposed();
            dnn_Net_enableFusion_10(nativeHandle, fusion);
        }

        /// <summary>
        /// Native code writes timings into the DoubleBuffer through its handle and returns a long
        /// value, which this method passes straight back to the caller.
        /// </summary>
        public long GetPerfProfile(DoubleBuffer timings)
        {
            ThrowIfDisposed();
            if (timings != null)
            {
                timings.ThrowIfDisposed();
            }
            return dnn_Net_getPerfProfile_10(nativeHandle, timings.nativeHandle);
        }
    }
}
