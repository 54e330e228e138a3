/*
 * Wraps a native PCT signatures object in a managed class whose only state is the native pointer
 * kept by the base Interop.Algorithm. The static factories call one of six native create entry
 * points, pass the result through SharedInstances.ThrowIfNullPointer and wrap it with FromPointer.
 * Each public instance method first runs SharedInstances.ThrowIfDisposed on the wrapper, then
 * forwards NativePtr and its arguments to a matching extern, so every setting is stored and read
 * back on the native side. Dispose frees the native object through the delete entry point when
 * SharedInstances.IsDisposeEnabled allows it, and then zeroes NativePtr. The drawing and
 * point-generation methods are static and work only on the objects passed to them.
 */
using System;
using System.Collections.Generic;

namespace XFeatures2D {
    /// <summary>
    /// Declares no fields of its own, so the getters and setters below read and write the native
    /// object directly. Two wrappers built by FromPointer around the same address therefore see
    /// each other's changes.
    /// </summary>
    public class PctSignatures : global::Interop.Algorithm {
        /// <summary>
        /// "__Internal" makes the runtime look for these entry points in the process's own linked
        /// image rather than in a separately named shared library. The create family returns a new
        /// native object pointer, and each variant takes one fewer leading argument than the one
        /// before it.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignatures_create_10")]
        static extern global::System.IntPtr xfeatures2d_PCTSignatures_create_10(int p0, int p1, int p2);

        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignatures_create_11")]
        static extern global::System.IntPtr xfeatures2d_PCTSignatures_create_11(int p0, int p1);

        /// <summary>
        /// Takes only the sample count, so any other construction values come from the native side.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignatures_create_12")]
        static extern global::System.IntPtr xfeatures2d_PCTSignatures_create_12(int p0);

        /// <summary>
        /// Takes no arguments at all; the native create call alone decides every starting value.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignatures_create_13")]
        static extern global::System.IntPtr xfeatures2d_PCTSignatures_create_13();

        /// <summary>
        /// Unlike the numeric variants, the first argument here is a sampling-points object
        /// pointer, followed by a seed count.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignatures_create_14")]
        static extern global::System.IntPtr xfeatures2d_PCTSignatures_create_14(global::System.IntPtr p0, int p1);

        /// <summary>
        /// Both arguments are object pointers: sampling points first, then the seed index vector.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignatures_create_15")]
        static extern global::System.IntPtr xfeatures2d_PCTSignatures_create_15(global::System.IntPtr p0, global::System.IntPtr p1);

        /// <summary>
        /// p0 is the native signatures object, p1 the image and p2 the signature matrix. The call
        /// returns void, so any result can only come back through p2.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignatures_computeSignature_10")]
        static extern void xfeatures2d_PCTSignatures_computeSignature_10(global::System.IntPtr p0, global::System.IntPtr p1, global::System.IntPtr p2);

        /// <summary>
        /// Receives single matrices built from the managed lists by ComputeSignatures, not the
        /// lists themselves.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignatures_computeSignatures_10")]
        static extern void xfeatures2d_PCTSignatures_computeSignatures_10(global::System.IntPtr p0, global::System.IntPtr p1, global::System.IntPtr p2);

        /// <summary>
        /// The draw entry points take no signatures object, which is why their wrappers are static.
        /// The three variants differ only in how many trailing numeric arguments they accept.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignatures_drawSignature_10")]
        static extern void xfeatures2d_PCTSignatures_drawSignature_10(global::System.IntPtr p0, global::System.IntPtr p1, global::System.IntPtr p2, float p3, int p4);

        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignatures_drawSignature_11")]
        static extern void xfeatures2d_PCTSignatures_drawSignature_11(global::System.IntPtr p0, global::System.IntPtr p1, global::System.IntPtr p2, float p3);

        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignatures_drawSignature_12")]
        static extern void xfeatures2d_PCTSignatures_drawSignature_12(global::System.IntPtr p0, global::System.IntPtr p1, global::System.IntPtr p2);

        /// <summary>
        /// Takes the point matrix first, then a count and a raw integer distribution code that is
        /// not mapped to any managed enum.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignatures_generateInitPoints_10")]
        static extern void xfeatures2d_PCTSignatures_generateInitPoints_10(global::System.IntPtr p0, int p1, int p2);

        /// <summary>
        /// From here to the delete entry point, each extern takes the native signatures object as
        /// p0. Getters return the native value, and setters pass one value (or an index and a
        /// value) after it.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignatures_getSampleCount_10")]
        static extern int xfeatures2d_PCTSignatures_getSampleCount_10(global::System.IntPtr p0);

        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignatures_getGrayscaleBits_10")]
        static extern int xfeatures2d_PCTSignatures_getGrayscaleBits_10(global::System.IntPtr p0);

        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignatures_setGrayscaleBits_10")]
        static extern void xfeatures2d_PCTSignatures_setGrayscaleBits_10(global::System.IntPtr p0, int p1);

        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignatures_getWindowRadius_10")]
        static extern int xfeatures2d_PCTSignatures_getWindowRadius_10(global::System.IntPtr p0);

        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignatures_setWindowRadius_10")]
        static extern void xfeatures2d_PCTSignatures_setWindowRadius_10(global::System.IntPtr p0, int p1);

        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignatures_getWeightX_10")]
        static extern float xfeatures2d_PCTSignatures_getWeightX_10(global::System.IntPtr p0);

        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignatures_setWeightX_10")]
        static extern void xfeatures2d_PCTSignatures_setWeightX_10(global::System.IntPtr p0, float p1);

        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignatures_getWeightY_10")]
        static extern float xfeatures2d_PCTSignatures_getWeightY_10(global::System.IntPtr p0);

        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignatures_setWeightY_10")]
        static extern void xfeatures2d_PCTSignatures_setWeightY_10(global::System.IntPtr p0, float p1);

        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignatures_getWeightL_10")]
        static extern float xfeatures2d_PCTSignatures_getWeightL_10(global::System.IntPtr p0);

        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignatures_setWeightL_10")]
        static extern void xfeatures2d_PCTSignatures_setWeightL_10(global::System.IntPtr p0, float p1);

        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignatures_getWeightA_10")]
        static extern float xfeatures2d_PCTSignatures_getWeightA_10(global::System.IntPtr p0);

        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignatures_setWeightA_10")]
        static extern void xfeatures2d_PCTSignatures_setWeightA_10(global::System.IntPtr p0, float p1);

        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignatures_getWeightB_10")]
        static extern float xfeatures2d_PCTSignatures_getWeightB_10(global::System.IntPtr p0);

        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignatures_setWeightB_10")]
        static extern void xfeatures2d_PCTSignatures_setWeightB_10(global::System.IntPtr p0, float p1);

        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignatures_getWeightContrast_10")]
        static extern float xfeatures2d_PCTSignatures_getWeightContrast_10(global::System.IntPtr p0);

        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignatures_setWeightContrast_10")]
        static extern void xfeatures2d_PCTSignatures_setWeightContrast_10(global::System.IntPtr p0, float p1);

        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignatures_getWeightEntropy_10")]
        static extern float xfeatures2d_PCTSignatures_getWeightEntropy_10(global::System.IntPtr p0);

        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignatures_setWeightEntropy_10")]
        static extern void xfeatures2d_PCTSignatures_setWeightEntropy_10(global::System.IntPtr p0, float p1);

        /// <summary>
        /// Returns a pointer rather than a value; GetSamplingPoints checks it and wraps it before
        /// handing it out.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignatures_getSamplingPoints_10")]
        static extern global::System.IntPtr xfeatures2d_PCTSignatures_getSamplingPoints_10(global::System.IntPtr p0);

        /// <summary>
        /// The int is an index and the float the value to store at it. setTranslation below has the
        /// same shape.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignatures_setWeight_10")]
        static extern void xfeatures2d_PCTSignatures_setWeight_10(global::System.IntPtr p0, int p1, float p2);

        /// <summary>
        /// Takes a whole float buffer in one call, in contrast to the per-index setWeight above.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignatures_setWeights_10")]
        static extern void xfeatures2d_PCTSignatures_setWeights_10(global::System.IntPtr p0, global::System.IntPtr p1);

        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignatures_setTranslation_10")]
        static extern void xfeatures2d_PCTSignatures_setTranslation_10(global::System.IntPtr p0, int p1, float p2);

        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignatures_setTranslations_10")]
        static extern void xfeatures2d_PCTSignatures_setTranslations_10(global::System.IntPtr p0, global::System.IntPtr p1);

        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignatures_setSamplingPoints_10")]
        static extern void xfeatures2d_PCTSignatures_setSamplingPoints_10(global::System.IntPtr p0, global::System.IntPtr p1);

        /// <summary>
        /// Like getSamplingPoints, this returns an object pointer that the managed side must wrap.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignatures_getInitSeedIndexes_10")]
        static extern global::System.IntPtr xfeatures2d_PCTSignatures_getInitSeedIndexes_10(global::System.IntPtr p0);

        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignatures_setInitSeedIndexes_10")]
        static extern void xfeatures2d_PCTSignatures_setInitSeedIndexes_10(global::System.IntPtr p0, global::System.IntPtr p1);

        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignatures_getInitSeedCount_10")]
        static extern int xfeatures2d_PCTSignatures_getInitSeedCount_10(global::System.IntPtr p0);

        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignatures_getIterationCount_10")]
        static extern int xfeatures2d_PCTSignatures_getIterationCount_10(global::System.IntPtr p0);

        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignatures_setIterationCount_10")]
        static extern void xfeatures2d_PCTSignatures_setIterationCount_10(global::System.IntPtr p0, int p1);

        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignatures_getMaxClustersCount_10")]
        static extern int xfeatures2d_PCTSignatures_getMaxClustersCount_10(global::System.IntPtr p0);

        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignatures_setMaxClustersCount_10")]
        static extern void xfeatures2d_PCTSignatures_setMaxClustersCount_10(global::System.IntPtr p0, int p1);

        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignatures_getClusterMinSize_10")]
        static extern int xfeatures2d_PCTSignatures_getClusterMinSize_10(global::System.IntPtr p0);

        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignatures_setClusterMinSize_10")]
        static extern void xfeatures2d_PCTSignatures_setClusterMinSize_10(global::System.IntPtr p0, int p1);

        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignatures_getJoiningDistance_10")]
        static extern float xfeatures2d_PCTSignatures_getJoiningDistance_10(global::System.IntPtr p0);

        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignatures_setJoiningDistance_10")]
        static extern void xfeatures2d_PCTSignatures_setJoiningDistance_10(global::System.IntPtr p0, float p1);

        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignatures_getDropThreshold_10")]
        static extern float xfeatures2d_PCTSignatures_getDropThreshold_10(global::System.IntPtr p0);

        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignatures_setDropThreshold_10")]
        static extern void xfeatures2d_PCTSignatures_setDropThreshold_10(global::System.IntPtr p0, float p1);

        /// <summary>
        /// The distance function crosses the boundary as a plain int in both directions, with no
        /// managed translation.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignatures_getDistanceFunction_10")]
        static extern int xfeatures2d_PCTSignatures_getDistanceFunction_10(global::System.IntPtr p0);

        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignatures_setDistanceFunction_10")]
        static extern void xfeatures2d_PCTSignatures_setDistanceFunction_10(global::System.IntPtr p0, int p1);

        /// <summary>
        /// Frees the native object; only Dispose calls it, and only with a non-zero pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xfeatures2d_PCTSignatures_delete")]
        static extern void xfeatures2d_PCTSignatures_delete(global::System.IntPtr p0);

        /// <summary>
        /// Releases the native object at most once per wrapper. For example, a first Dispose with
        /// IsDisposeEnabled true and a non-zero NativePtr calls delete and sets NativePtr to zero.
        /// A second Dispose finds zero, skips delete, and still calls base.Dispose. If
        /// IsDisposeEnabled returns false, NativePtr is left unchanged, nothing is deleted, and
        /// only base.Dispose runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try {
                // Ownership is decided per instance by this shared predicate, so a wrapper can be
                // disposed without freeing the native object it points to.
                if (SharedInstances.IsDisposeEnabled.Invoke(this))
                {
                    // Guarding on zero keeps a repeated Dispose from passing an already freed or
                    // empty address to delete.
                    if (NativePtr != global::System.IntPtr.Zero)
                    {
                        xfeatures2d_PCTSignatures_delete(NativePtr);
                    }
                    // Zeroing after delete marks the wrapper as released, so later calls see no
                    // live native object.
                    NativePtr = global::System.IntPtr.Zero;
                }
            } finally {
                // Placed in finally so the base class still cleans up if the native delete throws.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Hands the raw address to the base class and does no checking of its own; the factories
        /// below run the null-pointer check before reaching here.
        /// </summary>
        protected internal PctSignatures(global::System.IntPtr addr) : base(addr)
        {
        }

        /// <summary>
        /// Wraps an existing address without creating or checking anything. Once wrapped, the
        /// address is passed to the native delete entry point when this wrapper is disposed and
        /// IsDisposeEnabled allows it.
        /// </summary>
        public static global::XFeatures2D.PctSignatures FromPointer(global::System.IntPtr addr)
        {
            return new global::XFeatures2D.PctSignatures(addr);
        }

        /// <summary>
        /// Forwards all three integers unchanged to create_10; pointDistribution stays a raw int
        /// code.
        /// </summary>
        public static global::XFeatures2D.PctSignatures CreateWithPointDistribution(int initSampleCount, int initSeedCount, int pointDistribution)
        {
            var ptr = xfeatures2d_PCTSignatures_create_10(initSampleCount, initSeedCount, pointDistribution);
            // The value returned by ThrowIfNullPointer, not the raw ptr, is what gets wrapped. The
            // other factories follow the same create, check and wrap order.
            var checkedPtr = SharedInstances.ThrowIfNullPointer.Invoke(ptr);
            return FromPointer(checkedPtr);
        }

        /// <summary>
        /// Same as CreateWithPointDistribution but without the distribution argument; the native
        /// create_11 decides what is used in its place.
        /// </summary>
        public static global::XFeatures2D.PctSignatures CreateWithSeedCount(int initSampleCount, int initSeedCount)
        {
            var ptr = xfeatures2d_PCTSignatures_create_11(initSampleCount, initSeedCount);
            var checkedPtr = SharedInstances.ThrowIfNullPointer.Invoke(ptr);
            return FromPointer(checkedPtr);
        }

        /// <summary>
        /// For example, CreateWithSampleCount(2000) sends only 2000 to native code. The seed count
        /// and distribution are left to create_12.
        /// </summary>
        public static global::XFeatures2D.PctSignatures CreateWithSampleCount(int initSampleCount)
        {
            var ptr = xfeatures2d_PCTSignatures_create_12(initSampleCount);
            var checkedPtr = SharedInstances.ThrowIfNullPointer.Invoke(ptr);
            return FromPointer(checkedPtr);
        }

        /// <summary>
        /// Sends no arguments, so every starting setting comes from native create_13.
        /// </summary>
        public static global::XFeatures2D.PctSignatures Create()
        {
            var ptr = xfeatures2d_PCTSignatures_create_13();
            var checkedPtr = SharedInstances.ThrowIfNullPointer.Invoke(ptr);
            return FromPointer(checkedPtr);
        }

        /// <summary>
        /// Builds the object from caller-supplied sampling points instead of generated ones. The
        /// points object is checked with ThrowIfDisposed before its NativePtr is read.
        /// </summary>
        public static global::XFeatures2D.PctSignatures CreateFromImageSampled(global::Interop.PointMatrix initSamplingPoints, int initSeedCount)
        {
            if (initSamplingPoints != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(initSamplingPoints);
            }
            // Only the address of the points object crosses the boundary. The managed PointMatrix
            // stays owned by the caller and is not disposed here.
            var ptr = xfeatures2d_PCTSignatures_create_14(initSamplingPoints.NativePtr, initSeedCount);
            var checkedPtr = SharedInstances.ThrowIfNullPointer.Invoke(ptr);
            return FromPointer(checkedPtr);
        }

        /// <summary>
        /// Takes both the sampling points and the seed index vector as existing objects. Each one
        /// is checked with ThrowIfDisposed before its pointer is used.
        /// </summary>
        public static global::XFeatures2D.PctSignatures CreateFromImageAndPoints(global::Interop.PointMatrix initSamplingPoints, global::Interop.IntVector initClusterSeedIndexes)
        {
            if (initSamplingPoints != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(initSamplingPoints);
            }
            if (initClusterSeedIndexes != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(initClusterSeedIndexes);
            }
            var ptr = xfeatures2d_PCTSignatures_create_15(initSamplingPoints.NativePtr, initClusterSeedIndexes.NativePtr);
            var checkedPtr = SharedInstances.ThrowIfNullPointer.Invoke(ptr);
            return FromPointer(checkedPtr);
        }

        /// <summary>
        /// The wrapper itself is checked first, then each argument that is present. The image is
        /// read and the signature matrix receives the output, because the native call returns
        /// nothing.
        /// </summary>
        public void ComputeSignature(global::Interop.Mat image, global::Interop.Mat signature)
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            if (image != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(image);
            }
            if (signature != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(signature);
            }
            xfeatures2d_PCTSignatures_computeSignature_10(NativePtr, image.NativePtr, signature.NativePtr);
        }

        /// <summary>
        /// Converts each managed list into a single matrix, runs the native batch call, and then
        /// copies the results back.
        /// </summary>
        public void ComputeSignatures(global::System.Collections.Generic.List<global::Interop.Mat> images, global::System.Collections.Generic.List<global::Interop.Mat> signatures)
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            // The images list is converted here but is not copied back afterwards. Only the
            // signatures list receives output.
            var imagesMat = SharedInstances.MatListToMat.Invoke(images);
            var signaturesMat = SharedInstances.MatListToMat.Invoke(signatures);
            // Native code receives the converted matrices, not the original lists; the signatures
            // it writes are read back into the caller's list.
            xfeatures2d_PCTSignatures_computeSignatures_10(NativePtr, imagesMat.NativePtr, signaturesMat.NativePtr);
            // Must run before ReleaseMat on the next line, because it reads the results out of
            // signaturesMat. Swapping the two would read from a released matrix.
            SharedInstances.MatToList.Invoke(signaturesMat, signatures);
            // The signatures matrix is released right after its contents reach the caller's list,
            // so it does not outlive this call.
            SharedInstances.ReleaseMat.Invoke(signaturesMat);
        }

        /// <summary>
        /// Static because it needs no signatures object. It works only on the three matrices given,
        /// with the source and signature read and the result receiving the drawing.
        /// </summary>
        public static void DrawSignature(global::Interop.Mat source, global::Interop.Mat signature, global::Interop.Mat result, float radiusToShorterSideRatio, int borderThickness)
        {
            if (source != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(source);
            }
            if (signature != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(signature);
            }
            if (result != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(result);
            }
            // The ratio and border thickness are passed unchanged; the wrapper checks no range for
            // either.
            xfeatures2d_PCTSignatures_drawSignature_10(source.NativePtr, signature.NativePtr, result.NativePtr, radiusToShorterSideRatio, borderThickness);
        }

        /// <summary>
        /// Same as DrawSignature but without a border thickness; drawSignature_11 supplies whatever
        /// thickness it uses.
        /// </summary>
        public static void DrawSignatureScaled(global::Interop.Mat source, global::Interop.Mat signature, global::Interop.Mat result, float radiusToShorterSideRatio)
        {
            if (source != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(source);
            }
            if (signature != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(signature);
            }
            if (result != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(result);
            }
            xfeatures2d_PCTSignatures_drawSignature_11(source.NativePtr, signature.NativePtr, result.NativePtr, radiusToShorterSideRatio);
        }

        /// <summary>
        /// Passes no ratio and no thickness, so drawSignature_12 decides both.
        /// </summary>
        public static void DrawSignatureOnly(global::Interop.Mat source, global::Interop.Mat signature, global::Interop.Mat result)
        {
            if (source != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(source);
            }
            if (signature != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(signature);
            }
            if (result != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(result);
            }
            xfeatures2d_PCTSignatures_drawSignature_12(source.NativePtr, signature.NativePtr, result.NativePtr);
        }

        /// <summary>
        /// Static and void, so the points it generates can only come back through the initPoints
        /// object passed in.
        /// </summary>
        public static void GenerateInitPoints(global::Interop.PointMatrix initPoints, int count, int pointDistribution)
        {
            if (initPoints != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(initPoints);
            }
            // count and pointDistribution go to native code as raw ints, with no managed check on
            // either.
            xfeatures2d_PCTSignatures_generateInitPoints_10(initPoints.NativePtr, count, pointDistribution);
        }

        /// <summary>
        /// Read-only here: no setter for the sample count is exposed.
        /// </summary>
        public int GetSampleCount()
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            return xfeatures2d_PCTSignatures_getSampleCount_10(NativePtr);
        }

        /// <summary>
        /// The value comes straight from the native object, so it reflects any earlier
        /// SetGrayscaleBits call on the same address.
        /// </summary>
        public int GetGrayscaleBits()
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            return xfeatures2d_PCTSignatures_getGrayscaleBits_10(NativePtr);
        }

        /// <summary>
        /// Stored natively and read back by GetGrayscaleBits; the wrapper keeps no copy of it.
        /// </summary>
        public void SetGrayscaleBits(int grayscaleBits)
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            xfeatures2d_PCTSignatures_setGrayscaleBits_10(NativePtr, grayscaleBits);
        }

        /// <summary>
        /// Returns the native window radius as an int.
        /// </summary>
        public int GetWindowRadius()
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            return xfeatures2d_PCTSignatures_getWindowRadius_10(NativePtr);
        }

        /// <summary>
        /// The radius is forwarded without any managed bounds check.
        /// </summary>
        public void SetWindowRadius(int radius)
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            xfeatures2d_PCTSignatures_setWindowRadius_10(NativePtr, radius);
        }

        /// <summary>
        /// The weight getters and setters from X through Entropy all follow one pattern: check the
        /// wrapper, then forward to the matching native getter or setter. None of them caches a
        /// value on the managed side.
        /// </summary>
        public float GetWeightX()
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            return xfeatures2d_PCTSignatures_getWeightX_10(NativePtr);
        }

        /// <summary>
        /// A weight set here is what GetWeightX returns later, because both go through the same
        /// native object.
        /// </summary>
        public void SetWeightX(float weight)
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            xfeatures2d_PCTSignatures_setWeightX_10(NativePtr, weight);
        }

        public float GetWeightY()
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            return xfeatures2d_PCTSignatures_getWeightY_10(NativePtr);
        }

        public void SetWeightY(float weight)
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            xfeatures2d_PCTSignatures_setWeightY_10(NativePtr, weight);
        }

        /// <summary>
        /// The L, A and B weights each have their own native getter and setter pair, handled the
        /// same way as X and Y.
        /// </summary>
        public float GetWeightL()
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            return xfeatures2d_PCTSignatures_getWeightL_10(NativePtr);
        }

        public void SetWeightL(float weight)
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            xfeatures2d_PCTSignatures_setWeightL_10(NativePtr, weight);
        }

        public float GetWeightA()
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            return xfeatures2d_PCTSignatures_getWeightA_10(NativePtr);
        }

        public void SetWeightA(float weight)
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            xfeatures2d_PCTSignatures_setWeightA_10(NativePtr, weight);
        }

        public float GetWeightB()
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            return xfeatures2d_PCTSignatures_getWeightB_10(NativePtr);
        }

        public void SetWeightB(float weight)
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            xfeatures2d_PCTSignatures_setWeightB_10(NativePtr, weight);
        }

        /// <summary>
        /// The contrast weight follows the same pass-through pattern as the other weights.
        /// </summary>
        public float GetWeightContrast()
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            return xfeatures2d_PCTSignatures_getWeightContrast_10(NativePtr);
        }

        public void SetWeightContrast(float weight)
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            xfeatures2d_PCTSignatures_setWeightContrast_10(NativePtr, weight);
        }

        /// <summary>
        /// The entropy weight is the last of the named weights and follows the same pass-through
        /// pattern.
        /// </summary>
        public float GetWeightEntropy()
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            return xfeatures2d_PCTSignatures_getWeightEntropy_10(NativePtr);
        }

        public void SetWeightEntropy(float weight)
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            xfeatures2d_PCTSignatures_setWeightEntropy_10(NativePtr, weight);
        }

        /// <summary>
        /// The native pointer is checked with ThrowIfNullPointer and then wrapped by
        /// PointMatrixFromPointer. Whether the result shares data with the native object is decided
        /// in that shared helper.
        /// </summary>
        public global::Interop.PointMatrix GetSamplingPoints()
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            var ptr = xfeatures2d_PCTSignatures_getSamplingPoints_10(NativePtr);
            var checkedPtr = SharedInstances.ThrowIfNullPointer.Invoke(ptr);
            return SharedInstances.PointMatrixFromPointer.Invoke(checkedPtr);
        }

        /// <summary>
        /// Sets one weight by position. idx and value go to native code unchanged, and this wrapper
        /// applies no range of its own.
        /// </summary>
        public void SetWeight(int idx, float value)
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            xfeatures2d_PCTSignatures_setWeight_10(NativePtr, idx, value);
        }

        /// <summary>
        /// Replaces the weights from a whole buffer in a single native call. The buffer is checked
        /// with ThrowIfDisposed before its pointer is read.
        /// </summary>
        public void SetWeights(global::Interop.FloatBuffer weights)
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            if (weights != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(weights);
            }
            xfeatures2d_PCTSignatures_setWeights_10(NativePtr, weights.NativePtr);
        }

        /// <summary>
        /// Sets one translation by position, with the same index-and-value shape as SetWeight.
        /// </summary>
        public void SetTranslation(int idx, float value)
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            xfeatures2d_PCTSignatures_setTranslation_10(NativePtr, idx, value);
        }

        /// <summary>
        /// Replaces all translations from a buffer in one call. The buffer is checked before its
        /// NativePtr is used.
        /// </summary>
        public void SetTranslations(global::Interop.FloatBuffer translations)
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            if (translations != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(translations);
            }
            xfeatures2d_PCTSignatures_setTranslations_10(NativePtr, translations.NativePtr);
        }

        /// <summary>
        /// Only the address of the points object is passed, so the managed object stays with the
        /// caller. GetSamplingPoints reads the points back through the native object.
        /// </summary>
        public void SetSamplingPoints(global::Interop.PointMatrix samplingPoints)
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            if (samplingPoints != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(samplingPoints);
            }
            xfeatures2d_PCTSignatures_setSamplingPoints_10(NativePtr, samplingPoints.NativePtr);
        }

        /// <summary>
        /// Follows the same get, check and wrap order as GetSamplingPoints, but wraps the result
        /// with IntVectorFromPointer.
        /// </summary>
        public global::Interop.IntVector GetInitSeedIndexes()
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            var ptr = xfeatures2d_PCTSignatures_getInitSeedIndexes_10(NativePtr);
            var checkedPtr = SharedInstances.ThrowIfNullPointer.Invoke(ptr);
            return SharedInstances.IntVectorFromPointer.Invoke(checkedPtr);
        }

        /// <summary>
        /// The seed index vector is checked with ThrowIfDisposed, and then only its pointer is
        /// handed to native code.
        /// </summary>
        public void SetInitSeedIndexes(global::Interop.IntVector initSeedIndexes)
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            if (initSeedIndexes != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(initSeedIndexes);
            }
            xfeatures2d_PCTSignatures_setInitSeedIndexes_10(NativePtr, initSeedIndexes.NativePtr);
        }

        /// <summary>
        /// Read-only here: no matching setter is exposed. Any change would have to go through the
        /// factories or SetInitSeedIndexes.
        /// </summary>
        public int GetInitSeedCount()
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            return xfeatures2d_PCTSignatures_getInitSeedCount_10(NativePtr);
        }

        /// <summary>
        /// Returns the native iteration count.
        /// </summary>
        public int GetIterationCount()
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            return xfeatures2d_PCTSignatures_getIterationCount_10(NativePtr);
        }

        /// <summary>
        /// The count is forwarded without a managed range check.
        /// </summary>
        public void SetIterationCount(int iterationCount)
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            xfeatures2d_PCTSignatures_setIterationCount_10(NativePtr, iterationCount);
        }

        /// <summary>
        /// Returns the native limit on the number of clusters.
        /// </summary>
        public int GetMaxClustersCount()
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            return xfeatures2d_PCTSignatures_getMaxClustersCount_10(NativePtr);
        }

        /// <summary>
        /// The native object stores the limit; the wrapper keeps no copy of it.
        /// </summary>
        public void SetMaxClustersCount(int maxClustersCount)
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            xfeatures2d_PCTSignatures_setMaxClustersCount_10(NativePtr, maxClustersCount);
        }

        /// <summary>
        /// Returns the native minimum cluster size as an int.
        /// </summary>
        public int GetClusterMinSize()
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            return xfeatures2d_PCTSignatures_getClusterMinSize_10(NativePtr);
        }

        /// <summary>
        /// The minimum size is forwarded unchanged.
        /// </summary>
        public void SetClusterMinSize(int clusterMinSize)
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            xfeatures2d_PCTSignatures_setClusterMinSize_10(NativePtr, clusterMinSize);
        }

        /// <summary>
        /// Returns the native joining distance as a float.
        /// </summary>
        public float GetJoiningDistance()
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            return xfeatures2d_PCTSignatures_getJoiningDistance_10(NativePtr);
        }

        /// <summary>
        /// The distance is forwarded as given.
        /// </summary>
        public void SetJoiningDistance(float joiningDistance)
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            xfeatures2d_PCTSignatures_setJoiningDistance_10(NativePtr, joiningDistance);
        }

        /// <summary>
        /// Returns the native drop threshold as a float.
        /// </summary>
        public float GetDropThreshold()
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            return xfeatures2d_PCTSignatures_getDropThreshold_10(NativePtr);
        }

        /// <summary>
        /// The threshold is stored only on the native side, and GetDropThreshold reads it back from
        /// there.
        /// </summary>
        public void SetDropThreshold(float dropThreshold)
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            xfeatures2d_PCTSignatures_setDropThreshold_10(NativePtr, dropThreshold);
        }

        /// <summary>
        /// Returns the native distance-function code as a raw int, with no mapping to names on this
        /// side.
        /// </summary>
        public int GetDistanceFunction()
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            return xfeatures2d_PCTSignatures_getDistanceFunction_10(NativePtr);
        }

        /// <summary>
        /// Takes the same raw int code that GetDistanceFunction returns, so a value read back can
        /// be set again unchanged.
        /// </summary>
        public void SetDistanceFunction(int distanceFunction)
        {
            SharedInstances.ThrowIfDisposed.Invoke(this);
            xfeatures2d_PCTSignatures_setDistanceFunction_10(NativePtr, distanceFunction);
        }
    }
}
