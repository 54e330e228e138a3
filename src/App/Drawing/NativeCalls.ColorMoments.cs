/*
 * Groups static methods that each forward their arguments to a single `NativeBindings` entry.
 * These cover the `FloodFill`, `BlendLinear`, `CvtColor`, `CvtColorTwoPlane`, `Demosaicing`,
 * `Moments`, `HuMoments`, `MatchTemplate` and `ConnectedComponents` overloads. Every method first
 * passes each non-null `Mat` argument to `NativeBindings.rjq`, then reads each `Mat`'s `css` field
 * and passes it to the binding entry that belongs to that overload. `Point`, `Scalar` and
 * `Moments` values are not passed whole; they are broken into separate doubles. Results that are
 * not plain ints come back through `double` arrays, which the native call fills and this code then
 * copies into managed objects.
 */
namespace App.Drawing
{
    public partial class NativeCalls
    {
        /// <summary>
        /// Sends the full argument list to `NativeBindings.rrn`: the seed as its x and y, each
        /// `Scalar` as `val[0]` through `val[3]`, a fresh four-slot array for the region, and
        /// `flags` last. The native int result is returned unchanged.
        /// </summary>
        public static int FloodFill(Interop.Mat image, Interop.Mat mask, PrivaNor.OpenCVForUnity.CoreModule.Point seedPoint, PrivaNor.OpenCVForUnity.CoreModule.Scalar newValue, PrivaNor.OpenCVForUnity.CoreModule.Rect rect, PrivaNor.OpenCVForUnity.CoreModule.Scalar lowerDiff, PrivaNor.OpenCVForUnity.CoreModule.Scalar upperDiff, int flags)
        {
            // Every method in this class opens with this step, calling `rjq` on each non-null
            // `Mat` before any `css` field is read.
            if (image != null)
            {
                NativeBindings.rjq.Invoke(image);
            }
            if (mask != null)
            {
                NativeBindings.rjq.Invoke(mask);
            }

            // Slot order is x, y, width, height, matching the copy-back into `rect` below.
            double[] rectOut = new double[4];
            // Each `Scalar` is indexed at 0 to 3, so a `Scalar` whose `val` holds fewer than four
            // entries fails here before the native call runs.
            int result = NativeBindings.rrn.Invoke(image.css, mask.css, seedPoint.x, seedPoint.y,
                newValue.val[0], newValue.val[1], newValue.val[2], newValue.val[3],
                rectOut,
                lowerDiff.val[0], lowerDiff.val[1], lowerDiff.val[2], lowerDiff.val[3],
                upperDiff.val[0], upperDiff.val[1], upperDiff.val[2], upperDiff.val[3],
                flags);

            // A null `rect` still runs the native call with the scratch array; only the copy-back
            // is skipped. The cast to int truncates toward zero, so 12.0 becomes 12 and 3.9 would
            // become 3.
            if (rect != null)
            {
                rect.x = (int)rectOut[0];
                rect.y = (int)rectOut[1];
                rect.width = (int)rectOut[2];
                rect.height = (int)rectOut[3];
            }
            return result;
        }

        /// <summary>
        /// Same layout as the 8-argument FloodFill, except that no flags value is sent.
        /// </summary>
        public static int FloodFill(Interop.Mat image, Interop.Mat mask, PrivaNor.OpenCVForUnity.CoreModule.Point seedPoint, PrivaNor.OpenCVForUnity.CoreModule.Scalar newValue, PrivaNor.OpenCVForUnity.CoreModule.Rect rect, PrivaNor.OpenCVForUnity.CoreModule.Scalar lowerDiff, PrivaNor.OpenCVForUnity.CoreModule.Scalar upperDiff)
        {
            if (image != null)
            {
                NativeBindings.rjq.Invoke(image);
            }
            if (mask != null)
            {
                NativeBindings.rjq.Invoke(mask);
            }

            // This buffer has the same layout and use as in the eight-argument overload.
            double[] rectOut = new double[4];
            // This overload goes to `NativeBindings.qwp`, whose argument list ends after the four
            // `upperDiff` values.
            int result = NativeBindings.qwp.Invoke(image.css, mask.css, seedPoint.x, seedPoint.y,
                newValue.val[0], newValue.val[1], newValue.val[2], newValue.val[3],
                rectOut,
                lowerDiff.val[0], lowerDiff.val[1], lowerDiff.val[2], lowerDiff.val[3],
                upperDiff.val[0], upperDiff.val[1], upperDiff.val[2], upperDiff.val[3]);

            // The copy-back matches the eight-argument form: slots 0 to 3 fill x, y, width and
            // height, each truncated to int.
            if (rect != null)
            {
                rect.x = (int)rectOut[0];
                rect.y = (int)rectOut[1];
                rect.width = (int)rectOut[2];
                rect.height = (int)rectOut[3];
            }
            return result;
        }

        /// <summary>
        /// Drops `upperDiff` as well as `flags`; only `lowerDiff`'s four values follow the rect
        /// array in the call to `NativeBindings.rlc`.
        /// </summary>
        public static int FloodFill(Interop.Mat image, Interop.Mat mask, PrivaNor.OpenCVForUnity.CoreModule.Point seedPoint, PrivaNor.OpenCVForUnity.CoreModule.Scalar newValue, PrivaNor.OpenCVForUnity.CoreModule.Rect rect, PrivaNor.OpenCVForUnity.CoreModule.Scalar lowerDiff)
        {
            if (image != null)
            {
                NativeBindings.rjq.Invoke(image);
            }
            if (mask != null)
            {
                NativeBindings.rjq.Invoke(mask);
            }

            double[] rectOut = new double[4];
            // This argument list is the `qwp` layout cut off after `lowerDiff`.
            int result = NativeBindings.rlc.Invoke(image.css, mask.css, seedPoint.x, seedPoint.y,
                newValue.val[0], newValue.val[1], newValue.val[2], newValue.val[3],
                rectOut,
                lowerDiff.val[0], lowerDiff.val[1], lowerDiff.val[2], lowerDiff.val[3]);

            if (rect != null)
            {
                rect.x = (int)rectOut[0];
                rect.y = (int)rectOut[1];
                rect.width = (int)rectOut[2];
                rect.height = (int)rectOut[3];
            }
            return result;
        }

        /// <summary>
        /// Omits both difference `Scalar`s, so the call to `NativeBindings.rhb` ends at the rect
        /// array.
        /// </summary>
        public static int FloodFill(Interop.Mat image, Interop.Mat mask, PrivaNor.OpenCVForUnity.CoreModule.Point seedPoint, PrivaNor.OpenCVForUnity.CoreModule.Scalar newValue, PrivaNor.OpenCVForUnity.CoreModule.Rect rect)
        {
            if (image != null)
            {
                NativeBindings.rjq.Invoke(image);
            }
            if (mask != null)
            {
                NativeBindings.rjq.Invoke(mask);
            }

            double[] rectOut = new double[4];
            int result = NativeBindings.rhb.Invoke(image.css, mask.css, seedPoint.x, seedPoint.y,
                newValue.val[0], newValue.val[1], newValue.val[2], newValue.val[3],
                rectOut);

            // As in the other overloads, the region is written into `rect` only when one is
            // supplied.
            if (rect != null)
            {
                rect.x = (int)rectOut[0];
                rect.y = (int)rectOut[1];
                rect.width = (int)rectOut[2];
                rect.height = (int)rectOut[3];
            }
            return result;
        }

        /// <summary>
        /// This is the only `FloodFill` overload with no region output. It allocates no scratch
        /// array and returns the int from `NativeBindings.pnc` directly.
        /// </summary>
        public static int FloodFill(Interop.Mat image, Interop.Mat mask, PrivaNor.OpenCVForUnity.CoreModule.Point seedPoint, PrivaNor.OpenCVForUnity.CoreModule.Scalar newValue)
        {
            if (image != null)
            {
                NativeBindings.rjq.Invoke(image);
            }
            if (mask != null)
            {
                NativeBindings.rjq.Invoke(mask);
            }

            return NativeBindings.pnc.Invoke(image.css, mask.css, seedPoint.x, seedPoint.y,
                newValue.val[0], newValue.val[1], newValue.val[2], newValue.val[3]);
        }

        /// <summary>
        /// Forwards five `Mat` handles in argument order to `NativeBindings.stj` and returns
        /// nothing to the caller.
        /// </summary>
        public static void BlendLinear(Interop.Mat first, Interop.Mat second, Interop.Mat third, Interop.Mat fourth, Interop.Mat fifth)
        {
            if (first != null)
            {
                NativeBindings.rjq.Invoke(first);
            }
            if (second != null)
            {
                NativeBindings.rjq.Invoke(second);
            }
            if (third != null)
            {
                NativeBindings.rjq.Invoke(third);
            }
            if (fourth != null)
            {
                NativeBindings.rjq.Invoke(fourth);
            }
            if (fifth != null)
            {
                NativeBindings.rjq.Invoke(fifth);
            }

            // The order of the `css` values here must follow the parameter order `first` through
            // `fifth`. Swapping two arguments at a call site swaps them in the native call.
            NativeBindings.stj.Invoke(first.css, second.css, third.css, fourth.css, fifth.css);
        }

        /// <summary>
        /// Both ints go to `NativeBindings.rzh` in the order given. The three-argument overload
        /// below sends a single int to `ryu` instead.
        /// </summary>
        public static void CvtColor(Interop.Mat first, Interop.Mat second, int firstValue, int secondValue)
        {
            if (first != null)
            {
                NativeBindings.rjq.Invoke(first);
            }
            if (second != null)
            {
                NativeBindings.rjq.Invoke(second);
            }

            NativeBindings.rzh.Invoke(first.css, second.css, firstValue, secondValue);
        }

        /// <summary>
        /// This is the shorter form: one int, sent to `NativeBindings.ryu` after the two handles.
        /// </summary>
        public static void CvtColor(Interop.Mat first, Interop.Mat second, int value)
        {
            if (first != null)
            {
                NativeBindings.rjq.Invoke(first);
            }
            if (second != null)
            {
                NativeBindings.rjq.Invoke(second);
            }

            NativeBindings.ryu.Invoke(first.css, second.css, value);
        }

        /// <summary>
        /// Three handles and one int are forwarded unchanged to `NativeBindings.rkm`.
        /// </summary>
        public static void CvtColorTwoPlane(Interop.Mat first, Interop.Mat second, Interop.Mat third, int value)
        {
            if (first != null)
            {
                NativeBindings.rjq.Invoke(first);
            }
            if (second != null)
            {
                NativeBindings.rjq.Invoke(second);
            }
            if (third != null)
            {
                NativeBindings.rjq.Invoke(third);
            }

            NativeBindings.rkm.Invoke(first.css, second.css, third.css, value);
        }

        /// <summary>
        /// Sends two ints after the handles to `NativeBindings.srh`. The overload below sends one
        /// int to `tzy`.
        /// </summary>
        public static void Demosaicing(Interop.Mat first, Interop.Mat second, int firstValue, int secondValue)
        {
            if (first != null)
            {
                NativeBindings.rjq.Invoke(first);
            }
            if (second != null)
            {
                NativeBindings.rjq.Invoke(second);
            }

            NativeBindings.srh.Invoke(first.css, second.css, firstValue, secondValue);
        }

        /// <summary>
        /// This variant passes only `count`, through `NativeBindings.tzy`.
        /// </summary>
        public static void Demosaicing(Interop.Mat first, Interop.Mat second, int count)
        {
            if (first != null)
            {
                NativeBindings.rjq.Invoke(first);
            }
            if (second != null)
            {
                NativeBindings.rjq.Invoke(second);
            }

            NativeBindings.tzy.Invoke(first.css, second.css, count);
        }

        /// <summary>
        /// Runs `NativeBindings.qlj` on `source` and builds a managed `Moments` object from the ten
        /// doubles it writes.
        /// </summary>
        public static PrivaNor.OpenCVForUnity.ImgprocModule.Moments Moments(Interop.Mat source, bool binaryImage)
        {
            if (source != null)
            {
                NativeBindings.rjq.Invoke(source);
            }

            // The native call fills all ten slots, and the `Moments` constructor receives exactly
            // this array.
            double[] values = new double[10];
            // The bool crosses as a single byte: true gives 1 and false gives 0.
            byte binaryFlag = (byte)(binaryImage ? 1 : 0);
            NativeBindings.qlj.Invoke(source.css, binaryFlag, values);
            return new PrivaNor.OpenCVForUnity.ImgprocModule.Moments(values);
        }

        /// <summary>
        /// Like the 2-argument Moments, but with no binary-image flag.
        /// </summary>
        public static PrivaNor.OpenCVForUnity.ImgprocModule.Moments Moments(Interop.Mat source)
        {
            if (source != null)
            {
                NativeBindings.rjq.Invoke(source);
            }

            // Uses the same ten-value buffer as the two-argument form, filled here by
            // `NativeBindings.rpt`.
            double[] values = new double[10];
            NativeBindings.rpt.Invoke(source.css, values);
            return new PrivaNor.OpenCVForUnity.ImgprocModule.Moments(values);
        }

        /// <summary>
        /// The `Moments` object is not passed as one value. Its ten fields go as separate doubles,
        /// followed by `target`'s `css`.
        /// </summary>
        public static void HuMoments(PrivaNor.OpenCVForUnity.ImgprocModule.Moments moments, Interop.Mat target)
        {
            if (target != null)
            {
                NativeBindings.rjq.Invoke(target);
            }

            // Field order is m00, m10, m01, m20, m11, m02, m30, m21, m12, m03. A reordering here
            // would silently feed wrong values, since all ten are doubles.
            NativeBindings.qpy.Invoke(moments.m00, moments.m10, moments.m01, moments.m20, moments.m11, moments.m02,
                moments.m30, moments.m21, moments.m12, moments.m03, target.css);
        }

        /// <summary>
        /// The int sits between the third and fourth handles, and all four handles go to
        /// `NativeBindings.vlu`.
        /// </summary>
        public static void MatchTemplate(Interop.Mat first, Interop.Mat second, Interop.Mat third, int value, Interop.Mat fourth)
        {
            if (first != null)
            {
                NativeBindings.rjq.Invoke(first);
            }
            if (second != null)
            {
                NativeBindings.rjq.Invoke(second);
            }
            if (third != null)
            {
                NativeBindings.rjq.Invoke(third);
            }
            if (fourth != null)
            {
                NativeBindings.rjq.Invoke(fourth);
            }

            NativeBindings.vlu.Invoke(first.css, second.css, third.css, value, fourth.css);
        }

        /// <summary>
        /// This is the three-handle form with no fourth `Mat`, sent to `NativeBindings.udc`.
        /// </summary>
        public static void MatchTemplate(Interop.Mat first, Interop.Mat second, Interop.Mat third, int flag)
        {
            if (first != null)
            {
                NativeBindings.rjq.Invoke(first);
            }
            if (second != null)
            {
                NativeBindings.rjq.Invoke(second);
            }
            if (third != null)
            {
                NativeBindings.rjq.Invoke(third);
            }

            NativeBindings.udc.Invoke(first.css, second.css, third.css, flag);
        }

        /// <summary>
        /// Three ints follow the two handles to `NativeBindings.qvm`, and its int result is
        /// returned as is.
        /// </summary>
        public static int ConnectedComponentsWithAlgorithm(Interop.Mat first, Interop.Mat second, int firstValue, int secondValue, int thirdValue)
        {
            if (first != null)
            {
                NativeBindings.rjq.Invoke(first);
            }
            if (second != null)
            {
                NativeBindings.rjq.Invoke(second);
            }

            return NativeBindings.qvm.Invoke(first.css, second.css, firstValue, secondValue, thirdValue);
        }

        /// <summary>
        /// Two ints follow the two handles to `NativeBindings.qpr`, whose int result is returned
        /// directly.
        /// </summary>
        public static int ConnectedComponents(Interop.Mat first, Interop.Mat second, int firstValue, int secondValue)
        {
            if (first != null)
            {
                NativeBindings.rjq.Invoke(first);
            }
            if (second != null)
            {
                NativeBindings.rjq.Invoke(second);
            }

            return NativeBindings.qpr.Invoke(first.css, second.css, firstValue, secondValue);
        }

        /// <summary>
        /// A single int is passed to `NativeBindings.rnx`.
        /// </summary>
        public static int ConnectedComponents(Interop.Mat first, Interop.Mat second, int channel)
        {
            if (first != null)
            {
                NativeBindings.rjq.Invoke(first);
            }
            if (second != null)
            {
                NativeBindings.rjq.Invoke(second);
            }

            return NativeBindings.rnx.Invoke(first.css, second.css, channel);
        }

        /// <summary>
        /// Passes only the two handles; `NativeBindings.voz` receives no int arguments.
        /// </summary>
        public static int ConnectedComponents(Interop.Mat first, Interop.Mat second)
        {
            if (first != null)
            {
                NativeBindings.rjq.Invoke(first);
            }
            if (second != null)
            {
                NativeBindings.rjq.Invoke(second);
            }

            return NativeBindings.voz.Invoke(first.css, second.css);
        }
    }
}
