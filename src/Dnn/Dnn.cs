/*
 * Exposes native deep-network functions as static C# methods. Methods that take Mat, buffer or
 * vector wrappers first call SharedInstances.ThrowIfDisposed on each non-null one, then pass its
 * NativeHandle and any plain values to a matching extern entry point. A returned pointer goes
 * through SharedInstances.CheckedPointer and is then wrapped in a new Net or Mat, or copied into a
 * managed string. Lists cross the boundary as Mat handles, built with SharedInstances.MatListToMat
 * or StringListToMat and read back with MatToIntList or MatToMatList. The class holds no fields,
 * so nothing here makes one call depend on another.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Interop;

namespace Dnn {
  /// <summary>
  /// Every member is static and there are no fields, so callers use the class by name and no
  /// instance carries data. Each public overload is tied to exactly one extern below, and the
  /// numeric suffix on the entry point tells the overloads of one operation apart.
  /// </summary>
  public class Dnn {
    /// <summary>
    /// The "__Internal" library name makes the runtime resolve each EntryPoint against symbols
    /// linked into the running program itself. Every EntryPoint string must therefore match an
    /// exported symbol exactly. A mismatch is reported as EntryPointNotFoundException on the first
    /// call, not when the class loads.
    /// </summary>
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_getAvailableTargets_10")]
    private static extern IntPtr dnn_Dnn_getAvailableTargets_10(int target);
    /// <summary>
    /// No CharSet is given, so string parameters such as these paths are marshalled with the
    /// default ANSI setting as null-terminated byte strings. That setting means UTF-8 on
    /// non-Windows runtimes. A null string reaches the native side as a null pointer.
    /// </summary>
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_readNetFromDarknet_10")]
    private static extern IntPtr dnn_Dnn_readNetFromDarknet_10(string cfgFile, string darknetModel);
    /// <summary>
    /// This is the one-path variant of the entry point above. The public overload that calls it
    /// passes only cfgFile.
    /// </summary>
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_readNetFromDarknet_11")]
    private static extern IntPtr dnn_Dnn_readNetFromDarknet_11(string cfgFile);
    /// <summary>
    /// The buffer variants receive the wrapper's NativeHandle rather than a managed byte array. The
    /// data the native side reads is whatever that handle refers to, and nothing is copied on the
    /// managed side.
    /// </summary>
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_readNetFromDarknet_12")]
    private static extern IntPtr dnn_Dnn_readNetFromDarknet_12(IntPtr bufferCfg, IntPtr bufferModel);
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_readNetFromDarknet_13")]
    private static extern IntPtr dnn_Dnn_readNetFromDarknet_13(IntPtr bufferCfg);
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_readNetFromCaffe_10")]
    private static extern IntPtr dnn_Dnn_readNetFromCaffe_10(string prototxt, string caffeModel);
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_readNetFromCaffe_11")]
    private static extern IntPtr dnn_Dnn_readNetFromCaffe_11(string prototxt);
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_readNetFromCaffe_12")]
    private static extern IntPtr dnn_Dnn_readNetFromCaffe_12(IntPtr bufferProto, IntPtr bufferModel);
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_readNetFromCaffe_13")]
    private static extern IntPtr dnn_Dnn_readNetFromCaffe_13(IntPtr bufferProto);
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_readNetFromTensorflow_10")]
    private static extern IntPtr dnn_Dnn_readNetFromTensorflow_10(string model, string config);
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_readNetFromTensorflow_11")]
    private static extern IntPtr dnn_Dnn_readNetFromTensorflow_11(string model);
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_readNetFromTensorflow_12")]
    private static extern IntPtr dnn_Dnn_readNetFromTensorflow_12(IntPtr bufferModel, IntPtr bufferConfig);
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_readNetFromTensorflow_13")]
    private static extern IntPtr dnn_Dnn_readNetFromTensorflow_13(IntPtr bufferModel);
    /// <summary>
    /// Each bool carries [MarshalAs(UnmanagedType.U1)], so it crosses as a single byte (0 or 1)
    /// rather than the default four-byte Win32 BOOL. The native parameter must be declared one byte
    /// wide, or later arguments would be read from the wrong offsets.
    /// </summary>
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_readNetFromTorch_10")]
    private static extern IntPtr dnn_Dnn_readNetFromTorch_10(string model,
      [MarshalAs(UnmanagedType.U1)] bool isBinary, [MarshalAs(UnmanagedType.U1)] bool evaluate);
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_readNetFromTorch_11")]
    private static extern IntPtr dnn_Dnn_readNetFromTorch_11(string model,
      [MarshalAs(UnmanagedType.U1)] bool isBinary);
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_readNetFromTorch_12")]
    private static extern IntPtr dnn_Dnn_readNetFromTorch_12(string model);
    /// <summary>
    /// The readNet family takes an optional framework name as a third string. The _13 and _14
    /// buffer forms below take the framework first, followed by the buffer handles.
    /// </summary>
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_readNet_10")]
    private static extern IntPtr dnn_Dnn_readNet_10(string model, string config, string framework);
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_readNet_11")]
    private static extern IntPtr dnn_Dnn_readNet_11(string model, string config);
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_readNet_12")]
    private static extern IntPtr dnn_Dnn_readNet_12(string model);
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_readNet_13")]
    private static extern IntPtr dnn_Dnn_readNet_13(string framework, IntPtr bufferModel, IntPtr bufferConfig);
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_readNet_14")]
    private static extern IntPtr dnn_Dnn_readNet_14(string framework, IntPtr bufferModel);
    /// <summary>
    /// readTorchBlob returns a pointer that the public methods wrap as a Mat rather than a Net.
    /// </summary>
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_readTorchBlob_10")]
    private static extern IntPtr dnn_Dnn_readTorchBlob_10(string filename,
      [MarshalAs(UnmanagedType.U1)] bool isBinary);
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_readTorchBlob_11")]
    private static extern IntPtr dnn_Dnn_readTorchBlob_11(string filename);
    /// <summary>
    /// The model-optimizer loader has one path form and one buffer form. The buffer form takes a
    /// config buffer and a weights buffer, both passed as handles.
    /// </summary>
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_readNetFromModelOptimizer_10")]
    private static extern IntPtr dnn_Dnn_readNetFromModelOptimizer_10(string xml, string bin);
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_readNetFromModelOptimizer_11")]
    private static extern IntPtr dnn_Dnn_readNetFromModelOptimizer_11(IntPtr bufferModelConfig, IntPtr bufferWeights);
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_readNetFromONNX_10")]
    private static extern IntPtr dnn_Dnn_readNetFromONNX_10(string onnxFile);
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_readNetFromONNX_11")]
    private static extern IntPtr dnn_Dnn_readNetFromONNX_11(IntPtr buffer);
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_readTensorFromONNX_10")]
    private static extern IntPtr dnn_Dnn_readTensorFromONNX_10(string path);
    /// <summary>
    /// Size and Scalar are not passed as structs. Width and height go as two doubles and the four
    /// mean components as four doubles, so no struct layout has to match across the boundary.
    /// ddepth is a plain 32-bit int.
    /// </summary>
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_blobFromImage_10")]
    private static extern IntPtr dnn_Dnn_blobFromImage_10(IntPtr image, double scalefactor,
      double size_width, double size_height, double mean_val0, double mean_val1, double mean_val2, double mean_val3,
      [MarshalAs(UnmanagedType.U1)] bool swapRB, [MarshalAs(UnmanagedType.U1)] bool crop, int ddepth);
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_blobFromImage_11")]
    private static extern IntPtr dnn_Dnn_blobFromImage_11(IntPtr image, double scalefactor,
      double size_width, double size_height, double mean_val0, double mean_val1, double mean_val2, double mean_val3,
      [MarshalAs(UnmanagedType.U1)] bool swapRB, [MarshalAs(UnmanagedType.U1)] bool crop);
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_blobFromImage_12")]
    private static extern IntPtr dnn_Dnn_blobFromImage_12(IntPtr image, double scalefactor,
      double size_width, double size_height, double mean_val0, double mean_val1, double mean_val2, double mean_val3,
      [MarshalAs(UnmanagedType.U1)] bool swapRB);
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_blobFromImage_13")]
    private static extern IntPtr dnn_Dnn_blobFromImage_13(IntPtr image, double scalefactor,
      double size_width, double size_height, double mean_val0, double mean_val1, double mean_val2, double mean_val3);
    /// <summary>
    /// Entry point _14 passes only the image, scale and size. The mean, swapRB, crop and ddepth
    /// arguments are left out entirely rather than sent as zeros.
    /// </summary>
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_blobFromImage_14")]
    private static extern IntPtr dnn_Dnn_blobFromImage_14(IntPtr image, double scalefactor,
      double size_width, double size_height);
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_blobFromImage_15")]
    private static extern IntPtr dnn_Dnn_blobFromImage_15(IntPtr image, double scalefactor);
    /// <summary>
    /// The bare variant takes only the image handle. It is the shortest of the seven blobFromImage
    /// entry points.
    /// </summary>
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_blobFromImage_16")]
    private static extern IntPtr dnn_Dnn_blobFromImage_16(IntPtr image);
    /// <summary>
    /// The images argument is a single handle to a Mat built from the whole list, not an array of
    /// handles. One pointer carries every image across.
    /// </summary>
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_blobFromImages_10")]
    private static extern IntPtr dnn_Dnn_blobFromImages_10(IntPtr images, double scalefactor,
      double size_width, double size_height, double mean_val0, double mean_val1, double mean_val2, double mean_val3,
      [MarshalAs(UnmanagedType.U1)] bool swapRB, [MarshalAs(UnmanagedType.U1)] bool crop, int ddepth);
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_blobFromImages_11")]
    private static extern IntPtr dnn_Dnn_blobFromImages_11(IntPtr images, double scalefactor,
      double size_width, double size_height, double mean_val0, double mean_val1, double mean_val2, double mean_val3,
      [MarshalAs(UnmanagedType.U1)] bool swapRB, [MarshalAs(UnmanagedType.U1)] bool crop);
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_blobFromImages_12")]
    private static extern IntPtr dnn_Dnn_blobFromImages_12(IntPtr images, double scalefactor,
      double size_width, double size_height, double mean_val0, double mean_val1, double mean_val2, double mean_val3,
      [MarshalAs(UnmanagedType.U1)] bool swapRB);
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_blobFromImages_13")]
    private static extern IntPtr dnn_Dnn_blobFromImages_13(IntPtr images, double scalefactor,
      double size_width, double size_height, double mean_val0, double mean_val1, double mean_val2, double mean_val3);
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_blobFromImages_14")]
    private static extern IntPtr dnn_Dnn_blobFromImages_14(IntPtr images, double scalefactor,
      double size_width, double size_height);
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_blobFromImages_15")]
    private static extern IntPtr dnn_Dnn_blobFromImages_15(IntPtr images, double scalefactor);
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_blobFromImages_16")]
    private static extern IntPtr dnn_Dnn_blobFromImages_16(IntPtr images);
    /// <summary>
    /// This returns void, so the result is written into the native Mat behind images_, which the
    /// caller must create beforehand.
    /// </summary>
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_imagesFromBlob_10")]
    private static extern void dnn_Dnn_imagesFromBlob_10(IntPtr blob_, IntPtr images_);
    /// <summary>
    /// layersTypes is a Mat handle that carries a list of strings, built by
    /// SharedInstances.StringListToMat in the public overload.
    /// </summary>
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_shrinkCaffeModel_10")]
    private static extern void dnn_Dnn_shrinkCaffeModel_10(string src, string dst, IntPtr layersTypes);
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_shrinkCaffeModel_11")]
    private static extern void dnn_Dnn_shrinkCaffeModel_11(string src, string dst);
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_writeTextGraph_10")]
    private static extern void dnn_Dnn_writeTextGraph_10(string model, string output);
    /// <summary>
    /// This returns void, so kept box positions can only come back through the native object behind
    /// the indices handle. The bboxes and scores handles are inputs, read alongside the two float
    /// thresholds.
    /// </summary>
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_NMSBoxes_10")]
    private static extern void dnn_Dnn_NMSBoxes_10(IntPtr bboxes, IntPtr scores, float score_threshold,
      float nms_threshold, IntPtr indices, float eta, int top_k);
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_NMSBoxes_11")]
    private static extern void dnn_Dnn_NMSBoxes_11(IntPtr bboxes, IntPtr scores, float score_threshold,
      float nms_threshold, IntPtr indices, float eta);
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_NMSBoxes_12")]
    private static extern void dnn_Dnn_NMSBoxes_12(IntPtr bboxes, IntPtr scores, float score_threshold,
      float nms_threshold, IntPtr indices);
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_NMSBoxesRotated_10")]
    private static extern void dnn_Dnn_NMSBoxesRotated_10(IntPtr bboxes, IntPtr scores, float score_threshold,
      float nms_threshold, IntPtr indices, float eta, int top_k);
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_NMSBoxesRotated_11")]
    private static extern void dnn_Dnn_NMSBoxesRotated_11(IntPtr bboxes, IntPtr scores, float score_threshold,
      float nms_threshold, IntPtr indices, float eta);
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_NMSBoxesRotated_12")]
    private static extern void dnn_Dnn_NMSBoxesRotated_12(IntPtr bboxes, IntPtr scores, float score_threshold,
      float nms_threshold, IntPtr indices);
    /// <summary>
    /// top_k is declared long here, which in C# is always 64 bits. The matching native parameter
    /// must be a 64-bit integer, unlike the 32-bit int top_k of the NMSBoxes entry points. The soft
    /// variants use suffixes _10, _12 and _13.
    /// </summary>
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_softNMSBoxes_10")]
    private static extern void dnn_Dnn_softNMSBoxes_10(IntPtr bboxes, IntPtr scores, IntPtr updated_scores,
      float score_threshold, float nms_threshold, IntPtr indices, long top_k, float sigma);
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_softNMSBoxes_12")]
    private static extern void dnn_Dnn_softNMSBoxes_12(IntPtr bboxes, IntPtr scores, IntPtr updated_scores,
      float score_threshold, float nms_threshold, IntPtr indices, long top_k);
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_softNMSBoxes_13")]
    private static extern void dnn_Dnn_softNMSBoxes_13(IntPtr bboxes, IntPtr scores, IntPtr updated_scores,
      float score_threshold, float nms_threshold, IntPtr indices);
    /// <summary>
    /// These entry points return a pointer to a null-terminated narrow string, which the public
    /// methods copy with Marshal.PtrToStringAnsi.
    /// </summary>
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_getInferenceEngineBackendType_10")]
    private static extern IntPtr dnn_Dnn_getInferenceEngineBackendType_10();
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_setInferenceEngineBackendType_10")]
    private static extern IntPtr dnn_Dnn_setInferenceEngineBackendType_10(string newBackendType);
    /// <summary>
    /// These take no arguments and return nothing, so the public wrappers only forward the call.
    /// </summary>
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_resetMyriadDevice_10")]
    private static extern void dnn_Dnn_resetMyriadDevice_10();
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_getInferenceEngineVPUType_10")]
    private static extern IntPtr dnn_Dnn_getInferenceEngineVPUType_10();
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_getInferenceEngineCPUType_10")]
    private static extern IntPtr dnn_Dnn_getInferenceEngineCPUType_10();
    [DllImport("__Internal", EntryPoint = "dnn_Dnn_releaseHDDLPlugin_10")]
    private static extern void dnn_Dnn_releaseHDDLPlugin_10();

    /// <summary>
    /// Gets the target list by asking the native side for a Mat of integers and then letting
    /// SharedInstances.MatToIntList fill a fresh List&lt;int&gt; from it. Each call returns a new
    /// list.
    /// </summary>
    public static List<int> GetAvailableTargets(int target) {
      List<int> ret = new List<int>();
      // The returned pointer goes through CheckedPointer before a Mat wraps it, so the Mat is
      // built from the checked value rather than the raw one.
      Mat targetsMat = new Mat(SharedInstances.CheckedPointer(dnn_Dnn_getAvailableTargets_10(target)));
      SharedInstances.MatToIntList(targetsMat, ret);
      return ret;
    }

    /// <summary>
    /// The path overloads run no managed checks. They hand the strings straight to the native
    /// loader and wrap the resulting pointer in a new Net.
    /// </summary>
    public static Net ReadNetFromDarknet(string cfgFile, string darknetModel) {
      return new Net(SharedInstances.CheckedPointer(dnn_Dnn_readNetFromDarknet_10(cfgFile, darknetModel)));
    }

    public static Net ReadNetFromDarknet(string cfgFile) {
      return new Net(SharedInstances.CheckedPointer(dnn_Dnn_readNetFromDarknet_11(cfgFile)));
    }

    /// <summary>
    /// Both buffers are checked before either handle is read. A disposed wrapper therefore throws
    /// before any native code runs.
    /// </summary>
    public static Net ReadNetFromDarknet(ByteBuffer2 bufferCfg, ByteBuffer2 bufferModel) {
      // The disposed check runs only for a non-null buffer. The handle is read on the next
      // statement either way.
      if (bufferCfg != null) SharedInstances.ThrowIfDisposed(bufferCfg);
      if (bufferModel != null) SharedInstances.ThrowIfDisposed(bufferModel);
      return new Net(SharedInstances.CheckedPointer(
        dnn_Dnn_readNetFromDarknet_12(bufferCfg.NativeHandle, bufferModel.NativeHandle)));
    }

    /// <summary>
    /// This single-buffer form passes only the config handle, matching the one-path
    /// ReadNetFromDarknet(string) overload.
    /// </summary>
    public static Net ReadNetFromDarknet(ByteBuffer2 bufferCfg) {
      if (bufferCfg != null) SharedInstances.ThrowIfDisposed(bufferCfg);
      return new Net(SharedInstances.CheckedPointer(dnn_Dnn_readNetFromDarknet_13(bufferCfg.NativeHandle)));
    }

    /// <summary>
    /// Works like the Darknet path loader: the two paths go straight through and the Net wraps the
    /// checked pointer.
    /// </summary>
    public static Net ReadNetFromCaffe(string prototxt, string caffeModel) {
      return new Net(SharedInstances.CheckedPointer(dnn_Dnn_readNetFromCaffe_10(prototxt, caffeModel)));
    }

    public static Net ReadNetFromCaffe(string prototxt) {
      return new Net(SharedInstances.CheckedPointer(dnn_Dnn_readNetFromCaffe_11(prototxt)));
    }

    /// <summary>
    /// Follows the same order as the Darknet buffer overload: check bufferProto, check bufferModel,
    /// then call the native loader with both handles.
    /// </summary>
    public static Net ReadNetFromCaffe(ByteBuffer2 bufferProto, ByteBuffer2 bufferModel) {
      if (bufferProto != null) SharedInstances.ThrowIfDisposed(bufferProto);
      if (bufferModel != null) SharedInstances.ThrowIfDisposed(bufferModel);
      return new Net(SharedInstances.CheckedPointer(
        dnn_Dnn_readNetFromCaffe_12(bufferProto.NativeHandle, bufferModel.NativeHandle)));
    }

    public static Net ReadNetFromCaffe(ByteBuffer2 bufferProto) {
      if (bufferProto != null) SharedInstances.ThrowIfDisposed(bufferProto);
      return new Net(SharedInstances.CheckedPointer(dnn_Dnn_readNetFromCaffe_13(bufferProto.NativeHandle)));
    }

    /// <summary>
    /// Here model comes first and config second, which is the reverse of the Caffe order, where the
    /// text definition comes first.
    /// </summary>
    public static Net ReadNetFromTensorflow(string model, string config) {
      return new Net(SharedInstances.CheckedPointer(dnn_Dnn_readNetFromTensorflow_10(model, config)));
    }

    public static Net ReadNetFromTensorflow(string model) {
      return new Net(SharedInstances.CheckedPointer(dnn_Dnn_readNetFromTensorflow_11(model)));
    }

    /// <summary>
    /// The checks run in parameter order, model before config, so with both buffers disposed the
    /// exception names the model buffer's state first.
    /// </summary>
    public static Net ReadNetFromTensorflow(ByteBuffer2 bufferModel, ByteBuffer2 bufferConfig) {
      if (bufferModel != null) SharedInstances.ThrowIfDisposed(bufferModel);
      if (bufferConfig != null) SharedInstances.ThrowIfDisposed(bufferConfig);
      return new Net(SharedInstances.CheckedPointer(
        dnn_Dnn_readNetFromTensorflow_12(bufferModel.NativeHandle, bufferConfig.NativeHandle)));
    }

    public static Net ReadNetFromTensorflow(ByteBuffer2 bufferModel) {
      if (bufferModel != null) SharedInstances.ThrowIfDisposed(bufferModel);
      return new Net(SharedInstances.CheckedPointer(dnn_Dnn_readNetFromTensorflow_13(bufferModel.NativeHandle)));
    }

    /// <summary>
    /// isBinary and evaluate reach the native side as one-byte bools through the U1 marshalling on
    /// the extern.
    /// </summary>
    public static Net ReadNetFromTorch(string model, bool isBinary, bool evaluate) {
      return new Net(SharedInstances.CheckedPointer(dnn_Dnn_readNetFromTorch_10(model, isBinary, evaluate)));
    }

    public static Net ReadNetFromTorch(string model, bool isBinary) {
      return new Net(SharedInstances.CheckedPointer(dnn_Dnn_readNetFromTorch_11(model, isBinary)));
    }

    /// <summary>
    /// The one-argument form leaves both flags out of the native call, so no value for them is sent
    /// from here.
    /// </summary>
    public static Net ReadNetFromTorch(string model) {
      return new Net(SharedInstances.CheckedPointer(dnn_Dnn_readNetFromTorch_12(model)));
    }

    /// <summary>
    /// The general loader passes up to three strings. Which framework handles the files is decided
    /// by the native side from these arguments.
    /// </summary>
    public static Net ReadNet(string model, string config, string framework) {
      return new Net(SharedInstances.CheckedPointer(dnn_Dnn_readNet_10(model, config, framework)));
    }

    public static Net ReadNet(string model, string config) {
      return new Net(SharedInstances.CheckedPointer(dnn_Dnn_readNet_11(model, config)));
    }

    public static Net ReadNet(string model) {
      return new Net(SharedInstances.CheckedPointer(dnn_Dnn_readNet_12(model)));
    }

    /// <summary>
    /// framework is passed as a string beside the two handles. Only the buffers go through
    /// ThrowIfDisposed, since a string has nothing to dispose.
    /// </summary>
    public static Net ReadNet(string framework, ByteBuffer2 bufferModel, ByteBuffer2 bufferConfig) {
      if (bufferModel != null) SharedInstances.ThrowIfDisposed(bufferModel);
      if (bufferConfig != null) SharedInstances.ThrowIfDisposed(bufferConfig);
      return new Net(SharedInstances.CheckedPointer(
        dnn_Dnn_readNet_13(framework, bufferModel.NativeHandle, bufferConfig.NativeHandle)));
    }

    public static Net ReadNet(string framework, ByteBuffer2 bufferModel) {
      if (bufferModel != null) SharedInstances.ThrowIfDisposed(bufferModel);
      return new Net(SharedInstances.CheckedPointer(dnn_Dnn_readNet_14(framework, bufferModel.NativeHandle)));
    }

    /// <summary>
    /// Returns the loaded tensor as a Mat, built from the checked pointer just as the Net loaders
    /// do.
    /// </summary>
    public static Mat ReadTorchBlob(string filename, bool isBinary) {
      return new Mat(SharedInstances.CheckedPointer(dnn_Dnn_readTorchBlob_10(filename, isBinary)));
    }

    public static Mat ReadTorchBlob(string filename) {
      return new Mat(SharedInstances.CheckedPointer(dnn_Dnn_readTorchBlob_11(filename)));
    }

    public static Net ReadNetFromModelOptimizer(string xml, string bin) {
      return new Net(SharedInstances.CheckedPointer(dnn_Dnn_readNetFromModelOptimizer_10(xml, bin)));
    }

    /// <summary>
    /// Both buffers are checked before the native call, in the order config then weights.
    /// </summary>
    public static Net ReadNetFromModelOptimizer(ByteBuffer2 bufferModelConfig, ByteBuffer2 bufferWeights) {
      if (bufferModelConfig != null) SharedInstances.ThrowIfDisposed(bufferModelConfig);
      if (bufferWeights != null) SharedInstances.ThrowIfDisposed(bufferWeights);
      return new Net(SharedInstances.CheckedPointer(
        dnn_Dnn_readNetFromModelOptimizer_11(bufferModelConfig.NativeHandle, bufferWeights.NativeHandle)));
    }

    public static Net ReadNetFromONNX(string onnxFile) {
      return new Net(SharedInstances.CheckedPointer(dnn_Dnn_readNetFromONNX_10(onnxFile)));
    }

    /// <summary>
    /// This is the single-buffer ONNX loader. The handle of buffer is the only argument.
    /// </summary>
    public static Net ReadNetFromONNX(ByteBuffer2 buffer) {
      if (buffer != null) SharedInstances.ThrowIfDisposed(buffer);
      return new Net(SharedInstances.CheckedPointer(dnn_Dnn_readNetFromONNX_11(buffer.NativeHandle)));
    }

    /// <summary>
    /// Reads a single tensor, not a network, so the result is wrapped as a Mat.
    /// </summary>
    public static Mat ReadTensorFromONNX(string path) {
      return new Mat(SharedInstances.CheckedPointer(dnn_Dnn_readTensorFromONNX_10(path)));
    }

    /// <summary>
    /// Flattens the Size and Scalar arguments into plain doubles for the native call. image is
    /// checked for disposal, and the returned pointer is checked and wrapped in a new Mat.
    /// </summary>
    public static Mat BlobFromImage(Mat image, double scalefactor,
      PrivaNor.OpenCVForUnity.CoreModule.Size size,
      PrivaNor.OpenCVForUnity.CoreModule.Scalar mean,
      bool swapRB, bool crop, int ddepth) {
      if (image != null) SharedInstances.ThrowIfDisposed(image);
      // The four mean components are read from mean.val at indices computed from ResourceConstants
      // settings, in the order mean_val0 to mean_val3. Every overload in this file that takes mean
      // repeats these same four index expressions, so a change to one must be copied to all eight
      // of them.
      IntPtr retVal = dnn_Dnn_blobFromImage_10(
        image.NativeHandle,
        scalefactor,
        size.width,
        size.height,
        mean.val[-770875376 + ResourceConstants.IntSetting001],
        mean.val[ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019],
        mean.val[ResourceConstants.IntSetting020 ^ ResourceConstants.IntSetting021],
        mean.val[-78201649 + ResourceConstants.IntSetting024],
        swapRB,
        crop,
        ddepth);
      return new Mat(SharedInstances.CheckedPointer(retVal));
    }

    /// <summary>
    /// Identical to the ddepth overload above except that ddepth is not sent.
    /// </summary>
    public static Mat BlobFromImage(Mat image, double scalefactor,
      PrivaNor.OpenCVForUnity.CoreModule.Size size,
      PrivaNor.OpenCVForUnity.CoreModule.Scalar mean,
      bool swapRB, bool crop) {
      if (image != null) SharedInstances.ThrowIfDisposed(image);
      IntPtr retVal = dnn_Dnn_blobFromImage_11(
        image.NativeHandle,
        scalefactor,
        size.width,
        size.height,
        mean.val[-770875376 + ResourceConstants.IntSetting001],
        mean.val[ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019],
        mean.val[ResourceConstants.IntSetting020 ^ ResourceConstants.IntSetting021],
        mean.val[-78201649 + ResourceConstants.IntSetting024],
        swapRB,
        crop);
      return new Mat(SharedInstances.CheckedPointer(retVal));
    }

    /// <summary>
    /// Drops crop as well, so only the image, scale, size, mean and swapRB reach the native call.
    /// </summary>
    public static Mat BlobFromImage(Mat image, double scalefactor,
      PrivaNor.OpenCVForUnity.CoreModule.Size size,
      PrivaNor.OpenCVForUnity.CoreModule.Scalar mean,
      bool swapRB) {
      if (image != null) SharedInstances.ThrowIfDisposed(image);
      IntPtr retVal = dnn_Dnn_blobFromImage_12(
        image.NativeHandle,
        scalefactor,
        size.width,
        size.height,
        mean.val[-770875376 + ResourceConstants.IntSetting001],
        mean.val[ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019],
        mean.val[ResourceConstants.IntSetting020 ^ ResourceConstants.IntSetting021],
        mean.val[-78201649 + ResourceConstants.IntSetting024],
        swapRB);
      return new Mat(SharedInstances.CheckedPointer(retVal));
    }

    /// <summary>
    /// Passes the mean values without any of the flag arguments.
    /// </summary>
    public static Mat BlobFromImage(Mat image, double scalefactor,
      PrivaNor.OpenCVForUnity.CoreModule.Size size,
      PrivaNor.OpenCVForUnity.CoreModule.Scalar mean) {
      if (image != null) SharedInstances.ThrowIfDisposed(image);
      IntPtr retVal = dnn_Dnn_blobFromImage_13(
        image.NativeHandle,
        scalefactor,
        size.width,
        size.height,
        mean.val[-770875376 + ResourceConstants.IntSetting001],
        mean.val[ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019],
        mean.val[ResourceConstants.IntSetting020 ^ ResourceConstants.IntSetting021],
        mean.val[-78201649 + ResourceConstants.IntSetting024]);
      return new Mat(SharedInstances.CheckedPointer(retVal));
    }

    /// <summary>
    /// No Scalar is involved here, so the index expressions on mean.val are absent. Only the width
    /// and height of size are unpacked.
    /// </summary>
    public static Mat BlobFromImage(Mat image, double scalefactor,
      PrivaNor.OpenCVForUnity.CoreModule.Size size) {
      if (image != null) SharedInstances.ThrowIfDisposed(image);
      IntPtr retVal = dnn_Dnn_blobFromImage_14(image.NativeHandle, scalefactor, size.width, size.height);
      return new Mat(SharedInstances.CheckedPointer(retVal));
    }

    public static Mat BlobFromImage(Mat image, double scalefactor) {
      if (image != null) SharedInstances.ThrowIfDisposed(image);
      IntPtr retVal = dnn_Dnn_blobFromImage_15(image.NativeHandle, scalefactor);
      return new Mat(SharedInstances.CheckedPointer(retVal));
    }

    /// <summary>
    /// This is the minimal form: the image handle is the only value passed to the native call.
    /// </summary>
    public static Mat BlobFromImage(Mat image) {
      if (image != null) SharedInstances.ThrowIfDisposed(image);
      IntPtr retVal = dnn_Dnn_blobFromImage_16(image.NativeHandle);
      return new Mat(SharedInstances.CheckedPointer(retVal));
    }

    /// <summary>
    /// Unlike BlobFromImage, no ThrowIfDisposed runs on the list or its elements. The list goes
    /// whole to SharedInstances.MatListToMat, and only the NativeHandle of the Mat it returns is
    /// kept for the call.
    /// </summary>
    public static Mat BlobFromImages(List<Mat> images, double scalefactor,
      PrivaNor.OpenCVForUnity.CoreModule.Size size,
      PrivaNor.OpenCVForUnity.CoreModule.Scalar mean,
      bool swapRB, bool crop, int ddepth) {
      // The temporary Mat built from the list is used only for its handle. No local variable keeps
      // it after this line.
      IntPtr imagesHandle = SharedInstances.MatListToMat(images).NativeHandle;
      IntPtr retVal = dnn_Dnn_blobFromImages_10(
        imagesHandle,
        scalefactor,
        size.width,
        size.height,
        mean.val[-770875376 + ResourceConstants.IntSetting001],
        mean.val[ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019],
        mean.val[ResourceConstants.IntSetting020 ^ ResourceConstants.IntSetting021],
        mean.val[-78201649 + ResourceConstants.IntSetting024],
        swapRB,
        crop,
        ddepth);
      return new Mat(SharedInstances.CheckedPointer(retVal));
    }

    public static Mat BlobFromImages(List<Mat> images, double scalefactor,
      PrivaNor.OpenCVForUnity.CoreModule.Size size,
      PrivaNor.OpenCVForUnity.CoreModule.Scalar mean,
      bool swapRB, bool crop) {
      IntPtr imagesHandle = SharedInstances.MatListToMat(images).NativeHandle;
      IntPtr retVal = dnn_Dnn_blobFromImages_11(
        imagesHandle,
        scalefactor,
        size.width,
        size.height,
        mean.val[-770875376 + ResourceConstants.IntSetting001],
        mean.val[ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019],
        mean.val[ResourceConstants.IntSetting020 ^ ResourceConstants.IntSetting021],
        mean.val[-78201649 + ResourceConstants.IntSetting024],
        swapRB,
        crop);
      return new Mat(SharedInstances.CheckedPointer(retVal));
    }

    public static Mat BlobFromImages(List<Mat> images, double scalefactor,
      PrivaNor.OpenCVForUnity.CoreModule.Size size,
      PrivaNor.OpenCVForUnity.CoreModule.Scalar mean,
      bool swapRB) {
      IntPtr imagesHandle = SharedInstances.MatListToMat(images).NativeHandle;
      IntPtr retVal = dnn_Dnn_blobFromImages_12(
        imagesHandle,
        scalefactor,
        size.width,
        size.height,
        mean.val[-770875376 + ResourceConstants.IntSetting001],
        mean.val[ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019],
        mean.val[ResourceConstants.IntSetting020 ^ ResourceConstants.IntSetting021],
        mean.val[-78201649 + ResourceConstants.IntSetting024],
        swapRB);
      return new Mat(SharedInstances.CheckedPointer(retVal));
    }

    public static Mat BlobFromImages(List<Mat> images, double scalefactor,
      PrivaNor.OpenCVForUnity.CoreModule.Size size,
      PrivaNor.OpenCVForUnity.CoreModule.Scalar mean) {
      // The mean-only overload of the list form follows the same index expressions as the
      // single-image version.
      IntPtr imagesHandle = SharedInstances.MatListToMat(images).NativeHandle;
      IntPtr retVal = dnn_Dnn_blobFromImages_13(
        imagesHandle,
        scalefactor,
        size.width,
        size.height,
        mean.val[-770875376 + ResourceConstants.IntSetting001],
        mean.val[ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019],
        mean.val[ResourceConstants.IntSetting020 ^ ResourceConstants.IntSetting021],
        mean.val[-78201649 + ResourceConstants.IntSetting024]);
      return new Mat(SharedInstances.CheckedPointer(retVal));
    }

    public static Mat BlobFromImages(List<Mat> images, double scalefactor,
      PrivaNor.OpenCVForUnity.CoreModule.Size size) {
      IntPtr imagesHandle = SharedInstances.MatListToMat(images).NativeHandle;
      IntPtr retVal = dnn_Dnn_blobFromImages_14(imagesHandle, scalefactor, size.width, size.height);
      return new Mat(SharedInstances.CheckedPointer(retVal));
    }

    public static Mat BlobFromImages(List<Mat> images, double scalefactor) {
      IntPtr imagesHandle = SharedInstances.MatListToMat(images).NativeHandle;
      IntPtr retVal = dnn_Dnn_blobFromImages_15(imagesHandle, scalefactor);
      return new Mat(SharedInstances.CheckedPointer(retVal));
    }

    /// <summary>
    /// Converts the list and passes its handle alone, mirroring BlobFromImage(Mat).
    /// </summary>
    public static Mat BlobFromImages(List<Mat> images) {
      IntPtr imagesHandle = SharedInstances.MatListToMat(images).NativeHandle;
      IntPtr retVal = dnn_Dnn_blobFromImages_16(imagesHandle);
      return new Mat(SharedInstances.CheckedPointer(retVal));
    }

    /// <summary>
    /// Reverses the blob step. The native call writes the split images into a fresh empty Mat,
    /// SharedInstances.MatToMatList moves them into the caller's images list, and the temporary Mat
    /// is then released.
    /// </summary>
    public static void ImagesFromBlob(Mat blob, List<Mat> images) {
      if (blob != null) SharedInstances.ThrowIfDisposed(blob);
      Mat imagesMat = new Mat();
      dnn_Dnn_imagesFromBlob_10(blob.NativeHandle, imagesMat.NativeHandle);
      SharedInstances.MatToMatList(imagesMat, images);
      // The release comes only after MatToMatList has read imagesMat. Releasing earlier would hand
      // the conversion an already-released Mat.
      SharedInstances.ReleaseMat(imagesMat);
    }

    /// <summary>
    /// layersTypes is converted with StringListToMat, and only the resulting handle is passed
    /// alongside the source and destination paths.
    /// </summary>
    public static void ShrinkCaffeModel(string src, string dst, List<string> layersTypes) {
      Mat layersTypesMat = SharedInstances.StringListToMat(layersTypes);
      dnn_Dnn_shrinkCaffeModel_10(src, dst, layersTypesMat.NativeHandle);
    }

    /// <summary>
    /// The two-path form sends no layer list at all rather than an empty one.
    /// </summary>
    public static void ShrinkCaffeModel(string src, string dst) {
      dnn_Dnn_shrinkCaffeModel_11(src, dst);
    }

    /// <summary>
    /// Both arguments are plain strings and nothing is returned, so the method's only effect is
    /// whatever the native writer does with them.
    /// </summary>
    public static void WriteTextGraph(string model, string output) {
      dnn_Dnn_writeTextGraph_10(model, output);
    }

    /// <summary>
    /// The three wrappers are checked in order bboxes, scores, indices. The method returns nothing,
    /// so callers read the outcome from the object they passed as indices.
    /// </summary>
    public static void NMSBoxes(Rect2dVector bboxes, FloatBuffer scores, float score_threshold,
      float nms_threshold, IntVector indices, float eta, int top_k) {
      if (bboxes != null) SharedInstances.ThrowIfDisposed(bboxes);
      if (scores != null) SharedInstances.ThrowIfDisposed(scores);
      if (indices != null) SharedInstances.ThrowIfDisposed(indices);
      dnn_Dnn_NMSBoxes_10(bboxes.NativeHandle, scores.NativeHandle, score_threshold,
        nms_threshold, indices.NativeHandle, eta, top_k);
    }

    /// <summary>
    /// Same as the seven-argument form but without top_k.
    /// </summary>
    public static void NMSBoxes(Rect2dVector bboxes, FloatBuffer scores, float score_threshold,
      float nms_threshold, IntVector indices, float eta) {
      if (bboxes != null) SharedInstances.ThrowIfDisposed(bboxes);
      if (scores != null) SharedInstances.ThrowIfDisposed(scores);
      if (indices != null) SharedInstances.ThrowIfDisposed(indices);
      dnn_Dnn_NMSBoxes_11(bboxes.NativeHandle, scores.NativeHandle, score_threshold,
        nms_threshold, indices.NativeHandle, eta);
    }

    /// <summary>
    /// This form passes neither eta nor top_k, only the two thresholds and the three handles.
    /// </summary>
    public static void NMSBoxes(Rect2dVector bboxes, FloatBuffer scores, float score_threshold,
      float nms_threshold, IntVector indices) {
      if (bboxes != null) SharedInstances.ThrowIfDisposed(bboxes);
      if (scores != null) SharedInstances.ThrowIfDisposed(scores);
      if (indices != null) SharedInstances.ThrowIfDisposed(indices);
      dnn_Dnn_NMSBoxes_12(bboxes.NativeHandle, scores.NativeHandle, score_threshold,
        nms_threshold, indices.NativeHandle);
    }

    /// <summary>
    /// Mirrors NMSBoxes but takes a RotatedRectVector for the boxes. The remaining parameters and
    /// the check order are the same.
    /// </summary>
    public static void NMSBoxesRotated(RotatedRectVector bboxes, FloatBuffer scores, float score_threshold,
      float nms_threshold, IntVector indices, float eta, int top_k) {
      if (bboxes != null) SharedInstances.ThrowIfDisposed(bboxes);
      if (scores != null) SharedInstances.ThrowIfDisposed(scores);
      if (indices != null) SharedInstances.ThrowIfDisposed(indices);
      dnn_Dnn_NMSBoxesRotated_10(bboxes.NativeHandle, scores.NativeHandle, score_threshold,
        nms_threshold, indices.NativeHandle, eta, top_k);
    }

    public static void NMSBoxesRotated(RotatedRectVector bboxes, FloatBuffer scores, float score_threshold,
      float nms_threshold, IntVector indices, float eta) {
      if (bboxes != null) SharedInstances.ThrowIfDisposed(bboxes);
      if (scores != null) SharedInstances.ThrowIfDisposed(scores);
      if (indices != null) SharedInstances.ThrowIfDisposed(indices);
      dnn_Dnn_NMSBoxesRotated_11(bboxes.NativeHandle, scores.NativeHandle, score_threshold,
        nms_threshold, indices.NativeHandle, eta);
    }

    /// <summary>
    /// This is the shortest rotated form, matching NMSBoxes with thresholds only.
    /// </summary>
    public static void NMSBoxesRotated(RotatedRectVector bboxes, FloatBuffer scores, float score_threshold,
      float nms_threshold, IntVector indices) {
      if (bboxes != null) SharedInstances.ThrowIfDisposed(bboxes);
      if (scores != null) SharedInstances.ThrowIfDisposed(scores);
      if (indices != null) SharedInstances.ThrowIfDisposed(indices);
      dnn_Dnn_NMSBoxesRotated_12(bboxes.NativeHandle, scores.NativeHandle, score_threshold,
        nms_threshold, indices.NativeHandle);
    }

    /// <summary>
    /// Four wrappers are checked here, in order bboxes, scores, updated_scores, indices. scores and
    /// updated_scores are separate FloatBuffer objects, each passed by its own handle.
    /// </summary>
    public static void SoftNMSBoxes(RectMatrix bboxes, FloatBuffer scores, FloatBuffer updated_scores,
      float score_threshold, float nms_threshold, IntVector indices, long top_k, float sigma) {
      if (bboxes != null) SharedInstances.ThrowIfDisposed(bboxes);
      if (scores != null) SharedInstances.ThrowIfDisposed(scores);
      if (updated_scores != null) SharedInstances.ThrowIfDisposed(updated_scores);
      if (indices != null) SharedInstances.ThrowIfDisposed(indices);
      // top_k arrives as a C# long and passes unchanged to the 64-bit native parameter. sigma is a
      // float and comes last.
      dnn_Dnn_softNMSBoxes_10(bboxes.NativeHandle, scores.NativeHandle, updated_scores.NativeHandle,
        score_threshold, nms_threshold, indices.NativeHandle, top_k, sigma);
    }

    /// <summary>
    /// This form drops sigma and binds to entry point _12.
    /// </summary>
    public static void SoftNMSBoxes(RectMatrix bboxes, FloatBuffer scores, FloatBuffer updated_scores,
      float score_threshold, float nms_threshold, IntVector indices, long top_k) {
      if (bboxes != null) SharedInstances.ThrowIfDisposed(bboxes);
      if (scores != null) SharedInstances.ThrowIfDisposed(scores);
      if (updated_scores != null) SharedInstances.ThrowIfDisposed(updated_scores);
      if (indices != null) SharedInstances.ThrowIfDisposed(indices);
      dnn_Dnn_softNMSBoxes_12(bboxes.NativeHandle, scores.NativeHandle, updated_scores.NativeHandle,
        score_threshold, nms_threshold, indices.NativeHandle, top_k);
    }

    /// <summary>
    /// Passes only the two thresholds with the four handles, using entry point _13.
    /// </summary>
    public static void SoftNMSBoxes(RectMatrix bboxes, FloatBuffer scores, FloatBuffer updated_scores,
      float score_threshold, float nms_threshold, IntVector indices) {
      if (bboxes != null) SharedInstances.ThrowIfDisposed(bboxes);
      if (scores != null) SharedInstances.ThrowIfDisposed(scores);
      if (updated_scores != null) SharedInstances.ThrowIfDisposed(updated_scores);
      if (indices != null) SharedInstances.ThrowIfDisposed(indices);
      dnn_Dnn_softNMSBoxes_13(bboxes.NativeHandle, scores.NativeHandle, updated_scores.NativeHandle,
        score_threshold, nms_threshold, indices.NativeHandle);
    }

    /// <summary>
    /// The Obsolete attribute makes every call site produce a compiler warning carrying this
    /// message. The method still runs normally.
    /// </summary>
    [Obsolete("This method is deprecated.")]
    public static string GetInferenceEngineBackendType() {
      IntPtr retVal = dnn_Dnn_getInferenceEngineBackendType_10();
      // PtrToStringAnsi copies the characters into a new managed string. The pointer itself is not
      // kept or freed here.
      return Marshal.PtrToStringAnsi(SharedInstances.CheckedPointer(retVal));
    }

    /// <summary>
    /// The native setter returns a string pointer, which is copied the same way as in the getter
    /// above and returned to the caller.
    /// </summary>
    [Obsolete("This method is deprecated.")]
    public static string SetInferenceEngineBackendType(string newBackendType) {
      IntPtr retVal = dnn_Dnn_setInferenceEngineBackendType_10(newBackendType);
      return Marshal.PtrToStringAnsi(SharedInstances.CheckedPointer(retVal));
    }

    /// <summary>
    /// Takes no arguments and returns nothing. It only forwards the call to its native entry point.
    /// </summary>
    public static void ResetMyriadDevice() {
      dnn_Dnn_resetMyriadDevice_10();
    }

    /// <summary>
    /// Copies the native string returned for the VPU type after checking its pointer.
    /// </summary>
    public static string GetInferenceEngineVPUType() {
      IntPtr retVal = dnn_Dnn_getInferenceEngineVPUType_10();
      return Marshal.PtrToStringAnsi(SharedInstances.CheckedPointer(retVal));
    }

    /// <summary>
    /// Works the same way as GetInferenceEngineVPUType, using the CPU-type entry point.
    /// </summary>
    public static string GetInferenceEngineCPUType() {
      IntPtr retVal = dnn_Dnn_getInferenceEngineCPUType_10();
      return Marshal.PtrToStringAnsi(SharedInstances.CheckedPointer(retVal));
    }

    /// <summary>
    /// A plain forwarder with no arguments, checks or result.
    /// </summary>
    public static void ReleaseHDDLPlugin() {
      dnn_Dnn_releaseHDDLPlugin_10();
    }
  }
}
