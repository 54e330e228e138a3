using System;
using System.Runtime.InteropServices;

namespace App.VideoAnalysis
{
    // C++: class BackgroundSubtractorKNN
    // javadoc: BackgroundSubtractorKNN
    public class BackgroundSubtractorKnn : BackgroundSubtractor
    {
        // C++:  int cv::BackgroundSubtractorKNN::getHistory()
        [DllImport("__Internal", EntryPoint = "video_BackgroundSubtractorKNN_getHistory_10")]
        private static extern int video_BackgroundSubtractorKNN_getHistory_10(IntPtr self);

        // C++:  void cv::BackgroundSubtractorKNN::setHistory(int _nN)
        [DllImport("__Internal", EntryPoint = "video_BackgroundSubtractorKNN_setHistory_10")]
        private static extern void video_BackgroundSubtractorKNN_setHistory_10(IntPtr self, int p0);

        // C++:  int cv::BackgroundSubtractorKNN::getNSamples()
        [DllImport("__Internal", EntryPoint = "video_BackgroundSubtractorKNN_getNSamples_10")]
        private static extern int video_BackgroundSubtractorKNN_getNSamples_10(IntPtr self);

        // C++:  void cv::BackgroundSubtractorKNN::setNSamples(int _nN)
        [DllImport("__Internal", EntryPoint = "video_BackgroundSubtractorKNN_setNSamples_10")]
        private static extern void video_BackgroundSubtractorKNN_setNSamples_10(IntPtr self, int p0);

        // C++:  double cv::BackgroundSubtractorKNN::getDist2Threshold()
        [DllImport("__Internal", EntryPoint = "video_BackgroundSubtractorKNN_getDist2Threshold_10")]
        private static extern double video_BackgroundSubtractorKNN_getDist2Threshold_10(IntPtr self);

        // C++:  void cv::BackgroundSubtractorKNN::setDist2Threshold(double _dist2Threshold)
        [DllImport("__Internal", EntryPoint = "video_BackgroundSubtractorKNN_setDist2Threshold_10")]
        private static extern void video_BackgroundSubtractorKNN_setDist2Threshold_10(IntPtr self, double p0);

        // C++:  int cv::BackgroundSubtractorKNN::getkNNSamples()
        [DllImport("__Internal", EntryPoint = "video_BackgroundSubtractorKNN_getkNNSamples_10")]
        private static extern int video_BackgroundSubtractorKNN_getkNNSamples_10(IntPtr self);

        // C++:  void cv::BackgroundSubtractorKNN::setkNNSamples(int _nkNN)
        [DllImport("__Internal", EntryPoint = "video_BackgroundSubtractorKNN_setkNNSamples_10")]
        private static extern void video_BackgroundSubtractorKNN_setkNNSamples_10(IntPtr self, int p0);

        // C++:  bool cv::BackgroundSubtractorKNN::getDetectShadows()
        [DllImport("__Internal", EntryPoint = "video_BackgroundSubtractorKNN_getDetectShadows_10")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool video_BackgroundSubtractorKNN_getDetectShadows_10(IntPtr self);

        // C++:  void cv::BackgroundSubtractorKNN::setDetectShadows(bool detectShadows)
        [DllImport("__Internal", EntryPoint = "video_BackgroundSubtractorKNN_setDetectShadows_10")]
        private static extern void video_BackgroundSubtractorKNN_setDetectShadows_10(IntPtr self, [MarshalAs(UnmanagedType.U1)] bool p0);

        // C++:  int cv::BackgroundSubtractorKNN::getShadowValue()
        [DllImport("__Internal", EntryPoint = "video_BackgroundSubtractorKNN_getShadowValue_10")]
        private static extern int video_BackgroundSubtractorKNN_getShadowValue_10(IntPtr self);

        // C++:  void cv::BackgroundSubtractorKNN::setShadowValue(int value)
        [DllImport("__Internal", EntryPoint = "video_BackgroundSubtractorKNN_setShadowValue_10")]
        private static extern void video_BackgroundSubtractorKNN_setShadowValue_10(IntPtr self, int p0);

        // C++:  double cv::BackgroundSubtractorKNN::getShadowThreshold()
        [DllImport("__Internal", EntryPoint = "video_BackgroundSubtractorKNN_getShadowThreshold_10")]
        private static extern double video_BackgroundSubtractorKNN_getShadowThreshold_10(IntPtr self);

        // C++:  void cv::BackgroundSubtractorKNN::setShadowThreshold(double threshold)
        [DllImport("__Internal", EntryPoint = "video_BackgroundSubtractorKNN_setShadowThreshold_10")]
        private static extern void video_BackgroundSubtractorKNN_setShadowThreshold_10(IntPtr self, double p0);

        // native support for java finalize()
        [DllImport("__Internal", EntryPoint = "video_BackgroundSubtractorKNN_delete")]
        private static extern void video_BackgroundSubtractorKNN_delete(IntPtr self);

        /// <summary>
        /// A subclass deletes through its own native entry point, then hands off to the base
        /// Dispose. The handle is already zero by then, so the base skips its own delete.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (IsEnabledDispose)
                {
                    if (css != IntPtr.Zero)
                    {
                        video_BackgroundSubtractorKNN_delete(css);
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
        protected internal BackgroundSubtractorKnn(System.IntPtr addr) : base(addr) { }

        /// <summary>
        /// This factory has a different name from the base FromPointer, so the base version still
        /// returns a plain BackgroundSubtractor.
        /// </summary>
        public static BackgroundSubtractorKnn FromPointer11(System.IntPtr a)
        {
            return new BackgroundSubtractorKnn(a);
        }

        [DllImport("__Internal", EntryPoint = "video_Video_createBackgroundSubtractorKNN_13")]
        private static extern System.IntPtr video_Video_createBackgroundSubtractorKNN_13();

        /// <summary>
        /// A subtractor with OpenCV's default history, threshold and shadow detection.
        /// </summary>
        public static BackgroundSubtractorKnn Create()
        {
            return new BackgroundSubtractorKnn(ThrowIfNullIntPtr(video_Video_createBackgroundSubtractorKNN_13()));
        }

        // C++:  int cv::BackgroundSubtractorKNN::getHistory()
        /** <summary>
        // Returns the number of last frames that affect the background model
        //
        // CV_WRAP virtual int getHistory() const = 0;
        // </summary>
        */
        public int GetHistory()
        {
            ThrowIfDisposed();
            return video_BackgroundSubtractorKNN_getHistory_10(css);
        }


        // C++:  void cv::BackgroundSubtractorKNN::setHistory(int _nN)
        /** <summary>
        // Sets the number of last frames that affect the background model
        //
        // param history: CV_PROP_RW int history
        // CV_WRAP virtual void setHistory(int history) = 0;
        // </summary>
        */
        public void SetHistory(int history)
        {
            ThrowIfDisposed();
            // The value goes to the native model unchecked, and range handling is left to the
            // native side.
            video_BackgroundSubtractorKNN_setHistory_10(css, history);

            return;
        }


        // C++:  int cv::BackgroundSubtractorKNN::getNSamples()
        /** <summary>
        // Returns the number of data samples in the background model
        //
        // CV_WRAP virtual int getNSamples() const = 0;
        // </summary>
        */
        public int GetNSamples()
        {
            ThrowIfDisposed();
            return video_BackgroundSubtractorKNN_getNSamples_10(css);
        }


        // C++:  void cv::BackgroundSubtractorKNN::setNSamples(int _nN)
        /** <summary>
        // Sets the number of data samples in the background model.
        //
        // The model needs to be reinitalized to reserve memory.
        // param nN: CV_PROP_RW int nN
        // CV_WRAP virtual void setNSamples(int _nN) = 0;
        // </summary>
        */
        public void SetNSamples(int nN)
        {
            ThrowIfDisposed();
            // Changing the sample count does not resize the existing model. The model has to be
            // reinitialised to reserve memory, as the C++ comment notes.
            video_BackgroundSubtractorKNN_setNSamples_10(css, nN);

            return;
        }


        // C++:  double cv::BackgroundSubtractorKNN::getDist2Threshold()
        /** <summary>
        // Returns the threshold on the squared distance between the pixel and the sample
        //
        // CV_WRAP virtual double getDist2Threshold() const = 0;
        // </summary>
        */
        public double GetDist2Threshold()
        {
            ThrowIfDisposed();
            return video_BackgroundSubtractorKNN_getDist2Threshold_10(css);
        }


        // C++:  void cv::BackgroundSubtractorKNN::setDist2Threshold(double _dist2Threshold)
        /** <summary>
        // Sets the threshold on the squared distance
        //
        // The threshold on the squared distance between the pixel and the sample to decide
        // whether a pixel is close to a data sample.
        //
        // param dist2Threshold: CV_PROP_RW double dist2Threshold
        // CV_WRAP virtual void setDist2Threshold(double _dist2Threshold) = 0;
        // </summary>
        */
        public void SetDist2Threshold(double dist2Threshold)
        {
            ThrowIfDisposed();
            // The threshold is compared against a squared distance. To accept pixels within a
            // distance of 20, pass 400.
            video_BackgroundSubtractorKNN_setDist2Threshold_10(css, dist2Threshold);

            return;
        }


        // C++:  int cv::BackgroundSubtractorKNN::getkNNSamples()
        /** <summary>
        // Returns the number of neighbours, the k in the kNN.
        //
        // K is the number of samples that need to be within dist2Threshold in order to
        // decide that that pixel is matching the kNN background model.
        //
        // CV_WRAP virtual int getkNNSamples() const = 0;
        // </summary>
        */
        public int GetKnnSamples()
        {
            ThrowIfDisposed();
            return video_BackgroundSubtractorKNN_getkNNSamples_10(css);
        }


        // C++:  void cv::BackgroundSubtractorKNN::setkNNSamples(int _nkNN)
        /** <summary>
        // Sets the k in the kNN. How many nearest neigbours need to match.
        //
        // param nkNN: CV_PROP_RW int kNNSamples
        // CV_WRAP virtual void setkNNSamples(int _nkNN) = 0;
        // </summary>
        */
        public void SetKnnSamples(int nkNN)
        {
            ThrowIfDisposed();
            // k should not exceed the NSamples value. Matching needs k samples within the
            // threshold, and the model holds only NSamples of them.
            video_BackgroundSubtractorKNN_setkNNSamples_10(css, nkNN);

            return;
        }


        // C++:  bool cv::BackgroundSubtractorKNN::getDetectShadows()
        /** <summary>
        // Returns the shadow detection flag
        //
        // If true, the algorithm detects shadows and marks them. See createBackgroundSubtractorKNN for
        // details.
        // CV_WRAP virtual bool getDetectShadows() const = 0;
        // </summary>
        */
        public bool GetDetectShadows()
        {
            ThrowIfDisposed();
            return video_BackgroundSubtractorKNN_getDetectShadows_10(css);
        }


        // C++:  void cv::BackgroundSubtractorKNN::setDetectShadows(bool detectShadows)
        /** <summary>
        // Enables or disables shadow detection
        // param detectShadows: CV_PROP_RW bool detecShadows
        // CV_WRAP virtual void setDetectShadows(bool detectShadows) = 0;
        // </summary>
        */
        public void SetDetectShadows(bool detectShadows)
        {
            ThrowIfDisposed();
            // With detection off, the mask holds only 0 and 255, so code that looks for the shadow
            // value will find none.
            video_BackgroundSubtractorKNN_setDetectShadows_10(css, detectShadows);

            return;
        }


        // C++:  int cv::BackgroundSubtractorKNN::getShadowValue()
        /** <summary>
        // Returns the shadow value
        //
        // Shadow value is the value used to mark shadows in the foreground mask. Default value is 127. Value 0
        // in the mask always means background, 255 means foreground.
        //
        // CV_WRAP virtual int getShadowValue() const = 0;
        // </summary>
        */
        public int GetShadowValue()
        {
            ThrowIfDisposed();
            return video_BackgroundSubtractorKNN_getShadowValue_10(css);
        }


        // C++:  void cv::BackgroundSubtractorKNN::setShadowValue(int value)
        /** <summary>
        // Sets the shadow value.
        // param value: CV_PROP_RW int value
        // CV_WRAP virtual void setShadowValue(int value) = 0;
        // </summary>
        */
        public void SetShadowValue(int value)
        {
            ThrowIfDisposed();
            // The shadow value should stay different from 0 and 255, or shadows become
            // indistinguishable from background or foreground in the mask.
            video_BackgroundSubtractorKNN_setShadowValue_10(css, value);

            return;
        }


        // C++:  double cv::BackgroundSubtractorKNN::getShadowThreshold()
        /** <summary>
        // Returns the shadow threshold
        //
        // A shadow is detected if pixel is a darker version of the background. The shadow threshold (Tau in
        // the paper) is a threshold defining how much darker the shadow can be.  Tau= 0.5 means that if a
        // pixelis more than twice darker then it is not shadow. See Prati, Mikic, Trivedi and Cucchiarac,
        // *Detecting Moving Shadows...*, IEEE PAMI,2003.
        //
        // CV_WRAP virtual double getShadowThreshold() const = 0;
        // </summary>
        */
        public double GetShadowThreshold()
        {
            ThrowIfDisposed();
            return video_BackgroundSubtractorKNN_getShadowThreshold_10(css);
        }


        // C++:  void cv::BackgroundSubtractorKNN::setShadowThreshold(double threshold)
        /** <summary>
        // Sets the shadow threshold.
        // param threshold: CV_PROP_RW double threshold
        // CV_WRAP virtual void setShadowThreshold(double threshold) = 0;
        // </summary>
        */
        public void SetShadowThreshold(double threshold)
        {
            ThrowIfDisposed();
            // The threshold is a brightness ratio. With a value of 0.5, a pixel that is more than
            // twice as dark as the background is not counted as shadow.
            video_BackgroundSubtractorKNN_setShadowThreshold_10(css, threshold);

            return;
        }
    }
}
