/*
 * Wraps a native boosting tracker. Create builds one, null-checks the handle and wraps it through
 * FromPointer8, and tracking itself goes through the inherited ObjectTracker methods.
 */
namespace Tracking
{
	using System;
	using System.Runtime.InteropServices;

	public class BoostingTracker : ObjectTracker
	{
		[DllImport("__Internal", EntryPoint="tracking_legacy_1TrackerBoosting_create_10")]
		private static extern IntPtr NativeCreate();

		[DllImport("__Internal", EntryPoint="tracking_legacy_1TrackerBoosting_delete")]
		private static extern void NativeDelete(IntPtr p0);

		/// <summary>
		/// Zeroing NativePointer before base.Dispose makes ObjectTracker.Dispose, which runs next,
		/// find IntPtr.Zero and skip its own NativeDelete, so the handle is deleted once with this
		/// class's entry point.
		/// </summary>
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

		protected internal BoostingTracker(IntPtr addr)
			: base(addr)
		{
		}

		public static BoostingTracker FromPointer8(IntPtr addr)
		{
			return new BoostingTracker(addr);
		}

		public static BoostingTracker Create()
		{
			IntPtr created = NativeCreate();
			IntPtr checkedPointer = SharedInstances.NullPointerCheck.Invoke(created);
			return FromPointer8(checkedPointer);
		}
	}
}
