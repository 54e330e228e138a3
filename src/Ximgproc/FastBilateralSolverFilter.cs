/*
 * Wraps a native filter object whose Filter method sends its own handle plus three Mat handles
 * (source, confidence and destination) to a single SharedInstances delegate. No constructor
 * creates the native object here: instances come only from FromNative, and Dispose clears css
 * after handing it to rbj.
 */
using PrivaNor.OpenCVForUnity.CoreModule;

namespace Ximgproc
{
	public class FastBilateralSolverFilter : Interop.Algorithm
	{
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="ximgproc_FastBilateralSolverFilter_filter_10")]internal static extern void ximgproc_FastBilateralSolverFilter_filter_10(nint p0, nint p1, nint p2, nint p3);
		
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="ximgproc_FastBilateralSolverFilter_delete")]internal static extern void ximgproc_FastBilateralSolverFilter_delete(nint p0);
		
		protected override void Dispose(bool disposing)
		{
			try {
			    if(SharedInstances.rgn.Invoke(this))
			    {
			        nint handle = css;
			        if(handle != System.IntPtr.Zero)
			        {
			            SharedInstances.rbj.Invoke(handle);
			        }
			        css = System.IntPtr.Zero;
			    }
			}
			finally {
			    // This runs in finally, so the base-side cleanup still happens when the native
			    // release throws.
			    base.Dispose(disposing);
			}
		}
		
		protected internal FastBilateralSolverFilter(nint addr)
		: base(addr)
		{
		}
		
		public static FastBilateralSolverFilter FromNative(nint addr)
		{
			return new FastBilateralSolverFilter(addr);
		}
		
		/// <summary>
		/// Each non-null Mat goes to ThrowIfDisposed before any handle is read, so all checks
		/// finish before the native call. A null Mat skips its check, but reading its css then
		/// throws NullReferenceException, so qnn is never reached.
		/// </summary>
		public void Filter(Interop.Mat src, Interop.Mat confidence, Interop.Mat dst)
		{
			SharedInstances.rva.Invoke(this);
			if(src != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(src);
			}
			if(confidence != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(confidence);
			}
			if(dst != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(dst);
			}
			nint handle = css;
			nint srcHandle = src .css;
			nint confidenceHandle = confidence .css;
			nint dstHandle = dst .css;
			SharedInstances.qnn.Invoke(handle, srcHandle, confidenceHandle, dstHandle);
		}
	}
}
