/*
 * Wraps a native MSER region detector held by address. The static factories call one of ten native
 * create entry points, each taking a longer or shorter leading slice of the nine tuning
 * parameters. FromPointer18 then wraps the returned address through the protected constructor.
 * Instance methods first run EnsureNotDisposed, then forward NativePointer to the matching native
 * getter, setter or detection call. DetectRegions moves the native region output into a managed
 * list through a temporary Mat. Dispose deletes the native object, zeroes NativePointer so a
 * repeated call skips the delete, and chains to the base class in every case.
 */
using System.Collections.Generic;
using Interop;

namespace Features2D {
    public class MserDetector : Feature2D {
        /// <summary>
        /// Every binding names the "__Internal" library, so symbols are resolved from native code
        /// linked into the running executable rather than a separately loaded library. The numbered
        /// create entry points differ only in how many leading parameters they accept, from all
        /// nine down to none.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_MSER_create_10")]
        private static extern nint NativeCreate10(int delta, int min_area, int max_area, double max_variation, double min_diversity, int max_evolution, double area_threshold, double min_margin, int edge_blur_size);
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_MSER_create_11")]
        private static extern nint NativeCreate11(int delta, int min_area, int max_area, double max_variation, double min_diversity, int max_evolution, double area_threshold, double min_margin);
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_MSER_create_12")]
        private static extern nint NativeCreate12(int delta, int min_area, int max_area, double max_variation, double min_diversity, int max_evolution, double area_threshold);
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_MSER_create_13")]
        private static extern nint NativeCreate13(int delta, int min_area, int max_area, double max_variation, double min_diversity, int max_evolution);
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_MSER_create_14")]
        private static extern nint NativeCreate14(int delta, int min_area, int max_area, double max_variation, double min_diversity);
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_MSER_create_15")]
        private static extern nint NativeCreate15(int delta, int min_area, int max_area, double max_variation);
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_MSER_create_16")]
        private static extern nint NativeCreate16(int delta, int min_area, int max_area);
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_MSER_create_17")]
        private static extern nint NativeCreate17(int delta, int min_area);
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_MSER_create_18")]
        private static extern nint NativeCreate18(int delta);
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_MSER_create_19")]
        private static extern nint NativeCreate19();
        /// <summary>
        /// Both output arguments are raw handles that the native side writes into: point sets into
        /// the Mat behind msers, bounding rectangles into the Mat behind bboxes. Both objects must
        /// therefore still be alive for the whole call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_MSER_detectRegions_10")]
        private static extern void NativeDetectRegions(nint self, nint image, nint msers, nint bboxes);
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_MSER_setDelta_10")]
        private static extern void NativeSetDelta(nint self, int delta);
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_MSER_getDelta_10")]
        private static extern int NativeGetDelta(nint self);
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_MSER_setMinArea_10")]
        private static extern void NativeSetMinArea(nint self, int minArea);
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_MSER_getMinArea_10")]
        private static extern int NativeGetMinArea(nint self);
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_MSER_setMaxArea_10")]
        private static extern void NativeSetMaxArea(nint self, int maxArea);
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_MSER_getMaxArea_10")]
        private static extern int NativeGetMaxArea(nint self);
        /// <summary>
        /// Both Pass2Only bindings marshal bool as UnmanagedType.U1, a single byte, instead of the
        /// default four-byte interop BOOL. Removing either attribute would misread or miswrite the
        /// flag.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_MSER_setPass2Only_10")]
        private static extern void NativeSetPass2Only(nint self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool f);
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_MSER_getPass2Only_10")]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        private static extern bool NativeGetPass2Only(nint self);
        /// <summary>
        /// Returns a pointer to a native character string. GetDefaultName copies it into a managed
        /// string and does not free it, so that memory stays with the native side.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_MSER_getDefaultName_10")]
        private static extern nint NativeGetDefaultName(nint self);
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "features2d_MSER_delete")]
        private static extern void NativeDelete(nint self);
        /// <summary>
        /// Deletes the native object only when IsDisposeEnabled returns true for this instance.
        /// When it returns false, NativePointer is left untouched and nothing native is released
        /// here.
        /// </summary>
        protected override void Dispose(bool disposing) {
            try
            {
                if (SharedInstances.IsDisposeEnabled.Invoke(this))
                {
                    // The zero check, together with the reset that follows, means repeated Dispose
                    // calls reach NativeDelete at most once for the same address.
                    if (NativePointer != System.IntPtr.Zero)
                        NativeDelete(NativePointer);
                    NativePointer = System.IntPtr.Zero;
                }
            }
            finally
            {
                // Runs in a finally block so base-class cleanup still happens when NativeDelete or
                // the IsDisposeEnabled check throws.
                base.Dispose(disposing);
            }
        }
        
        
        /// <summary>
        /// Adopts an existing native address without checking it, and Dispose later deletes that
        /// address. A pointer handed in here therefore becomes owned by this wrapper.
        /// </summary>
        protected internal MserDetector(System.IntPtr addr) : base(addr){}
        
        /// <summary>
        /// Builds a new wrapper on every call, with no lookup of existing ones. Wrapping one
        /// address twice gives two objects whose Dispose calls would each try to delete it.
        /// </summary>
        public static MserDetector FromPointer18(System.IntPtr addr)
        {
            return new MserDetector(addr);
        }

        /// <summary>
        /// Sends all nine parameters to create_10. The returned address goes through
        /// EnsureNonNullPointer, and only the value that check returns is wrapped by FromPointer18;
        /// the other factories end the same way.
        /// </summary>
        public static MserDetector CreateFull(int delta, int min_area, int max_area, double max_variation, double min_diversity, int max_evolution, double area_threshold, double min_margin, int edge_blur_size)
        {
        // The locals are plain copies with no conversion, so the native call receives exactly the
        // caller's values. No range check is made on this side.
        int _delta = delta;
        int _min_area = min_area;
        int __max_area = max_area;
        double __max_variation = max_variation;
        double __min_diversity = min_diversity;
        int __max_evolution = max_evolution;
        double __area_threshold = area_threshold;
        double __min_margin = min_margin;
        int __edge_blur_size = edge_blur_size;
        nint ret = NativeCreate10(_delta, _min_area, __max_area, __max_variation, __min_diversity, __max_evolution, __area_threshold, __min_margin, __edge_blur_size);
            nint retn = SharedInstances.EnsureNonNullPointer.Invoke(ret);
            return FromPointer18(retn);

        } 
        

        /// <summary>
        /// Sends the first eight parameters and stops before edge_blur_size, which create_11 does
        /// not take.
        /// </summary>
        public static MserDetector CreateWithoutEdgeBlur(int delta, int min_area, int max_area, double max_variation, double min_diversity, int max_evolution, double area_threshold, double min_margin)
        {
        int _delta = delta;
        int _min_area = min_area;
        int __max_area = max_area;
        double __max_variation = max_variation;
        double __min_diversity = min_diversity;
        int __max_evolution = max_evolution;
        double __area_threshold = area_threshold;
        double __min_margin = min_margin;
        nint ret = NativeCreate11(_delta, _min_area, __max_area, __max_variation, __min_diversity, __max_evolution, __area_threshold, __min_margin);
            nint retn = SharedInstances.EnsureNonNullPointer.Invoke(ret);
            return FromPointer18(retn);

        } 
        

        /// <summary>
        /// Sends delta through area_threshold. min_margin and edge_blur_size are not passed to
        /// create_12.
        /// </summary>
        public static MserDetector CreateWithoutMargin(int delta, int min_area, int max_area, double max_variation, double min_diversity, int max_evolution, double area_threshold)
        {
        int _delta = delta;
        int _min_area = min_area;
        int __max_area = max_area;
        double __max_variation = max_variation;
        double __min_diversity = min_diversity;
        int __max_evolution = max_evolution;
        double __area_threshold = area_threshold;
        nint ret = NativeCreate12(_delta, _min_area, __max_area, __max_variation, __min_diversity, __max_evolution, __area_threshold);
            nint retn = SharedInstances.EnsureNonNullPointer.Invoke(ret);
            return FromPointer18(retn);

        } 
        

        /// <summary>
        /// Sends delta through max_evolution. area_threshold, min_margin and edge_blur_size are not
        /// passed.
        /// </summary>
        public static MserDetector CreateWithoutDiversity(int delta, int min_area, int max_area, double max_variation, double min_diversity, int max_evolution)
        {
        int _delta = delta;
        int _min_area = min_area;
        int __max_area = max_area;
        double __max_variation = max_variation;
        double __min_diversity = min_diversity;
        int __max_evolution = max_evolution;
        nint ret = NativeCreate13(_delta, _min_area, __max_area, __max_variation, __min_diversity, __max_evolution);
            nint retn = SharedInstances.EnsureNonNullPointer.Invoke(ret);
            return FromPointer18(retn);

        } 
        

        /// <summary>
        /// Sends delta through min_diversity. max_evolution and every later setting are left out of
        /// the create_14 call.
        /// </summary>
        public static MserDetector CreateWithoutEvolution(int delta, int min_area, int max_area, double max_variation, double min_diversity)
        {
        int _delta = delta;
        int _min_area = min_area;
        int __max_area = max_area;
        double __max_variation = max_variation;
        double __min_diversity = min_diversity;
        nint ret = NativeCreate14(_delta, _min_area, __max_area, __max_variation, __min_diversity);
            nint retn = SharedInstances.EnsureNonNullPointer.Invoke(ret);
            return FromPointer18(retn);

        } 
        

        /// <summary>
        /// Sends delta, min_area, max_area and max_variation only. min_diversity and the later
        /// settings are not passed to create_15.
        /// </summary>
        public static MserDetector CreateWithoutVariation(int delta, int min_area, int max_area, double max_variation)
        {
        int _delta = delta;
        int _min_area = min_area;
        int __max_area = max_area;
        double __max_variation = max_variation;
        nint ret = NativeCreate15(_delta, _min_area, __max_area, __max_variation);
            nint retn = SharedInstances.EnsureNonNullPointer.Invoke(ret);
            return FromPointer18(retn);

        } 
        

        /// <summary>
        /// Sends just the first three parameters: delta, min_area and max_area.
        /// </summary>
        public static MserDetector CreateDefaultArea(int delta, int min_area, int max_area)
        {
        int _delta = delta;
        int _min_area = min_area;
        int __max_area = max_area;
        nint ret = NativeCreate16(_delta, _min_area, __max_area);
            nint retn = SharedInstances.EnsureNonNullPointer.Invoke(ret);
            return FromPointer18(retn);

        } 
        

        /// <summary>
        /// Sends only delta and min_area; for example, (5, 60) becomes create_17(5, 60). max_area
        /// and all later settings are not passed.
        /// </summary>
        public static MserDetector CreateWithDeltaAndArea(int delta, int min_area)
        {
        int _delta = delta;
        int _min_area = min_area;
        nint ret = NativeCreate17(_delta, _min_area);
            nint retn = SharedInstances.EnsureNonNullPointer.Invoke(ret);
            return FromPointer18(retn);

        } 
        

        /// <summary>
        /// Sends only delta to create_18.
        /// </summary>
        public static MserDetector CreateWithDelta(int delta)
        {
        int _delta = delta;
        nint ret = NativeCreate18(_delta);
            nint retn = SharedInstances.EnsureNonNullPointer.Invoke(ret);
            return FromPointer18(retn);

        } 
        

        /// <summary>
        /// Calls create_19 with no arguments, so no tuning value comes from the caller.
        /// </summary>
        public static MserDetector CreateDefault()
        {
            nint ret = NativeCreate19();
            nint retn = SharedInstances.EnsureNonNullPointer.Invoke(ret);
            return FromPointer18(retn);

        } 
        

        /// <summary>
        /// Fills the caller's msers list and bboxes matrix from one native pass over image. This
        /// detector is checked first; each argument check is skipped when that argument is null.
        /// </summary>
        public void DetectRegions(Mat image, List<PointBuffer> msers, RectMatrix bboxes)
        {
            SharedInstances.EnsureNotDisposed.Invoke(this);
            if (image != null)
                SharedInstances.ThrowIfDisposed.Invoke(image);
            if (bboxes != null)
                SharedInstances.ThrowIfDisposed.Invoke(bboxes);
            // The point sets come back in a fresh temporary Mat, which MatToPointLists converts
            // into entries of msers. ReleaseMat must run after that conversion, because freeing
            // the temporary earlier would leave nothing to read.
            Mat msers_mat = new Mat();
            // bboxes is handed to native code as a Mat directly, so the rectangles land in the
            // caller's object in place instead of being copied out afterwards.
            Mat bboxes_mat = bboxes;
            NativeDetectRegions(NativePointer, image.NativePointer, msers_mat.NativePointer, bboxes_mat.NativePointer);
            SharedInstances.MatToPointLists.Invoke(msers_mat, msers);
            SharedInstances.ReleaseMat.Invoke(msers_mat);
        }


        /// <summary>
        /// Every setter and getter runs EnsureNotDisposed before reading NativePointer, because
        /// Dispose may have reset it to zero. Values pass through unchanged.
        /// </summary>
        public void SetDelta(int delta)
        {
            SharedInstances.EnsureNotDisposed.Invoke(this);
            NativeSetDelta(NativePointer, delta);
            
        }

        public int GetDelta()
        {
            SharedInstances.EnsureNotDisposed.Invoke(this);
            int retVal = NativeGetDelta(NativePointer);
            
            return retVal;
        }

        public void SetMinArea(int minArea)
        {
            SharedInstances.EnsureNotDisposed.Invoke(this);
            NativeSetMinArea(NativePointer, minArea);
            
        }

        public int GetMinArea()
        {
            SharedInstances.EnsureNotDisposed.Invoke(this);
            int retVal = NativeGetMinArea(NativePointer);
            
            return retVal;
        }

        public void SetMaxArea(int maxArea)
        {
            SharedInstances.EnsureNotDisposed.Invoke(this);
            NativeSetMaxArea(NativePointer, maxArea);
            
        }

        public int GetMaxArea()
        {
            SharedInstances.EnsureNotDisposed.Invoke(this);
            int retVal = NativeGetMaxArea(NativePointer);
            
            return retVal;
        }

        /// <summary>
        /// The flag crosses as one byte, per the marshaling attribute on NativeSetPass2Only.
        /// </summary>
        public void SetPass2Only(bool f)
        {
            SharedInstances.EnsureNotDisposed.Invoke(this);
            NativeSetPass2Only(NativePointer, f);
            
        }

        public bool GetPass2Only()
        {
            SharedInstances.EnsureNotDisposed.Invoke(this);
            bool retVal = NativeGetPass2Only(NativePointer);
            
            return retVal;
        }

        /// <summary>
        /// PtrToStringAnsi copies characters up to the first zero byte into a new managed string.
        /// The pointer is passed through EnsureNonNullPointer first, and the native buffer is not
        /// released here.
        /// </summary>
        public override string GetDefaultName()
        {
            SharedInstances.EnsureNotDisposed.Invoke(this);
            System.IntPtr tmp_ret = NativeGetDefaultName(NativePointer);
            string retVal = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(SharedInstances.EnsureNonNullPointer.Invoke(tmp_ret));
                        return retVal;
        }
    }
}
