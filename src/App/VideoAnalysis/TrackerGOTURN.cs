/*
 * Specializes the tracker wrapper for another native tracker kind and offers two Create overloads,
 * one taking a parameter object and one taking none. Each overload passes the native result
 * through qml and wraps it with WrapPointer. Dispose deletes through this class's entry point and
 * zeroes css before the Tracker base Dispose runs.
 */
using System;

namespace App.VideoAnalysis {
	public class TrackerGOTURN : Tracker {
		[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "video_TrackerGOTURN_create_10")]
		private static extern IntPtr video_TrackerGOTURN_create_10(IntPtr p0);

		[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "video_TrackerGOTURN_create_11")]
		private static extern IntPtr video_TrackerGOTURN_create_11();

		[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "video_TrackerGOTURN_delete")]
		private static extern void video_TrackerGOTURN_delete(IntPtr p0);

		protected override void Dispose(bool disposing) {
			try {
				if (SharedInstances.rgn.Invoke(this)) {
					if (this.css != global::System.IntPtr.Zero) {
						video_TrackerGOTURN_delete(this.css);
					}
					this.css = global::System.IntPtr.Zero;
				}
			} finally {
				base.Dispose(disposing);
			}
		}

		protected internal TrackerGOTURN(IntPtr addr) : base(addr) {
		}

		public static TrackerGOTURN WrapPointer(IntPtr addr) {
			return new TrackerGOTURN(addr);
		}

		public static TrackerGOTURN Create(TrackerGoturn parameters) {
			if (parameters != null) {
				SharedInstances.ThrowIfDisposed.Invoke(parameters);
			}
			// The parameter object is checked with ThrowIfDisposed only when it is non-null. Only
			// its address is passed, and disposing it is left to the caller.
			IntPtr ptr = video_TrackerGOTURN_create_10(parameters.css);
			return WrapPointer(SharedInstances.qml.Invoke(ptr));
		}

		public static TrackerGOTURN Create() {
			IntPtr ptr = video_TrackerGOTURN_create_11();
			return WrapPointer(SharedInstances.qml.Invoke(ptr));
		}
	}
}
