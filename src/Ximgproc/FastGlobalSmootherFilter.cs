/*
 * Wraps a native smoothing filter that takes one source Mat and one destination Mat handle, using
 * the same release-once Dispose and FromNative pattern as the other wrappers here.
 */
using PrivaNor.OpenCVForUnity.CoreModule;

namespace Ximgproc
{
	public class FastGlobalSmootherFilter : Interop.Algorithm
	{
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="ximgproc_FastGlobalSmootherFilter_filter_10")]internal static extern void ximgproc_FastGlobalSmootherFilter_filter_10(nint p0, nint p1, nint p2);
		
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="ximgproc_FastGlobalSmootherFilter_delete")]internal static extern void ximgproc_FastGlobalSmootherFilter_delete(nint p0);
		
		protected override void Dispose(bool disposing)
		{
			try {
			    if(SharedInstances.rgn.Invoke(this))
			    {
			        nint handle = css;
			        if(handle != System.IntPtr.Zero)
			        {
			            SharedInstances.pny.Invoke(handle);
			        }
			        css = System.IntPtr.Zero;
			    }
			}
			finally {
			    base.Dispose(disposing);
			}
		}
		
		protected internal FastGlobalSmootherFilter(nint addr)
		: base(addr)
		{
		}
		
		public static FastGlobalSmootherFilter FromNative(nint addr)
		{
			return new FastGlobalSmootherFilter(addr);
		}
		
		/// <summary>
		/// Mirrors FastBilateralSolverFilter.Filter without the confidence Mat: rva gets this
		/// object, ThrowIfDisposed gets each non-null Mat, then qmg gets the three handles in the
		/// order filter, src, dst.
		/// </summary>
		public void Filter(Interop.Mat src, Interop.Mat dst)
		{
			SharedInstances.rva.Invoke(this);
			if(src != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(src);
			}
			if(dst != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(dst);
			}
			nint handle = css;
			nint srcHandle = src .css;
			nint dstHandle = dst .css;
			SharedInstances.qmg.Invoke(handle, srcHandle, dstHandle);
		}
	}
}
