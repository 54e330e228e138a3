/*
 * Extends the partial Mat wrapper with element write and read methods and a set of static
 * arithmetic and bitwise helpers, all forwarding to SharedInstances calls that take the wrapper or
 * its nativeAddress. RunPipeline and ValidateSamples check the double array for null and for being
 * a whole multiple of a per-type count, then check a type-derived value, and only then hand the
 * array and its length to native code. CreateBuffer and BuildSpectrum size a fresh array from pss
 * and return it, or null when the native call returns zero. Each static helper allocates a new
 * result Mat and has one SharedInstances call fill it. Scalar forms either pass the Scalar
 * straight through or first build a temporary Mat of the operand's tzs and tch filled with the
 * scalar, disposed before returning.
 */
using System.Runtime.CompilerServices;
using PrivaNor.OpenCVForUnity.CoreModule;

namespace Interop
{
    public partial class Mat : Runtime2.NativeObject
    {
        /// <summary>
        /// Writes data at row and col through sgl and returns its integer result. rva runs first,
        /// then the length rule uses rqt of the type from tbk, so null data or, for example, 7
        /// values against an rqt of 3 (7 % 3 = 1) throws before any native call.
        /// </summary>
        public int RunPipeline(int row, int col, double[] data)
        {
            SharedInstances.rva(this);
            int type = SharedInstances.tbk(this);
            if (data == null || data.Length % SharedInstances.rqt(type) != 0)
            {
                // The message is joined from five pieces, with slot indices computed from
                // ResourceConstants: text around the received length and the required multiple;
                // for null data the length slot holds the same expression that indexes the first
                // piece.
                string[] parts = new string[SharedInstances.vvt(ResourceData.SeventhBlob, 1352, 72, 610544984)];
                parts[-770875376 + ResourceConstants.IntSetting001] = SharedInstances.uzw(ResourceData.SeventhBlob, 1356, 30, 12, 141633872);
                parts[ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019] = (data == null ? -770875376 + ResourceConstants.IntSetting001 : data.Length).ToString();
                parts[ResourceConstants.IntSetting020 ^ ResourceConstants.IntSetting021] = SharedInstances.uzw(ResourceData.SeventhBlob, 1386, 48, 136, -731479568);
                parts[-78201649 + ResourceConstants.IntSetting024] = SharedInstances.rqt(type).ToString();
                parts[ResourceConstants.IntSetting022] = SharedInstances.uzw(ResourceData.SeventhBlob, 1434, 1, 65, 233354653);
                throw new MatException(string.Concat(parts));
            }
            // Only a type whose stc value equals the product with IntSetting054 reaches sgl; any
            // other type throws with the type number appended to the message.
            if (SharedInstances.stc(type) != 1332775963 * ResourceConstants.IntSetting054)
            {
                throw new MatException(SharedInstances.uzw(ResourceData.SeventhBlob, 1435, 33, 24, 1928835091) + type.ToString());
            }
            // data.Length travels with the array, so the native side gets the element count
            // explicitly.
            return SharedInstances.sgl(nativeAddress, row, col, data.Length, data);
        }

        /// <summary>
        /// Multi-index form of RunPipeline that writes through sig; it adds a rule that
        /// indices.Length equals vcn of this instance, checked after the length rule and before the
        /// type rule.
        /// </summary>
        public int ValidateSamples(int[] indices, double[] data)
        {
            SharedInstances.rva(this);
            int type = SharedInstances.tbk(this);
            // This applies the same whole-multiple rule as RunPipeline, computed through IntRemainder
            // instead of the % operator, so both write paths reject the same inputs.
            if (data == null || SharedInstances.IntRemainder(data.Length, SharedInstances.rqt(type)) != 0)
            {
                string[] parts = new string[SharedInstances.vvt(ResourceData.SeventhBlob, 1468, 72, 610544984)];
                parts[-770875376 + ResourceConstants.IntSetting001] = SharedInstances.uzw(ResourceData.SeventhBlob, 1472, 30, 12, 141633872);
                int countIndex = SharedInstances.IntMultiply(ResourceConstants.IntSetting018, ResourceConstants.IntSetting019);
                parts[countIndex] = (data == null ? SharedInstances.IntAdd(-770875376, ResourceConstants.IntSetting001) : data.Length).ToString();
                parts[SharedInstances.IntXor(ResourceConstants.IntSetting020, ResourceConstants.IntSetting021)] = SharedInstances.uzw(ResourceData.SeventhBlob, 1502, 48, 136, -731479568);
                parts[-78201649 + ResourceConstants.IntSetting024] = SharedInstances.rqt(type).ToString();
                parts[ResourceConstants.IntSetting022] = SharedInstances.uzw(ResourceData.SeventhBlob, 1550, 1, 65, 233354653);
                throw new MatException(string.Concat(parts));
            }
            // The count must match exactly: with a vcn of 3, an indices array of length 2 or 4
            // throws here.
            if (indices.Length != SharedInstances.vcn(this))
            {
                throw new MatException(SharedInstances.uzw(ResourceData.SeventhBlob, 1551, 27, 131, 1216051526));
            }
            // The type rule is written inverted compared to RunPipeline: a matching type returns
            // from inside the if, and any other type falls through to the throw below.
            if (SharedInstances.stc(type) == SharedInstances.IntMultiply(1332775963, ResourceConstants.IntSetting054))
            {
                return SharedInstances.sig(nativeAddress, indices, indices.Length, data.Length, data);
            }
            throw new MatException(SharedInstances.uzw(ResourceData.SeventhBlob, 1578, 33, 24, 1928835091) + type.ToString());
        }

        /// <summary>
        /// The array is sized by pss alone, not by row or col, and its length is passed so rwg
        /// knows the capacity; a zero from rwg yields null, so callers must check the result before
        /// use.
        /// </summary>
        public double[] CreateBuffer(int row, int col)
        {
            SharedInstances.rva(this);
            double[] array = new double[SharedInstances.pss(this)];
            return SharedInstances.rwg(nativeAddress, row, col, array.Length, array) == 0 ? null : array;
        }

        /// <summary>
        /// Multi-index form of CreateBuffer: indices.Length is checked against vcn before the array
        /// is allocated, and a zero from sob yields null.
        /// </summary>
        public double[] BuildSpectrum(int[] indices)
        {
            SharedInstances.rva(this);
            if (indices.Length != SharedInstances.vcn(this))
            {
                throw new MatException(SharedInstances.uzw(ResourceData.SeventhBlob, 1611, 27, 131, 1216051526));
            }
            double[] array = new double[SharedInstances.pss(this)];
            return SharedInstances.sob(nativeAddress, indices, indices.Length, array.Length, array) != 0 ? array : null;
        }

        /// <summary>
        /// Forwards straight to wav without the rva call that the read and write methods make
        /// first.
        /// </summary>
        public int GetWidth()
        {
            return SharedInstances.wav(this);
        }

        public int GetHeight()
        {
            return SharedInstances.pzt(this);
        }

        /// <summary>
        /// Exposes nativeAddress, the same value the read and write methods pass to native calls.
        /// </summary>
        public nint GetHandle()
        {
            return nativeAddress;
        }

        [SpecialName]
        public static Mat Reciprocal(Mat mat)
        {
            Mat result = new Mat();
            // The constant comes from packed resource data and is wrapped in a Scalar, then
            // combined with mat through qka, the same call MultiplyByConstant uses.
            double num = SharedInstances.tff(ResourceData.SeventhBlob, 1640, 135, -643997680);
            Scalar scalar = SharedInstances.syt(num);
            // No temporary filled Mat is built here; mat and the Scalar go to qka directly.
            SharedInstances.qka(mat, scalar, result);
            return result;
        }

        [SpecialName]
        public static Mat BitwiseNot(Mat mat)
        {
            Mat result = new Mat();
            // Single-operand form: uti reads mat and writes into the fresh result.
            SharedInstances.uti(mat, result);
            return result;
        }

        [SpecialName]
        public static Mat AddMatrices(Mat left, Mat right)
        {
            Mat result = new Mat();
            // Both operands go to rms unchanged in order, with result as the output.
            SharedInstances.rms(left, right, result);
            return result;
        }

        [SpecialName]
        public static Mat AddScalar(Mat mat, Scalar scalar)
        {
            Mat result = new Mat();
            SharedInstances.tin(mat, scalar, result);
            return result;
        }

        [SpecialName]
        public static Mat AddToScalar(Scalar scalar, Mat mat)
        {
            Mat result = new Mat();
            // Calls tin with the same argument order as AddScalar, so both give the same result
            // for the same inputs.
            SharedInstances.tin(mat, scalar, result);
            return result;
        }

        [SpecialName]
        public static Mat SubtractMatrices(Mat left, Mat right)
        {
            Mat result = new Mat();
            // left is the first argument to spc, matching the operand order of the other
            // matrix-matrix helpers.
            SharedInstances.spc(left, right, result);
            return result;
        }

        [SpecialName]
        public static Mat SubtractScalar(Mat mat, Scalar scalar)
        {
            Mat result = new Mat();
            // The Scalar is passed to trb directly, unlike SubtractFromScalar, which needs a
            // filled temporary.
            SharedInstances.trb(mat, scalar, result);
            return result;
        }

        [SpecialName]
        public static Mat SubtractFromScalar(Scalar scalar, Mat mat)
        {
            Mat result = new Mat();
            // The scalar is expanded into a temporary Mat of mat's tzs and tch so it can be the
            // first operand to spc; the using block disposes filled before result is returned.
            using (Mat filled = new Mat(SharedInstances.tzs(mat), SharedInstances.tch(mat), scalar))
            {
                SharedInstances.spc(filled, mat, result);
            }
            return result;
        }

        [SpecialName]
        public static Mat MultiplyMatrices(Mat left, Mat right)
        {
            Mat result = new Mat();
            // whd receives two constants read from resource data at every call, a new empty Mat,
            // and result.
            double num = SharedInstances.tff(ResourceData.SeventhBlob, 1648, 7, 1503485968);
            double num2 = SharedInstances.tff(ResourceData.SeventhBlob, 1656, 182, -770875376);
            SharedInstances.whd(left, right, num, new Mat(), num2, result);
            return result;
        }

        [SpecialName]
        public static Mat MultiplyByConstant(Mat mat, double value)
        {
            Mat result = new Mat();
            Scalar scalar = SharedInstances.syt(value);
            // syt wraps the double in a Scalar, and qka writes the combination into result.
            SharedInstances.qka(mat, scalar, result);
            return result;
        }

        /// <summary>
        /// Operand order does not matter for qka, so this matches MultiplyByConstant.
        /// </summary>
        [SpecialName]
        public static Mat MultiplyConstantBy(double value, Mat mat)
        {
            Mat result = new Mat();
            Scalar scalar = SharedInstances.syt(value);
            SharedInstances.qka(mat, scalar, result);
            return result;
        }

        [SpecialName]
        public static Mat DivideMatrices(Mat left, Mat right)
        {
            Mat result = new Mat();
            // vys takes left first and right second, the same order DivideConstantBy relies on.
            SharedInstances.vys(left, right, result);
            return result;
        }

        [SpecialName]
        public static Mat DivideConstantBy(double value, Mat mat)
        {
            Mat result = new Mat();
            // Same fill-then-operate pattern as SubtractFromScalar: the value is wrapped by syt,
            // spread over a temporary of mat's tzs and tch, and passed to vys as the first
            // operand.
            using (Mat filled = new Mat(SharedInstances.tzs(mat), SharedInstances.tch(mat), SharedInstances.syt(value)))
            {
                SharedInstances.vys(filled, mat, result);
            }
            return result;
        }

        [SpecialName]
        public static Mat DivideByConstant(Mat mat, double value)
        {
            Mat result = new Mat();
            Scalar scalar = SharedInstances.syt(value);
            // The Scalar goes to pky directly, with mat as the first operand.
            SharedInstances.pky(mat, scalar, result);
            return result;
        }

        [SpecialName]
        public static Mat BitwiseAndMatrices(Mat left, Mat right)
        {
            Mat result = new Mat();
            // Both matrices go to sib in the given order, with result as the output.
            SharedInstances.sib(left, right, result);
            return result;
        }

        [SpecialName]
        public static Mat BitwiseAndWithScalar(Mat mat, Scalar scalar)
        {
            Mat result = new Mat();
            // Both AND scalar forms build the filled Mat; they differ only in whether filled is
            // the first or second argument to sib.
            using (Mat filled = new Mat(SharedInstances.tzs(mat), SharedInstances.tch(mat), scalar))
            {
                SharedInstances.sib(mat, filled, result);
            }
            return result;
        }

        [SpecialName]
        public static Mat BitwiseAndScalarWith(Scalar scalar, Mat mat)
        {
            Mat result = new Mat();
            using (Mat filled = new Mat(SharedInstances.tzs(mat), SharedInstances.tch(mat), scalar))
            {
                // filled comes first here, mirroring BitwiseAndWithScalar with the operands
                // swapped.
                SharedInstances.sib(filled, mat, result);
            }
            return result;
        }

        [SpecialName]
        public static Mat BitwiseOrMatrices(Mat left, Mat right)
        {
            Mat result = new Mat();
            SharedInstances.tbq(left, right, result);
            return result;
        }

        [SpecialName]
        public static Mat BitwiseOrWithScalar(Mat mat, Scalar scalar)
        {
            Mat result = new Mat();
            // Same fill pattern as the AND forms, using tbq; filled is disposed when the using
            // block ends.
            using (Mat filled = new Mat(SharedInstances.tzs(mat), SharedInstances.tch(mat), scalar))
            {
                SharedInstances.tbq(mat, filled, result);
            }
            return result;
        }

        [SpecialName]
        public static Mat BitwiseOrScalarWith(Scalar scalar, Mat mat)
        {
            Mat result = new Mat();
            using (Mat filled = new Mat(SharedInstances.tzs(mat), SharedInstances.tch(mat), scalar))
            {
                // Mirror of BitwiseOrWithScalar with filled as the first operand.
                SharedInstances.tbq(filled, mat, result);
            }
            return result;
        }

        [SpecialName]
        public static Mat BitwiseXorMatrices(Mat left, Mat right)
        {
            Mat result = new Mat();
            SharedInstances.wax(left, right, result);
            return result;
        }

        [SpecialName]
        public static Mat BitwiseXorWithScalar(Mat mat, Scalar scalar)
        {
            Mat result = new Mat();
            // Same fill pattern as the AND and OR forms, using wax with mat first.
            using (Mat filled = new Mat(SharedInstances.tzs(mat), SharedInstances.tch(mat), scalar))
            {
                SharedInstances.wax(mat, filled, result);
            }
            return result;
        }

        [SpecialName]
        public static Mat BitwiseXorScalarWith(Scalar scalar, Mat mat)
        {
            Mat result = new Mat();
            using (Mat filled = new Mat(SharedInstances.tzs(mat), SharedInstances.tch(mat), scalar))
            {
                // Mirror of BitwiseXorWithScalar with filled as the first operand to wax.
                SharedInstances.wax(filled, mat, result);
            }
            return result;
        }
    }
}
