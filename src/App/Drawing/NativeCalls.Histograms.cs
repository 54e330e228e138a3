/*
 * Exposes static methods that each forward an image operation to one native entry on
 * SharedInstances. Every wrapper follows the same pattern. First it runs ThrowIfDisposed on each
 * non-null object argument. Then it passes each object's NativePtr and the plain values to the
 * native call in the same order as the managed parameters. Size, Rect and TermCriteria are split
 * into their fields at the call, and a List of Mats is first turned into a single Mat by
 * ListToMat. No state is kept between calls.
 */
namespace App.Drawing {
    public partial class NativeCalls {
        /// <summary>
        /// A null Mat skips the disposal guard but then throws NullReferenceException when
        /// NativePtr is read. So in practice all three Mats must be non-null, and the same holds
        /// for every wrapper in this class.
        /// </summary>
        public static void DivSpectrums(Interop.Mat first, Interop.Mat second, Interop.Mat third, int value) {
            if (first != null) SharedInstances.ThrowIfDisposed(first);
            if (second != null) SharedInstances.ThrowIfDisposed(second);
            if (third != null) SharedInstances.ThrowIfDisposed(third);
            // The native entry matches arguments by position, so the int must stay after the three
            // pointers.
            SharedInstances.ApplyTripleMatIntNative(first.NativePtr, second.NativePtr, third.NativePtr, value);
        }

        /// <summary>
        /// The double returned here comes straight from the native entry, with no conversion or
        /// checking on the managed side.
        /// </summary>
        public static double Threshold(Interop.Mat first, Interop.Mat second, double value1, double value2, int value3) {
            if (first != null) SharedInstances.ThrowIfDisposed(first);
            if (second != null) SharedInstances.ThrowIfDisposed(second);
            return SharedInstances.ComputeMatPairDoubleNative(first.NativePtr, second.NativePtr, value1, value2, value3);
        }

        /// <summary>
        /// The five scalars are passed in their declared order: double, three ints, then double.
        /// Swapping two of the three int parameters would still compile, but would silently change
        /// what the native side receives.
        /// </summary>
        public static void AdaptiveThreshold(Interop.Mat first, Interop.Mat second, double value1, int value2, int value3, int value4, double value5) {
            if (first != null) SharedInstances.ThrowIfDisposed(first);
            if (second != null) SharedInstances.ThrowIfDisposed(second);
            SharedInstances.ApplyMatPairWithParamsNative(first.NativePtr, second.NativePtr, value1, value2, value3, value4, value5);
        }

        /// <summary>
        /// The Size is split into width and height, which are passed as two separate values between
        /// the pointers and the trailing int.
        /// </summary>
        public static void PyrDown(Interop.Mat first, Interop.Mat second, PrivaNor.OpenCVForUnity.CoreModule.Size size, int value) {
            if (first != null) SharedInstances.ThrowIfDisposed(first);
            if (second != null) SharedInstances.ThrowIfDisposed(second);
            SharedInstances.ApplyMatPairSizeFloatNative(first.NativePtr, second.NativePtr, size.width, size.height, value);
        }

        /// <summary>
        /// This uses the same Size unpacking as the 4-argument PyrDown, but calls a different
        /// native entry rather than forwarding with a default int.
        /// </summary>
        public static void PyrDown(Interop.Mat first, Interop.Mat second, PrivaNor.OpenCVForUnity.CoreModule.Size size) {
            if (first != null) SharedInstances.ThrowIfDisposed(first);
            if (second != null) SharedInstances.ThrowIfDisposed(second);
            SharedInstances.ApplyMatPairWithSizeNative(first.NativePtr, second.NativePtr, size.width, size.height);
        }

        /// <summary>
        /// Only the two pointers cross; any size or extra setting is left to this overload's own
        /// native entry.
        /// </summary>
        public static void PyrDown(Interop.Mat first, Interop.Mat second) {
            if (first != null) SharedInstances.ThrowIfDisposed(first);
            if (second != null) SharedInstances.ThrowIfDisposed(second);
            SharedInstances.ApplyMatPairNative(first.NativePtr, second.NativePtr);
        }

        /// <summary>
        /// This has the same shape as the 4-argument PyrDown, pointers then width, height and int,
        /// but sends them to the upsampling entry.
        /// </summary>
        public static void PyrUp(Interop.Mat first, Interop.Mat second, PrivaNor.OpenCVForUnity.CoreModule.Size size, int value) {
            if (first != null) SharedInstances.ThrowIfDisposed(first);
            if (second != null) SharedInstances.ThrowIfDisposed(second);
            SharedInstances.ApplyMatPairSizeIndexedNative(first.NativePtr, second.NativePtr, size.width, size.height, value);
        }

        /// <summary>
        /// This is a separate native entry with no trailing int, not a forward to the 4-argument
        /// PyrUp.
        /// </summary>
        public static void PyrUp(Interop.Mat first, Interop.Mat second, PrivaNor.OpenCVForUnity.CoreModule.Size size) {
            if (first != null) SharedInstances.ThrowIfDisposed(first);
            if (second != null) SharedInstances.ThrowIfDisposed(second);
            SharedInstances.ApplyMatPairSizeAltNative(first.NativePtr, second.NativePtr, size.width, size.height);
        }

        /// <summary>
        /// Only the two pointers are passed, so every other setting is decided by the native entry.
        /// </summary>
        public static void PyrUp(Interop.Mat first, Interop.Mat second) {
            if (first != null) SharedInstances.ThrowIfDisposed(first);
            if (second != null) SharedInstances.ThrowIfDisposed(second);
            SharedInstances.ApplyMatPairAltNative(first.NativePtr, second.NativePtr);
        }

        /// <summary>
        /// The List itself gets no disposal check. It is handed to ListToMat, and only the Mat that
        /// comes back reaches the native call.
        /// </summary>
        public static void CalcHist(System.Collections.Generic.List<Interop.Mat> mats, Interop.IntVector vector1, Interop.Mat third, Interop.Mat fourth, Interop.IntVector vector2, Interop.FloatBuffer buffer, bool flag) {
            if (vector1 != null) SharedInstances.ThrowIfDisposed(vector1);
            if (third != null) SharedInstances.ThrowIfDisposed(third);
            if (fourth != null) SharedInstances.ThrowIfDisposed(fourth);
            if (vector2 != null) SharedInstances.ThrowIfDisposed(vector2);
            if (buffer != null) SharedInstances.ThrowIfDisposed(buffer);
            // The conversion runs after all the disposal checks, so a disposed argument throws
            // before any Mat is built from the list.
            Interop.Mat matsMat = SharedInstances.ListToMat(mats);
            // The bool crosses the boundary as a byte: true becomes (byte)1 and false becomes
            // (byte)0.
            SharedInstances.ApplyQuadMatWithFlagNative(matsMat.NativePtr, vector1.NativePtr, third.NativePtr, fourth.NativePtr, vector2.NativePtr, buffer.NativePtr, flag ? (byte)1 : (byte)0);
        }

        /// <summary>
        /// This runs the same checks and list conversion as the 7-argument CalcHist. Leaving out
        /// the flag selects a different native entry rather than sending a default byte.
        /// </summary>
        public static void CalcHist(System.Collections.Generic.List<Interop.Mat> mats, Interop.IntVector vector1, Interop.Mat third, Interop.Mat fourth, Interop.IntVector vector2, Interop.FloatBuffer buffer) {
            if (vector1 != null) SharedInstances.ThrowIfDisposed(vector1);
            if (third != null) SharedInstances.ThrowIfDisposed(third);
            if (fourth != null) SharedInstances.ThrowIfDisposed(fourth);
            if (vector2 != null) SharedInstances.ThrowIfDisposed(vector2);
            if (buffer != null) SharedInstances.ThrowIfDisposed(buffer);
            Interop.Mat matsMat = SharedInstances.ListToMat(mats);
            SharedInstances.ApplyQuadMatNoFlagNative(matsMat.NativePtr, vector1.NativePtr, third.NativePtr, fourth.NativePtr, vector2.NativePtr, buffer.NativePtr);
        }

        /// <summary>
        /// This follows the CalcHist order: checks first, then list conversion, then one native
        /// call. It takes a single IntVector and passes the trailing double through unchanged.
        /// </summary>
        public static void CalcBackProject(System.Collections.Generic.List<Interop.Mat> mats, Interop.IntVector vector, Interop.Mat third, Interop.Mat fourth, Interop.FloatBuffer buffer, double value) {
            if (vector != null) SharedInstances.ThrowIfDisposed(vector);
            if (third != null) SharedInstances.ThrowIfDisposed(third);
            if (fourth != null) SharedInstances.ThrowIfDisposed(fourth);
            if (buffer != null) SharedInstances.ThrowIfDisposed(buffer);
            Interop.Mat matsMat = SharedInstances.ListToMat(mats);
            SharedInstances.ApplyMatQuadDoubleNative(matsMat.NativePtr, vector.NativePtr, third.NativePtr, fourth.NativePtr, buffer.NativePtr, value);
        }

        /// <summary>
        /// The int goes through untouched, and the double result is returned exactly as the native
        /// entry produces it.
        /// </summary>
        public static double CompareHist(Interop.Mat first, Interop.Mat second, int value) {
            if (first != null) SharedInstances.ThrowIfDisposed(first);
            if (second != null) SharedInstances.ThrowIfDisposed(second);
            return SharedInstances.ComputeMatPairScalarNative(first.NativePtr, second.NativePtr, value);
        }

        /// <summary>
        /// There are no scalar arguments; the two checked pointers are the whole call.
        /// </summary>
        public static void EqualizeHist(Interop.Mat first, Interop.Mat second) {
            if (first != null) SharedInstances.ThrowIfDisposed(first);
            if (second != null) SharedInstances.ThrowIfDisposed(second);
            SharedInstances.ApplyMatPairPlainNative(first.NativePtr, second.NativePtr);
        }

        /// <summary>
        /// Three steps run in a fixed order. The native entry creates an object from the double and
        /// the Size's width and height. Its raw pointer then goes through ThrowIfNullPointer.
        /// ClaheFromPointer wraps only the pointer that this check returns.
        /// </summary>
        public static Clahe CreateCLAHE(double value, PrivaNor.OpenCVForUnity.CoreModule.Size size) {
            System.IntPtr created = SharedInstances.CreateMatFromSizeNative(value, size.width, size.height);
            System.IntPtr checkedPtr = SharedInstances.ThrowIfNullPointer(created);
            return SharedInstances.ClaheFromPointer(checkedPtr);
        }

        public static Clahe CreateCLAHE(double value) {
            // This follows the same create, null-check, wrap sequence as the 2-argument CreateCLAHE, with
            // only the scalar argument.
            System.IntPtr created = SharedInstances.CreateMatFromScalarNative(value);
            System.IntPtr checkedPtr = SharedInstances.ThrowIfNullPointer(created);
            return SharedInstances.ClaheFromPointer(checkedPtr);
        }

        /// <summary>
        /// This follows the same create, null-check, wrap sequence, using a native entry that takes
        /// no arguments.
        /// </summary>
        public static Clahe CreateCLAHE() {
            System.IntPtr created = SharedInstances.CreateEmptyMatNative();
            System.IntPtr checkedPtr = SharedInstances.ThrowIfNullPointer(created);
            return SharedInstances.ClaheFromPointer(checkedPtr);
        }

        /// <summary>
        /// All four Mats are checked first. The int is then passed between the second and third
        /// pointers, matching its place in the managed signature, and the float result is returned
        /// unchanged.
        /// </summary>
        public static float EMD(Interop.Mat first, Interop.Mat second, int value, Interop.Mat third, Interop.Mat fourth) {
            if (first != null) SharedInstances.ThrowIfDisposed(first);
            if (second != null) SharedInstances.ThrowIfDisposed(second);
            if (third != null) SharedInstances.ThrowIfDisposed(third);
            if (fourth != null) SharedInstances.ThrowIfDisposed(fourth);
            return SharedInstances.ComputeMatQuadFloatNative(first.NativePtr, second.NativePtr, value, third.NativePtr, fourth.NativePtr);
        }

        /// <summary>
        /// This matches the 5-argument EMD minus the last Mat, and calls its own native entry.
        /// </summary>
        public static float EMD(Interop.Mat first, Interop.Mat second, int value, Interop.Mat third) {
            if (first != null) SharedInstances.ThrowIfDisposed(first);
            if (second != null) SharedInstances.ThrowIfDisposed(second);
            if (third != null) SharedInstances.ThrowIfDisposed(third);
            return SharedInstances.ComputeMatTripleFloatNative(first.NativePtr, second.NativePtr, value, third.NativePtr);
        }

        /// <summary>
        /// Only the two pointers and the int are passed; the float result comes straight from
        /// native code.
        /// </summary>
        public static float EMD(Interop.Mat first, Interop.Mat second, int value) {
            if (first != null) SharedInstances.ThrowIfDisposed(first);
            if (second != null) SharedInstances.ThrowIfDisposed(second);
            return SharedInstances.ComputeMatScalarFloatNative(first.NativePtr, second.NativePtr, value);
        }

        /// <summary>
        /// Both Mats are checked, then their pointers are passed as they are, with no other
        /// arguments.
        /// </summary>
        public static void Watershed(Interop.Mat first, Interop.Mat second) {
            if (first != null) SharedInstances.ThrowIfDisposed(first);
            if (second != null) SharedInstances.ThrowIfDisposed(second);
            SharedInstances.ApplyMatPairAssignNative(first.NativePtr, second.NativePtr);
        }

        /// <summary>
        /// TermCriteria is split into type, maxCount and epsilon, passed in that order after the
        /// three scalars. For example, a criteria with maxCount 5 sends 5 as the seventh native
        /// argument.
        /// </summary>
        public static void PyrMeanShiftFiltering(Interop.Mat first, Interop.Mat second, double value1, double value2, int value3, PrivaNor.OpenCVForUnity.CoreModule.TermCriteria criteria) {
            if (first != null) SharedInstances.ThrowIfDisposed(first);
            if (second != null) SharedInstances.ThrowIfDisposed(second);
            SharedInstances.ApplyMatPairTermCriteriaNative(first.NativePtr, second.NativePtr, value1, value2, value3, criteria.type, criteria.maxCount, criteria.epsilon);
        }

        /// <summary>
        /// This has the same scalars as the TermCriteria overload, but calls a separate native
        /// entry with no criteria fields.
        /// </summary>
        public static void PyrMeanShiftFiltering(Interop.Mat first, Interop.Mat second, double value1, double value2, int value3) {
            if (first != null) SharedInstances.ThrowIfDisposed(first);
            if (second != null) SharedInstances.ThrowIfDisposed(second);
            SharedInstances.ApplyMatPairDoubleIntNative(first.NativePtr, second.NativePtr, value1, value2, value3);
        }

        /// <summary>
        /// Only the two doubles follow the pointers; the int and the criteria are left to the
        /// native entry.
        /// </summary>
        public static void PyrMeanShiftFiltering(Interop.Mat first, Interop.Mat second, double value1, double value2) {
            if (first != null) SharedInstances.ThrowIfDisposed(first);
            if (second != null) SharedInstances.ThrowIfDisposed(second);
            SharedInstances.ApplyMatPairDoublesNative(first.NativePtr, second.NativePtr, value1, value2);
        }

        /// <summary>
        /// The Rect is split into x, y, width and height, placed between the second and third
        /// pointers, and followed by the two ints.
        /// </summary>
        public static void GrabCut(Interop.Mat first, Interop.Mat second, PrivaNor.OpenCVForUnity.CoreModule.Rect rect, Interop.Mat third, Interop.Mat fourth, int value1, int value2) {
            if (first != null) SharedInstances.ThrowIfDisposed(first);
            if (second != null) SharedInstances.ThrowIfDisposed(second);
            if (third != null) SharedInstances.ThrowIfDisposed(third);
            if (fourth != null) SharedInstances.ThrowIfDisposed(fourth);
            SharedInstances.ApplyMatRoiPairNative(first.NativePtr, second.NativePtr, rect.x, rect.y, rect.width, rect.height, third.NativePtr, fourth.NativePtr, value1, value2);
        }

        public static void GrabCut(Interop.Mat first, Interop.Mat second, PrivaNor.OpenCVForUnity.CoreModule.Rect rect, Interop.Mat third, Interop.Mat fourth, int value) {
            if (first != null) SharedInstances.ThrowIfDisposed(first);
            if (second != null) SharedInstances.ThrowIfDisposed(second);
            if (third != null) SharedInstances.ThrowIfDisposed(third);
            if (fourth != null) SharedInstances.ThrowIfDisposed(fourth);
            // This uses the same Rect unpacking and position as the 7-argument GrabCut, with one trailing
            // int instead of two.
            SharedInstances.ApplyMatRoiQuadNative(first.NativePtr, second.NativePtr, rect.x, rect.y, rect.width, rect.height, third.NativePtr, fourth.NativePtr, value);
        }

        /// <summary>
        /// The three Mats are checked in declaration order, and the three ints follow their
        /// pointers in the same order.
        /// </summary>
        public static void DistanceTransformWithLabels(Interop.Mat first, Interop.Mat second, Interop.Mat third, int value1, int value2, int value3) {
            if (first != null) SharedInstances.ThrowIfDisposed(first);
            if (second != null) SharedInstances.ThrowIfDisposed(second);
            if (third != null) SharedInstances.ThrowIfDisposed(third);
            SharedInstances.ApplyMatTripleNative(first.NativePtr, second.NativePtr, third.NativePtr, value1, value2, value3);
        }

        /// <summary>
        /// This is the same as the 6-argument overload without the last int, and uses its own
        /// native entry.
        /// </summary>
        public static void DistanceTransformWithLabels(Interop.Mat first, Interop.Mat second, Interop.Mat third, int value1, int value2) {
            if (first != null) SharedInstances.ThrowIfDisposed(first);
            if (second != null) SharedInstances.ThrowIfDisposed(second);
            if (third != null) SharedInstances.ThrowIfDisposed(third);
            SharedInstances.ApplyMatTripleIntsNative(first.NativePtr, second.NativePtr, third.NativePtr, value1, value2);
        }

        /// <summary>
        /// The two pointers are followed by the three ints, in declared order.
        /// </summary>
        public static void DistanceTransform(Interop.Mat first, Interop.Mat second, int value1, int value2, int value3) {
            if (first != null) SharedInstances.ThrowIfDisposed(first);
            if (second != null) SharedInstances.ThrowIfDisposed(second);
            SharedInstances.ApplyMatPairIntsNative(first.NativePtr, second.NativePtr, value1, value2, value3);
        }

        /// <summary>
        /// This calls a separate native entry with two ints, rather than forwarding to the
        /// 5-argument DistanceTransform with a default value.
        /// </summary>
        public static void DistanceTransform(Interop.Mat first, Interop.Mat second, int value1, int value2) {
            if (first != null) SharedInstances.ThrowIfDisposed(first);
            if (second != null) SharedInstances.ThrowIfDisposed(second);
            SharedInstances.ApplyMatPairTwoIntsNative(first.NativePtr, second.NativePtr, value1, value2);
        }
    }
}
