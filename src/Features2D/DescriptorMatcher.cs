/*
 * Exposes a native descriptor matcher to managed code. A block of P/Invoke declarations names the
 * native entry points, and the public methods forward to helper calls using the css value this
 * object inherits from Algorithm. Every instance method first passes the object to rva, then
 * passes the handles of its Mat and VertexBuffer arguments on. Methods that fill a caller's
 * List<VertexBuffer> allocate a temporary Mat as the output, hand it with the list to wcs, and
 * then hand it to vsj. Incoming lists of Mats are first turned into a single Mat by qti, and
 * methods that produce a new matcher pass the raw pointer through qml and then ras.
 */
using Interop;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using static SharedInstances;

namespace Features2D
{
    /// <summary>
    /// Matcher wrapper built on Algorithm; instances come only from an existing native address,
    /// through the constructor, FromHandle18 or the static factories below.
    /// </summary>
    public class DescriptorMatcher : Algorithm
    {
        /// <summary>
        /// The "__Internal" library name makes the runtime look these symbols up in the already
        /// loaded executable image rather than in a separate shared library, so the native code
        /// must be linked into the process.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "features2d_DescriptorMatcher_add_10")]
        internal static extern void NativeAdd(IntPtr @p0, IntPtr @p1);

        [DllImport("__Internal", EntryPoint = "features2d_DescriptorMatcher_getTrainDescriptors_10")]
        internal static extern IntPtr NativeGetTrainDescriptors(IntPtr @p0);

        [DllImport("__Internal", EntryPoint = "features2d_DescriptorMatcher_clear_10")]
        internal static extern void NativeClear(IntPtr @p0);

        /// <summary>
        /// The native result is a one-byte bool, so the return is marshalled as U1 instead of the
        /// default four-byte Win32 BOOL; without this the upper bytes would be read as garbage.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "features2d_DescriptorMatcher_empty_10")]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool NativeEmpty(IntPtr @p0);

        [DllImport("__Internal", EntryPoint = "features2d_DescriptorMatcher_isMaskSupported_10")]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool NativeIsMaskSupported(IntPtr @p0);

        [DllImport("__Internal", EntryPoint = "features2d_DescriptorMatcher_train_10")]
        internal static extern void NativeTrain(IntPtr @p0);

        /// <summary>
        /// The numeric suffixes on the entry points (_10, _11, ...) tell apart native overloads of
        /// one function, so the EntryPoint strings must match the native exports exactly even
        /// though the managed names differ.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "features2d_DescriptorMatcher_match_10")]
        internal static extern void NativeMatchWithMask(IntPtr @p0, IntPtr @p1, IntPtr @p2, IntPtr @p3, IntPtr @p4);

        [DllImport("__Internal", EntryPoint = "features2d_DescriptorMatcher_match_11")]
        internal static extern void NativeMatch(IntPtr @p0, IntPtr @p1, IntPtr @p2, IntPtr @p3);

        /// <summary>
        /// The neighbour count is marshalled as a four-byte int and the trailing flag as a single
        /// byte, matching the one-byte bool used elsewhere in this block.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "features2d_DescriptorMatcher_knnMatch_10")]
        internal static extern void NativeKnnMatchWithMaskFlag(IntPtr @p0, IntPtr @p1, IntPtr @p2, IntPtr @p3, [MarshalAs(UnmanagedType.I4)] int @p4, IntPtr @p5, [MarshalAs(UnmanagedType.U1)] bool @p6);

        [DllImport("__Internal", EntryPoint = "features2d_DescriptorMatcher_knnMatch_11")]
        internal static extern void NativeKnnMatchWithMask(IntPtr @p0, IntPtr @p1, IntPtr @p2, IntPtr @p3, [MarshalAs(UnmanagedType.I4)] int @p4, IntPtr @p5);

        [DllImport("__Internal", EntryPoint = "features2d_DescriptorMatcher_knnMatch_12")]
        internal static extern void NativeKnnMatch(IntPtr @p0, IntPtr @p1, IntPtr @p2, IntPtr @p3, [MarshalAs(UnmanagedType.I4)] int @p4);

        /// <summary>
        /// Same layout as the knn declarations, but the fourth value is a distance threshold
        /// marshalled as a four-byte float instead of a count.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "features2d_DescriptorMatcher_radiusMatch_10")]
        internal static extern void NativeRadiusMatchWithMaskFlag(IntPtr @p0, IntPtr @p1, IntPtr @p2, IntPtr @p3, [MarshalAs(UnmanagedType.R4)] float @p4, IntPtr @p5, [MarshalAs(UnmanagedType.U1)] bool @p6);

        [DllImport("__Internal", EntryPoint = "features2d_DescriptorMatcher_radiusMatch_11")]
        internal static extern void NativeRadiusMatchWithMask(IntPtr @p0, IntPtr @p1, IntPtr @p2, IntPtr @p3, [MarshalAs(UnmanagedType.R4)] float @p4, IntPtr @p5);

        [DllImport("__Internal", EntryPoint = "features2d_DescriptorMatcher_radiusMatch_12")]
        internal static extern void NativeRadiusMatch(IntPtr @p0, IntPtr @p1, IntPtr @p2, IntPtr @p3, [MarshalAs(UnmanagedType.R4)] float @p4);

        [DllImport("__Internal", EntryPoint = "features2d_DescriptorMatcher_match_12")]
        internal static extern void NativeMatchAgainstWithMasks(IntPtr @p0, IntPtr @p1, IntPtr @p2, IntPtr @p3);

        [DllImport("__Internal", EntryPoint = "features2d_DescriptorMatcher_match_13")]
        internal static extern void NativeMatchAgainst(IntPtr @p0, IntPtr @p1, IntPtr @p2);

        [DllImport("__Internal", EntryPoint = "features2d_DescriptorMatcher_knnMatch_13")]
        internal static extern void NativeKnnMatchAgainstWithFlag(IntPtr @p0, IntPtr @p1, IntPtr @p2, [MarshalAs(UnmanagedType.I4)] int @p3, IntPtr @p4, [MarshalAs(UnmanagedType.U1)] bool @p5);

        [DllImport("__Internal", EntryPoint = "features2d_DescriptorMatcher_knnMatch_14")]
        internal static extern void NativeKnnMatchAgainstWithMasks(IntPtr @p0, IntPtr @p1, IntPtr @p2, [MarshalAs(UnmanagedType.I4)] int @p3, IntPtr @p4);

        [DllImport("__Internal", EntryPoint = "features2d_DescriptorMatcher_knnMatch_15")]
        internal static extern void NativeKnnMatchAgainst(IntPtr @p0, IntPtr @p1, IntPtr @p2, [MarshalAs(UnmanagedType.I4)] int @p3);

        [DllImport("__Internal", EntryPoint = "features2d_DescriptorMatcher_radiusMatch_13")]
        internal static extern void NativeRadiusMatchAgainstWithFlag(IntPtr @p0, IntPtr @p1, IntPtr @p2, [MarshalAs(UnmanagedType.R4)] float @p3, IntPtr @p4, [MarshalAs(UnmanagedType.U1)] bool @p5);

        [DllImport("__Internal", EntryPoint = "features2d_DescriptorMatcher_radiusMatch_14")]
        internal static extern void NativeRadiusMatchAgainstWithMasks(IntPtr @p0, IntPtr @p1, IntPtr @p2, [MarshalAs(UnmanagedType.R4)] float @p3, IntPtr @p4);

        [DllImport("__Internal", EntryPoint = "features2d_DescriptorMatcher_radiusMatch_15")]
        internal static extern void NativeRadiusMatchAgainst(IntPtr @p0, IntPtr @p1, IntPtr @p2, [MarshalAs(UnmanagedType.R4)] float @p3);

        /// <summary>
        /// The path or name string is marshalled with the default string marshalling; no encoding
        /// is specified here.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "features2d_DescriptorMatcher_write_10")]
        internal static extern void NativeWrite(IntPtr @p0, string @p1);

        [DllImport("__Internal", EntryPoint = "features2d_DescriptorMatcher_read_10")]
        internal static extern void NativeRead(IntPtr @p0, string @p1);

        [DllImport("__Internal", EntryPoint = "features2d_DescriptorMatcher_clone_10")]
        internal static extern IntPtr NativeCloneWithFlag(IntPtr @p0, [MarshalAs(UnmanagedType.U1)] bool @p1);

        [DllImport("__Internal", EntryPoint = "features2d_DescriptorMatcher_clone_11")]
        internal static extern IntPtr NativeClone(IntPtr @p0);

        [DllImport("__Internal", EntryPoint = "features2d_DescriptorMatcher_create_10")]
        internal static extern IntPtr NativeCreateByName(string @p0);

        [DllImport("__Internal", EntryPoint = "features2d_DescriptorMatcher_create_11")]
        internal static extern IntPtr NativeCreateByType(int @p0);

        [DllImport("__Internal", EntryPoint = "features2d_DescriptorMatcher_delete")]
        private static extern void NativeDelete(IntPtr @p0);

        /// <summary>
        /// Wraps an address that already exists and hands it to Algorithm; no native object is
        /// created here.
        /// </summary>
        protected internal DescriptorMatcher(IntPtr addr) : base(addr)
        {
        }

        /// <summary>
        /// Wraps the pointer directly, without the qml step that the factory methods apply to the
        /// pointers they receive.
        /// </summary>
        public static DescriptorMatcher FromHandle18(IntPtr a)
        {
            return new DescriptorMatcher(a);
        }

        /// <summary>
        /// The whole list is turned into one Mat by qti, and only that Mat's css is passed to sit
        /// together with this matcher's css.
        /// </summary>
        public void AddDescriptors(List<Mat> a)
        {
            rva(this);
            Mat mat = qti(a);
            sit(css, mat.css);
        }

        /// <summary>
        /// Starts from an empty list, fetches a pointer through rdh, passes it through qml, wraps
        /// the result in one new Mat, and lets sti put it into the list before returning the list.
        /// </summary>
        public List<Mat> GetTrainDescriptors()
        {
            rva(this);
            List<Mat> list = new List<Mat>();
            IntPtr o = rdh(css);
            Mat item = new Mat(qml(o));
            sti(item, list);
            return list;
        }

        /// <summary>
        /// Overrides the Algorithm member and forwards only this object's css to puj.
        /// </summary>
        public override void Clear()
        {
            rva(this);
            puj(css);
        }

        /// <summary>
        /// The boolean comes straight back from qta; nothing is cached on the managed side.
        /// </summary>
        public override bool Empty()
        {
            rva(this);
            return qta(css);
        }

        public bool IsMaskSupported()
        {
            rva(this);
            return vdx(css);
        }

        public void Train()
        {
            rva(this);
            pmt(css);
        }

        /// <summary>
        /// The guards test disposal only for non-null arguments; because every argument's css is
        /// read afterwards without a check, passing null for any of them raises a
        /// NullReferenceException.
        /// </summary>
        public void MatchWithMask(Mat a, Mat b, VertexBuffer c, Mat d)
        {
            rva(this);
            if (a != null) SharedInstances.ThrowIfDisposed(a);
            if (b != null) SharedInstances.ThrowIfDisposed(b);
            if (c != null) SharedInstances.ThrowIfDisposed(c);
            if (d != null) SharedInstances.ThrowIfDisposed(d);
            // The output (c) and mask (d) handles are taken into locals, and all four handles go
            // to uzh in the order train-less query a, b, output, mask.
            IntPtr ptr = c.css;
            IntPtr ptr2 = d.css;
            uzh(css, a.css, b.css, ptr, ptr2);
        }

        public void Match(Mat a, Mat b, VertexBuffer c)
        {
            rva(this);
            if (a != null) SharedInstances.ThrowIfDisposed(a);
            if (b != null) SharedInstances.ThrowIfDisposed(b);
            if (c != null) SharedInstances.ThrowIfDisposed(c);
            // A VertexBuffer can be assigned to a Mat variable, so the caller's buffer itself is
            // the output and its css is passed directly, with no temporary.
            Mat matches = c;
            vmc(css, a.css, b.css, matches.css);
        }

        /// <summary>
        /// Template for the list-filling overloads: a fresh Mat receives the raw result, wcs is
        /// given that Mat and the caller's list c, and vsj is given the Mat last. The count d is
        /// passed through unchanged, and the mask e must be non-null because its css is read.
        /// </summary>
        public void KnnMatchWithMaskFlag(Mat a, Mat b, List<VertexBuffer> c, int d, Mat e, bool g)
        {
            rva(this);
            if (a != null) SharedInstances.ThrowIfDisposed(a);
            if (b != null) SharedInstances.ThrowIfDisposed(b);
            if (e != null) SharedInstances.ThrowIfDisposed(e);
            Mat matchesMat = new Mat();
            // The flag is converted explicitly to byte 1 or 0 to match the one-byte native bool.
            vib(css, a.css, b.css, matchesMat.css, d, e.css, g ? ((byte)1) : ((byte)0));
            wcs(matchesMat, c);
            // vsj runs only after wcs has been given the temporary, so reordering these two calls
            // would change what wcs receives.
            vsj(matchesMat);
        }

        public void KnnMatchWithK(Mat a, Mat b, List<VertexBuffer> c, int d, Mat e)
        {
            rva(this);
            if (a != null) SharedInstances.ThrowIfDisposed(a);
            if (b != null) SharedInstances.ThrowIfDisposed(b);
            if (e != null) SharedInstances.ThrowIfDisposed(e);
            Mat matchesMat = new Mat();
            uzq(css, a.css, b.css, matchesMat.css, d, e.css);
            wcs(matchesMat, c);
            vsj(matchesMat);
        }

        /// <summary>
        /// Without a mask argument, only a and b are checked; the count d goes straight through to
        /// szu.
        /// </summary>
        public void KnnMatchMasked(Mat a, Mat b, List<VertexBuffer> c, int d)
        {
            rva(this);
            if (a != null) SharedInstances.ThrowIfDisposed(a);
            if (b != null) SharedInstances.ThrowIfDisposed(b);
            Mat matchesMat = new Mat();
            szu(css, a.css, b.css, matchesMat.css, d);
            wcs(matchesMat, c);
            vsj(matchesMat);
        }

        /// <summary>
        /// Same flow as the knn form, but d is a float distance limit rather than a neighbour
        /// count.
        /// </summary>
        public void RadiusMatchWithMaskFlag(Mat a, Mat b, List<VertexBuffer> c, float d, Mat e, bool g)
        {
            rva(this);
            if (a != null) SharedInstances.ThrowIfDisposed(a);
            if (b != null) SharedInstances.ThrowIfDisposed(b);
            if (e != null) SharedInstances.ThrowIfDisposed(e);
            Mat matchesMat = new Mat();
            vqr(css, a.css, b.css, matchesMat.css, d, e.css, g ? ((byte)1) : ((byte)0));
            wcs(matchesMat, c);
            vsj(matchesMat);
        }

        public void RadiusMatchWithK(Mat a, Mat b, List<VertexBuffer> c, float d, Mat e)
        {
            rva(this);
            if (a != null) SharedInstances.ThrowIfDisposed(a);
            if (b != null) SharedInstances.ThrowIfDisposed(b);
            if (e != null) SharedInstances.ThrowIfDisposed(e);
            Mat matchesMat = new Mat();
            swm(css, a.css, b.css, matchesMat.css, d, e.css);
            wcs(matchesMat, c);
            vsj(matchesMat);
        }

        public void RadiusMatchMasked(Mat a, Mat b, List<VertexBuffer> c, float d)
        {
            rva(this);
            if (a != null) SharedInstances.ThrowIfDisposed(a);
            if (b != null) SharedInstances.ThrowIfDisposed(b);
            Mat matchesMat = new Mat();
            uzi(css, a.css, b.css, matchesMat.css, d);
            wcs(matchesMat, c);
            vsj(matchesMat);
        }

        /// <summary>
        /// Only a query Mat is given here; b serves directly as the output, and the list of masks c
        /// is turned into one Mat by qti before rlu receives its css.
        /// </summary>
        public void MatchAgainst(Mat a, VertexBuffer b, List<Mat> c)
        {
            rva(this);
            if (a != null) SharedInstances.ThrowIfDisposed(a);
            if (b != null) SharedInstances.ThrowIfDisposed(b);
            Mat matchesMat = b;
            Mat masksMat = qti(c);
            rlu(css, a.css, matchesMat.css, masksMat.css);
        }

        public void MatchWithMaskOnly(Mat a, VertexBuffer b)
        {
            rva(this);
            if (a != null) SharedInstances.ThrowIfDisposed(a);
            if (b != null) SharedInstances.ThrowIfDisposed(b);
            Mat matchesMat = b;
            rfx(css, a.css, matchesMat.css);
        }

        /// <summary>
        /// Collection form with a flag: the masks in d are turned into one Mat, e becomes byte 1 or
        /// 0, and the results in the temporary are handed with list b to wcs.
        /// </summary>
        public void KnnMatchAgainstList(Mat a, List<VertexBuffer> b, int c, List<Mat> d, bool e)
        {
            rva(this);
            if (a != null) SharedInstances.ThrowIfDisposed(a);
            Mat matchesMat = new Mat();
            Mat masksMat = qti(d);
            teo(css, a.css, matchesMat.css, c, masksMat.css, e ? ((byte)1) : ((byte)0));
            wcs(matchesMat, b);
            vsj(matchesMat);
        }

        public void KnnMatchIntoList(Mat a, List<VertexBuffer> b, int c, List<Mat> d)
        {
            rva(this);
            if (a != null) SharedInstances.ThrowIfDisposed(a);
            Mat matchesMat = new Mat();
            Mat masksMat = qti(d);
            wgs(css, a.css, matchesMat.css, c, masksMat.css);
            wcs(matchesMat, b);
            vsj(matchesMat);
        }

        /// <summary>
        /// No masks are passed; only the query handle, the temporary output and the count c reach
        /// udt.
        /// </summary>
        public void KnnMatchIntoMasks(Mat a, List<VertexBuffer> b, int c)
        {
            rva(this);
            if (a != null) SharedInstances.ThrowIfDisposed(a);
            Mat matchesMat = new Mat();
            udt(css, a.css, matchesMat.css, c);
            wcs(matchesMat, b);
            vsj(matchesMat);
        }

        /// <summary>
        /// Radius counterpart of KnnMatchAgainstList, with c a float distance instead of a count.
        /// </summary>
        public void RadiusMatchWithListFlag(Mat a, List<VertexBuffer> b, float c, List<Mat> d, bool e)
        {
            rva(this);
            if (a != null) SharedInstances.ThrowIfDisposed(a);
            Mat matchesMat = new Mat();
            Mat masksMat = qti(d);
            qie(css, a.css, matchesMat.css, c, masksMat.css, e ? ((byte)1) : ((byte)0));
            wcs(matchesMat, b);
            vsj(matchesMat);
        }

        public void RadiusMatchAgainstList(Mat a, List<VertexBuffer> b, float c, List<Mat> d)
        {
            rva(this);
            if (a != null) SharedInstances.ThrowIfDisposed(a);
            Mat matchesMat = new Mat();
            Mat masksMat = qti(d);
            scr(css, a.css, matchesMat.css, c, masksMat.css);
            wcs(matchesMat, b);
            vsj(matchesMat);
        }

        public void RadiusMatchWithMask(Mat a, List<VertexBuffer> b, float c)
        {
            rva(this);
            if (a != null) SharedInstances.ThrowIfDisposed(a);
            Mat matchesMat = new Mat();
            rcp(css, a.css, matchesMat.css, c);
            wcs(matchesMat, b);
            vsj(matchesMat);
        }

        /// <summary>
        /// The string a is forwarded unchanged alongside this object's css; no null check is made
        /// on it here.
        /// </summary>
        public void Write(string a)
        {
            rva(this);
            vvi(css, a);
        }

        public void Read(string a)
        {
            rva(this);
            qxj(css, a);
        }

        /// <summary>
        /// The flag becomes byte 1 or 0; the pointer returned by qig goes through qml and ras to
        /// produce the new matcher object.
        /// </summary>
        public DescriptorMatcher CloneWithFlag(bool a)
        {
            rva(this);
            IntPtr o = qig(css, a ? ((byte)1) : ((byte)0));
            return ras(qml(o));
        }

        public DescriptorMatcher Clone()
        {
            rva(this);
            IntPtr o = rab(css);
            return ras(qml(o));
        }

        /// <summary>
        /// Static, so there is no rva step; the name string a is handed to rre, and a new matcher
        /// is built from the returned pointer as in Clone.
        /// </summary>
        public static DescriptorMatcher CreateByName(string a)
        {
            IntPtr o = rre(a);
            return ras(qml(o));
        }

        /// <summary>
        /// The integer code a is passed to qgn unchanged; this class does not define which values
        /// are valid.
        /// </summary>
        public static DescriptorMatcher CreateByType(int a)
        {
            IntPtr o = qgn(a);
            return ras(qml(o));
        }
    }
}
