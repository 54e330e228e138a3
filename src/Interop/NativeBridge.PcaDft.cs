/*
 * Exposes static matrix operations as thin wrappers that pass Mat arguments to native calls held
 * as delegates on SharedInstances. Each wrapper runs the ThrowIfDisposed delegate on its non-null
 * matrices, first to last, and then reads every Handle. It passes the handles, plus any int,
 * double or flag value, to a single delegate whose name spells out the return type and parameter
 * shape. Overloads of one method name differ by arity or by int versus double, and each overload
 * uses its own delegate. No fields are touched here, so the wrappers can be called in any order.
 */
namespace Interop {
    /// <summary>
    /// Every public method here follows one pattern. Each matrix argument that is not null goes
    /// through SharedInstances.ThrowIfDisposed, in parameter order. Only then are the handles read
    /// and passed, with any numbers or flags, to the matching SharedInstances native delegate. Keep
    /// new entry points in this shape so that every matrix is checked before native code runs.
    /// </summary>
    public partial class NativeBridge {
        /// <summary>
        /// This overload and the two-argument one below call different delegates. Dropping the int
        /// therefore changes which native entry point runs, rather than filling in a default on
        /// this side.
        /// </summary>
        public static double SolvePoly(Mat first, Mat second, int value) {
            if (first != null) {
                // Checks run in parameter order. If the check on first throws, second is never
                // examined and no native code runs.
                SharedInstances.ThrowIfDisposed.Invoke(first);
            }
            if (second != null) {
                SharedInstances.ThrowIfDisposed.Invoke(second);
            }
            // Handles are read only after every check has passed. The result is whatever double
            // the delegate returns, with no conversion or validation here.
            return SharedInstances.NativeDoubleWithTwoHandlesAndInt.Invoke(first.Handle, second.Handle, value);
        }
        /// <summary>
        /// Nothing is computed here beyond forwarding two handles. Any meaning given to the two
        /// matrices is set by the delegate, not by this wrapper.
        /// </summary>
        public static double SolvePoly(Mat first, Mat second) {
            if (first != null) {
                SharedInstances.ThrowIfDisposed.Invoke(first);
            }
            if (second != null) {
                SharedInstances.ThrowIfDisposed.Invoke(second);
            }
            return SharedInstances.NativeDoubleWithTwoHandles.Invoke(first.Handle, second.Handle);
        }
        /// <summary>
        /// The bool comes straight from the three-handle delegate and is not inspected. A false
        /// result reaches the caller as a plain value, not as an exception.
        /// </summary>
        public static bool Eigen(Mat first, Mat second, Mat third) {
            if (first != null) {
                SharedInstances.ThrowIfDisposed.Invoke(first);
            }
            if (second != null) {
                SharedInstances.ThrowIfDisposed.Invoke(second);
            }
            if (third != null) {
                SharedInstances.ThrowIfDisposed.Invoke(third);
            }
            return SharedInstances.NativeBoolWithThreeHandles.Invoke(first.Handle, second.Handle, third.Handle);
        }
        /// <summary>
        /// This two-matrix form goes to a separate two-handle delegate instead of passing a
        /// placeholder third handle, so the native side sees only two arguments.
        /// </summary>
        public static bool Eigen(Mat first, Mat second) {
            if (first != null) {
                SharedInstances.ThrowIfDisposed.Invoke(first);
            }
            if (second != null) {
                SharedInstances.ThrowIfDisposed.Invoke(second);
            }
            return SharedInstances.NativeBoolWithTwoHandles.Invoke(first.Handle, second.Handle);
        }
        /// <summary>
        /// Unlike both Eigen overloads, this wrapper returns nothing, so the caller gets no status
        /// value from it.
        /// </summary>
        public static void EigenNonSymmetric(Mat first, Mat second, Mat third) {
            if (first != null) {
                SharedInstances.ThrowIfDisposed.Invoke(first);
            }
            if (second != null) {
                SharedInstances.ThrowIfDisposed.Invoke(second);
            }
            if (third != null) {
                SharedInstances.ThrowIfDisposed.Invoke(third);
            }
            SharedInstances.NativeVoidWithThreeHandles.Invoke(first.Handle, second.Handle, third.Handle);
        }
        /// <summary>
        /// The two ints are forwarded in the order given, value1 then value2, after the three
        /// handles. Swapping them at a call site is not caught here, since both are plain ints.
        /// </summary>
        public static void CalcCovarMatrix(Mat first, Mat second, Mat third, int value1, int value2) {
            if (first != null) {
                SharedInstances.ThrowIfDisposed.Invoke(first);
            }
            if (second != null) {
                SharedInstances.ThrowIfDisposed.Invoke(second);
            }
            if (third != null) {
                SharedInstances.ThrowIfDisposed.Invoke(third);
            }
            SharedInstances.NativeVoidWithThreeHandlesAndTwoInts.Invoke(first.Handle, second.Handle, third.Handle, value1, value2);
        }
        /// <summary>
        /// C# picks between these overloads by argument count. CalcCovarMatrix(a, b, c, 1) lands
        /// here and CalcCovarMatrix(a, b, c, 1, 2) lands on the overload above.
        /// </summary>
        public static void CalcCovarMatrix(Mat first, Mat second, Mat third, int value) {
            if (first != null) {
                SharedInstances.ThrowIfDisposed.Invoke(first);
            }
            if (second != null) {
                SharedInstances.ThrowIfDisposed.Invoke(second);
            }
            if (third != null) {
                SharedInstances.ThrowIfDisposed.Invoke(third);
            }
            SharedInstances.NativeVoidWithThreeHandlesAndInt.Invoke(first.Handle, second.Handle, third.Handle, value);
        }
        /// <summary>
        /// This has the same signature as the 4-argument CalcCovarMatrix but calls
        /// NativeVoidWithThreeHandlesAndIntAlt.
        /// </summary>
        public static void PCACompute(Mat first, Mat second, Mat third, int value) {
            // Because this method and the four-argument CalcCovarMatrix share parameter types,
            // changing a call from one name to the other still compiles but sends the handles to
            // another delegate.
            if (first != null) {
                SharedInstances.ThrowIfDisposed.Invoke(first);
            }
            if (second != null) {
                SharedInstances.ThrowIfDisposed.Invoke(second);
            }
            if (third != null) {
                SharedInstances.ThrowIfDisposed.Invoke(third);
            }
            SharedInstances.NativeVoidWithThreeHandlesAndIntAlt.Invoke(first.Handle, second.Handle, third.Handle, value);
        }
        /// <summary>
        /// This has the same signature as EigenNonSymmetric but calls
        /// NativeVoidWithThreeHandlesAlt.
        /// </summary>
        public static void PCACompute(Mat first, Mat second, Mat third) {
            // With three Mat arguments and nothing else, overload resolution picks this version
            // over the int and double PCACompute overloads.
            if (first != null) {
                SharedInstances.ThrowIfDisposed.Invoke(first);
            }
            if (second != null) {
                SharedInstances.ThrowIfDisposed.Invoke(second);
            }
            if (third != null) {
                SharedInstances.ThrowIfDisposed.Invoke(third);
            }
            SharedInstances.NativeVoidWithThreeHandlesAlt.Invoke(first.Handle, second.Handle, third.Handle);
        }
        /// <summary>
        /// Four handles go out in parameter order, then the int. PCACompute2(a, b, c, d, 3) binds
        /// here because 3 is an int literal, while PCACompute2(a, b, c, d, 0.95) binds to the
        /// double overload further down.
        /// </summary>
        public static void PCACompute2(Mat first, Mat second, Mat third, Mat fourth, int value) {
            if (first != null) {
                SharedInstances.ThrowIfDisposed.Invoke(first);
            }
            if (second != null) {
                SharedInstances.ThrowIfDisposed.Invoke(second);
            }
            if (third != null) {
                SharedInstances.ThrowIfDisposed.Invoke(third);
            }
            if (fourth != null) {
                SharedInstances.ThrowIfDisposed.Invoke(fourth);
            }
            SharedInstances.NativeVoidWithFourHandlesAndInt.Invoke(first.Handle, second.Handle, third.Handle, fourth.Handle, value);
        }
        /// <summary>
        /// This overload is chosen when no trailing number is given. It shares its parameter list
        /// with PCAProject, PCABackProject and the four-argument SVDecomp, which differ only in the
        /// delegate they call.
        /// </summary>
        public static void PCACompute2(Mat first, Mat second, Mat third, Mat fourth) {
            if (first != null) {
                SharedInstances.ThrowIfDisposed.Invoke(first);
            }
            if (second != null) {
                SharedInstances.ThrowIfDisposed.Invoke(second);
            }
            if (third != null) {
                SharedInstances.ThrowIfDisposed.Invoke(third);
            }
            if (fourth != null) {
                SharedInstances.ThrowIfDisposed.Invoke(fourth);
            }
            SharedInstances.NativeVoidWithFourHandles.Invoke(first.Handle, second.Handle, third.Handle, fourth.Handle);
        }
        /// <summary>
        /// An int argument still binds to the int overload, because an exact int match beats the
        /// implicit int-to-double conversion. Only a double or float argument reaches this version.
        /// </summary>
        public static void PCACompute(Mat first, Mat second, Mat third, double value) {
            if (first != null) {
                SharedInstances.ThrowIfDisposed.Invoke(first);
            }
            if (second != null) {
                SharedInstances.ThrowIfDisposed.Invoke(second);
            }
            if (third != null) {
                SharedInstances.ThrowIfDisposed.Invoke(third);
            }
            SharedInstances.NativeVoidWithThreeHandlesAndDouble.Invoke(first.Handle, second.Handle, third.Handle, value);
        }
        /// <summary>
        /// The selection rule is the same as for the double PCACompute. PCACompute2(a, b, c, d,
        /// 0.5) lands here and PCACompute2(a, b, c, d, 1) lands on the int overload; the double is
        /// forwarded unchanged after the fourth handle.
        /// </summary>
        public static void PCACompute2(Mat first, Mat second, Mat third, Mat fourth, double value) {
            if (first != null) {
                SharedInstances.ThrowIfDisposed.Invoke(first);
            }
            if (second != null) {
                SharedInstances.ThrowIfDisposed.Invoke(second);
            }
            if (third != null) {
                SharedInstances.ThrowIfDisposed.Invoke(third);
            }
            if (fourth != null) {
                SharedInstances.ThrowIfDisposed.Invoke(fourth);
            }
            SharedInstances.NativeVoidWithFourHandlesAndDouble.Invoke(first.Handle, second.Handle, third.Handle, fourth.Handle, value);
        }
        /// <summary>
        /// This has the same signature as the 4-argument PCACompute2 but calls
        /// NativeVoidWithFourHandlesAlt.
        /// </summary>
        public static void PCAProject(Mat first, Mat second, Mat third, Mat fourth) {
            // When several matrices fail the disposal check, only the earliest in parameter order
            // gets a chance to throw, since the first throwing check ends the method.
            if (first != null) {
                SharedInstances.ThrowIfDisposed.Invoke(first);
            }
            if (second != null) {
                SharedInstances.ThrowIfDisposed.Invoke(second);
            }
            if (third != null) {
                SharedInstances.ThrowIfDisposed.Invoke(third);
            }
            if (fourth != null) {
                SharedInstances.ThrowIfDisposed.Invoke(fourth);
            }
            SharedInstances.NativeVoidWithFourHandlesAlt.Invoke(first.Handle, second.Handle, third.Handle, fourth.Handle);
        }
        /// <summary>
        /// This has the same signature as the 4-argument PCACompute2 but calls
        /// NativeVoidWithFourHandlesAltTwo.
        /// </summary>
        public static void PCABackProject(Mat first, Mat second, Mat third, Mat fourth) {
            // This takes the same four matrices in the same order as PCAProject, so the two names
            // are not aliases even though their wrappers look identical.
            if (first != null) {
                SharedInstances.ThrowIfDisposed.Invoke(first);
            }
            if (second != null) {
                SharedInstances.ThrowIfDisposed.Invoke(second);
            }
            if (third != null) {
                SharedInstances.ThrowIfDisposed.Invoke(third);
            }
            if (fourth != null) {
                SharedInstances.ThrowIfDisposed.Invoke(fourth);
            }
            SharedInstances.NativeVoidWithFourHandlesAltTwo.Invoke(first.Handle, second.Handle, third.Handle, fourth.Handle);
        }
        /// <summary>
        /// This has the same signature as the 5-argument PCACompute2 but calls
        /// NativeVoidWithFourHandlesAndIntAlt.
        /// </summary>
        public static void SVDecomp(Mat first, Mat second, Mat third, Mat fourth, int value) {
            // The int follows the four handles, as in the int PCACompute2. Because only the
            // delegate differs, a call site that swaps the two names still compiles but runs
            // another native routine.
            if (first != null) {
                SharedInstances.ThrowIfDisposed.Invoke(first);
            }
            if (second != null) {
                SharedInstances.ThrowIfDisposed.Invoke(second);
            }
            if (third != null) {
                SharedInstances.ThrowIfDisposed.Invoke(third);
            }
            if (fourth != null) {
                SharedInstances.ThrowIfDisposed.Invoke(fourth);
            }
            SharedInstances.NativeVoidWithFourHandlesAndIntAlt.Invoke(first.Handle, second.Handle, third.Handle, fourth.Handle, value);
        }
        /// <summary>
        /// This has the same signature as the 4-argument PCACompute2 but calls
        /// NativeVoidWithFourHandlesAltThree.
        /// </summary>
        public static void SVDecomp(Mat first, Mat second, Mat third, Mat fourth) {
            // Leaving out the int picks this overload. It calls its own delegate rather than
            // supplying a default int to the one above.
            if (first != null) {
                SharedInstances.ThrowIfDisposed.Invoke(first);
            }
            if (second != null) {
                SharedInstances.ThrowIfDisposed.Invoke(second);
            }
            if (third != null) {
                SharedInstances.ThrowIfDisposed.Invoke(third);
            }
            if (fourth != null) {
                SharedInstances.ThrowIfDisposed.Invoke(fourth);
            }
            SharedInstances.NativeVoidWithFourHandlesAltThree.Invoke(first.Handle, second.Handle, third.Handle, fourth.Handle);
        }
        /// <summary>
        /// This is the only wrapper here that takes five matrices. All five are checked first to
        /// last before any Handle is read, and the handles go out in that same order.
        /// </summary>
        public static void SVBackSubst(Mat first, Mat second, Mat third, Mat fourth, Mat fifth) {
            if (first != null) {
                SharedInstances.ThrowIfDisposed.Invoke(first);
            }
            if (second != null) {
                SharedInstances.ThrowIfDisposed.Invoke(second);
            }
            if (third != null) {
                SharedInstances.ThrowIfDisposed.Invoke(third);
            }
            if (fourth != null) {
                SharedInstances.ThrowIfDisposed.Invoke(fourth);
            }
            if (fifth != null) {
                SharedInstances.ThrowIfDisposed.Invoke(fifth);
            }
            SharedInstances.NativeVoidWithFiveHandles.Invoke(first.Handle, second.Handle, third.Handle, fourth.Handle, fifth.Handle);
        }
        /// <summary>
        /// The double from NativeDoubleWithThreeHandles is returned without change. Unlike
        /// SolvePoly, there is a single three-matrix form with no overloads.
        /// </summary>
        public static double Mahalanobis(Mat first, Mat second, Mat third) {
            if (first != null) {
                SharedInstances.ThrowIfDisposed.Invoke(first);
            }
            if (second != null) {
                SharedInstances.ThrowIfDisposed.Invoke(second);
            }
            if (third != null) {
                SharedInstances.ThrowIfDisposed.Invoke(third);
            }
            return SharedInstances.NativeDoubleWithThreeHandles.Invoke(first.Handle, second.Handle, third.Handle);
        }
        /// <summary>
        /// The three Dft overloads are told apart by their count of ints: two here, one and none
        /// below. Each count maps to its own delegate, and value1 precedes value2 in the native
        /// call.
        /// </summary>
        public static void Dft(Mat first, Mat second, int value1, int value2) {
            if (first != null) {
                SharedInstances.ThrowIfDisposed.Invoke(first);
            }
            if (second != null) {
                SharedInstances.ThrowIfDisposed.Invoke(second);
            }
            SharedInstances.NativeVoidWithTwoHandlesAndTwoInts.Invoke(first.Handle, second.Handle, value1, value2);
        }
        /// <summary>
        /// Dft(a, b, 0) binds here, while Dft(a, b, 0, 0) binds to the overload above, which calls
        /// a different delegate. Adding a zero argument changes the native target rather than
        /// repeating the same call.
        /// </summary>
        public static void Dft(Mat first, Mat second, int value) {
            if (first != null) {
                SharedInstances.ThrowIfDisposed.Invoke(first);
            }
            if (second != null) {
                SharedInstances.ThrowIfDisposed.Invoke(second);
            }
            SharedInstances.NativeVoidWithTwoHandlesAndInt.Invoke(first.Handle, second.Handle, value);
        }
        /// <summary>
        /// This is the shortest Dft form. Idft, Dct and Idct each offer the same two-Mat shape, but
        /// through their own Alt-suffixed delegates.
        /// </summary>
        public static void Dft(Mat first, Mat second) {
            if (first != null) {
                SharedInstances.ThrowIfDisposed.Invoke(first);
            }
            if (second != null) {
                SharedInstances.ThrowIfDisposed.Invoke(second);
            }
            SharedInstances.NativeVoidWithTwoHandles.Invoke(first.Handle, second.Handle);
        }
        /// <summary>
        /// This has the same signature as the 4-argument Dft but calls the Alt
        /// native delegate.
        /// </summary>
        public static void Idft(Mat first, Mat second, int value1, int value2) {
            if (first != null) {
                SharedInstances.ThrowIfDisposed.Invoke(first);
            }
            if (second != null) {
                SharedInstances.ThrowIfDisposed.Invoke(second);
            }
            // As in Dft, value1 is passed before value2, both after the two handles.
            SharedInstances.NativeVoidWithTwoHandlesAndTwoIntsAlt.Invoke(first.Handle, second.Handle, value1, value2);
        }
        /// <summary>
        /// This matches the three-argument Dft in shape but calls the plain Alt delegate. Dct and
        /// Idct use the AltTwo and AltThree variants of the same shape.
        /// </summary>
        public static void Idft(Mat first, Mat second, int value) {
            if (first != null) {
                SharedInstances.ThrowIfDisposed.Invoke(first);
            }
            if (second != null) {
                SharedInstances.ThrowIfDisposed.Invoke(second);
            }
            SharedInstances.NativeVoidWithTwoHandlesAndIntAlt.Invoke(first.Handle, second.Handle, value);
        }
        /// <summary>
        /// This has the same signature as the 2-argument Dft but calls
        /// NativeVoidWithTwoHandlesAlt.
        /// </summary>
        public static void Idft(Mat first, Mat second) {
            if (first != null) {
                SharedInstances.ThrowIfDisposed.Invoke(first);
            }
            if (second != null) {
                SharedInstances.ThrowIfDisposed.Invoke(second);
            }
            SharedInstances.NativeVoidWithTwoHandlesAlt.Invoke(first.Handle, second.Handle);
        }
        /// <summary>
        /// This has the same signature as the 3-argument Dft but calls
        /// NativeVoidWithTwoHandlesAndIntAltTwo.
        /// </summary>
        public static void Dct(Mat first, Mat second, int value) {
            // Unlike Dft and Idft, Dct has no two-int overload, so a call such as Dct(a, b, 1, 2)
            // does not compile.
            if (first != null) {
                SharedInstances.ThrowIfDisposed.Invoke(first);
            }
            if (second != null) {
                SharedInstances.ThrowIfDisposed.Invoke(second);
            }
            SharedInstances.NativeVoidWithTwoHandlesAndIntAltTwo.Invoke(first.Handle, second.Handle, value);
        }
        /// <summary>
        /// This has the same signature as the 2-argument Dft but calls
        /// NativeVoidWithTwoHandlesAltTwo.
        /// </summary>
        public static void Dct(Mat first, Mat second) {
            if (first != null) {
                SharedInstances.ThrowIfDisposed.Invoke(first);
            }
            if (second != null) {
                SharedInstances.ThrowIfDisposed.Invoke(second);
            }
            SharedInstances.NativeVoidWithTwoHandlesAltTwo.Invoke(first.Handle, second.Handle);
        }
        /// <summary>
        /// This has the same signature as the 3-argument Dft but calls
        /// NativeVoidWithTwoHandlesAndIntAltThree.
        /// </summary>
        public static void Idct(Mat first, Mat second, int value) {
            // Idct mirrors Dct's two overloads and uses the AltThree variants for both its int and
            // no-int forms.
            if (first != null) {
                SharedInstances.ThrowIfDisposed.Invoke(first);
            }
            if (second != null) {
                SharedInstances.ThrowIfDisposed.Invoke(second);
            }
            SharedInstances.NativeVoidWithTwoHandlesAndIntAltThree.Invoke(first.Handle, second.Handle, value);
        }
        /// <summary>
        /// This has the same signature as the 2-argument Dft but calls
        /// NativeVoidWithTwoHandlesAltThree.
        /// </summary>
        public static void Idct(Mat first, Mat second) {
            if (first != null) {
                SharedInstances.ThrowIfDisposed.Invoke(first);
            }
            if (second != null) {
                SharedInstances.ThrowIfDisposed.Invoke(second);
            }
            SharedInstances.NativeVoidWithTwoHandlesAltThree.Invoke(first.Handle, second.Handle);
        }
        /// <summary>
        /// After the three handles, the int is passed before the flag, matching the order of the
        /// delegate's trailing parameters.
        /// </summary>
        public static void MulSpectrums(Mat first, Mat second, Mat third, int value, bool flag) {
            if (first != null) {
                SharedInstances.ThrowIfDisposed.Invoke(first);
            }
            if (second != null) {
                SharedInstances.ThrowIfDisposed.Invoke(second);
            }
            if (third != null) {
                SharedInstances.ThrowIfDisposed.Invoke(third);
            }
            // System.Convert.ToByte turns true into 1 and false into 0, so the delegate receives a
            // numeric byte rather than a managed bool.
            SharedInstances.NativeVoidWithThreeHandlesIntAndBool.Invoke(first.Handle, second.Handle, third.Handle, value, System.Convert.ToByte(flag));
        }
    }
}
