/*
 * Base wrapper for a native single-object tracker. Init starts tracking from a frame and a box,
 * Update feeds later frames and reports a box, and Dispose deletes the handle unless a subclass
 * has already zeroed it. Subclasses create the native object, while FromPointer wraps an existing
 * handle without checking it.
 */
namespace Tracking
{
	using System;
	using System.Runtime.InteropServices;
	using Interop;
	using PrivaNor.OpenCVForUnity.CoreModule;

	public class ObjectTracker : Algorithm
	{
		[DllImport("__Internal", EntryPoint="tracking_legacy_1Tracker_init_10")]
		[return: MarshalAs(UnmanagedType.U1)]
		private static extern bool NativeInit(IntPtr p0, IntPtr p1, double p2, double p3, double p4, double p5);

		[DllImport("__Internal", EntryPoint="tracking_legacy_1Tracker_update_10")]
		[return: MarshalAs(UnmanagedType.U1)]
		private static extern bool NativeUpdate(IntPtr p0, IntPtr p1, double[] p2);

		[DllImport("__Internal", EntryPoint="tracking_legacy_1Tracker_delete")]
		private static extern void NativeDelete(IntPtr p0);

		protected override void Dispose(bool disposing)
		{
			try
			{
				if (SharedInstances.DisposeEnabledCheck.Invoke(this))
				{
					if (NativePointer != IntPtr.Zero)
					{
						NativeDelete(NativePointer);
					}
					NativePointer = IntPtr.Zero;
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		protected internal ObjectTracker(IntPtr addr)
			: base(addr)
		{
		}

		public static ObjectTracker FromPointer(IntPtr addr)
		{
			return new ObjectTracker(addr);
		}

		public IntPtr GetNativePointer() => NativePointer;

		public bool Init(Mat first, Rect2d second)
		{
			SharedInstances.DisposedCheck.Invoke(this);
			if (first != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(first);
			}
			return NativeInit(NativePointer, first.NativePointer, second.x, second.y, second.width, second.height);
		}

		/// <summary>
		/// Tracks the object into the next frame; the new box is written into second.
		/// </summary>
		public bool Update(Mat first, Rect2d second)
		{
			SharedInstances.DisposedCheck.Invoke(this);
			if (first != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(first);
			}
			// The native call fills this four-element array, which is copied into second as x, y,
			// width and height only when second is not null. The native result is returned either
			// way.
			double[] box = new double[4];
			bool found = NativeUpdate(NativePointer, first.NativePointer, box);
			if (second != null)
			{
				second.x = box[0];
				second.y = box[1];
				second.width = box[2];
				second.height = box[3];
			}
			return found;
		}
	}
}
