/*
 * Creates and frees native KCF trackers behind the Tracker base class. Create and FromTracker call
 * a native factory, pass the returned address through SharedInstances.EnsureNonNull and wrap it
 * via FromHandle; Dispose deletes the native tracker when SharedInstances.OwnsNative allows.
 */
using System;
using System.Runtime.InteropServices;
using App.VideoAnalysis;

namespace Tracking
{
	public class KcfTracker2 : Tracker
	{
		[DllImport("__Internal", EntryPoint = "tracking_TrackerKCF_create_10")]
		private static extern IntPtr NativeCreateWithParams(IntPtr parameters);

		[DllImport("__Internal", EntryPoint = "tracking_TrackerKCF_create_11")]
		private static extern IntPtr NativeCreate();

		[DllImport("__Internal", EntryPoint = "tracking_TrackerKCF_delete")]
		private static extern void NativeDelete(IntPtr obj);

		/// <summary>
		/// Zeroes the pointer after deleting so a second Dispose skips NativeDelete; base.Dispose
		/// runs in finally regardless.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (SharedInstances.OwnsNative.Invoke(this))
				{
					if (NativePtr != IntPtr.Zero)
					{
						NativeDelete(NativePtr);
					}
					NativePtr = IntPtr.Zero;
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		protected internal KcfTracker2(IntPtr addr)
			: base(addr)
		{
		}

		public static KcfTracker2 FromHandle(IntPtr handle)
		{
			return new KcfTracker2(handle);
		}

		/// <summary>
		/// Passes the parameters' NativePtr to the native factory; ThrowIfDisposed is invoked on
		/// them first when they are not null.
		/// </summary>
		public static KcfTracker2 FromTracker(TrackerKcfParams parameters)
		{
			if (parameters != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(parameters);
			}
			IntPtr created = NativeCreateWithParams(parameters.NativePtr);
			IntPtr checkedPtr = SharedInstances.EnsureNonNull.Invoke(created);
			return FromHandle(checkedPtr);
		}

		/// <summary>
		/// Uses the parameterless native factory, then wraps the checked address.
		/// </summary>
		public static KcfTracker2 Create()
		{
			IntPtr created = NativeCreate();
			IntPtr checkedPtr = SharedInstances.EnsureNonNull.Invoke(created);
			return FromHandle(checkedPtr);
		}
	}
}
