/*
 * Wraps native white-balancing and tonemapping objects in managed classes that each hold a native
 * handle. Every public method runs SharedInstances.EnsureNotDisposed on the instance, reads
 * NativeHandle, and passes it with any arguments unchanged to a SharedInstances delegate.
 * Instances come from an existing native address, through protected constructors or the static
 * FromAddress factories. Disposal releases the native object only when
 * SharedInstances.IsReleasable allows it, then zeroes the handle and chains to the base class.
 * Because the handle is already zero, each base level skips its own release.
 */
namespace App.WhiteBalance {
	/// <summary>
	/// Adds feature extraction and three tunable native parameters to WhiteBalancer, and inherits
	/// Balance unchanged.
	/// </summary>
	public class LearningBasedWhiteBalancer : WhiteBalancer {
		/// <summary>
		/// The EntryPoint string, not the managed method name, picks the native symbol bound. A
		/// mismatch shows up only as EntryPointNotFoundException on the first call.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xphoto_LearningBasedWB_extractSimpleFeatures_10")]
		internal static extern void ExtractSimpleFeatures(nint p0, nint p1, nint p2);
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xphoto_LearningBasedWB_getRangeMaxVal_10")]
		internal static extern int GetRangeMaxVal(nint p0);
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xphoto_LearningBasedWB_setRangeMaxVal_10")]
		internal static extern void SetRangeMaxVal(nint p0, int p1);
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xphoto_LearningBasedWB_getSaturationThreshold_10")]
		internal static extern float GetSaturationThreshold(nint p0);
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xphoto_LearningBasedWB_setSaturationThreshold_10")]
		internal static extern void SetSaturationThreshold(nint p0, float p1);
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xphoto_LearningBasedWB_getHistBinNum_10")]
		internal static extern int GetHistBinNum(nint p0);
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xphoto_LearningBasedWB_setHistBinNum_10")]
		internal static extern void SetHistBinNum(nint p0, int p1);
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xphoto_LearningBasedWB_delete")]
		internal static extern void Delete(nint p0);
		/// <summary>
		/// Trace for a nonzero handle H: if IsReleasable is true, H is passed to
		/// LearningBasedWBDelete and NativeHandle becomes zero. WhiteBalancer.Dispose then sees
		/// zero, skips WhiteBalancerDelete and zeroes it again, so H is released exactly once.
		/// </summary>
		protected override void Dispose(bool disposing) {
			object self;
			nint handle;
			byte flag;
			try {
				self = this;
				// When IsReleasable returns false, the handle is left untouched and nothing is
				// released at this level. Base disposal still runs from the finally block.
				if (SharedInstances.IsReleasable.Invoke(self)) {
					if (NativeHandle != System.IntPtr.Zero) {
						handle = NativeHandle;
						SharedInstances.LearningBasedWBDelete.Invoke(handle);
					}
					// Zeroing must happen before base.Dispose. Otherwise the base class would find
					// the same nonzero handle and release it a second time.
					NativeHandle = System.IntPtr.Zero;
				}
			} finally {
				flag = (byte)(disposing ? 1 : 0);
				self = this;
				// Sits in finally so base disposal still happens if IsReleasable or the delete
				// delegate throws.
				base.Dispose(disposing);
			}
		}
		/// <summary>
		/// addr is handed to the base constructor as is. Nothing here checks that it is nonzero or
		/// that it points at a matching native type.
		/// </summary>
		protected internal LearningBasedWhiteBalancer(nint addr) : base(addr) {
		}
		/// <summary>
		/// Every call builds a new wrapper that joins in disposing addr. Wrapping one address twice
		/// therefore gives two Dispose paths for the same native object.
		/// </summary>
		public static LearningBasedWhiteBalancer FromAddress2(nint addr) {
			return new LearningBasedWhiteBalancer(addr);
		}
		/// <summary>
		/// Checks this instance first, then src, then dst, so a disposed balancer throws before the
		/// arguments are looked at. The method returns nothing; any output comes only through the
		/// native objects behind the three handles.
		/// </summary>
		public void ExtractSimpleFeatures(Interop.Mat src, Interop.Mat dst) {
			object self;
			object source;
			object destination;
			nint handle;
			nint srcHandle;
			nint dstHandle;
			self = this;
			SharedInstances.EnsureNotDisposed.Invoke(self);
			if (src != null) {
				source = src;
				SharedInstances.ThrowIfDisposed.Invoke(source);
			}
			if (dst != null) {
				destination = dst;
				SharedInstances.ThrowIfDisposed.Invoke(destination);
			}
			// All handles are read only after every disposal check has passed. The native call
			// therefore never gets a handle from an object already known to be disposed.
			handle = NativeHandle;
			// Null arguments get past the checks above, since ThrowIfDisposed runs only for
			// non-null values, and then throw NullReferenceException when NativeHandle is read.
			srcHandle = src.NativeHandle;
			dstHandle = dst.NativeHandle;
			SharedInstances.LearningBasedWBExtractSimpleFeatures.Invoke(handle, srcHandle, dstHandle);
		}
		/// <summary>
		/// No value is cached on the managed side. Each read goes to native code, so it reflects
		/// any change made through another wrapper of the same address.
		/// </summary>
		public int ReadRangeMaxVal() {
			object self;
			nint handle;
			self = this;
			SharedInstances.EnsureNotDisposed.Invoke(self);
			handle = NativeHandle;
			return SharedInstances.LearningBasedWBGetRangeMaxVal.Invoke(handle);
		}
		/// <summary>
		/// The value is forwarded without a range or sign check. Any limits on it are enforced only
		/// on the native side, if at all.
		/// </summary>
		public void WriteRangeMaxVal(int value) {
			object self;
			nint handle;
			int newValue;
			self = this;
			SharedInstances.EnsureNotDisposed.Invoke(self);
			handle = NativeHandle;
			newValue = value;
			SharedInstances.LearningBasedWBSetRangeMaxVal.Invoke(handle, newValue);
		}
		/// <summary>
		/// Same read pattern as ReadRangeMaxVal, returning the native float as is.
		/// </summary>
		public float ReadSaturationThreshold() {
			object self;
			nint handle;
			self = this;
			SharedInstances.EnsureNotDisposed.Invoke(self);
			handle = NativeHandle;
			return SharedInstances.LearningBasedWBGetSaturationThreshold.Invoke(handle);
		}
		/// <summary>
		/// Like WriteRangeMaxVal: the float, including NaN or negative values, reaches native code
		/// unchanged.
		/// </summary>
		public void WriteSaturationThreshold(float value) {
			object self;
			nint handle;
			float newValue;
			self = this;
			SharedInstances.EnsureNotDisposed.Invoke(self);
			handle = NativeHandle;
			newValue = value;
			SharedInstances.LearningBasedWBSetSaturationThreshold.Invoke(handle, newValue);
		}
		/// <summary>
		/// Returns the native bin count directly on every call.
		/// </summary>
		public int ReadHistBinNum() {
			object self;
			nint handle;
			self = this;
			SharedInstances.EnsureNotDisposed.Invoke(self);
			handle = NativeHandle;
			return SharedInstances.LearningBasedWBGetHistBinNum.Invoke(handle);
		}
		/// <summary>
		/// No check ties this value to other parameters. Consistency between them is left to native
		/// code.
		/// </summary>
		public void WriteHistBinNum(int value) {
			object self;
			nint handle;
			int newValue;
			self = this;
			SharedInstances.EnsureNotDisposed.Invoke(self);
			handle = NativeHandle;
			newValue = value;
			SharedInstances.LearningBasedWBSetHistBinNum.Invoke(handle, newValue);
		}
	}
	/// <summary>
	/// Defines no Dispose override. Disposing it therefore runs WhiteBalancer.Dispose, which
	/// releases the handle through WhiteBalancerDelete when IsReleasable allows.
	/// </summary>
	public class SimpleWhiteBalancer : WhiteBalancer {
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xphoto_SimpleWB_getInputMin_10")]
		internal static extern float GetInputMin(nint p0);
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xphoto_SimpleWB_setInputMin_10")]
		internal static extern void SetInputMin(nint p0, float p1);
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xphoto_SimpleWB_getInputMax_10")]
		internal static extern float GetInputMax(nint p0);
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xphoto_SimpleWB_setInputMax_10")]
		internal static extern void SetInputMax(nint p0, float p1);
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xphoto_SimpleWB_getOutputMin_10")]
		internal static extern float GetOutputMin(nint p0);
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xphoto_SimpleWB_setOutputMin_10")]
		internal static extern void SetOutputMin(nint p0, float p1);
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xphoto_SimpleWB_getOutputMax_10")]
		internal static extern float GetOutputMax(nint p0);
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xphoto_SimpleWB_setOutputMax_10")]
		internal static extern void SetOutputMax(nint p0, float p1);
		/// <summary>
		/// The managed names GetPercentile and SetPercentile differ from the symbol they bind, so
		/// renaming the method leaves the binding intact.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xphoto_SimpleWB_getP_10")]
		internal static extern float GetPercentile(nint p0);
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xphoto_SimpleWB_setP_10")]
		internal static extern void SetPercentile(nint p0, float p1);
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xphoto_SimpleWB_delete")]
		private static extern void Delete(nint p0);
		/// <summary>
		/// Passes addr to WhiteBalancer unchanged, so Balance works on this object's handle too.
		/// </summary>
		protected internal SimpleWhiteBalancer(nint addr) : base(addr) {
		}
		/// <summary>
		/// Creates a fresh wrapper on each call. The caller must ensure addr refers to an object
		/// these SimpleWB entry points accept.
		/// </summary>
		public static SimpleWhiteBalancer FromAddress3(nint addr) {
			return new SimpleWhiteBalancer(addr);
		}
		/// <summary>
		/// Each of the five float parameters follows one pattern: a disposal check, then a direct
		/// native read or write with no caching or validation.
		/// </summary>
		public float ReadInputMin() {
			object self;
			nint handle;
			self = this;
			SharedInstances.EnsureNotDisposed.Invoke(self);
			handle = NativeHandle;
			return SharedInstances.SimpleWBGetInputMin.Invoke(handle);
		}
		/// <summary>
		/// Nothing here keeps InputMin at or below InputMax. The two setters can be called in any
		/// order.
		/// </summary>
		public void WriteInputMin(float value) {
			object self;
			nint handle;
			float newValue;
			self = this;
			SharedInstances.EnsureNotDisposed.Invoke(self);
			handle = NativeHandle;
			newValue = value;
			SharedInstances.SimpleWBSetInputMin.Invoke(handle, newValue);
		}
		public float ReadInputMax() {
			object self;
			nint handle;
			self = this;
			SharedInstances.EnsureNotDisposed.Invoke(self);
			handle = NativeHandle;
			return SharedInstances.SimpleWBGetInputMax.Invoke(handle);
		}
		public void WriteInputMax(float value) {
			object self;
			nint handle;
			float newValue;
			self = this;
			SharedInstances.EnsureNotDisposed.Invoke(self);
			handle = NativeHandle;
			newValue = value;
			SharedInstances.SimpleWBSetInputMax.Invoke(handle, newValue);
		}
		public float ReadOutputMin() {
			object self;
			nint handle;
			self = this;
			SharedInstances.EnsureNotDisposed.Invoke(self);
			handle = NativeHandle;
			return SharedInstances.SimpleWBGetOutputMin.Invoke(handle);
		}
		/// <summary>
		/// As with the input pair, OutputMin and OutputMax are written independently, with no
		/// ordering check.
		/// </summary>
		public void WriteOutputMin(float value) {
			object self;
			nint handle;
			float newValue;
			self = this;
			SharedInstances.EnsureNotDisposed.Invoke(self);
			handle = NativeHandle;
			newValue = value;
			SharedInstances.SimpleWBSetOutputMin.Invoke(handle, newValue);
		}
		public float ReadOutputMax() {
			object self;
			nint handle;
			self = this;
			SharedInstances.EnsureNotDisposed.Invoke(self);
			handle = NativeHandle;
			return SharedInstances.SimpleWBGetOutputMax.Invoke(handle);
		}
		public void WriteOutputMax(float value) {
			object self;
			nint handle;
			float newValue;
			self = this;
			SharedInstances.EnsureNotDisposed.Invoke(self);
			handle = NativeHandle;
			newValue = value;
			SharedInstances.SimpleWBSetOutputMax.Invoke(handle, newValue);
		}
		public float ReadPercentile() {
			object self;
			nint handle;
			self = this;
			SharedInstances.EnsureNotDisposed.Invoke(self);
			handle = NativeHandle;
			return SharedInstances.SimpleWBGetPercentile.Invoke(handle);
		}
		/// <summary>
		/// The value is passed through unscaled. Whatever range native code expects must be
		/// supplied by the caller.
		/// </summary>
		public void WritePercentile(float value) {
			object self;
			nint handle;
			float newValue;
			self = this;
			SharedInstances.EnsureNotDisposed.Invoke(self);
			handle = NativeHandle;
			newValue = value;
			SharedInstances.SimpleWBSetPercentile.Invoke(handle, newValue);
		}
	}
	/// <summary>
	/// Derives from Photo.Tonemap rather than WhiteBalancer, so its disposal chain ends in
	/// Tonemap's Dispose instead of WhiteBalancer's.
	/// </summary>
	public class TonemapDurand : Photo.Tonemap {
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xphoto_TonemapDurand_getSaturation_10")]
		internal static extern float GetSaturation(nint p0);
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xphoto_TonemapDurand_setSaturation_10")]
		internal static extern void SetSaturation(nint p0, float p1);
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xphoto_TonemapDurand_getContrast_10")]
		internal static extern float GetContrast(nint p0);
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xphoto_TonemapDurand_setContrast_10")]
		internal static extern void SetContrast(nint p0, float p1);
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xphoto_TonemapDurand_getSigmaSpace_10")]
		internal static extern float GetSigmaSpace(nint p0);
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xphoto_TonemapDurand_setSigmaSpace_10")]
		internal static extern void SetSigmaSpace(nint p0, float p1);
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xphoto_TonemapDurand_getSigmaColor_10")]
		internal static extern float GetSigmaColor(nint p0);
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xphoto_TonemapDurand_setSigmaColor_10")]
		internal static extern void SetSigmaColor(nint p0, float p1);
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xphoto_TonemapDurand_delete")]
		internal static extern void Delete(nint p0);
		/// <summary>
		/// Same order as the balancers: release through TonemapDurandDelete if allowed and nonzero,
		/// zero the handle, then let Tonemap's Dispose run from finally.
		/// </summary>
		protected override void Dispose(bool disposing) {
			object self;
			nint handle;
			byte flag;
			try {
				self = this;
				if (SharedInstances.IsReleasable.Invoke(self)) {
					if (NativeHandle != System.IntPtr.Zero) {
						handle = NativeHandle;
						SharedInstances.TonemapDurandDelete.Invoke(handle);
					}
					// Leaving this out would hand Tonemap's Dispose a handle that has already been
					// freed.
					NativeHandle = System.IntPtr.Zero;
				}
			} finally {
				flag = (byte)(disposing ? 1 : 0);
				self = this;
				base.Dispose(disposing);
			}
		}
		/// <summary>
		/// addr goes to the Tonemap constructor unchanged, with no check here.
		/// </summary>
		protected internal TonemapDurand(nint addr) : base(addr) {
		}
		public static TonemapDurand FromAddress(nint addr) {
			return new TonemapDurand(addr);
		}
		public float ReadSaturation() {
			object self;
			nint handle;
			self = this;
			SharedInstances.EnsureNotDisposed.Invoke(self);
			handle = NativeHandle;
			return SharedInstances.TonemapDurandGetSaturation.Invoke(handle);
		}
		/// <summary>
		/// All four setters forward their float argument directly. The getters read back whatever
		/// native code stores, which may differ from the value sent.
		/// </summary>
		public void WriteSaturation(float value) {
			object self;
			nint handle;
			float newValue;
			self = this;
			SharedInstances.EnsureNotDisposed.Invoke(self);
			handle = NativeHandle;
			newValue = value;
			SharedInstances.TonemapDurandSetSaturation.Invoke(handle, newValue);
		}
		public float ReadContrast() {
			object self;
			nint handle;
			self = this;
			SharedInstances.EnsureNotDisposed.Invoke(self);
			handle = NativeHandle;
			return SharedInstances.TonemapDurandGetContrast.Invoke(handle);
		}
		public void WriteContrast(float value) {
			object self;
			nint handle;
			float newValue;
			self = this;
			SharedInstances.EnsureNotDisposed.Invoke(self);
			handle = NativeHandle;
			newValue = value;
			SharedInstances.TonemapDurandSetContrast.Invoke(handle, newValue);
		}
		public float ReadSigmaSpace() {
			object self;
			nint handle;
			self = this;
			SharedInstances.EnsureNotDisposed.Invoke(self);
			handle = NativeHandle;
			return SharedInstances.TonemapDurandGetSigmaSpace.Invoke(handle);
		}
		public void WriteSigmaSpace(float value) {
			object self;
			nint handle;
			float newValue;
			self = this;
			SharedInstances.EnsureNotDisposed.Invoke(self);
			handle = NativeHandle;
			newValue = value;
			SharedInstances.TonemapDurandSetSigmaSpace.Invoke(handle, newValue);
		}
		public float ReadSigmaColor() {
			object self;
			nint handle;
			self = this;
			SharedInstances.EnsureNotDisposed.Invoke(self);
			handle = NativeHandle;
			return SharedInstances.TonemapDurandGetSigmaColor.Invoke(handle);
		}
		public void WriteSigmaColor(float value) {
			object self;
			nint handle;
			float newValue;
			self = this;
			SharedInstances.EnsureNotDisposed.Invoke(self);
			handle = NativeHandle;
			newValue = value;
			SharedInstances.TonemapDurandSetSigmaColor.Invoke(handle, newValue);
		}
	}
	/// <summary>
	/// Base for both balancer classes. It supplies Balance and the final native release used when a
	/// subclass does not release the handle itself.
	/// </summary>
	public class WhiteBalancer : Interop.Algorithm {
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xphoto_WhiteBalancer_balanceWhite_10")]
		internal static extern void BalanceWhite(nint p0, nint p1, nint p2);
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "xphoto_WhiteBalancer_delete")]
		internal static extern void Delete(nint p0);
		/// <summary>
		/// Runs last among the balancer levels. When a subclass has already zeroed the handle, the
		/// inner check skips WhiteBalancerDelete.
		/// </summary>
		protected override void Dispose(bool disposing) {
			object self;
			nint handle;
			byte flag;
			try {
				self = this;
				// A false result leaves NativeHandle as it is for the Algorithm base to see.
				if (SharedInstances.IsReleasable.Invoke(self)) {
					if (NativeHandle != System.IntPtr.Zero) {
						handle = NativeHandle;
						SharedInstances.WhiteBalancerDelete.Invoke(handle);
					}
					NativeHandle = System.IntPtr.Zero;
				}
			} finally {
				flag = (byte)(disposing ? 1 : 0);
				self = this;
				base.Dispose(disposing);
			}
		}
		protected internal WhiteBalancer(nint addr) : base(addr) {
		}
		/// <summary>
		/// Returns a plain WhiteBalancer even if addr belongs to a subclass's native object.
		/// Subclass-specific methods are then unavailable through this wrapper.
		/// </summary>
		public static WhiteBalancer FromAddress(nint addr) {
			return new WhiteBalancer(addr);
		}
		/// <summary>
		/// Runs the same disposal checks in the same order as ExtractSimpleFeatures. Derived
		/// balancers inherit this method, so it runs against their handle as well.
		/// </summary>
		public void Balance(Interop.Mat src, Interop.Mat dst) {
			object self;
			object source;
			object destination;
			nint handle;
			nint srcHandle;
			nint dstHandle;
			self = this;
			SharedInstances.EnsureNotDisposed.Invoke(self);
			if (src != null) {
				source = src;
				SharedInstances.ThrowIfDisposed.Invoke(source);
			}
			// The null checks only guard the ThrowIfDisposed calls. A null dst still leads to a
			// NullReferenceException when its handle is read below.
			if (dst != null) {
				destination = dst;
				SharedInstances.ThrowIfDisposed.Invoke(destination);
			}
			// The three handles are read together just before the native call, after every
			// disposal check has passed.
			handle = NativeHandle;
			srcHandle = src.NativeHandle;
			dstHandle = dst.NativeHandle;
			SharedInstances.WhiteBalancerBalanceWhite.Invoke(handle, srcHandle, dstHandle);
		}
	}
}
