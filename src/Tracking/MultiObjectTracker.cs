/*
 * Wraps a native multi-tracker that holds several ObjectTracker instances. Trackers are added one
 * at a time with a frame and a starting box, and Update passes each new frame together with a
 * Rect2dVector handle. GetObjects wraps the native object list in a new Rect2dVector. Every
 * instance method first checks that this object is not disposed, and Dispose deletes the handle
 * once.
 */
namespace Tracking
{
	using System;
	using System.Runtime.InteropServices;
	using Interop;
	using PrivaNor.OpenCVForUnity.CoreModule;

	public class MultiObjectTracker : Algorithm
	{
		[DllImport("__Internal", EntryPoint="tracking_legacy_1MultiTracker_legacy_1MultiTracker_10")]
		private static extern IntPtr NativeCreate();

		/// <summary>
		/// U1 marshals the native bool as one byte instead of the default four-byte BOOL.
		/// </summary>
		[DllImport("__Internal", EntryPoint="tracking_legacy_1MultiTracker_add_10")]
		[return: MarshalAs(UnmanagedType.U1)]
		private static extern bool NativeAdd(IntPtr p0, IntPtr p1, IntPtr p2, double p3, double p4, double p5, double p6);

		[DllImport("__Internal", EntryPoint="tracking_legacy_1MultiTracker_update_10")]
		[return: MarshalAs(UnmanagedType.U1)]
		private static extern bool NativeUpdate(IntPtr p0, IntPtr p1, IntPtr p2);

		[DllImport("__Internal", EntryPoint="tracking_legacy_1MultiTracker_getObjects_10")]
		private static extern IntPtr NativeGetObjects(IntPtr p0);

		[DllImport("__Internal", EntryPoint="tracking_legacy_1MultiTracker_delete")]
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

		protected internal MultiObjectTracker(IntPtr addr)
			: base(addr)
		{
		}

		/// <summary>
		/// The created handle goes through ThrowIfNullIntPtr before it reaches the pointer
		/// constructor, so that call happens before base(addr) runs.
		/// </summary>
		public MultiObjectTracker()
			: this(ThrowIfNullIntPtr(NativeCreate()))
		{
		}

		public static MultiObjectTracker FromPointer(IntPtr addr)
		{
			return new MultiObjectTracker(addr);
		}

		public bool AddTracker(ObjectTracker first, Mat second, Rect2d third)
		{
			SharedInstances.DisposedCheck.Invoke(this);
			if (first != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(first);
			}
			if (second != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(second);
			}
			// The tracker is passed by the native address that NativeAddressOf returns, and the
			// Rect2d is flattened into four doubles in the order x, y, width, height.
			IntPtr trackerPointer = SharedInstances.NativeAddressOf.Invoke(first);
			return NativeAdd(NativePointer, trackerPointer, second.NativePointer, third.x, third.y, third.width, third.height);
		}

		public bool Update(Mat first, Rect2dVector second)
		{
			SharedInstances.DisposedCheck.Invoke(this);
			if (first != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(first);
			}
			if (second != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(second);
			}
			return NativeUpdate(NativePointer, first.NativePointer, second.NativePointer);
		}

		public Rect2dVector GetObjects()
		{
			SharedInstances.DisposedCheck.Invoke(this);
			IntPtr objects = NativeGetObjects(NativePointer);
			IntPtr checkedObjects = SharedInstances.NullPointerCheck.Invoke(objects);
			return SharedInstances.Rect2dVectorFromPointer.Invoke(checkedObjects);
		}
	}
}
