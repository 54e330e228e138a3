/*
 * Wraps a native sparse optical flow object whose address is held in css, so managed code can run
 * its calc routine and later free it. Calc checks this wrapper with rva and each non-null Mat
 * argument with ThrowIfDisposed, then hands every address to one native calc entry point. Dispose
 * frees the native object and zeroes css before control passes to the base class.
 */
using System;

namespace App.VideoAnalysis {
	public class SparseOpticalFlow : Interop.Algorithm {
		[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "video_SparseOpticalFlow_calc_10")]
		private static extern void video_SparseOpticalFlow_calc_10(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4, IntPtr p5, IntPtr p6);

		[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "video_SparseOpticalFlow_calc_11")]
		private static extern void video_SparseOpticalFlow_calc_11(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4, IntPtr p5);

		[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "video_SparseOpticalFlow_delete")]
		private static extern void video_SparseOpticalFlow_delete(IntPtr p0);

		/// <summary>
		/// The native delete runs only when rgn returns true and css is non-zero. Because css is
		/// zeroed afterwards, a second Dispose call skips the delete. The finally block runs
		/// base.Dispose even if the native call throws.
		/// </summary>
		protected override void Dispose(bool disposing) {
			try {
				if (SharedInstances.rgn.Invoke(this)) {
					if (this.css != global::System.IntPtr.Zero) {
						video_SparseOpticalFlow_delete(this.css);
					}
					this.css = global::System.IntPtr.Zero;
				}
			} finally {
				base.Dispose(disposing);
			}
		}

		protected internal SparseOpticalFlow(IntPtr addr) : base(addr) {
		}

		public static SparseOpticalFlow FromPointer(IntPtr addr) {
			return new SparseOpticalFlow(addr);
		}

		/// <summary>
		/// This six-argument form also passes err and calls calc_10; the five-argument form below
		/// leaves err out and calls calc_11 instead.
		/// </summary>
		public void Calc(Interop.Mat prevImg, Interop.Mat nextImg, Interop.Mat prevPts, Interop.Mat nextPts, Interop.Mat status, Interop.Mat err) {
			SharedInstances.rva.Invoke(this);
			if (prevImg != null) {
				SharedInstances.ThrowIfDisposed.Invoke(prevImg);
			}
			if (nextImg != null) {
				SharedInstances.ThrowIfDisposed.Invoke(nextImg);
			}
			if (prevPts != null) {
				SharedInstances.ThrowIfDisposed.Invoke(prevPts);
			}
			if (nextPts != null) {
				SharedInstances.ThrowIfDisposed.Invoke(nextPts);
			}
			if (status != null) {
				SharedInstances.ThrowIfDisposed.Invoke(status);
			}
			if (err != null) {
				SharedInstances.ThrowIfDisposed.Invoke(err);
			}
			video_SparseOpticalFlow_calc_10(this.css, prevImg.css, nextImg.css, prevPts.css, nextPts.css, status.css, err.css);
		}

		public void Calc(Interop.Mat prevImg, Interop.Mat nextImg, Interop.Mat prevPts, Interop.Mat nextPts, Interop.Mat status) {
			SharedInstances.rva.Invoke(this);
			if (prevImg != null) {
				SharedInstances.ThrowIfDisposed.Invoke(prevImg);
			}
			if (nextImg != null) {
				SharedInstances.ThrowIfDisposed.Invoke(nextImg);
			}
			if (prevPts != null) {
				SharedInstances.ThrowIfDisposed.Invoke(prevPts);
			}
			if (nextPts != null) {
				SharedInstances.ThrowIfDisposed.Invoke(nextPts);
			}
			if (status != null) {
				SharedInstances.ThrowIfDisposed.Invoke(status);
			}
			video_SparseOpticalFlow_calc_11(this.css, prevImg.css, nextImg.css, prevPts.css, nextPts.css, status.css);
		}
	}
}
