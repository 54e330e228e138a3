/*
 * Wraps a native KCF tracker. Create makes and null-checks the handle, FromPointer10 wraps any
 * handle unchecked, and Dispose deletes it with the KCF delete entry point.
 */
namespace Tracking
{
	using System;
	using System.Runtime.InteropServices;

	public class KcfTracker : ObjectTracker
	{
		[DllImport("__Internal", EntryPoint="tracking_legacy_1TrackerKCF_create_10")]
		private static extern IntPtr NativeCreate();

		[DllImport("__Internal", EntryPoint="tracking_legacy_1TrackerKCF_delete")]
		private static extern void NativeDelete(IntPtr p0);

		/// <summary>
		/// The handle is zeroed before base.Dispose, so the inherited ObjectTracker.Dispose finds
		/// IntPtr.Zero and does not delete it a second time.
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

		protected internal KcfTracker(IntPtr addr)
			: base(addr)
		{
		}

		public static KcfTracker FromPointer10(IntPtr addr)
		{
			return new KcfTracker(addr);
		}

		public static KcfTracker Create()
		{
			IntPtr created = NativeCreate();
			IntPtr checkedPointer = SharedInstances.NullPointerCheck.Invoke(created);
			return FromPointer10(checkedPointer);
		}
	}
}
