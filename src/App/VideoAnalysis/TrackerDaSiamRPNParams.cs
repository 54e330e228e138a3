/*
 * Holds a native parameter block for a tracker, with three string settings and two integer
 * settings. Each setting has a getter and a setter that check the wrapper with rva and call one
 * native entry point. The public constructor creates a new native block and stores the address it
 * gets back from qml in css, while the pointer constructor and FromPointer wrap an address that
 * already exists. TrackerDaSiamRPN.Create checks an instance with ThrowIfDisposed and reads its
 * css. Dispose deletes the block and zeroes css.
 */
using System;
using Runtime2;

namespace App.VideoAnalysis {
	public class TrackerDaSiamRPNParams : NativeObject {
		[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "video_TrackerDaSiamRPN_1Params_TrackerDaSiamRPN_1Params_10")]
		private static extern IntPtr video_TrackerDaSiamRPN_1Params_TrackerDaSiamRPN_1Params_10();

		[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "video_TrackerDaSiamRPN_1Params_get_1model_10")]
		private static extern IntPtr video_TrackerDaSiamRPN_1Params_get_1model_10(IntPtr p0);

		[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "video_TrackerDaSiamRPN_1Params_set_1model_10")]
		private static extern void video_TrackerDaSiamRPN_1Params_set_1model_10(IntPtr p0, string p1);

		[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "video_TrackerDaSiamRPN_1Params_get_1kernel_1cls1_10")]
		private static extern IntPtr video_TrackerDaSiamRPN_1Params_get_1kernel_1cls1_10(IntPtr p0);

		[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "video_TrackerDaSiamRPN_1Params_set_1kernel_1cls1_10")]
		private static extern void video_TrackerDaSiamRPN_1Params_set_1kernel_1cls1_10(IntPtr p0, string p1);

		[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "video_TrackerDaSiamRPN_1Params_get_1kernel_1r1_10")]
		private static extern IntPtr video_TrackerDaSiamRPN_1Params_get_1kernel_1r1_10(IntPtr p0);

		[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "video_TrackerDaSiamRPN_1Params_set_1kernel_1r1_10")]
		private static extern void video_TrackerDaSiamRPN_1Params_set_1kernel_1r1_10(IntPtr p0, string p1);

		[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "video_TrackerDaSiamRPN_1Params_get_1backend_10")]
		private static extern int video_TrackerDaSiamRPN_1Params_get_1backend_10(IntPtr p0);

		[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "video_TrackerDaSiamRPN_1Params_set_1backend_10")]
		private static extern void video_TrackerDaSiamRPN_1Params_set_1backend_10(IntPtr p0, int p1);

		[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "video_TrackerDaSiamRPN_1Params_get_1target_10")]
		private static extern int video_TrackerDaSiamRPN_1Params_get_1target_10(IntPtr p0);

		[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "video_TrackerDaSiamRPN_1Params_set_1target_10")]
		private static extern void video_TrackerDaSiamRPN_1Params_set_1target_10(IntPtr p0, int p1);

		[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "video_TrackerDaSiamRPN_1Params_delete")]
		private static extern void video_TrackerDaSiamRPN_1Params_delete(IntPtr p0);

		/// <summary>
		/// Since css is zeroed after the delete, a repeated Dispose skips the native call, and
		/// base.Dispose still runs if the delete throws.
		/// </summary>
		protected override void Dispose(bool disposing) {
			try {
				if (SharedInstances.rgn.Invoke(this)) {
					if (this.css != global::System.IntPtr.Zero) {
						video_TrackerDaSiamRPN_1Params_delete(this.css);
					}
					this.css = global::System.IntPtr.Zero;
				}
			} finally {
				base.Dispose(disposing);
			}
		}

		protected internal TrackerDaSiamRPNParams(IntPtr addr) : base(addr) {
		}

		/// <summary>
		/// This exposes css so the block's address can be handed to other native calls; it reads
		/// zero after Dispose has cleared it.
		/// </summary>
		public IntPtr GetNativePointer() {
			return this.css;
		}

		public static TrackerDaSiamRPNParams FromPointer(IntPtr addr) {
			return new TrackerDaSiamRPNParams(addr);
		}

		/// <summary>
		/// Unlike the pointer constructor, this one relies on the parameterless NativeObject
		/// constructor and sets css itself once the native constructor returns.
		/// </summary>
		public TrackerDaSiamRPNParams() {
			IntPtr ptr = video_TrackerDaSiamRPN_1Params_TrackerDaSiamRPN_1Params_10();
			this.css = SharedInstances.qml.Invoke(ptr);
		}

		public string GetModel() {
			SharedInstances.rva.Invoke(this);
			IntPtr ptr = video_TrackerDaSiamRPN_1Params_get_1model_10(this.css);
			// Marshal.PtrToStringAnsi copies bytes up to the first zero byte into a new managed
			// string and returns null for a zero pointer. Nothing here releases the native buffer.
			return global::System.Runtime.InteropServices.Marshal.PtrToStringAnsi(SharedInstances.qml.Invoke(ptr));
		}

		public void SetModel(string model) {
			SharedInstances.rva.Invoke(this);
			// A null model reaches the native setter as a null pointer under default string
			// marshalling. The same holds for the other two string setters.
			video_TrackerDaSiamRPN_1Params_set_1model_10(this.css, model);
		}

		public string GetKernelCls1() {
			SharedInstances.rva.Invoke(this);
			IntPtr ptr = video_TrackerDaSiamRPN_1Params_get_1kernel_1cls1_10(this.css);
			return global::System.Runtime.InteropServices.Marshal.PtrToStringAnsi(SharedInstances.qml.Invoke(ptr));
		}

		public void SetKernelCls1(string kernelCls1) {
			SharedInstances.rva.Invoke(this);
			video_TrackerDaSiamRPN_1Params_set_1kernel_1cls1_10(this.css, kernelCls1);
		}

		public string GetKernelR1() {
			SharedInstances.rva.Invoke(this);
			IntPtr ptr = video_TrackerDaSiamRPN_1Params_get_1kernel_1r1_10(this.css);
			return global::System.Runtime.InteropServices.Marshal.PtrToStringAnsi(SharedInstances.qml.Invoke(ptr));
		}

		public void SetKernelR1(string kernelR1) {
			SharedInstances.rva.Invoke(this);
			video_TrackerDaSiamRPN_1Params_set_1kernel_1r1_10(this.css, kernelR1);
		}

		public int GetBackend() {
			SharedInstances.rva.Invoke(this);
			return video_TrackerDaSiamRPN_1Params_get_1backend_10(this.css);
		}

		public void SetBackend(int backend) {
			SharedInstances.rva.Invoke(this);
			// The backend value, like target in SetTarget, passes through unchanged, and managed
			// code does no range check on it.
			video_TrackerDaSiamRPN_1Params_set_1backend_10(this.css, backend);
		}

		public int GetTarget() {
			SharedInstances.rva.Invoke(this);
			return video_TrackerDaSiamRPN_1Params_get_1target_10(this.css);
		}

		public void SetTarget(int target) {
			SharedInstances.rva.Invoke(this);
			video_TrackerDaSiamRPN_1Params_set_1target_10(this.css, target);
		}
	}
}
