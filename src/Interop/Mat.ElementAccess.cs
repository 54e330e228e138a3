/*
 * Gives Mat five entry points that check a caller's buffer against this matrix before passing it,
 * with nativeAddress, to a call on SharedInstances. Each method calls rva on this and keeps the
 * result of tbk as elementSize. It then runs a switch inside an endless loop, where each next case
 * number is read from a ResourceConstants field; the loop ends by returning the call's int result
 * or by throwing MatException. The checks cover a null buffer, the value stc gives for
 * elementSize, whether a length divides evenly by rqt(elementSize), and, for the index-taking
 * methods, whether indices.Length equals vcn(this). Error texts are built from pieces that uzw
 * reads out of ResourceData.SeventhBlob, with the offending numbers spliced in.
 */
namespace Interop
{
    public partial class Mat : Runtime2.NativeObject
    {
        /// <summary>
        /// Checks data against this Mat, then hands row, col, length, offset and data to uhd. The
        /// caller's length, not data.Length, is the count tested for divisibility, so part of a
        /// larger buffer can be described by offset and length.
        /// </summary>
        public int TransformBlock(int row, int col, byte[] data, int offset, int length)
        {
            int elementSize = 0;
            string[] parts = null;
            int slot = 0;
            int actual = 0;
            // Every next step is read from a ResourceConstants field, so the order in which cases
            // run depends on those values, not on the order of the case labels.
            int state = ResourceConstants.IntSetting127;
            while (true)
            {
                switch (state)
                {
                    case 7:
                        // The message is a fixed text from SeventhBlob followed by elementSize
                        // itself, not anything derived from it by stc or rqt.
                        throw new MatException(SharedInstances.uzw.Invoke(ResourceData.SeventhBlob, 119, 33, 24, 1928835091) + elementSize.ToString());
                    case 2:
                        // Tests that length is a whole multiple of rqt(elementSize) as
                        // IntRemainder reports it. A nonzero remainder jumps to another state;
                        // zero falls to the break. For example, with rqt giving 3, length 12
                        // leaves 0 and passes, while 10 leaves 1.
                        if (SharedInstances.IntRemainder.Invoke(length, SharedInstances.rqt.Invoke(elementSize)) != 0)
                        {
                            state = ResourceConstants.IntSetting125;
                            continue;
                        }
                        break;
                    case 8:
                        // A zero and a nonzero stc(elementSize) lead to different states; case 1
                        // makes a second test of stc against the product of IntSetting018 and
                        // IntSetting019.
                        state = SharedInstances.stc.Invoke(elementSize) == 0
                            ? ResourceConstants.IntSetting050
                            : ResourceConstants.IntSetting122;
                        continue;
                    case 6:
                        // Starts the longer error message: vvt sizes the array, uzw supplies its
                        // first piece, and slot is where the measured length goes later. Whether
                        // data is null picks the next state, because the length has to be obtained
                        // differently in the two cases.
                        parts = new string[SharedInstances.vvt.Invoke(ResourceData.SeventhBlob, 36, 72, 610544984)];
                        parts[-770875376 + ResourceConstants.IntSetting001] = SharedInstances.uzw.Invoke(ResourceData.SeventhBlob, 40, 30, 12, 141633872);
                        slot = ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019;
                        state = data == null ? ResourceConstants.IntSetting022 : ResourceConstants.IntSetting121;
                        continue;
                    case 1:
                        state = SharedInstances.stc.Invoke(elementSize) != SharedInstances.IntMultiply.Invoke(ResourceConstants.IntSetting018, ResourceConstants.IntSetting019)
                            ? ResourceConstants.IntSetting126
                            : ResourceConstants.IntSetting050;
                        continue;
                    case 3:
                        // Places actual at slot and rqt(elementSize) as text between two blob
                        // pieces; any element of parts left unset is null, which string.Concat
                        // treats as empty.
                        parts[slot] = actual.ToString();
                        parts[ResourceConstants.IntSetting020 ^ ResourceConstants.IntSetting021] = SharedInstances.uzw.Invoke(ResourceData.SeventhBlob, 70, 48, 136, -731479568);
                        parts[-78201649 + ResourceConstants.IntSetting024] = SharedInstances.rqt.Invoke(elementSize).ToString();
                        parts[ResourceConstants.IntSetting022] = SharedInstances.uzw.Invoke(ResourceData.SeventhBlob, 118, 1, 65, 233354653);
                        throw new MatException(string.Concat(parts));
                    case 0:
                        // Reading data.Length throws NullReferenceException if data is null; case
                        // 4 instead sets actual from constants without touching data, and both go
                        // on to the same state.
                        actual = data.Length;
                        state = ResourceConstants.IntSetting124;
                        continue;
                    case 4:
                        actual = SharedInstances.IntAdd.Invoke(-770875376, ResourceConstants.IntSetting001);
                        state = ResourceConstants.IntSetting124;
                        continue;
                    case 5:
                        // Passes nativeAddress, then row, col, length, offset and data in that
                        // order, and returns uhd's int unchanged.
                        return SharedInstances.uhd.Invoke(nativeAddress, row, col, length, offset, data);
                    default:
                        // rva runs before elementSize is read, and the value from tbk feeds every
                        // later check and message in this call.
                        SharedInstances.rva.Invoke(this);
                        elementSize = SharedInstances.tbk.Invoke(this);
                        state = data == null ? ResourceConstants.IntSetting125 : ResourceConstants.IntSetting123;
                        continue;
                }
                // The remainder check's break is the only one in this switch, so a length that
                // divides evenly always moves on to the state in IntSetting016.
                state = ResourceConstants.IntSetting016;
            }
        }

        /// <summary>
        /// Same buffer checks as TransformBlock, with an index array in place of row and col. The
        /// count of indices is also compared with vcn(this), and the call goes to sfr with indices,
        /// indices.Length, length, offset and data.
        /// </summary>
        public int TransformIntBlock(int[] indices, byte[] data, int offset, int length)
        {
            int elementSize = 0;
            string[] parts = null;
            int slot = 0;
            int actual = 0;
            int state = ResourceConstants.IntSetting124;
            while (true)
            {
                switch (state)
                {
                    case 4:
                        throw new MatException(SharedInstances.uzw.Invoke(ResourceData.SeventhBlob, 262, 33, 24, 1928835091) + elementSize.ToString());
                    case 2:
                        // Equal and unequal counts lead to different states; case 10 holds a
                        // MatException whose text carries no numbers.
                        state = indices.Length == SharedInstances.vcn.Invoke(this)
                            ? ResourceConstants.IntSetting016
                            : ResourceConstants.IntSetting128;
                        continue;
                    case 6:
                        // The same whole-multiple test of length as in TransformBlock; a zero
                        // remainder breaks out to the state in IntSetting123.
                        if (SharedInstances.IntRemainder.Invoke(length, SharedInstances.rqt.Invoke(elementSize)) != 0)
                        {
                            state = ResourceConstants.IntSetting050;
                            continue;
                        }
                        break;
                    case 10:
                        throw new MatException(SharedInstances.uzw.Invoke(ResourceData.SeventhBlob, 235, 27, 131, 1216051526));
                    case 9:
                        actual = data.Length;
                        state = ResourceConstants.IntSetting126;
                        continue;
                    case 8:
                        state = SharedInstances.stc.Invoke(elementSize) == 0
                            ? ResourceConstants.IntSetting121
                            : ResourceConstants.IntSetting044;
                        continue;
                    case 11:
                        state = SharedInstances.stc.Invoke(elementSize) != SharedInstances.IntMultiply.Invoke(ResourceConstants.IntSetting018, ResourceConstants.IntSetting019)
                            ? ResourceConstants.IntSetting022
                            : ResourceConstants.IntSetting121;
                        continue;
                    case 1:
                        // Gives actual a value without reading data; case 9 is the branch that
                        // reads data.Length.
                        actual = -770875376 + ResourceConstants.IntSetting001;
                        state = ResourceConstants.IntSetting126;
                        continue;
                    case 7:
                        parts[slot] = actual.ToString();
                        parts[ResourceConstants.IntSetting020 ^ ResourceConstants.IntSetting021] = SharedInstances.uzw.Invoke(ResourceData.SeventhBlob, 186, 48, 136, -731479568);
                        parts[-78201649 + ResourceConstants.IntSetting024] = SharedInstances.rqt.Invoke(elementSize).ToString();
                        parts[ResourceConstants.IntSetting022] = SharedInstances.uzw.Invoke(ResourceData.SeventhBlob, 234, 1, 65, 233354653);
                        throw new MatException(string.Concat(parts));
                    case 0:
                        // sfr receives indices.Length alongside the array, so the count it is
                        // given always matches the array passed.
                        return SharedInstances.sfr.Invoke(nativeAddress, indices, indices.Length, length, offset, data);
                    case 5:
                        parts = new string[SharedInstances.vvt.Invoke(ResourceData.SeventhBlob, 152, 72, 610544984)];
                        parts[-770875376 + ResourceConstants.IntSetting001] = SharedInstances.uzw.Invoke(ResourceData.SeventhBlob, 156, 30, 12, 141633872);
                        slot = ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019;
                        state = data != null ? ResourceConstants.IntSetting127 : ResourceConstants.IntSetting122;
                        continue;
                    default:
                        SharedInstances.rva.Invoke(this);
                        elementSize = SharedInstances.tbk.Invoke(this);
                        state = data == null ? ResourceConstants.IntSetting050 : ResourceConstants.IntSetting125;
                        continue;
                }
                state = ResourceConstants.IntSetting123;
            }
        }

        /// <summary>
        /// Checks the whole of data, with no offset or length parameters. data.Length itself must
        /// be a multiple of rqt(elementSize), and ull receives row, col, data.Length and data.
        /// </summary>
        public int TransformRange(int row, int col, byte[] data)
        {
            int elementSize = 0;
            string[] parts = null;
            int slot = 0;
            int actual = 0;
            int state = ResourceConstants.IntSetting125;
            while (true)
            {
                switch (state)
                {
                    case 5:
                        throw new MatException(SharedInstances.uzw.Invoke(ResourceData.SeventhBlob, 379, 33, 24, 1928835091) + elementSize.ToString());
                    case 8:
                        actual = SharedInstances.IntAdd.Invoke(-770875376, ResourceConstants.IntSetting001);
                        state = ResourceConstants.IntSetting124;
                        continue;
                    case 2:
                        state = SharedInstances.stc.Invoke(elementSize) != ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019
                            ? ResourceConstants.IntSetting050
                            : ResourceConstants.IntSetting022;
                        continue;
                    case 4:
                        // The count handed to ull is always the full data.Length; its int result
                        // is returned unchanged.
                        return SharedInstances.ull.Invoke(nativeAddress, row, col, data.Length, data);
                    case 0:
                        // Here data.Length is the value tested. For example, 8 elements with rqt
                        // giving 4 leave remainder 0, which breaks to the state in IntSetting127.
                        if (SharedInstances.IntRemainder.Invoke(data.Length, SharedInstances.rqt.Invoke(elementSize)) != 0)
                        {
                            state = ResourceConstants.IntSetting126;
                            continue;
                        }
                        break;
                    case 7:
                        parts = new string[SharedInstances.vvt.Invoke(ResourceData.SeventhBlob, 296, 72, 610544984)];
                        parts[-770875376 + ResourceConstants.IntSetting001] = SharedInstances.uzw.Invoke(ResourceData.SeventhBlob, 300, 30, 12, 141633872);
                        slot = SharedInstances.IntMultiply.Invoke(ResourceConstants.IntSetting018, ResourceConstants.IntSetting019);
                        state = data == null ? ResourceConstants.IntSetting016 : ResourceConstants.IntSetting122;
                        continue;
                    case 3:
                        parts[slot] = actual.ToString();
                        parts[ResourceConstants.IntSetting020 ^ ResourceConstants.IntSetting021] = SharedInstances.uzw.Invoke(ResourceData.SeventhBlob, 330, 48, 136, -731479568);
                        parts[-78201649 + ResourceConstants.IntSetting024] = SharedInstances.rqt.Invoke(elementSize).ToString();
                        parts[ResourceConstants.IntSetting022] = SharedInstances.uzw.Invoke(ResourceData.SeventhBlob, 378, 1, 65, 233354653);
                        throw new MatException(string.Concat(parts));
                    case 1:
                        actual = data.Length;
                        state = ResourceConstants.IntSetting124;
                        continue;
                    case 9:
                        state = SharedInstances.stc.Invoke(elementSize) == 0
                            ? ResourceConstants.IntSetting022
                            : ResourceConstants.IntSetting123;
                        continue;
                    default:
                        SharedInstances.rva.Invoke(this);
                        elementSize = SharedInstances.tbk.Invoke(this);
                        state = data == null ? ResourceConstants.IntSetting126 : ResourceConstants.IntSetting121;
                        continue;
                }
                state = ResourceConstants.IntSetting127;
            }
        }

        /// <summary>
        /// Index-array form of TransformRange: the whole data array is checked, indices.Length is
        /// compared with vcn(this), and unu receives indices, indices.Length, data.Length and data.
        /// </summary>
        public int CombineIntBlocks(int[] indices, byte[] data)
        {
            int elementSize = 0;
            string[] parts = null;
            int slot = 0;
            int actual = 0;
            int state = ResourceConstants.IntSetting123;
            while (true)
            {
                switch (state)
                {
                    case 10:
                        throw new MatException(SharedInstances.uzw.Invoke(ResourceData.SeventhBlob, 522, 33, 24, 1928835091) + elementSize.ToString());
                    case 8:
                        // This uses the % operator directly, so a zero from rqt throws
                        // DivideByZeroException rather than MatException. A passing length jumps
                        // to IntSetting044 instead of going through the break.
                        if (data.Length % SharedInstances.rqt.Invoke(elementSize) != 0)
                        {
                            state = ResourceConstants.IntSetting126;
                            continue;
                        }
                        state = ResourceConstants.IntSetting044;
                        continue;
                    case 9:
                        actual = -770875376 + ResourceConstants.IntSetting001;
                        state = ResourceConstants.IntSetting022;
                        continue;
                    case 4:
                        parts[slot] = actual.ToString();
                        parts[ResourceConstants.IntSetting020 ^ ResourceConstants.IntSetting021] = SharedInstances.uzw.Invoke(ResourceData.SeventhBlob, 446, 48, 136, -731479568);
                        parts[-78201649 + ResourceConstants.IntSetting024] = SharedInstances.rqt.Invoke(elementSize).ToString();
                        parts[ResourceConstants.IntSetting022] = SharedInstances.uzw.Invoke(ResourceData.SeventhBlob, 494, 1, 65, 233354653);
                        throw new MatException(string.Concat(parts));
                    case 3:
                        // A match jumps to IntSetting125. A mismatch breaks, and the assignment
                        // after the switch sends it to IntSetting128.
                        if (SharedInstances.stc.Invoke(elementSize) == ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019)
                        {
                            state = ResourceConstants.IntSetting125;
                            continue;
                        }
                        break;
                    case 6:
                        return SharedInstances.unu.Invoke(nativeAddress, indices, indices.Length, data.Length, data);
                    case 1:
                        state = SharedInstances.stc.Invoke(elementSize) == 0
                            ? ResourceConstants.IntSetting125
                            : ResourceConstants.IntSetting124;
                        continue;
                    case 5:
                        actual = data.Length;
                        state = ResourceConstants.IntSetting022;
                        continue;
                    case 11:
                        state = indices.Length == SharedInstances.vcn.Invoke(this)
                            ? ResourceConstants.IntSetting122
                            : ResourceConstants.IntSetting121;
                        continue;
                    case 7:
                        parts = new string[SharedInstances.vvt.Invoke(ResourceData.SeventhBlob, 412, 72, 610544984)];
                        parts[-770875376 + ResourceConstants.IntSetting001] = SharedInstances.uzw.Invoke(ResourceData.SeventhBlob, 416, 30, 12, 141633872);
                        slot = ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019;
                        state = data == null ? ResourceConstants.IntSetting127 : ResourceConstants.IntSetting050;
                        continue;
                    case 0:
                        // Fixed-text MatException with no values spliced in, like case 10 in
                        // TransformIntBlock.
                        throw new MatException(SharedInstances.uzw.Invoke(ResourceData.SeventhBlob, 495, 27, 131, 1216051526));
                    default:
                        SharedInstances.rva.Invoke(this);
                        elementSize = SharedInstances.tbk.Invoke(this);
                        state = data == null ? ResourceConstants.IntSetting126 : ResourceConstants.IntSetting016;
                        continue;
                }
                state = ResourceConstants.IntSetting128;
            }
        }

        /// <summary>
        /// The short[] counterpart of TransformRange: data.Length must divide evenly by
        /// rqt(elementSize), and qqz receives row, col, data.Length and data. The length here
        /// counts shorts, not bytes.
        /// </summary>
        public int TransformShortBlock(int row, int col, short[] data)
        {
            int elementSize = 0;
            string[] parts = null;
            int slot = 0;
            int actual = 0;
            int state = ResourceConstants.IntSetting125;
            while (true)
            {
                switch (state)
                {
                    case 0:
                        throw new MatException(SharedInstances.uzw.Invoke(ResourceData.SeventhBlob, 639, 33, 24, 1928835091) + elementSize.ToString());
                    case 8:
                        // Also uses %, so a zero from rqt throws DivideByZeroException. An even
                        // split picks IntSetting126 and a remainder picks IntSetting022.
                        state = data.Length % SharedInstances.rqt.Invoke(elementSize) == 0
                            ? ResourceConstants.IntSetting126
                            : ResourceConstants.IntSetting022;
                        continue;
                    case 5:
                        actual = SharedInstances.IntAdd.Invoke(-770875376, ResourceConstants.IntSetting001);
                        state = ResourceConstants.IntSetting122;
                        continue;
                    case 4:
                        parts = new string[SharedInstances.vvt.Invoke(ResourceData.SeventhBlob, 556, 72, 610544984)];
                        parts[SharedInstances.IntAdd.Invoke(-770875376, ResourceConstants.IntSetting001)] = SharedInstances.uzw.Invoke(ResourceData.SeventhBlob, 560, 30, 12, 141633872);
                        slot = SharedInstances.IntMultiply.Invoke(ResourceConstants.IntSetting018, ResourceConstants.IntSetting019);
                        state = data == null ? ResourceConstants.IntSetting050 : ResourceConstants.IntSetting123;
                        continue;
                    case 3:
                        // Here stc is compared with -78201649 + IntSetting024, and in case 7 with
                        // IntSetting020 ^ IntSetting021, where the other methods use the product
                        // of IntSetting018 and IntSetting019. The same two expressions serve as
                        // parts indices in case 1.
                        state = SharedInstances.stc.Invoke(elementSize) != -78201649 + ResourceConstants.IntSetting024
                            ? ResourceConstants.IntSetting121
                            : ResourceConstants.IntSetting127;
                        continue;
                    case 2:
                        actual = data.Length;
                        state = ResourceConstants.IntSetting122;
                        continue;
                    case 9:
                        return SharedInstances.qqz.Invoke(nativeAddress, row, col, data.Length, data);
                    case 7:
                        // A match jumps to IntSetting127; a mismatch breaks, and the line after
                        // the switch moves on to IntSetting124.
                        if (SharedInstances.stc.Invoke(elementSize) == (ResourceConstants.IntSetting020 ^ ResourceConstants.IntSetting021))
                        {
                            state = ResourceConstants.IntSetting127;
                            continue;
                        }
                        break;
                    case 1:
                        parts[slot] = actual.ToString();
                        parts[ResourceConstants.IntSetting020 ^ ResourceConstants.IntSetting021] = SharedInstances.uzw.Invoke(ResourceData.SeventhBlob, 590, 48, 136, -731479568);
                        parts[-78201649 + ResourceConstants.IntSetting024] = SharedInstances.rqt.Invoke(elementSize).ToString();
                        parts[ResourceConstants.IntSetting022] = SharedInstances.uzw.Invoke(ResourceData.SeventhBlob, 638, 1, 65, 233354653);
                        throw new MatException(string.Concat(parts));
                    default:
                        SharedInstances.rva.Invoke(this);
                        elementSize = SharedInstances.tbk.Invoke(this);
                        state = data == null ? ResourceConstants.IntSetting022 : ResourceConstants.IntSetting016;
                        continue;
                }
                // Only the break in case 7 reaches this assignment.
                state = ResourceConstants.IntSetting124;
            }
        }
    }
}
