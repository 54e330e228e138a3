namespace PrivaNor.OpenCVForUnity.UnityUtils.Helper
{
    using System;
    using Interop;
    using OpenCVForUnity;
    using OpenCVForUnity.CoreModule;
    using OpenCVForUnity.ImgprocModule;
    using UnityEngine;
    using UnityEngine.Serialization;

    /// <summary>
    /// Image processing optimization helper.
    /// </summary>
    public class ImageOptimizationHelper : MonoBehaviour
    {
        /// <summary>
        /// The downscale ratio.
        /// </summary>
        [SerializeField, FormerlySerializedAs("downscaleRatio"), TooltipAttribute("Set the ratio of down scaling.")]
        protected float _downscaleRatio = 1f;

        /// <summary>
        /// Gets or sets the ratio of down scaling.
        /// change the value range. 1 = 100%. 0.5 = 50%, 0.32 = 32%.
        /// </summary>
        public float DownscaleRatio
        {
            get { return this._downscaleRatio; }
            set { this._downscaleRatio = Mathf.Clamp(value, 0.001f, 1); }
        }

        /// <summary>
        /// The rate of frames to skip.
        /// </summary>
        [SerializeField, FormerlySerializedAs("frameSkippingRatio"), TooltipAttribute("Set the ratio of frame skipping.")]
        protected int _frameSkippingRatio = 0;

        /// <summary>
        /// Gets or sets the rate of frames to skip.
        /// Range 0-10. 0 = off.
        /// </summary>
        public int FrameSkippingRatio
        {
            get { return this._frameSkippingRatio; }
            set { this._frameSkippingRatio = (int)Mathf.Clamp(value, 0, 10); }
        }

        protected int frameCounter = default;

        protected Mat cachedFrame = null;

        protected void OnValidate()
        {
            // Inspector edits bypass the property setters, so the same clamping ranges are applied
            // here.
            this._downscaleRatio = Mathf.Clamp(this._downscaleRatio, 0.001f, 1);

            this._frameSkippingRatio = (int)Mathf.Clamp(this._frameSkippingRatio, 0, 10);
        }

        public virtual bool ShouldProcessFrame()
        {
            frameCounter++;

            // With a ratio of 3 the counter values 3, 6, 9 return false, so two of every three
            // frames are processed; a ratio of 1 skips every frame, and 0 (off) none.
            if (this.FrameSkippingRatio != 0 && frameCounter % this.FrameSkippingRatio == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        public virtual Mat ProcessFrame(Mat rgbaMat)
        {
            // At full scale the input Mat itself is returned, so callers must not dispose the
            // result separately from their own frame.
            if (Mathf.Approximately(_downscaleRatio, 1f))
                return rgbaMat;
            // One Mat is reused across calls; each call overwrites the previous result, and the
            // helper owns and disposes it.
            if (cachedFrame == null)
                cachedFrame = new Mat();

            Imgproc.resize(rgbaMat, cachedFrame, new Size(), _downscaleRatio, _downscaleRatio, Imgproc.INTER_LINEAR);


            return cachedFrame;
        }

        public virtual void ReleaseDownScaleMat()
        {
            // Resetting the counter restarts the skipping pattern from the first frame.
            frameCounter = default;

            if (cachedFrame != null)
            {
                cachedFrame.Dispose(); cachedFrame = null;
            }
        }
    }
}
