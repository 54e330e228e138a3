/*
 * Wraps a native SLIC superpixel object in a managed class, and each public method forwards to a
 * matching exported function that takes the native pointer as its first argument. Every method
 * first checks that the wrapper, and any Mat passed in, has not been disposed, and only then hands
 * raw native pointers across. Overloads that end in _11 drop the optional argument, so the native
 * side decides that value. Dispose frees the native object once and then clears the pointer.
 */
using System;
using System.Runtime.InteropServices;
using Interop;

namespace Ximgproc
{
    public class SuperpixelSlic : Algorithm
    {
        /// <summary>
        /// The "__Internal" library name binds these entry points to symbols linked into the
        /// running executable, not to a separate shared library.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "ximgproc_SuperpixelSLIC_getNumberOfSuperpixels_10")]
        private static extern int ximgproc_SuperpixelSLIC_getNumberOfSuperpixels_10(IntPtr self);

        [DllImport("__Internal", EntryPoint = "ximgproc_SuperpixelSLIC_iterate_10")]
        private static extern void ximgproc_SuperpixelSLIC_iterate_10(IntPtr self, int num_iterations);

        [DllImport("__Internal", EntryPoint = "ximgproc_SuperpixelSLIC_iterate_11")]
        private static extern void ximgproc_SuperpixelSLIC_iterate_11(IntPtr self);

        [DllImport("__Internal", EntryPoint = "ximgproc_SuperpixelSLIC_getLabels_10")]
        private static extern void ximgproc_SuperpixelSLIC_getLabels_10(IntPtr self, IntPtr labels_out);

        [DllImport("__Internal", EntryPoint = "ximgproc_SuperpixelSLIC_getLabelContourMask_10")]
        private static extern void ximgproc_SuperpixelSLIC_getLabelContourMask_10(IntPtr self, IntPtr image, [MarshalAs(UnmanagedType.U1)] bool thick_line);

        [DllImport("__Internal", EntryPoint = "ximgproc_SuperpixelSLIC_getLabelContourMask_11")]
        private static extern void ximgproc_SuperpixelSLIC_getLabelContourMask_11(IntPtr self, IntPtr image);

        [DllImport("__Internal", EntryPoint = "ximgproc_SuperpixelSLIC_enforceLabelConnectivity_10")]
        private static extern void ximgproc_SuperpixelSLIC_enforceLabelConnectivity_10(IntPtr self, int min_element_size);

        [DllImport("__Internal", EntryPoint = "ximgproc_SuperpixelSLIC_enforceLabelConnectivity_11")]
        private static extern void ximgproc_SuperpixelSLIC_enforceLabelConnectivity_11(IntPtr self);

        [DllImport("__Internal", EntryPoint = "ximgproc_SuperpixelSLIC_delete")]
        private static extern void ximgproc_SuperpixelSLIC_delete(IntPtr self);

        /// <summary>
        /// The native delete runs only for a non-zero pointer, and the pointer is zeroed
        /// afterwards, so a second Dispose call does not free it twice. The finally block lets the
        /// base class finish its own cleanup even if the native delete throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (this.nativeObj != IntPtr.Zero)
                {
                    SuperpixelSlic.ximgproc_SuperpixelSLIC_delete(this.nativeObj);
                }

                this.nativeObj = IntPtr.Zero;
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        protected internal SuperpixelSlic(IntPtr addr)
            : base(addr)
        {
        }

        /// <summary>
        /// Wraps an existing native pointer without copying it. The returned wrapper frees that
        /// pointer when disposed, so the caller must not free it separately or wrap it a second
        /// time.
        /// </summary>
        public static SuperpixelSlic FromHandle27(IntPtr addr)
        {
            return new SuperpixelSlic(addr);
        }

        public int GetNumberOfSuperpixels()
        {
            this.ThrowIfDisposed();
            return SuperpixelSlic.ximgproc_SuperpixelSLIC_getNumberOfSuperpixels_10(this.nativeObj);
        }

        public void Iterate(int num_iterations)
        {
            this.ThrowIfDisposed();
            SuperpixelSlic.ximgproc_SuperpixelSLIC_iterate_10(this.nativeObj, num_iterations);
        }

        /// <summary>
        /// Passes no iteration count, so the native entry point's own default applies.
        /// </summary>
        public void Iterate()
        {
            this.ThrowIfDisposed();
            SuperpixelSlic.ximgproc_SuperpixelSLIC_iterate_11(this.nativeObj);
        }

        /// <summary>
        /// A null Mat is passed as IntPtr.Zero instead of raising an exception. A disposed Mat is
        /// rejected before its stale pointer can reach native code.
        /// </summary>
        public void GetLabels(Mat labels_out)
        {
            this.ThrowIfDisposed();
            if (labels_out != null)
            {
                labels_out.ThrowIfDisposed();
            }
            SuperpixelSlic.ximgproc_SuperpixelSLIC_getLabels_10(this.nativeObj, (labels_out != null) ? labels_out.nativeObj : IntPtr.Zero);
        }

        public void GetLabelContourMask(Mat image, bool thick_line)
        {
            this.ThrowIfDisposed();
            if (image != null)
            {
                image.ThrowIfDisposed();
            }
            SuperpixelSlic.ximgproc_SuperpixelSLIC_getLabelContourMask_10(this.nativeObj, (image != null) ? image.nativeObj : IntPtr.Zero, thick_line);
        }

        /// <summary>
        /// Same as the overload above, but the line-thickness flag is left to the native entry
        /// point's default.
        /// </summary>
        public void GetLabelContourMask(Mat image)
        {
            this.ThrowIfDisposed();
            if (image != null)
            {
                image.ThrowIfDisposed();
            }
            SuperpixelSlic.ximgproc_SuperpixelSLIC_getLabelContourMask_11(this.nativeObj, (image != null) ? image.nativeObj : IntPtr.Zero);
        }

        public void EnforceLabelConnectivity(int min_element_size)
        {
            this.ThrowIfDisposed();
            SuperpixelSlic.ximgproc_SuperpixelSLIC_enforceLabelConnectivity_10(this.nativeObj, min_element_size);
        }

        /// <summary>
        /// Passes no minimum size, so the native entry point's default applies.
        /// </summary>
        public void EnforceLabelConnectivity()
        {
            this.ThrowIfDisposed();
            SuperpixelSlic.ximgproc_SuperpixelSLIC_enforceLabelConnectivity_11(this.nativeObj);
        }
    }
}
