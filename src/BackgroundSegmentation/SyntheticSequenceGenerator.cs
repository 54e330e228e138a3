/*
 * Wraps a native synthetic sequence generator as a managed Algorithm and keeps the native pointer
 * in the inherited css field. Instances are built around an existing pointer through the protected
 * constructor or FromHandle17. ProcessPair passes the frame and mask pointers to the native
 * next-frame call, and Dispose releases the native object before the base dispose runs.
 */
using System;
using System.Runtime.InteropServices;
using Interop;

namespace BackgroundSegmentation
{
    public class SyntheticSequenceGenerator : Algorithm
    {
        [DllImport("__Internal", EntryPoint = "bgsegm_SyntheticSequenceGenerator_SyntheticSequenceGenerator_10")]
        private static extern IntPtr NativeCreate(IntPtr background, IntPtr obj, double amplitude, double wavelength, double wavespeed, double objspeed);

        [DllImport("__Internal", EntryPoint = "bgsegm_SyntheticSequenceGenerator_getNextFrame_10")]
        private static extern void NativeGetNextFrame(IntPtr self, IntPtr frame, IntPtr mask);

        [DllImport("__Internal", EntryPoint = "bgsegm_SyntheticSequenceGenerator_delete")]
        private static extern void NativeDelete(IntPtr self);

        /// <summary>
        /// Deletes the native object only when SharedInstances.rgn returns true for this instance.
        /// It then zeroes css so a later Dispose finds IntPtr.Zero and skips NativeDelete. The
        /// finally block makes base.Dispose run even if the native delete throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (SharedInstances.rgn.Invoke(this))
                {
                    if (css != IntPtr.Zero)
                    {
                        NativeDelete(css);
                    }
                    css = IntPtr.Zero;
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        protected internal SyntheticSequenceGenerator(IntPtr addr) : base(addr)
        {
        }

        public static SyntheticSequenceGenerator FromHandle17(IntPtr addr)
        {
            return new SyntheticSequenceGenerator(addr);
        }

        public void ProcessPair(Mat frame, Mat mask)
        {
            SharedInstances.rva.Invoke(this);
            if (frame != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(frame);
            }
            if (mask != null)
            {
                SharedInstances.ThrowIfDisposed.Invoke(mask);
            }
            // Both Mats go to the native side by pointer. A null frame or mask passes the checks
            // above but throws NullReferenceException here when its css is read.
            NativeGetNextFrame(css, frame.css, mask.css);
        }
    }
}
