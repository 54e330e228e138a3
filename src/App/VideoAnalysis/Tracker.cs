/*
 * Base wrapper for native trackers. Init hands an image and a starting box to the native object,
 * and Update asks it for the box in a new image. Both methods check the wrapper with rva and a
 * non-null image with ThrowIfDisposed before passing addresses across. Dispose deletes the native
 * tracker and zeroes css, then runs the base Dispose.
 */
using System;
using PrivaNor.OpenCVForUnity.CoreModule;
using Runtime2;

namespace App.VideoAnalysis {
	public class Tracker : NativeObject {
		[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "video_Tracker_init_10")]
		private static extern void video_Tracker_init_10(IntPtr p0, IntPtr p1, int p2, int p3, int p4, int p5);

		[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "video_Tracker_update_10")]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		private static extern bool video_Tracker_update_10(IntPtr p0, IntPtr p1, double[] p2);

		[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "video_Tracker_delete")]
		private static extern void video_Tracker_delete(IntPtr p0);

		protected override void Dispose(bool disposing) {
			try {
				if (SharedInstances.rgn.Invoke(this)) {
					if (this.css != global::System.IntPtr.Zero) {
						video_Tracker_delete(this.css);
					}
					this.css = global::System.IntPtr.Zero;
				}
			} finally {
				base.Dispose(disposing);
			}
		}

		protected internal Tracker(IntPtr addr) : base(addr) {
		}

		/// <summary>
		/// This returns whatever css holds now, which is zero once Dispose has run with rgn
		/// returning true.
		/// </summary>
		public IntPtr GetNativePointer() {
			return this.css;
		}

		public static Tracker FromPointer(IntPtr addr) {
			return new Tracker(addr);
		}

		public void Init(Interop.Mat image, Rect boundingBox) {
			SharedInstances.rva.Invoke(this);
			if (image != null) {
				SharedInstances.ThrowIfDisposed.Invoke(image);
			}
			// The four Rect fields are passed by value, so editing boundingBox after Init does not
			// reach the native tracker.
			video_Tracker_init_10(this.css, image.css, boundingBox.x, boundingBox.y, boundingBox.width, boundingBox.height);
		}

		/// <summary>
		/// Tracks the object into the next frame; the new box is written into boundingBox.
		/// </summary>
		public bool Update(Interop.Mat image, Rect boundingBox) {
			SharedInstances.rva.Invoke(this);
			if (image != null) {
				SharedInstances.ThrowIfDisposed.Invoke(image);
			}
			// The native update fills four doubles in x, y, width, height order. Each one is cast
			// to int, which truncates toward zero, so 12.7 becomes 12 and -3.9 becomes -3.
			double[] box = new double[4];
			bool found = video_Tracker_update_10(this.css, image.css, box);
			// When boundingBox is null, the native box is dropped and only the found flag comes
			// back.
			if (boundingBox != null) {
				boundingBox.x = (int)box[0];
				boundingBox.y = (int)box[1];
				boundingBox.width = (int)box[2];
				boundingBox.height = (int)box[3];
			}
			return found;
		}
	}
}
