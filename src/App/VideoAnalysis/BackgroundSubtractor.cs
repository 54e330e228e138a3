using System;
using System.Runtime.InteropServices;

namespace App.VideoAnalysis
{
    // C++: class BackgroundSubtractor
    // javadoc: BackgroundSubtractor
    public class BackgroundSubtractor : Interop.Algorithm
    {
        // C++:  void BackgroundSubtractor::apply(Mat image, Mat& fgmask, double learningRate = -1)
        [DllImport("__Internal", EntryPoint = "video_BackgroundSubtractor_apply_10")]
        private static extern void video_BackgroundSubtractor_apply_10(IntPtr self, IntPtr p0, IntPtr p1, double p2);

        // C++:  void BackgroundSubtractor::apply(Mat image, Mat& fgmask)
        [DllImport("__Internal", EntryPoint = "video_BackgroundSubtractor_apply_11")]
        private static extern void video_BackgroundSubtractor_apply_11(IntPtr self, IntPtr p0, IntPtr p1);

        // C++:  void BackgroundSubtractor::getBackgroundImage(Mat& backgroundImage)
        [DllImport("__Internal", EntryPoint = "video_BackgroundSubtractor_getBackgroundImage_10")]
        private static extern void video_BackgroundSubtractor_getBackgroundImage_10(IntPtr self, IntPtr p0);

        // native support for java finalize()
        [DllImport("__Internal", EntryPoint = "video_BackgroundSubtractor_delete")]
        private static extern void video_BackgroundSubtractor_delete(IntPtr self);

        /// <summary>
        /// This follows the same teardown order as the writer. The native object is deleted first,
        /// the handle is cleared so repeat calls do nothing, and base cleanup always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (IsEnabledDispose)
                {
                    if (css != IntPtr.Zero)
                    {
                        video_BackgroundSubtractor_delete(css);
                    }
                    css = IntPtr.Zero;
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
            return;
        }
        /// <summary>
        /// The pointer is adopted as is. Disposal deletes it when IsEnabledDispose is set, so wrap
        /// each pointer in only one disposing object.
        /// </summary>
        protected internal BackgroundSubtractor(System.IntPtr addr) : base(addr) { }

        public static BackgroundSubtractor FromPointer(System.IntPtr a)
        {
            return new BackgroundSubtractor(a);
        }

        // C++:  void BackgroundSubtractor::apply(Mat image, Mat& fgmask, double learningRate = -1)
        /** <summary>
        // CV_WRAP virtual void apply(InputArray image, OutputArray fgmask, double learningRate=-1) = 0;
        // </summary>
        */
        public virtual void Apply(Interop.Mat image, Interop.Mat fgmask, double learningRate)
        {
            // fgmask is an output that the native side writes into. It must not be disposed,
            // because only non-null Mats are checked before their handles are read.
            ThrowIfDisposed();
            if (image != null) image.ThrowIfDisposed();
            if (fgmask != null) fgmask.ThrowIfDisposed();
            // Per the C++ signature, a negative learningRate such as the default -1 leaves the
            // choice of rate to the algorithm.
            video_BackgroundSubtractor_apply_10(css, image.css, fgmask.css, learningRate);

            return;
        }


        // C++:  void BackgroundSubtractor::apply(Mat image, Mat& fgmask)
        /** <summary>
        // CV_WRAP virtual void apply(InputArray image, OutputArray fgmask, double learningRate=-1) = 0;
        // C++ default parameters
        // CV_WRAP virtual void apply(InputArray image, OutputArray fgmask) = 0;
        // </summary>
        */
        public virtual void Apply(Interop.Mat image, Interop.Mat fgmask)
        {
            ThrowIfDisposed();
            if (image != null) image.ThrowIfDisposed();
            if (fgmask != null) fgmask.ThrowIfDisposed();
            // No rate is passed here, so the native default of -1 applies.
            video_BackgroundSubtractor_apply_11(css, image.css, fgmask.css);

            return;
        }


        // C++:  void BackgroundSubtractor::getBackgroundImage(Mat& backgroundImage)
        /** <summary>
        // CV_WRAP virtual void getBackgroundImage(OutputArray backgroundImage) const;
        // </summary>
        */
        public virtual void GetBackgroundImage(Interop.Mat backgroundImage)
        {
            ThrowIfDisposed();
            if (backgroundImage != null) backgroundImage.ThrowIfDisposed();
            // The background estimate is written into backgroundImage. The Mat must still be live
            // when this is called.
            video_BackgroundSubtractor_getBackgroundImage_10(css, backgroundImage.css);

            return;
        }
    }
}
