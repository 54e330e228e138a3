/*
 * Wraps a native CSRT tracker with the same create, wrap and dispose flow as the other
 * ObjectTracker subclasses. It adds SetInitialMask, which forwards a mask Mat's handle to the
 * native tracker after checking that the tracker and a non-null mask are not disposed.
 */
namespace Tracking
{
	using System;
	using System.Runtime.InteropServices;
	using Interop;

	public class CsrtTracker : ObjectTracker
	{
		[DllImport("__Internal", EntryPoint="tracking_legacy_1TrackerCSRT_create_10")]
		private static extern IntPtr NativeCreate();

		[DllImport("__Internal", EntryPoint="tracking_legacy_1TrackerCSRT_setInitialMask_10")]
		private static extern void NativeSetInitialMask(IntPtr p0, IntPtr p1);

		[DllImport("__Internal", EntryPoint="tracking_legacy_1TrackerCSRT_delete")]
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

		protected internal CsrtTracker(IntPtr addr)
			: base(addr)
		{
		}

		public static CsrtTracker FromPointer9(IntPtr addr)
		{
			return new CsrtTracker(addr);
		}

		/// <summary>
		/// The handle is checked by NullPointerCheck before FromPointer9 wraps it; FromPointer9
		/// itself checks nothing.
		/// </summary>
		public static CsrtTracker Create()
		{
			IntPtr created = NativeCreate();
			IntPtr checkedPointer = SharedInstances.NullPointerCheck.Invoke(created);
			return FromPointer9(checkedPointer);
		}

		/// <summary>
		/// Only the mask's handle is passed on, and this method does not dispose the mask.
		/// </summary>
		public void SetInitialMask(Mat first)
		{
			SharedInstances.DisposedCheck.Invoke(this);
			if (first != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(first);
			}
			NativeSetInitialMask(NativePointer, first.NativePointer);
		}
	}
}
