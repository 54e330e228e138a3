/*
 * Wraps two native objects, a stereo matcher and a parameter set, behind managed classes that each
 * hold a native handle in the inherited field css. Instances come either from Wrap, which adopts
 * an existing address, or from the static Create methods and the UsacParams constructor, which
 * send the result of a SharedInstances creation call through SharedInstances.qml. Every getter and
 * setter except GetNativeHandle first passes the wrapper to SharedInstances.rva, then reads css
 * and hands it to a SharedInstances member along with any value. Dispose gives the handle to a
 * SharedInstances member only when SharedInstances.rgn returns true, then zeroes css, and always
 * finishes with the base class's Dispose.
 */
using System;

namespace App.Imaging;

/// <summary>
/// StereoSGBM matcher wrapper.
/// </summary>
public class StereoSgbm : StereoMatcher
{
	/// <summary>
	/// These declarations bind to entry points resolved from "__Internal", meaning native code
	/// linked into the running process itself rather than a separately loaded library; each
	/// per-object accessor takes the native object as its nint obj argument, and the StereoSGBM
	/// getters and setters all exchange plain int values.
	/// </summary>
	[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoSGBM_getPreFilterCap_10")]
	internal static extern int calib3d_StereoSGBM_getPreFilterCap_10(nint obj);

	[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoSGBM_setPreFilterCap_10")]
	internal static extern void calib3d_StereoSGBM_setPreFilterCap_10(nint obj, int value);

	[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoSGBM_getUniquenessRatio_10")]
	internal static extern int calib3d_StereoSGBM_getUniquenessRatio_10(nint obj);

	[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoSGBM_setUniquenessRatio_10")]
	internal static extern void calib3d_StereoSGBM_setUniquenessRatio_10(nint obj, int value);

	[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoSGBM_getP1_10")]
	internal static extern int calib3d_StereoSGBM_getP1_10(nint obj);

	[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoSGBM_setP1_10")]
	internal static extern void calib3d_StereoSGBM_setP1_10(nint obj, int value);

	[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoSGBM_getP2_10")]
	internal static extern int calib3d_StereoSGBM_getP2_10(nint obj);

	[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoSGBM_setP2_10")]
	internal static extern void calib3d_StereoSGBM_setP2_10(nint obj, int value);

	/// <summary>
	/// Declared private, so only code inside StereoSgbm can reach it, while every other declaration
	/// in this class is internal.
	/// </summary>
	[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoSGBM_getMode_10")]
	private static extern int calib3d_StereoSGBM_getMode_10(nint obj);

	[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoSGBM_setMode_10")]
	internal static extern void calib3d_StereoSGBM_setMode_10(nint obj, int value);

	/// <summary>
	/// The trailing number of each create entry point goes up as parameters are dropped from the
	/// end of the list: create_10 takes all 11, create_14 takes 11 − 4 = 7 (through preFilterCap),
	/// and create_111 takes none.
	/// </summary>
	[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoSGBM_create_10")]
	internal static extern nint calib3d_StereoSGBM_create_10(int minDisparity, int numDisparities, int blockSize, int P1, int P2, int disp12MaxDiff, int preFilterCap, int uniquenessRatio, int speckleWindowSize, int speckleRange, int mode);

	[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoSGBM_create_11")]
	internal static extern nint calib3d_StereoSGBM_create_11(int minDisparity, int numDisparities, int blockSize, int P1, int P2, int disp12MaxDiff, int preFilterCap, int uniquenessRatio, int speckleWindowSize, int speckleRange);

	[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoSGBM_create_12")]
	internal static extern nint calib3d_StereoSGBM_create_12(int minDisparity, int numDisparities, int blockSize, int P1, int P2, int disp12MaxDiff, int preFilterCap, int uniquenessRatio, int speckleWindowSize);

	[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoSGBM_create_13")]
	internal static extern nint calib3d_StereoSGBM_create_13(int minDisparity, int numDisparities, int blockSize, int P1, int P2, int disp12MaxDiff, int preFilterCap, int uniquenessRatio);

	[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoSGBM_create_14")]
	internal static extern nint calib3d_StereoSGBM_create_14(int minDisparity, int numDisparities, int blockSize, int P1, int P2, int disp12MaxDiff, int preFilterCap);

	[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoSGBM_create_15")]
	internal static extern nint calib3d_StereoSGBM_create_15(int minDisparity, int numDisparities, int blockSize, int P1, int P2, int disp12MaxDiff);

	[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoSGBM_create_16")]
	internal static extern nint calib3d_StereoSGBM_create_16(int minDisparity, int numDisparities, int blockSize, int P1, int P2);

	[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoSGBM_create_17")]
	internal static extern nint calib3d_StereoSGBM_create_17(int minDisparity, int numDisparities, int blockSize, int P1);

	[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoSGBM_create_18")]
	internal static extern nint calib3d_StereoSGBM_create_18(int minDisparity, int numDisparities, int blockSize);

	[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoSGBM_create_19")]
	internal static extern nint calib3d_StereoSGBM_create_19(int minDisparity, int numDisparities);

	[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoSGBM_create_110")]
	internal static extern nint calib3d_StereoSGBM_create_110(int minDisparity);

	[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoSGBM_create_111")]
	internal static extern nint calib3d_StereoSGBM_create_111();

	/// <summary>
	/// Takes the same nint that the create entry points return.
	/// </summary>
	[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_StereoSGBM_delete")]
	internal static extern void calib3d_StereoSGBM_delete(nint obj);

	/// <summary>
	/// Runs the native release step before the base class's Dispose, and the finally block keeps
	/// that order even when the release step throws.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		try
		{
			object arg = this;
			// The handle is touched only when SharedInstances.rgn returns true for this wrapper;
			// otherwise css keeps its value and only base.Dispose runs.
			if (SharedInstances.rgn(arg))
			{
				// A zero handle is skipped, so a wrapper whose css was already cleared never hands
				// IntPtr.Zero to SharedInstances.tvw.
				if (css != IntPtr.Zero)
				{
					nint handle = css;
					SharedInstances.tvw(handle);
				}
				// Clearing css after the release means a second Dispose finds it zero and skips
				// the SharedInstances.tvw call.
				css = IntPtr.Zero;
			}
		}
		finally
		{
			object self = this;
			// Sits in finally so the base class still disposes when SharedInstances.rgn or
			// SharedInstances.tvw throws.
			base.Dispose(disposing);
		}
	}

	/// <summary>
	/// Passes addr straight to the base constructor with no checks, so a zero or stale address is
	/// accepted as is.
	/// </summary>
	protected internal StereoSgbm(nint addr)
		: base(addr)
	{
	}

	/// <summary>
	/// Unlike the Create methods, addr reaches the constructor without going through
	/// SharedInstances.qml.
	/// </summary>
	public static StereoSgbm Wrap(nint addr)
	{
		return new StereoSgbm(addr);
	}

	/// <summary>
	/// Accessor pattern shared by the members below: SharedInstances.rva receives the wrapper
	/// before css is read, so if that call throws, no handle is passed on.
	/// </summary>
	public int GetPreFilterCap()
	{
		object arg = this;
		SharedInstances.rva(arg);
		nint handle = css;
		// The int comes back unchanged from SharedInstances.qdk; this class does no range checking
		// on it.
		return SharedInstances.qdk(handle);
	}

	/// <summary>
	/// preFilterCap is passed through as given; any validation has to happen in SharedInstances.pvz
	/// or beyond.
	/// </summary>
	public void SetPreFilterCap(int preFilterCap)
	{
		object arg = this;
		SharedInstances.rva(arg);
		nint handle = css;
		SharedInstances.pvz(handle, preFilterCap);
	}

	/// <summary>
	/// Same rva-then-handle sequence, with the result taken from SharedInstances.pvj.
	/// </summary>
	public int GetUniquenessRatio()
	{
		object arg = this;
		SharedInstances.rva(arg);
		nint handle = css;
		return SharedInstances.pvj(handle);
	}

	/// <summary>
	/// The value goes to SharedInstances.rei unchanged.
	/// </summary>
	public void SetUniquenessRatio(int uniquenessRatio)
	{
		object arg = this;
		SharedInstances.rva(arg);
		nint handle = css;
		SharedInstances.rei(handle, uniquenessRatio);
	}

	/// <summary>
	/// Reads through SharedInstances.ryg, which is paired with SetP1's SharedInstances.rot.
	/// </summary>
	public int GetP1()
	{
		object arg = this;
		SharedInstances.rva(arg);
		nint handle = css;
		return SharedInstances.ryg(handle);
	}

	/// <summary>
	/// P1 is forwarded without being compared to P2; any relation between the two is not enforced
	/// here.
	/// </summary>
	public void SetP1(int P1)
	{
		object arg = this;
		SharedInstances.rva(arg);
		nint handle = css;
		SharedInstances.rot(handle, P1);
	}

	/// <summary>
	/// Returns whatever SharedInstances.uri yields for the current handle.
	/// </summary>
	public int GetP2()
	{
		object arg = this;
		SharedInstances.rva(arg);
		nint handle = css;
		return SharedInstances.uri(handle);
	}

	/// <summary>
	/// The value goes to SharedInstances.shy unchanged.
	/// </summary>
	public void SetP2(int P2)
	{
		object arg = this;
		SharedInstances.rva(arg);
		nint handle = css;
		SharedInstances.shy(handle, P2);
	}

	/// <summary>
	/// This class exposes no matching public getter, so a mode set here cannot be read back through
	/// StereoSgbm.
	/// </summary>
	public void SetMode(int mode)
	{
		object arg = this;
		SharedInstances.rva(arg);
		nint handle = css;
		SharedInstances.qvj(handle, mode);
	}

	/// <summary>
	/// Creation pipeline used by every CreateN: a SharedInstances call builds a handle from the
	/// arguments, SharedInstances.qml receives that handle, and SharedInstances.sdr turns qml's
	/// result into the returned wrapper.
	/// </summary>
	public static StereoSgbm Create11(int minDisparity, int numDisparities, int blockSize, int P1, int P2, int disp12MaxDiff, int preFilterCap, int uniquenessRatio, int speckleWindowSize, int speckleRange, int mode)
	{
		nint handle = SharedInstances.vtt(minDisparity, numDisparities, blockSize, P1, P2, disp12MaxDiff, preFilterCap, uniquenessRatio, speckleWindowSize, speckleRange, mode);
		nint checkedHandle = SharedInstances.qml(handle);
		return SharedInstances.sdr(checkedHandle);
	}

	/// <summary>
	/// The suffix is the argument count: Create10 passes minDisparity through speckleRange, which
	/// is Create11's list without mode.
	/// </summary>
	public static StereoSgbm Create10(int minDisparity, int numDisparities, int blockSize, int P1, int P2, int disp12MaxDiff, int preFilterCap, int uniquenessRatio, int speckleWindowSize, int speckleRange)
	{
		nint handle = SharedInstances.smg(minDisparity, numDisparities, blockSize, P1, P2, disp12MaxDiff, preFilterCap, uniquenessRatio, speckleWindowSize, speckleRange);
		nint checkedHandle = SharedInstances.qml(handle);
		return SharedInstances.sdr(checkedHandle);
	}

	/// <summary>
	/// Nine arguments, ending at speckleWindowSize, go to SharedInstances.qqw.
	/// </summary>
	public static StereoSgbm Create9(int minDisparity, int numDisparities, int blockSize, int P1, int P2, int disp12MaxDiff, int preFilterCap, int uniquenessRatio, int speckleWindowSize)
	{
		nint handle = SharedInstances.qqw(minDisparity, numDisparities, blockSize, P1, P2, disp12MaxDiff, preFilterCap, uniquenessRatio, speckleWindowSize);
		nint checkedHandle = SharedInstances.qml(handle);
		return SharedInstances.sdr(checkedHandle);
	}

	/// <summary>
	/// Eight arguments, ending at uniquenessRatio, go to SharedInstances.ruo.
	/// </summary>
	public static StereoSgbm Create8(int minDisparity, int numDisparities, int blockSize, int P1, int P2, int disp12MaxDiff, int preFilterCap, int uniquenessRatio)
	{
		nint handle = SharedInstances.ruo(minDisparity, numDisparities, blockSize, P1, P2, disp12MaxDiff, preFilterCap, uniquenessRatio);
		nint checkedHandle = SharedInstances.qml(handle);
		return SharedInstances.sdr(checkedHandle);
	}

	/// <summary>
	/// Seven arguments, ending at preFilterCap, go to SharedInstances.rnb.
	/// </summary>
	public static StereoSgbm Create7(int minDisparity, int numDisparities, int blockSize, int P1, int P2, int disp12MaxDiff, int preFilterCap)
	{
		nint handle = SharedInstances.rnb(minDisparity, numDisparities, blockSize, P1, P2, disp12MaxDiff, preFilterCap);
		nint checkedHandle = SharedInstances.qml(handle);
		return SharedInstances.sdr(checkedHandle);
	}

	/// <summary>
	/// Six arguments, ending at disp12MaxDiff, go to SharedInstances.urp.
	/// </summary>
	public static StereoSgbm Create6(int minDisparity, int numDisparities, int blockSize, int P1, int P2, int disp12MaxDiff)
	{
		nint handle = SharedInstances.urp(minDisparity, numDisparities, blockSize, P1, P2, disp12MaxDiff);
		nint checkedHandle = SharedInstances.qml(handle);
		return SharedInstances.sdr(checkedHandle);
	}

	/// <summary>
	/// Five arguments, ending at P2, go to SharedInstances.vnm.
	/// </summary>
	public static StereoSgbm Create5(int minDisparity, int numDisparities, int blockSize, int P1, int P2)
	{
		nint handle = SharedInstances.vnm(minDisparity, numDisparities, blockSize, P1, P2);
		nint checkedHandle = SharedInstances.qml(handle);
		return SharedInstances.sdr(checkedHandle);
	}

	/// <summary>
	/// Four arguments, ending at P1, go to SharedInstances.ryw.
	/// </summary>
	public static StereoSgbm Create4(int minDisparity, int numDisparities, int blockSize, int P1)
	{
		nint handle = SharedInstances.ryw(minDisparity, numDisparities, blockSize, P1);
		nint checkedHandle = SharedInstances.qml(handle);
		return SharedInstances.sdr(checkedHandle);
	}

	/// <summary>
	/// Three arguments, ending at blockSize, go to SharedInstances.qxu.
	/// </summary>
	public static StereoSgbm Create3(int minDisparity, int numDisparities, int blockSize)
	{
		nint handle = SharedInstances.qxu(minDisparity, numDisparities, blockSize);
		nint checkedHandle = SharedInstances.qml(handle);
		return SharedInstances.sdr(checkedHandle);
	}

	/// <summary>
	/// Two arguments go to SharedInstances.qtp.
	/// </summary>
	public static StereoSgbm Create2(int minDisparity, int numDisparities)
	{
		nint handle = SharedInstances.qtp(minDisparity, numDisparities);
		nint checkedHandle = SharedInstances.qml(handle);
		return SharedInstances.sdr(checkedHandle);
	}

	/// <summary>
	/// Only minDisparity goes to SharedInstances.vgb.
	/// </summary>
	public static StereoSgbm Create1(int minDisparity)
	{
		nint handle = SharedInstances.vgb(minDisparity);
		nint checkedHandle = SharedInstances.qml(handle);
		return SharedInstances.sdr(checkedHandle);
	}

	/// <summary>
	/// Takes no arguments; the handle comes from SharedInstances.sdt alone and then follows the
	/// same qml and sdr steps.
	/// </summary>
	public static StereoSgbm Create0()
	{
		nint handle = SharedInstances.sdt();
		nint checkedHandle = SharedInstances.qml(handle);
		return SharedInstances.sdr(checkedHandle);
	}
}

/// <summary>
/// Parameters of USAC algorithm.
/// </summary>
public class UsacParams : Runtime2.NativeObject
{
	/// <summary>
	/// The constructor entry point takes no arguments and returns the new native object as an nint;
	/// the accessors below exchange double, bool or int values with that object.
	/// </summary>
	[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_UsacParams_UsacParams_10")]
	internal static extern nint calib3d_UsacParams_UsacParams_10();

	[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_UsacParams_get_1confidence_10")]
	internal static extern double calib3d_UsacParams_get_1confidence_10(nint obj);

	[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_UsacParams_set_1confidence_10")]
	internal static extern void calib3d_UsacParams_set_1confidence_10(nint obj, double value);

	/// <summary>
	/// The bool return is marshaled as a single byte (U1) and not as the default four-byte Win32
	/// BOOL.
	/// </summary>
	[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_UsacParams_get_1isParallel_10")]
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static extern bool calib3d_UsacParams_get_1isParallel_10(nint obj);

	[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_UsacParams_set_1isParallel_10")]
	internal static extern void calib3d_UsacParams_set_1isParallel_10(nint obj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool value);

	[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_UsacParams_get_1loIterations_10")]
	internal static extern int calib3d_UsacParams_get_1loIterations_10(nint obj);

	[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_UsacParams_set_1loIterations_10")]
	internal static extern void calib3d_UsacParams_set_1loIterations_10(nint obj, int value);

	[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_UsacParams_get_1loMethod_10")]
	internal static extern int calib3d_UsacParams_get_1loMethod_10(nint obj);

	[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_UsacParams_set_1loMethod_10")]
	internal static extern void calib3d_UsacParams_set_1loMethod_10(nint obj, int value);

	[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_UsacParams_get_1loSampleSize_10")]
	internal static extern int calib3d_UsacParams_get_1loSampleSize_10(nint obj);

	[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_UsacParams_set_1loSampleSize_10")]
	internal static extern void calib3d_UsacParams_set_1loSampleSize_10(nint obj, int value);

	[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_UsacParams_get_1maxIterations_10")]
	internal static extern int calib3d_UsacParams_get_1maxIterations_10(nint obj);

	[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_UsacParams_set_1maxIterations_10")]
	internal static extern void calib3d_UsacParams_set_1maxIterations_10(nint obj, int value);

	[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_UsacParams_get_1neighborsSearch_10")]
	internal static extern int calib3d_UsacParams_get_1neighborsSearch_10(nint obj);

	[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_UsacParams_set_1neighborsSearch_10")]
	internal static extern void calib3d_UsacParams_set_1neighborsSearch_10(nint obj, int value);

	[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_UsacParams_get_1randomGeneratorState_10")]
	internal static extern int calib3d_UsacParams_get_1randomGeneratorState_10(nint obj);

	[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_UsacParams_set_1randomGeneratorState_10")]
	internal static extern void calib3d_UsacParams_set_1randomGeneratorState_10(nint obj, int value);

	[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_UsacParams_get_1sampler_10")]
	internal static extern int calib3d_UsacParams_get_1sampler_10(nint obj);

	[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_UsacParams_set_1sampler_10")]
	internal static extern void calib3d_UsacParams_set_1sampler_10(nint obj, int value);

	[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_UsacParams_get_1score_10")]
	internal static extern int calib3d_UsacParams_get_1score_10(nint obj);

	[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_UsacParams_set_1score_10")]
	internal static extern void calib3d_UsacParams_set_1score_10(nint obj, int value);

	[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_UsacParams_get_1threshold_10")]
	internal static extern double calib3d_UsacParams_get_1threshold_10(nint obj);

	[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_UsacParams_set_1threshold_10")]
	internal static extern void calib3d_UsacParams_set_1threshold_10(nint obj, double value);

	[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "calib3d_UsacParams_delete")]
	internal static extern void calib3d_UsacParams_delete(nint obj);

	/// <summary>
	/// Same release pattern as StereoSgbm.Dispose, except that the handle goes to
	/// SharedInstances.vyc.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		try
		{
			object arg = this;
			if (SharedInstances.rgn(arg))
			{
				if (css != IntPtr.Zero)
				{
					nint handle = css;
					// Reached only when SharedInstances.rgn returned true and css is non-zero.
					SharedInstances.vyc(handle);
				}
				// Zeroing css makes a repeated Dispose skip SharedInstances.vyc.
				css = IntPtr.Zero;
			}
		}
		finally
		{
			object self = this;
			// Runs even if the release step throws.
			base.Dispose(disposing);
		}
	}

	/// <summary>
	/// Adopts addr as is; no SharedInstances call takes part.
	/// </summary>
	protected internal UsacParams(nint addr)
		: base(addr)
	{
	}

	/// <summary>
	/// Returns css directly without the SharedInstances.rva step that the other accessors take, so
	/// it also answers after Dispose has zeroed css.
	/// </summary>
	public nint GetNativeHandle()
	{
		return css;
	}

	/// <summary>
	/// Constructs the wrapper from addr directly, bypassing SharedInstances.qml, unlike the
	/// parameterless constructor.
	/// </summary>
	public static UsacParams Wrap(nint addr)
	{
		return new UsacParams(addr);
	}

	public UsacParams()
	{
		// The handle from SharedInstances.tqa goes through SharedInstances.qml, and qml's result
		// becomes css.
		nint handle = SharedInstances.tqa();
		css = SharedInstances.qml(handle);
	}

	/// <summary>
	/// the probability that the algorithm produces a useful result
	/// </summary>
	public double GetConfidence()
	{
		// Same rva-then-handle sequence as StereoSgbm, with the double returned by
		// SharedInstances.pza.
		object arg = this;
		SharedInstances.rva(arg);
		nint handle = css;
		return SharedInstances.pza(handle);
	}

	/// <summary>
	/// the probability that the algorithm produces a useful result
	/// </summary>
	public void SetConfidence(double value)
	{
		object arg = this;
		SharedInstances.rva(arg);
		nint handle = css;
		// The double goes to SharedInstances.sqf unchanged; nothing in this class limits it to a
		// range.
		SharedInstances.sqf(handle, value);
	}

	/// <summary>
	/// flag to parallelize the cost function evaluation
	/// </summary>
	public bool GetIsParallel()
	{
		object arg = this;
		SharedInstances.rva(arg);
		nint handle = css;
		// The bool comes straight from SharedInstances.uaf.
		return SharedInstances.uaf(handle);
	}

	/// <summary>
	/// flag to parallelize the cost function evaluation
	/// </summary>
	public void SetIsParallel(bool value)
	{
		object arg = this;
		SharedInstances.rva(arg);
		nint handle = css;
		// The bool becomes byte 1 or 0 before the call, matching the one-byte U1 form declared for
		// the isParallel entry points.
		SharedInstances.qdm(handle, (byte)(value ? 1 : 0));
	}

	/// <summary>
	/// number of inner RANSAC iterations per sample
	/// </summary>
	public int GetLoIterations()
	{
		object arg = this;
		SharedInstances.rva(arg);
		nint handle = css;
		// Result of SharedInstances.qlk, returned unchanged.
		return SharedInstances.qlk(handle);
	}

	/// <summary>
	/// number of inner RANSAC iterations per sample
	/// </summary>
	public void SetLoIterations(int value)
	{
		object arg = this;
		SharedInstances.rva(arg);
		nint handle = css;
		// The value reaches SharedInstances.vyb unchanged, including zero or negative counts.
		SharedInstances.vyb(handle, value);
	}

	/// <summary>
	/// inner USAC Local Optimization method
	/// </summary>
	public int GetLoMethod()
	{
		object arg = this;
		SharedInstances.rva(arg);
		nint handle = css;
		// Returns the int from SharedInstances.uel with no mapping to a named method.
		return SharedInstances.uel(handle);
	}

	/// <summary>
	/// inner USAC Local Optimization method
	/// </summary>
	public void SetLoMethod(int value)
	{
		object arg = this;
		SharedInstances.rva(arg);
		nint handle = css;
		// Any int is forwarded to SharedInstances.qpz; this class does not restrict it to known
		// method codes.
		SharedInstances.qpz(handle, value);
	}

	/// <summary>
	/// number of points used in the Local Optimization step
	/// </summary>
	public int GetLoSampleSize()
	{
		object arg = this;
		SharedInstances.rva(arg);
		nint handle = css;
		// Read through SharedInstances.stv.
		return SharedInstances.stv(handle);
	}

	/// <summary>
	/// number of points used in the Local Optimization step
	/// </summary>
	public void SetLoSampleSize(int value)
	{
		object arg = this;
		SharedInstances.rva(arg);
		nint handle = css;
		// Forwarded to SharedInstances.upr without checking against the number of points.
		SharedInstances.upr(handle, value);
	}

	/// <summary>
	/// maximum number of iterations to do
	/// </summary>
	public int GetMaxIterations()
	{
		object arg = this;
		SharedInstances.rva(arg);
		nint handle = css;
		// Read through SharedInstances.rel.
		return SharedInstances.rel(handle);
	}

	/// <summary>
	/// maximum number of iterations to do
	/// </summary>
	public void SetMaxIterations(int value)
	{
		object arg = this;
		SharedInstances.rva(arg);
		nint handle = css;
		// Forwarded to SharedInstances.uzj unchanged; zero or negative values are not rejected
		// here.
		SharedInstances.uzj(handle, value);
	}

	/// <summary>
	/// flag to choose the local optimization search type
	/// </summary>
	public int GetNeighborsSearch()
	{
		object arg = this;
		SharedInstances.rva(arg);
		nint handle = css;
		// Read through SharedInstances.rdv.
		return SharedInstances.rdv(handle);
	}

	/// <summary>
	/// flag to choose the local optimization search type
	/// </summary>
	public void SetNeighborsSearch(int value)
	{
		object arg = this;
		SharedInstances.rva(arg);
		nint handle = css;
		// Forwarded to SharedInstances.vvq as a raw int.
		SharedInstances.vvq(handle, value);
	}

	/// <summary>
	/// Returns the int held for this parameter set via SharedInstances.ujs.
	/// </summary>
	public int GetRandomGeneratorState()
	{
		object arg = this;
		SharedInstances.rva(arg);
		nint handle = css;
		return SharedInstances.ujs(handle);
	}

	/// <summary>
	/// Forwarded to SharedInstances.swv; setting the same value again repeats the identical call.
	/// </summary>
	public void SetRandomGeneratorState(int value)
	{
		object arg = this;
		SharedInstances.rva(arg);
		nint handle = css;
		SharedInstances.swv(handle, value);
	}

	/// <summary>
	/// sampler method
	/// </summary>
	public int GetSampler()
	{
		object arg = this;
		SharedInstances.rva(arg);
		nint handle = css;
		// Read through SharedInstances.urt as a raw int.
		return SharedInstances.urt(handle);
	}

	/// <summary>
	/// Pairs with GetSampler; the value goes to SharedInstances.plm unchanged.
	/// </summary>
	public void SetSampler(int value)
	{
		object arg = this;
		SharedInstances.rva(arg);
		nint handle = css;
		SharedInstances.plm(handle, value);
	}

	/// <summary>
	/// score
	/// </summary>
	public int GetScore()
	{
		object arg = this;
		SharedInstances.rva(arg);
		nint handle = css;
		// Read through SharedInstances.sfu.
		return SharedInstances.sfu(handle);
	}

	/// <summary>
	/// Pairs with GetScore; the value goes to SharedInstances.wfd unchanged.
	/// </summary>
	public void SetScore(int value)
	{
		object arg = this;
		SharedInstances.rva(arg);
		nint handle = css;
		SharedInstances.wfd(handle, value);
	}

	/// <summary>
	/// Returns the double from SharedInstances.uvi.
	/// </summary>
	public double GetThreshold()
	{
		object arg = this;
		SharedInstances.rva(arg);
		nint handle = css;
		return SharedInstances.uvi(handle);
	}

	/// <summary>
	/// Pairs with GetThreshold; the double goes to SharedInstances.prc with no sign or range check.
	/// </summary>
	public void SetThreshold(double value)
	{
		object arg = this;
		SharedInstances.rva(arg);
		nint handle = css;
		SharedInstances.prc(handle, value);
	}
}
