/*
 * Specializes the tracker wrapper for one native tracker kind. Two Create overloads build it with
 * or without a parameter object, and GetTrackingScore reads a float from it. Dispose deletes
 * through this class's own entry point and zeroes css, so the Tracker base Dispose that follows
 * skips its own delete.
 */
using System;

namespace App.VideoAnalysis {
	public class TrackerDaSiamRPN : Tracker {
		[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "video_TrackerDaSiamRPN_create_10")]
		private static extern IntPtr video_TrackerDaSiamRPN_create_10(IntPtr p0);

		[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "video_TrackerDaSiamRPN_create_11")]
		private static extern IntPtr video_TrackerDaSiamRPN_create_11();

		[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "video_TrackerDaSiamRPN_getTrackingScore_10")]
		private static extern float video_TrackerDaSiamRPN_getTrackingScore_10(IntPtr p0);

		[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "video_TrackerDaSiamRPN_delete")]
		private static extern void video_TrackerDaSiamRPN_delete(IntPtr p0);

		protected override void Dispose(bool disposing) {
			try {
				if (SharedInstances.rgn.Invoke(this)) {
					if (this.css != global::System.IntPtr.Zero) {
						video_TrackerDaSiamRPN_delete(this.css);
					}
					this.css = global::System.IntPtr.Zero;
				}
			} finally {
				base.Dispose(disposing);
			}
		}

		protected internal TrackerDaSiamRPN(IntPtr addr) : base(addr) {
		}

		/// <summary>
		/// Wraps an existing address without copying it, and the new wrapper's Dispose may later
		/// pass that address to the native delete.
		/// </summary>
		public static TrackerDaSiamRPN WrapPointer(IntPtr addr) {
			return new TrackerDaSiamRPN(addr);
		}

		public static TrackerDaSiamRPN Create(TrackerDaSiamRPNParams parameters) {
			if (parameters != null) {
				SharedInstances.ThrowIfDisposed.Invoke(parameters);
			}
			// Only the parameter object's address crosses over. The parameter wrapper is not
			// disposed here and stays with the caller.
			IntPtr ptr = video_TrackerDaSiamRPN_create_10(parameters.css);
			return WrapPointer(SharedInstances.qml.Invoke(ptr));
		}

		public static TrackerDaSiamRPN Create() {
			IntPtr ptr = video_TrackerDaSiamRPN_create_11();
			// This overload gives the native create no parameter block, so every setting is left
			// to create_11.
			return WrapPointer(SharedInstances.qml.Invoke(ptr));
		}

		public float GetTrackingScore() {
			SharedInstances.rva.Invoke(this);
			return video_TrackerDaSiamRPN_getTrackingScore_10(this.css);
		}
	}
}
