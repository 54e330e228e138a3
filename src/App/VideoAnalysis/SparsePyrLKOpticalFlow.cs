/*
 * Extends the sparse optical flow wrapper with getters, setters and factory methods for a
 * configurable native variant. Each instance member checks the wrapper with rva, then forwards css
 * plus plain numbers to one native entry point. Size and TermCriteria values are split into
 * separate doubles and ints on the way in, and rebuilt from a filled double array on the way out.
 * The static Create overloads build the native object, pass its address through qml and wrap it
 * with FromPointer14. Dispose deletes through this class's own entry point before the base Dispose
 * runs.
 */
using System;
using PrivaNor.OpenCVForUnity.CoreModule;

namespace App.VideoAnalysis {
	public class SparsePyrLKOpticalFlow : SparseOpticalFlow {
		/// <summary>
		/// "__Internal" makes each entry point resolve from the running process's own image rather
		/// than from a separately named library file.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "video_SparsePyrLKOpticalFlow_getWinSize_10")]
		private static extern void video_SparsePyrLKOpticalFlow_getWinSize_10(IntPtr p0, double[] p1);

		[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "video_SparsePyrLKOpticalFlow_setWinSize_10")]
		private static extern void video_SparsePyrLKOpticalFlow_setWinSize_10(IntPtr p0, double p1, double p2);

		[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "video_SparsePyrLKOpticalFlow_getMaxLevel_10")]
		private static extern int video_SparsePyrLKOpticalFlow_getMaxLevel_10(IntPtr p0);

		[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "video_SparsePyrLKOpticalFlow_setMaxLevel_10")]
		private static extern void video_SparsePyrLKOpticalFlow_setMaxLevel_10(IntPtr p0, int p1);

		[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "video_SparsePyrLKOpticalFlow_getTermCriteria_10")]
		private static extern void video_SparsePyrLKOpticalFlow_getTermCriteria_10(IntPtr p0, double[] p1);

		[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "video_SparsePyrLKOpticalFlow_setTermCriteria_10")]
		private static extern void video_SparsePyrLKOpticalFlow_setTermCriteria_10(IntPtr p0, int p1, int p2, double p3);

		[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "video_SparsePyrLKOpticalFlow_getFlags_10")]
		private static extern int video_SparsePyrLKOpticalFlow_getFlags_10(IntPtr p0);

		[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "video_SparsePyrLKOpticalFlow_setFlags_10")]
		private static extern void video_SparsePyrLKOpticalFlow_setFlags_10(IntPtr p0, int p1);

		[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "video_SparsePyrLKOpticalFlow_getMinEigThreshold_10")]
		private static extern double video_SparsePyrLKOpticalFlow_getMinEigThreshold_10(IntPtr p0);

		[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "video_SparsePyrLKOpticalFlow_setMinEigThreshold_10")]
		private static extern void video_SparsePyrLKOpticalFlow_setMinEigThreshold_10(IntPtr p0, double p1);

		/// <summary>
		/// The create entry points share a leading argument order and drop trailing arguments:
		/// create_10 takes all eight and create_15 takes none. Whatever an overload leaves out is
		/// settled inside the native entry point it calls.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "video_SparsePyrLKOpticalFlow_create_10")]
		private static extern IntPtr video_SparsePyrLKOpticalFlow_create_10(double p0, double p1, int p2, int p3, int p4, double p5, int p6, double p7);

		[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "video_SparsePyrLKOpticalFlow_create_11")]
		private static extern IntPtr video_SparsePyrLKOpticalFlow_create_11(double p0, double p1, int p2, int p3, int p4, double p5, int p6);

		[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "video_SparsePyrLKOpticalFlow_create_12")]
		private static extern IntPtr video_SparsePyrLKOpticalFlow_create_12(double p0, double p1, int p2, int p3, int p4, double p5);

		[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "video_SparsePyrLKOpticalFlow_create_13")]
		private static extern IntPtr video_SparsePyrLKOpticalFlow_create_13(double p0, double p1, int p2);

		[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "video_SparsePyrLKOpticalFlow_create_14")]
		private static extern IntPtr video_SparsePyrLKOpticalFlow_create_14(double p0, double p1);

		[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "video_SparsePyrLKOpticalFlow_create_15")]
		private static extern IntPtr video_SparsePyrLKOpticalFlow_create_15();

		[global::System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "video_SparsePyrLKOpticalFlow_delete")]
		private static extern void video_SparsePyrLKOpticalFlow_delete(IntPtr p0);

		/// <summary>
		/// Zeroing css here, before base.Dispose runs, makes the base class's own css check fail.
		/// Its delete entry point is then skipped, so the native object is deleted once, through
		/// this class's delete.
		/// </summary>
		protected override void Dispose(bool disposing) {
			try {
				if (SharedInstances.rgn.Invoke(this)) {
					if (this.css != global::System.IntPtr.Zero) {
						video_SparsePyrLKOpticalFlow_delete(this.css);
					}
					this.css = global::System.IntPtr.Zero;
				}
			} finally {
				base.Dispose(disposing);
			}
		}

		protected internal SparsePyrLKOpticalFlow(IntPtr addr) : base(addr) {
		}

		/// <summary>
		/// The returned wrapper takes the address as its css, and its Dispose can pass that address
		/// to the native delete, so each address belongs in one wrapper.
		/// </summary>
		public static SparsePyrLKOpticalFlow FromPointer14(IntPtr addr) {
			return new SparsePyrLKOpticalFlow(addr);
		}

		public PrivaNor.OpenCVForUnity.CoreModule.Size GetWinSize() {
			SharedInstances.rva.Invoke(this);
			// The buffer length comes from XOR-ing two settings. The native getter fills the
			// array, and Size is built from the filled values.
			double[] values = new double[ResourceConstants.IntSetting020 ^ ResourceConstants.IntSetting021];
			video_SparsePyrLKOpticalFlow_getWinSize_10(this.css, values);
			return new PrivaNor.OpenCVForUnity.CoreModule.Size(values);
		}

		public void SetWinSize(PrivaNor.OpenCVForUnity.CoreModule.Size winSize) {
			SharedInstances.rva.Invoke(this);
			// The Size is split into width then height, the same order the create entry points
			// take.
			video_SparsePyrLKOpticalFlow_setWinSize_10(this.css, winSize.width, winSize.height);
		}

		public int GetMaxLevel() {
			SharedInstances.rva.Invoke(this);
			return video_SparsePyrLKOpticalFlow_getMaxLevel_10(this.css);
		}

		public void SetMaxLevel(int maxLevel) {
			SharedInstances.rva.Invoke(this);
			// No range check happens in managed code; maxLevel reaches the native setter
			// unchanged, as do the values in SetFlags and SetMinEigThreshold.
			video_SparsePyrLKOpticalFlow_setMaxLevel_10(this.css, maxLevel);
		}

		public PrivaNor.OpenCVForUnity.CoreModule.TermCriteria GetTermCriteria() {
			SharedInstances.rva.Invoke(this);
			// The buffer length is the sum that IntAdd returns for a constant and a setting. The
			// native getter fills it, and TermCriteria is rebuilt from those values.
			double[] values = new double[SharedInstances.IntAdd.Invoke(-78201649, ResourceConstants.IntSetting024)];
			video_SparsePyrLKOpticalFlow_getTermCriteria_10(this.css, values);
			return new PrivaNor.OpenCVForUnity.CoreModule.TermCriteria(values);
		}

		public void SetTermCriteria(PrivaNor.OpenCVForUnity.CoreModule.TermCriteria crit) {
			SharedInstances.rva.Invoke(this);
			// The fields go out as type, maxCount, epsilon, the same order every Create overload
			// that takes crit uses.
			video_SparsePyrLKOpticalFlow_setTermCriteria_10(this.css, crit.type, crit.maxCount, crit.epsilon);
		}

		public int GetFlags() {
			SharedInstances.rva.Invoke(this);
			return video_SparsePyrLKOpticalFlow_getFlags_10(this.css);
		}

		public void SetFlags(int flags) {
			SharedInstances.rva.Invoke(this);
			video_SparsePyrLKOpticalFlow_setFlags_10(this.css, flags);
		}

		public double GetMinEigThreshold() {
			SharedInstances.rva.Invoke(this);
			return video_SparsePyrLKOpticalFlow_getMinEigThreshold_10(this.css);
		}

		public void SetMinEigThreshold(double minEigThreshold) {
			SharedInstances.rva.Invoke(this);
			video_SparsePyrLKOpticalFlow_setMinEigThreshold_10(this.css, minEigThreshold);
		}

		public static SparsePyrLKOpticalFlow Create(PrivaNor.OpenCVForUnity.CoreModule.Size winSize, int maxLevel, PrivaNor.OpenCVForUnity.CoreModule.TermCriteria crit, int flags, double minEigThreshold) {
			// Every field is read at call time and passed as a separate primitive, so changing
			// winSize or crit afterwards does not alter the created object.
			global::System.IntPtr ptr = video_SparsePyrLKOpticalFlow_create_10(winSize.width, winSize.height, maxLevel, crit.type, crit.maxCount, crit.epsilon, flags, minEigThreshold);
			// The raw address passes through qml before FromPointer14 wraps it, and every Create
			// overload ends with these same two steps.
			return FromPointer14(SharedInstances.qml.Invoke(ptr));
		}

		public static SparsePyrLKOpticalFlow Create(PrivaNor.OpenCVForUnity.CoreModule.Size winSize, int maxLevel, PrivaNor.OpenCVForUnity.CoreModule.TermCriteria crit, int flags) {
			global::System.IntPtr ptr = video_SparsePyrLKOpticalFlow_create_11(winSize.width, winSize.height, maxLevel, crit.type, crit.maxCount, crit.epsilon, flags);
			return FromPointer14(SharedInstances.qml.Invoke(ptr));
		}

		public static SparsePyrLKOpticalFlow Create(PrivaNor.OpenCVForUnity.CoreModule.Size winSize, int maxLevel, PrivaNor.OpenCVForUnity.CoreModule.TermCriteria crit) {
			global::System.IntPtr ptr = video_SparsePyrLKOpticalFlow_create_12(winSize.width, winSize.height, maxLevel, crit.type, crit.maxCount, crit.epsilon);
			return FromPointer14(SharedInstances.qml.Invoke(ptr));
		}

		public static SparsePyrLKOpticalFlow Create(PrivaNor.OpenCVForUnity.CoreModule.Size winSize, int maxLevel) {
			global::System.IntPtr ptr = video_SparsePyrLKOpticalFlow_create_13(winSize.width, winSize.height, maxLevel);
			return FromPointer14(SharedInstances.qml.Invoke(ptr));
		}

		public static SparsePyrLKOpticalFlow Create(PrivaNor.OpenCVForUnity.CoreModule.Size winSize) {
			global::System.IntPtr ptr = video_SparsePyrLKOpticalFlow_create_14(winSize.width, winSize.height);
			return FromPointer14(SharedInstances.qml.Invoke(ptr));
		}

		public static SparsePyrLKOpticalFlow Create() {
			global::System.IntPtr ptr = video_SparsePyrLKOpticalFlow_create_15();
			return FromPointer14(SharedInstances.qml.Invoke(ptr));
		}
	}
}
