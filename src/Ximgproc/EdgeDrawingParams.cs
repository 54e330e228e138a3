/*
 * Wraps a natively allocated parameter block for edge drawing in a managed object, with one
 * Get/Set method pair for each native field. Every accessor follows the same order: it invokes
 * SharedInstances.rva with this object, reads the native handle from css, then calls one
 * SharedInstances delegate with that handle and, for setters, the value. The css handle is the
 * only state the methods share. The constructor or FromNative fills it, and Dispose clears it. The
 * DllImport declarations give the native entry points with exact argument and return types, and
 * the public accessors keep those same types.
 */
using PrivaNor.OpenCVForUnity.CoreModule;

namespace Ximgproc
{
	/// <summary>
	/// css is not declared in this class, so it comes from Runtime2.NativeObject; it is the native
	/// address every method here passes across.
	/// </summary>
	public class EdgeDrawingParams : Runtime2.NativeObject
	{
		/// <summary>
		/// The "__Internal" library name resolves each entry point against symbols linked into the
		/// running program, not a separately loaded library file; this one takes no arguments and
		/// returns an address as nint.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="ximgproc_EdgeDrawing_1Params_EdgeDrawing_1Params_10")]internal static extern nint ximgproc_EdgeDrawing_1Params_EdgeDrawing_1Params_10();
		
		/// <summary>
		/// Bool results and arguments are declared as one-byte U1 values rather than the default
		/// four-byte Win32 BOOL, so the native side reads and writes a single byte holding 0 or 1.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="ximgproc_EdgeDrawing_1Params_get_1PFmode_10")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]internal static extern bool ximgproc_EdgeDrawing_1Params_get_1PFmode_10(nint p0);
		
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="ximgproc_EdgeDrawing_1Params_set_1PFmode_10")]internal static extern void ximgproc_EdgeDrawing_1Params_set_1PFmode_10(nint p0, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool p1);
		
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="ximgproc_EdgeDrawing_1Params_get_1EdgeDetectionOperator_10")]internal static extern int ximgproc_EdgeDrawing_1Params_get_1EdgeDetectionOperator_10(nint p0);
		
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="ximgproc_EdgeDrawing_1Params_set_1EdgeDetectionOperator_10")]internal static extern void ximgproc_EdgeDrawing_1Params_set_1EdgeDetectionOperator_10(nint p0, int p1);
		
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="ximgproc_EdgeDrawing_1Params_get_1GradientThresholdValue_10")]internal static extern int ximgproc_EdgeDrawing_1Params_get_1GradientThresholdValue_10(nint p0);
		
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="ximgproc_EdgeDrawing_1Params_set_1GradientThresholdValue_10")]internal static extern void ximgproc_EdgeDrawing_1Params_set_1GradientThresholdValue_10(nint p0, int p1);
		
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="ximgproc_EdgeDrawing_1Params_get_1AnchorThresholdValue_10")]internal static extern int ximgproc_EdgeDrawing_1Params_get_1AnchorThresholdValue_10(nint p0);
		
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="ximgproc_EdgeDrawing_1Params_set_1AnchorThresholdValue_10")]internal static extern void ximgproc_EdgeDrawing_1Params_set_1AnchorThresholdValue_10(nint p0, int p1);
		
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="ximgproc_EdgeDrawing_1Params_get_1ScanInterval_10")]internal static extern int ximgproc_EdgeDrawing_1Params_get_1ScanInterval_10(nint p0);
		
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="ximgproc_EdgeDrawing_1Params_set_1ScanInterval_10")]internal static extern void ximgproc_EdgeDrawing_1Params_set_1ScanInterval_10(nint p0, int p1);
		
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="ximgproc_EdgeDrawing_1Params_get_1MinPathLength_10")]internal static extern int ximgproc_EdgeDrawing_1Params_get_1MinPathLength_10(nint p0);
		
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="ximgproc_EdgeDrawing_1Params_set_1MinPathLength_10")]internal static extern void ximgproc_EdgeDrawing_1Params_set_1MinPathLength_10(nint p0, int p1);
		
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="ximgproc_EdgeDrawing_1Params_get_1Sigma_10")]internal static extern float ximgproc_EdgeDrawing_1Params_get_1Sigma_10(nint p0);
		
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="ximgproc_EdgeDrawing_1Params_set_1Sigma_10")]internal static extern void ximgproc_EdgeDrawing_1Params_set_1Sigma_10(nint p0, float p1);
		
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="ximgproc_EdgeDrawing_1Params_get_1SumFlag_10")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]internal static extern bool ximgproc_EdgeDrawing_1Params_get_1SumFlag_10(nint p0);
		
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="ximgproc_EdgeDrawing_1Params_set_1SumFlag_10")]internal static extern void ximgproc_EdgeDrawing_1Params_set_1SumFlag_10(nint p0, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool p1);
		
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="ximgproc_EdgeDrawing_1Params_get_1NFAValidation_10")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]internal static extern bool ximgproc_EdgeDrawing_1Params_get_1NFAValidation_10(nint p0);
		
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="ximgproc_EdgeDrawing_1Params_set_1NFAValidation_10")]internal static extern void ximgproc_EdgeDrawing_1Params_set_1NFAValidation_10(nint p0, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool p1);
		
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="ximgproc_EdgeDrawing_1Params_get_1MinLineLength_10")]internal static extern int ximgproc_EdgeDrawing_1Params_get_1MinLineLength_10(nint p0);
		
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="ximgproc_EdgeDrawing_1Params_set_1MinLineLength_10")]internal static extern void ximgproc_EdgeDrawing_1Params_set_1MinLineLength_10(nint p0, int p1);
		
		/// <summary>
		/// The distance and error thresholds are declared as double, Sigma as float and the
		/// remaining numeric fields as int.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="ximgproc_EdgeDrawing_1Params_get_1MaxDistanceBetweenTwoLines_10")]internal static extern double ximgproc_EdgeDrawing_1Params_get_1MaxDistanceBetweenTwoLines_10(nint p0);
		
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="ximgproc_EdgeDrawing_1Params_set_1MaxDistanceBetweenTwoLines_10")]internal static extern void ximgproc_EdgeDrawing_1Params_set_1MaxDistanceBetweenTwoLines_10(nint p0, double p1);
		
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="ximgproc_EdgeDrawing_1Params_get_1LineFitErrorThreshold_10")]internal static extern double ximgproc_EdgeDrawing_1Params_get_1LineFitErrorThreshold_10(nint p0);
		
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="ximgproc_EdgeDrawing_1Params_set_1LineFitErrorThreshold_10")]internal static extern void ximgproc_EdgeDrawing_1Params_set_1LineFitErrorThreshold_10(nint p0, double p1);
		
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="ximgproc_EdgeDrawing_1Params_get_1MaxErrorThreshold_10")]internal static extern double ximgproc_EdgeDrawing_1Params_get_1MaxErrorThreshold_10(nint p0);
		
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="ximgproc_EdgeDrawing_1Params_set_1MaxErrorThreshold_10")]internal static extern void ximgproc_EdgeDrawing_1Params_set_1MaxErrorThreshold_10(nint p0, double p1);
		
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="ximgproc_EdgeDrawing_1Params_delete")]internal static extern void ximgproc_EdgeDrawing_1Params_delete(nint p0);
		
		/// <summary>
		/// Releases the native side at most once per stored handle: css is read only when
		/// SharedInstances.rgn returns true for this object, passed to sqg if non-zero, and then
		/// cleared.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			try {
			    if(SharedInstances.rgn.Invoke(this))
			    {
			        nint handle = css;
			        // A Zero handle, as left by an earlier release, skips sqg so that Zero is
			        // never handed to it.
			        if(handle != System.IntPtr.Zero)
			        {
			            SharedInstances.sqg.Invoke(handle);
			        }
			        // Clearing css means a later Dispose that again gets true from rgn finds Zero
			        // and does not call sqg a second time.
			        css = System.IntPtr.Zero;
			    }
			}
			finally {
			    // On the normal path base.Dispose sees css already Zero; if rgn or sqg throws, it
			    // still runs, with css left as it was.
			    base.Dispose(disposing);
			}
		}
		
		/// <summary>
		/// Stores the given address through the base constructor without creating a native object;
		/// FromNative is the public way to reach it.
		/// </summary>
		protected internal EdgeDrawingParams(nint addr)
		: base(addr)
		{
		}
		
		/// <summary>
		/// Returns css as it is now, which is Zero once Dispose has cleared it; the wrapper still
		/// owns the address.
		/// </summary>
		public nint GetNativeAddress()
		{
			return css;
		}
		
		/// <summary>
		/// Wraps the address exactly as given, with no copy, so the new wrapper's Dispose may later
		/// pass that same address to sqg; after this call the wrapper is responsible for it.
		/// </summary>
		public static EdgeDrawingParams FromNative(nint addr)
		{
			return new EdgeDrawingParams(addr);
		}
		
		public EdgeDrawingParams()
		{
			{
				// Creation takes two steps: vdm yields a native address and qml is invoked on it,
				// and css receives qml's result, not vdm's.
				nint created = SharedInstances.vdm.Invoke();
				css = SharedInstances.qml.Invoke(created);
			}
		}
		
		public bool GetPfMode()
		{
			// Every accessor invokes rva on this object before reading css; new accessors should
			// keep that order so the handle is read only after that call returns.
			SharedInstances.rva.Invoke(this);
			nint handle = css;
			// The value comes from sek on each call; nothing is cached on the managed side.
			return SharedInstances.sek.Invoke(handle);
		}
		
		public void SetPfMode(bool value)
		{
			SharedInstances.rva.Invoke(this);
			nint handle = css;
			// The bool is narrowed to byte 1 for true and 0 for false, matching the one-byte form
			// of the U1 declarations above.
			SharedInstances.rjv.Invoke(handle, (byte) (value ? 1 : 0));
		}
		
		public int GetEdgeDetectionOperator()
		{
			SharedInstances.rva.Invoke(this);
			nint handle = css;
			// The operator code is returned as the raw native int; no enum mapping happens here.
			return SharedInstances.uag.Invoke(handle);
		}
		
		public void SetEdgeDetectionOperator(int value)
		{
			SharedInstances.rva.Invoke(this);
			nint handle = css;
			// Setters forward any int unchanged, including zero and negative values; no range
			// check is made before the call.
			SharedInstances.twq.Invoke(handle, value);
		}
		
		public int GetGradientThresholdValue()
		{
			SharedInstances.rva.Invoke(this);
			nint handle = css;
			return SharedInstances.uuz.Invoke(handle);
		}
		
		public void SetGradientThresholdValue(int value)
		{
			SharedInstances.rva.Invoke(this);
			nint handle = css;
			SharedInstances.pzq.Invoke(handle, value);
		}
		
		public int GetAnchorThresholdValue()
		{
			SharedInstances.rva.Invoke(this);
			nint handle = css;
			return SharedInstances.sal.Invoke(handle);
		}
		
		public void SetAnchorThresholdValue(int value)
		{
			SharedInstances.rva.Invoke(this);
			nint handle = css;
			// The gradient and anchor thresholds are separate fields set through different
			// delegates, pzq and wgi, so in this code setting one does not touch the other.
			SharedInstances.wgi.Invoke(handle, value);
		}
		
		public int GetScanInterval()
		{
			SharedInstances.rva.Invoke(this);
			nint handle = css;
			return SharedInstances.siv.Invoke(handle);
		}
		
		public void SetScanInterval(int value)
		{
			SharedInstances.rva.Invoke(this);
			nint handle = css;
			SharedInstances.vrf.Invoke(handle, value);
		}
		
		public int GetMinPathLength()
		{
			SharedInstances.rva.Invoke(this);
			nint handle = css;
			return SharedInstances.soj.Invoke(handle);
		}
		
		public void SetMinPathLength(int value)
		{
			SharedInstances.rva.Invoke(this);
			nint handle = css;
			SharedInstances.pox.Invoke(handle, value);
		}
		
		public float GetSigma()
		{
			SharedInstances.rva.Invoke(this);
			nint handle = css;
			// Sigma is a float here, while GraphSegmentation's sigma is a double, so the two
			// differ in precision.
			return SharedInstances.uim.Invoke(handle);
		}
		
		public void SetSigma(float value)
		{
			SharedInstances.rva.Invoke(this);
			nint handle = css;
			// A double argument must be cast to float at the call site; for example, 1.1 becomes
			// about 1.10000002.
			SharedInstances.sua.Invoke(handle, value);
		}
		
		public bool GetSumFlag()
		{
			SharedInstances.rva.Invoke(this);
			nint handle = css;
			return SharedInstances.wgq.Invoke(handle);
		}
		
		public void SetSumFlag(bool value)
		{
			SharedInstances.rva.Invoke(this);
			nint handle = css;
			// Uses the same 1-or-0 byte narrowing as SetPfMode, sent through sis.
			SharedInstances.sis.Invoke(handle, (byte) (value ? 1 : 0));
		}
		
		public bool GetNFAValidation()
		{
			SharedInstances.rva.Invoke(this);
			nint handle = css;
			return SharedInstances.sdx.Invoke(handle);
		}
		
		public void SetNFAValidation(bool value)
		{
			SharedInstances.rva.Invoke(this);
			nint handle = css;
			// NFAValidation uses the same byte narrowing, through qkk.
			SharedInstances.qkk.Invoke(handle, (byte) (value ? 1 : 0));
		}
		
		public int GetMinLineLength()
		{
			SharedInstances.rva.Invoke(this);
			nint handle = css;
			return SharedInstances.upd.Invoke(handle);
		}
		
		public void SetMinLineLength(int value)
		{
			SharedInstances.rva.Invoke(this);
			nint handle = css;
			SharedInstances.rrg.Invoke(handle, value);
		}
		
		public double GetMaxDistanceBetweenTwoLines()
		{
			SharedInstances.rva.Invoke(this);
			nint handle = css;
			// Double fields are returned and passed with no managed-side conversion.
			return SharedInstances.tke.Invoke(handle);
		}
		
		public void SetMaxDistanceBetweenTwoLines(double value)
		{
			SharedInstances.rva.Invoke(this);
			nint handle = css;
			SharedInstances.pps.Invoke(handle, value);
		}
		
		public double GetLineFitErrorThreshold()
		{
			SharedInstances.rva.Invoke(this);
			nint handle = css;
			return SharedInstances.uix.Invoke(handle);
		}
		
		public void SetLineFitErrorThreshold(double value)
		{
			SharedInstances.rva.Invoke(this);
			nint handle = css;
			SharedInstances.qht.Invoke(handle, value);
		}
		
		public double GetMaxErrorThreshold()
		{
			SharedInstances.rva.Invoke(this);
			nint handle = css;
			return SharedInstances.tcp.Invoke(handle);
		}
		
		public void SetMaxErrorThreshold(double value)
		{
			SharedInstances.rva.Invoke(this);
			nint handle = css;
			// As with the other setters, the value goes straight to its delegate, tkd here, with
			// no check for negative or non-finite input.
			SharedInstances.tkd.Invoke(handle, value);
		}
	}
}
