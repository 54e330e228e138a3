/*
 * Wraps a native graph segmentation object. ProcessImage sends a source and destination Mat
 * handle, and three get/set pairs read or write sigma, k and minimum size. Each method invokes rva
 * on this object before reading css, and ProcessImage also runs ThrowIfDisposed on each non-null
 * Mat. The native object is never created here: instances come from FromNative and are released
 * through tlo in Dispose.
 */
using PrivaNor.OpenCVForUnity.CoreModule;

namespace Ximgproc
{
	public class GraphSegmentation : Interop.Algorithm
	{
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="ximgproc_GraphSegmentation_processImage_10")]internal static extern void ximgproc_GraphSegmentation_processImage_10(nint p0, nint p1, nint p2);
		
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="ximgproc_GraphSegmentation_setSigma_10")]internal static extern void ximgproc_GraphSegmentation_setSigma_10(nint p0, double p1);
		
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="ximgproc_GraphSegmentation_getSigma_10")]internal static extern double ximgproc_GraphSegmentation_getSigma_10(nint p0);
		
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="ximgproc_GraphSegmentation_setK_10")]internal static extern void ximgproc_GraphSegmentation_setK_10(nint p0, float p1);
		
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="ximgproc_GraphSegmentation_getK_10")]internal static extern float ximgproc_GraphSegmentation_getK_10(nint p0);
		
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="ximgproc_GraphSegmentation_setMinSize_10")]internal static extern void ximgproc_GraphSegmentation_setMinSize_10(nint p0, int p1);
		
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="ximgproc_GraphSegmentation_getMinSize_10")]internal static extern int ximgproc_GraphSegmentation_getMinSize_10(nint p0);
		
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="ximgproc_GraphSegmentation_delete")]internal static extern void ximgproc_GraphSegmentation_delete(nint p0);
		
		protected override void Dispose(bool disposing)
		{
			try {
			    if(SharedInstances.rgn.Invoke(this))
			    {
			        // Checks css directly and copies it only when non-zero, which has the same
			        // effect as the copy-then-check order in the other wrappers.
			        if(css != System.IntPtr.Zero)
			        {
			            nint handle = css;
			            SharedInstances.tlo.Invoke(handle);
			        }
			        css = System.IntPtr.Zero;
			    }
			}
			finally {
			    base.Dispose(disposing);
			}
		}
		
		protected internal GraphSegmentation(nint addr)
		: base(addr)
		{
		}
		
		public static GraphSegmentation FromNative(nint addr)
		{
			return new GraphSegmentation(addr);
		}
		
		public void ProcessImage(Interop.Mat src, Interop.Mat dst)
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
			SharedInstances.qji.Invoke(handle, srcHandle, dstHandle);
		}
		
		/// <summary>
		/// Sigma is a double here while k is a float, matching the setSigma and setK declarations;
		/// neither value is range-checked before it is forwarded.
		/// </summary>
		public void SetSigma(double sigma)
		{
			SharedInstances.rva.Invoke(this);
			nint handle = css;
			SharedInstances.sfo.Invoke(handle, sigma);
		}
		
		public double GetSigma()
		{
			SharedInstances.rva.Invoke(this);
			nint handle = css;
			return SharedInstances.rut.Invoke(handle);
		}
		
		public void SetK(float k)
		{
			SharedInstances.rva.Invoke(this);
			nint handle = css;
			// A double argument needs an explicit cast to float; for example, 0.1 is stored as
			// about 0.100000001.
			SharedInstances.qyk.Invoke(handle, k);
		}
		
		public float GetK()
		{
			SharedInstances.rva.Invoke(this);
			nint handle = css;
			return SharedInstances.pme.Invoke(handle);
		}
		
		public void SetMinSize(int minSize)
		{
			SharedInstances.rva.Invoke(this);
			nint handle = css;
			// minSize is forwarded as given, including zero or negative values.
			SharedInstances.ufs.Invoke(handle, minSize);
		}
		
		public int GetMinSize()
		{
			SharedInstances.rva.Invoke(this);
			nint handle = css;
			// Reads the current native value on every call; nothing is cached in the wrapper.
			return SharedInstances.vab.Invoke(handle);
		}
	}
}
