/*
 * Wraps a native generalized Hough detector, held through the nativeObj handle inherited from
 * GeneralizedHough, and exposes its tuning parameters as paired get and set methods. Each accessor
 * first calls NativeBindings.ThrowIfDisposed and then passes the handle, plus any value, to a
 * matching NativeBindings call. Dispose frees the native object through
 * NativeBindings.GeneralizedHoughGuilDelete when disposal is enabled for this instance, zeroes the
 * handle, and then runs the base cleanup. The static extern declarations bind native entry points
 * by name through "__Internal".
 */
using System;
using System.Runtime.InteropServices;
namespace App.Drawing
{
	public class GeneralizedHoughGuil : GeneralizedHough
	{
		/// <summary>
		/// "__Internal" makes the runtime look the symbol up in the running executable itself
		/// rather than in a separate library, so the native code has to be linked into the app.
		/// Every binding here takes the native handle as its first argument.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "imgproc_GeneralizedHoughGuil_setXi_10")]
		internal static extern void imgproc_GeneralizedHoughGuil_setXi_10(IntPtr ptr0, double xi);

		[DllImport("__Internal", EntryPoint = "imgproc_GeneralizedHoughGuil_getXi_10")]
		internal static extern double imgproc_GeneralizedHoughGuil_getXi_10(IntPtr ptr0);

		[DllImport("__Internal", EntryPoint = "imgproc_GeneralizedHoughGuil_setLevels_10")]
		internal static extern void imgproc_GeneralizedHoughGuil_setLevels_10(IntPtr ptr0, int levels);

		[DllImport("__Internal", EntryPoint = "imgproc_GeneralizedHoughGuil_getLevels_10")]
		internal static extern int imgproc_GeneralizedHoughGuil_getLevels_10(IntPtr ptr0);

		[DllImport("__Internal", EntryPoint = "imgproc_GeneralizedHoughGuil_setAngleEpsilon_10")]
		internal static extern void imgproc_GeneralizedHoughGuil_setAngleEpsilon_10(IntPtr ptr0, double angleEpsilon);

		[DllImport("__Internal", EntryPoint = "imgproc_GeneralizedHoughGuil_getAngleEpsilon_10")]
		internal static extern double imgproc_GeneralizedHoughGuil_getAngleEpsilon_10(IntPtr ptr0);

		[DllImport("__Internal", EntryPoint = "imgproc_GeneralizedHoughGuil_setMinAngle_10")]
		internal static extern void imgproc_GeneralizedHoughGuil_setMinAngle_10(IntPtr ptr0, double minAngle);

		[DllImport("__Internal", EntryPoint = "imgproc_GeneralizedHoughGuil_getMinAngle_10")]
		internal static extern double imgproc_GeneralizedHoughGuil_getMinAngle_10(IntPtr ptr0);

		[DllImport("__Internal", EntryPoint = "imgproc_GeneralizedHoughGuil_setMaxAngle_10")]
		internal static extern void imgproc_GeneralizedHoughGuil_setMaxAngle_10(IntPtr ptr0, double maxAngle);

		[DllImport("__Internal", EntryPoint = "imgproc_GeneralizedHoughGuil_getMaxAngle_10")]
		internal static extern double imgproc_GeneralizedHoughGuil_getMaxAngle_10(IntPtr ptr0);

		[DllImport("__Internal", EntryPoint = "imgproc_GeneralizedHoughGuil_setAngleStep_10")]
		internal static extern void imgproc_GeneralizedHoughGuil_setAngleStep_10(IntPtr ptr0, double angleStep);

		[DllImport("__Internal", EntryPoint = "imgproc_GeneralizedHoughGuil_getAngleStep_10")]
		internal static extern double imgproc_GeneralizedHoughGuil_getAngleStep_10(IntPtr ptr0);

		[DllImport("__Internal", EntryPoint = "imgproc_GeneralizedHoughGuil_setAngleThresh_10")]
		internal static extern void imgproc_GeneralizedHoughGuil_setAngleThresh_10(IntPtr ptr0, int angleThresh);

		[DllImport("__Internal", EntryPoint = "imgproc_GeneralizedHoughGuil_getAngleThresh_10")]
		internal static extern int imgproc_GeneralizedHoughGuil_getAngleThresh_10(IntPtr ptr0);

		[DllImport("__Internal", EntryPoint = "imgproc_GeneralizedHoughGuil_setMinScale_10")]
		internal static extern void imgproc_GeneralizedHoughGuil_setMinScale_10(IntPtr ptr0, double minScale);

		[DllImport("__Internal", EntryPoint = "imgproc_GeneralizedHoughGuil_getMinScale_10")]
		internal static extern double imgproc_GeneralizedHoughGuil_getMinScale_10(IntPtr ptr0);

		[DllImport("__Internal", EntryPoint = "imgproc_GeneralizedHoughGuil_setMaxScale_10")]
		internal static extern void imgproc_GeneralizedHoughGuil_setMaxScale_10(IntPtr ptr0, double maxScale);

		[DllImport("__Internal", EntryPoint = "imgproc_GeneralizedHoughGuil_getMaxScale_10")]
		internal static extern double imgproc_GeneralizedHoughGuil_getMaxScale_10(IntPtr ptr0);

		[DllImport("__Internal", EntryPoint = "imgproc_GeneralizedHoughGuil_setScaleStep_10")]
		internal static extern void imgproc_GeneralizedHoughGuil_setScaleStep_10(IntPtr ptr0, double scaleStep);

		[DllImport("__Internal", EntryPoint = "imgproc_GeneralizedHoughGuil_getScaleStep_10")]
		internal static extern double imgproc_GeneralizedHoughGuil_getScaleStep_10(IntPtr ptr0);

		[DllImport("__Internal", EntryPoint = "imgproc_GeneralizedHoughGuil_setScaleThresh_10")]
		internal static extern void imgproc_GeneralizedHoughGuil_setScaleThresh_10(IntPtr ptr0, int scaleThresh);

		[DllImport("__Internal", EntryPoint = "imgproc_GeneralizedHoughGuil_getScaleThresh_10")]
		internal static extern int imgproc_GeneralizedHoughGuil_getScaleThresh_10(IntPtr ptr0);

		[DllImport("__Internal", EntryPoint = "imgproc_GeneralizedHoughGuil_setPosThresh_10")]
		internal static extern void imgproc_GeneralizedHoughGuil_setPosThresh_10(IntPtr ptr0, int posThresh);

		[DllImport("__Internal", EntryPoint = "imgproc_GeneralizedHoughGuil_getPosThresh_10")]
		internal static extern int imgproc_GeneralizedHoughGuil_getPosThresh_10(IntPtr ptr0);

		/// <summary>
		/// Takes the native handle. After the delete the old address is no longer valid, which is
		/// why Dispose clears nativeObj straight after freeing it.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "imgproc_GeneralizedHoughGuil_delete")]
		internal static extern void imgproc_GeneralizedHoughGuil_delete(IntPtr ptr0);

		protected override void Dispose(bool disposing)
		{
			try
			{
				// The native object is freed only when NativeBindings.IsEnabledDispose allows it
				// for this instance. Otherwise the handle is left untouched and only the base
				// cleanup in finally runs.
				if (NativeBindings.IsEnabledDispose(this))
				{
					// A zero handle means there is nothing to free, either because none was set or
					// because an earlier Dispose already cleared it. Skipping the delete then
					// stops the same object from being freed twice.
					if (nativeObj != IntPtr.Zero)
					{
						NativeBindings.GeneralizedHoughGuilDelete(nativeObj);
					}
					// Clearing the handle here, even when it was already zero, is what lets the
					// check above turn a repeated Dispose into a no-op for the native side.
					nativeObj = IntPtr.Zero;
				}
			}
			finally
			{
				// The base cleanup runs in finally, so it still happens if freeing the native
				// object throws.
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// No native object is created here. The given address goes straight to the base
		/// constructor, and this wrapper adopts it, so its Dispose may later delete it.
		/// </summary>
		protected internal GeneralizedHoughGuil(IntPtr addr) : base(addr)
		{
		}

		/// <summary>
		/// Wraps an existing native address and allocates nothing. Because the wrapper adopts the
		/// handle, each address should be wrapped once, or two wrappers could each delete the same
		/// object on Dispose.
		/// </summary>
		public static GeneralizedHoughGuil Create(IntPtr addr)
		{
			return new GeneralizedHoughGuil(addr);
		}

		/// <summary>
		/// The disposed check runs before nativeObj is read, so a disposed wrapper raises there
		/// instead of passing a cleared handle on. The value goes through unchanged, with no range
		/// check on this side.
		/// </summary>
		public void SetXi(double xi)
		{
			NativeBindings.ThrowIfDisposed(this);
			NativeBindings.GeneralizedHoughGuilSetXi(nativeObj, xi);
		}

		/// <summary>
		/// Nothing is cached in managed code, so each call reads the value from the native object
		/// anew.
		/// </summary>
		public double GetXi()
		{
			NativeBindings.ThrowIfDisposed(this);
			return NativeBindings.GeneralizedHoughGuilGetXi(nativeObj);
		}

		/// <summary>
		/// Passed through as a plain int, so zero or negative values reach the native side as
		/// given.
		/// </summary>
		public void SetLevels(int levels)
		{
			NativeBindings.ThrowIfDisposed(this);
			NativeBindings.GeneralizedHoughGuilSetLevels(nativeObj, levels);
		}

		public int GetLevels()
		{
			NativeBindings.ThrowIfDisposed(this);
			return NativeBindings.GeneralizedHoughGuilGetLevels(nativeObj);
		}

		public void SetAngleEpsilon(double angleEpsilon)
		{
			NativeBindings.ThrowIfDisposed(this);
			NativeBindings.GeneralizedHoughGuilSetAngleEpsilon(nativeObj, angleEpsilon);
		}

		public double GetAngleEpsilon()
		{
			NativeBindings.ThrowIfDisposed(this);
			return NativeBindings.GeneralizedHoughGuilGetAngleEpsilon(nativeObj);
		}

		/// <summary>
		/// The minimum and maximum angles are set by separate calls, and nothing here checks that
		/// the minimum stays at or below the maximum. They can therefore be set in either order.
		/// </summary>
		public void SetMinAngle(double minAngle)
		{
			NativeBindings.ThrowIfDisposed(this);
			NativeBindings.GeneralizedHoughGuilSetMinAngle(nativeObj, minAngle);
		}

		public double GetMinAngle()
		{
			NativeBindings.ThrowIfDisposed(this);
			return NativeBindings.GeneralizedHoughGuilGetMinAngle(nativeObj);
		}

		/// <summary>
		/// Pairs with SetMinAngle; keeping the two in order is up to the caller.
		/// </summary>
		public void SetMaxAngle(double maxAngle)
		{
			NativeBindings.ThrowIfDisposed(this);
			NativeBindings.GeneralizedHoughGuilSetMaxAngle(nativeObj, maxAngle);
		}

		public double GetMaxAngle()
		{
			NativeBindings.ThrowIfDisposed(this);
			return NativeBindings.GeneralizedHoughGuilGetMaxAngle(nativeObj);
		}

		/// <summary>
		/// Like the other angle values, this is a double passed through unchecked, so a zero or
		/// negative step reaches the native side as given.
		/// </summary>
		public void SetAngleStep(double angleStep)
		{
			NativeBindings.ThrowIfDisposed(this);
			NativeBindings.GeneralizedHoughGuilSetAngleStep(nativeObj, angleStep);
		}

		public double GetAngleStep()
		{
			NativeBindings.ThrowIfDisposed(this);
			return NativeBindings.GeneralizedHoughGuilGetAngleStep(nativeObj);
		}

		/// <summary>
		/// The thresholds are ints, unlike the double range and step values, so callers passing a
		/// computed fraction must round it themselves.
		/// </summary>
		public void SetAngleThresh(int angleThresh)
		{
			NativeBindings.ThrowIfDisposed(this);
			NativeBindings.GeneralizedHoughGuilSetAngleThresh(nativeObj, angleThresh);
		}

		public int GetAngleThresh()
		{
			NativeBindings.ThrowIfDisposed(this);
			return NativeBindings.GeneralizedHoughGuilGetAngleThresh(nativeObj);
		}

		/// <summary>
		/// Same unchecked pattern as the angle bounds; set together with SetMaxScale to describe a
		/// scale range.
		/// </summary>
		public void SetMinScale(double minScale)
		{
			NativeBindings.ThrowIfDisposed(this);
			NativeBindings.GeneralizedHoughGuilSetMinScale(nativeObj, minScale);
		}

		public double GetMinScale()
		{
			NativeBindings.ThrowIfDisposed(this);
			return NativeBindings.GeneralizedHoughGuilGetMinScale(nativeObj);
		}

		/// <summary>
		/// Nothing here checks this against the minimum scale.
		/// </summary>
		public void SetMaxScale(double maxScale)
		{
			NativeBindings.ThrowIfDisposed(this);
			NativeBindings.GeneralizedHoughGuilSetMaxScale(nativeObj, maxScale);
		}

		public double GetMaxScale()
		{
			NativeBindings.ThrowIfDisposed(this);
			return NativeBindings.GeneralizedHoughGuilGetMaxScale(nativeObj);
		}

		/// <summary>
		/// Passed through unchanged; a zero or negative step is not rejected here.
		/// </summary>
		public void SetScaleStep(double scaleStep)
		{
			NativeBindings.ThrowIfDisposed(this);
			NativeBindings.GeneralizedHoughGuilSetScaleStep(nativeObj, scaleStep);
		}

		public double GetScaleStep()
		{
			NativeBindings.ThrowIfDisposed(this);
			return NativeBindings.GeneralizedHoughGuilGetScaleStep(nativeObj);
		}

		/// <summary>
		/// Integer threshold, passed through unchanged.
		/// </summary>
		public void SetScaleThresh(int scaleThresh)
		{
			NativeBindings.ThrowIfDisposed(this);
			NativeBindings.GeneralizedHoughGuilSetScaleThresh(nativeObj, scaleThresh);
		}

		public int GetScaleThresh()
		{
			NativeBindings.ThrowIfDisposed(this);
			return NativeBindings.GeneralizedHoughGuilGetScaleThresh(nativeObj);
		}

		/// <summary>
		/// Same integer threshold pattern as the angle and scale thresholds, forwarded unchanged.
		/// </summary>
		public void SetPosThresh(int posThresh)
		{
			NativeBindings.ThrowIfDisposed(this);
			NativeBindings.GeneralizedHoughGuilSetPosThresh(nativeObj, posThresh);
		}

		/// <summary>
		/// Like every accessor here, this raises through ThrowIfDisposed after Dispose rather than
		/// reading a cleared handle.
		/// </summary>
		public int GetPosThresh()
		{
			NativeBindings.ThrowIfDisposed(this);
			return NativeBindings.GeneralizedHoughGuilGetPosThresh(nativeObj);
		}
	}
}
