/*
 * Wraps a native line detector with two detection calls and three drawing overloads, each passing
 * this object's handle and the Mat handles to its own SharedInstances delegate. Every method runs
 * the same preamble: rva on this object, ThrowIfDisposed on each non-null Mat, then the css reads.
 * The DrawSegments overloads differ only in how many arguments they send. The shorter ones send no
 * color or thickness, so the managed side chooses none.
 */
using PrivaNor.OpenCVForUnity.CoreModule;

namespace Ximgproc
{
	public class FastLineDetector : Interop.Algorithm
	{
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="ximgproc_FastLineDetector_detect_10")]internal static extern void ximgproc_FastLineDetector_detect_10(nint p0, nint p1, nint p2);
		
		/// <summary>
		/// The color crosses as four separate doubles p4 to p7, the thickness as a trailing int,
		/// and the arrow flag as one byte.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="ximgproc_FastLineDetector_drawSegments_10")]internal static extern void ximgproc_FastLineDetector_drawSegments_10(nint p0, nint p1, nint p2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool p3, double p4, double p5, double p6, double p7, int p8);
		
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="ximgproc_FastLineDetector_drawSegments_11")]internal static extern void ximgproc_FastLineDetector_drawSegments_11(nint p0, nint p1, nint p2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool p3, double p4, double p5, double p6, double p7);
		
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="ximgproc_FastLineDetector_drawSegments_12")]internal static extern void ximgproc_FastLineDetector_drawSegments_12(nint p0, nint p1, nint p2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool p3);
		
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="ximgproc_FastLineDetector_drawSegments_13")]internal static extern void ximgproc_FastLineDetector_drawSegments_13(nint p0, nint p1, nint p2);
		
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="ximgproc_FastLineDetector_delete")]internal static extern void ximgproc_FastLineDetector_delete(nint p0);
		
		protected override void Dispose(bool disposing)
		{
			try {
			    if(SharedInstances.rgn.Invoke(this))
			    {
			        nint handle = css;
			        if(handle != System.IntPtr.Zero)
			        {
			            SharedInstances.ray.Invoke(handle);
			        }
			        css = System.IntPtr.Zero;
			    }
			}
			finally {
			    base.Dispose(disposing);
			}
		}
		
		protected internal FastLineDetector(nint addr)
		: base(addr)
		{
		}
		
		public static FastLineDetector FromNative(nint addr)
		{
			return new FastLineDetector(addr);
		}
		
		/// <summary>
		/// Detect and DetectLines take the same arguments but invoke different delegates: use here,
		/// and vwr in DetectLines.
		/// </summary>
		public void Detect(Interop.Mat image, Interop.Mat lines)
		{
			SharedInstances.rva.Invoke(this);
			if(image != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(image);
			}
			if(lines != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(lines);
			}
			nint handle = css;
			nint imageHandle = image .css;
			nint linesHandle = lines .css;
			SharedInstances.use.Invoke(handle, imageHandle, linesHandle);
		}
		
		/// <summary>
		/// Unpacks lineColor.val components 0 to 3 in order; a color whose val holds {0, 255, 0, 0}
		/// is sent as v0=0, v1=255, v2=0, v3=0. val needs at least four elements, or the index read
		/// throws IndexOutOfRangeException before any native call.
		/// </summary>
		public void DrawSegments(Interop.Mat image, Interop.Mat lines, bool drawArrow, PrivaNor.OpenCVForUnity.CoreModule.Scalar lineColor, int lineThickness)
		{
			SharedInstances.rva.Invoke(this);
			if(image != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(image);
			}
			if(lines != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(lines);
			}
			nint handle = css;
			nint imageHandle = image .css;
			nint linesHandle = lines .css;
			bool arrow = drawArrow;
			double v0 = lineColor.val[0];
			double v1 = lineColor.val[1];
			double v2 = lineColor.val[2];
			double v3 = lineColor.val[3];
			int thickness = lineThickness;
			// drawArrow becomes byte 1 or 0, and the thickness is forwarded unchanged, with no
			// check for zero or negative values.
			SharedInstances.uzf.Invoke(handle, imageHandle, linesHandle, (byte) (arrow ? 1 : 0), v0, v1, v2, v3, thickness);
		}
		
		/// <summary>
		/// Same as the overload above minus the thickness, sent through viq instead of uzf.
		/// </summary>
		public void DrawSegments(Interop.Mat image, Interop.Mat lines, bool drawArrow, PrivaNor.OpenCVForUnity.CoreModule.Scalar lineColor)
		{
			SharedInstances.rva.Invoke(this);
			if(image != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(image);
			}
			if(lines != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(lines);
			}
			nint handle = css;
			nint imageHandle = image .css;
			nint linesHandle = lines .css;
			bool arrow = drawArrow;
			double v0 = lineColor.val[0];
			double v1 = lineColor.val[1];
			double v2 = lineColor.val[2];
			double v3 = lineColor.val[3];
			SharedInstances.viq.Invoke(handle, imageHandle, linesHandle, (byte) (arrow ? 1 : 0), v0, v1, v2, v3);
		}
		
		/// <summary>
		/// Sends only the arrow flag with the two Mats, through siy; no color is read here.
		/// </summary>
		public void DrawSegments(Interop.Mat image, Interop.Mat lines, bool drawArrow)
		{
			SharedInstances.rva.Invoke(this);
			if(image != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(image);
			}
			if(lines != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(lines);
			}
			nint handle = css;
			nint imageHandle = image .css;
			nint linesHandle = lines .css;
			SharedInstances.siy.Invoke(handle, imageHandle, linesHandle, (byte) (drawArrow ? 1 : 0));
		}
		
		/// <summary>
		/// Same preamble and argument order as Detect; only the delegate, vwr, differs.
		/// </summary>
		public void DetectLines(Interop.Mat image, Interop.Mat lines)
		{
			SharedInstances.rva.Invoke(this);
			if(image != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(image);
			}
			if(lines != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(lines);
			}
			nint handle = css;
			nint imageHandle = image .css;
			nint linesHandle = lines .css;
			SharedInstances.vwr.Invoke(handle, imageHandle, linesHandle);
		}
	}
}
