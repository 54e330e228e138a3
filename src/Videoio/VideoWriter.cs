using PrivaNor.OpenCVForUnity.CoreModule;
using System;
using System.Runtime.InteropServices;

namespace Videoio
{
    // C++: class VideoWriter
    // javadoc: VideoWriter
    public class VideoWriter : Runtime2.NativeObject
    {
        // C++: VideoWriter()
        [DllImport("__Internal", EntryPoint = "videoio_VideoWriter_VideoWriter_10")]
        private static extern IntPtr videoio_VideoWriter_VideoWriter_10();

        // C++: VideoWriter(const String& filename, int fourcc, double fps, Size frameSize, bool isColor = true)
        [DllImport("__Internal", EntryPoint = "videoio_VideoWriter_VideoWriter_11")]
        private static extern IntPtr videoio_VideoWriter_VideoWriter_11(string p0, int p1, double p2, double p3, double p4, [MarshalAs(UnmanagedType.U1)] bool p5);

        // C++: VideoWriter(const String& filename, int fourcc, double fps, Size frameSize)
        [DllImport("__Internal", EntryPoint = "videoio_VideoWriter_VideoWriter_12")]
        private static extern IntPtr videoio_VideoWriter_VideoWriter_12(string p0, int p1, double p2, double p3, double p4);

        // C++: VideoWriter(const String& filename, int apiPreference, int fourcc, double fps, Size frameSize, bool isColor = true)
        [DllImport("__Internal", EntryPoint = "videoio_VideoWriter_VideoWriter_13")]
        private static extern IntPtr videoio_VideoWriter_VideoWriter_13(string p0, int p1, int p2, double p3, double p4, double p5, [MarshalAs(UnmanagedType.U1)] bool p6);

        // C++: VideoWriter(const String& filename, int apiPreference, int fourcc, double fps, Size frameSize)
        [DllImport("__Internal", EntryPoint = "videoio_VideoWriter_VideoWriter_14")]
        private static extern IntPtr videoio_VideoWriter_VideoWriter_14(string p0, int p1, int p2, double p3, double p4, double p5);

        // C++: VideoWriter(const String& filename, int fourcc, double fps, Size frameSize, const std::vector<VideoWriterParameters>& params)
        [DllImport("__Internal", EntryPoint = "videoio_VideoWriter_VideoWriter_15")]
        private static extern IntPtr videoio_VideoWriter_VideoWriter_15(string p0, int p1, double p2, double p3, double p4, IntPtr p5);

        // C++: VideoWriter(const String& filename, int apiPreference, int fourcc, double fps, Size frameSize, const std::vector<VideoWriterParameters>& params)
        [DllImport("__Internal", EntryPoint = "videoio_VideoWriter_VideoWriter_16")]
        private static extern IntPtr videoio_VideoWriter_VideoWriter_16(string p0, int p1, int p2, double p3, double p4, double p5, IntPtr p6);

        // C++: bool VideoWriter::open(const String& filename, int fourcc, double fps, Size frameSize, bool isColor = true)
        [DllImport("__Internal", EntryPoint = "videoio_VideoWriter_open_10")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool videoio_VideoWriter_open_10(IntPtr self, string p0, int p1, double p2, double p3, double p4, [MarshalAs(UnmanagedType.U1)] bool p5);

        // C++: bool VideoWriter::open(const String& filename, int fourcc, double fps, Size frameSize)
        [DllImport("__Internal", EntryPoint = "videoio_VideoWriter_open_11")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool videoio_VideoWriter_open_11(IntPtr self, string p0, int p1, double p2, double p3, double p4);

        // C++: bool VideoWriter::open(const String& filename, int apiPreference, int fourcc, double fps, Size frameSize, bool isColor = true)
        [DllImport("__Internal", EntryPoint = "videoio_VideoWriter_open_12")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool videoio_VideoWriter_open_12(IntPtr self, string p0, int p1, int p2, double p3, double p4, double p5, [MarshalAs(UnmanagedType.U1)] bool p6);

        // C++: bool VideoWriter::open(const String& filename, int apiPreference, int fourcc, double fps, Size frameSize)
        [DllImport("__Internal", EntryPoint = "videoio_VideoWriter_open_13")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool videoio_VideoWriter_open_13(IntPtr self, string p0, int p1, int p2, double p3, double p4, double p5);

        // C++: bool VideoWriter::open(const String& filename, int fourcc, double fps, Size frameSize, const std::vector<VideoWriterParameters>& params)
        [DllImport("__Internal", EntryPoint = "videoio_VideoWriter_open_14")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool videoio_VideoWriter_open_14(IntPtr self, string p0, int p1, double p2, double p3, double p4, IntPtr p5);

        // C++: bool VideoWriter::open(const String& filename, int apiPreference, int fourcc, double fps, Size frameSize, const std::vector<VideoWriterParameters>& params)
        [DllImport("__Internal", EntryPoint = "videoio_VideoWriter_open_15")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool videoio_VideoWriter_open_15(IntPtr self, string p0, int p1, int p2, double p3, double p4, double p5, IntPtr p6);

        // C++: bool VideoWriter::isOpened()
        [DllImport("__Internal", EntryPoint = "videoio_VideoWriter_isOpened_10")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool videoio_VideoWriter_isOpened_10(IntPtr self);

        // C++: void VideoWriter::release()
        [DllImport("__Internal", EntryPoint = "videoio_VideoWriter_release_10")]
        private static extern void videoio_VideoWriter_release_10(IntPtr self);

        // C++: void VideoWriter::write(Mat image)
        [DllImport("__Internal", EntryPoint = "videoio_VideoWriter_write_10")]
        private static extern void videoio_VideoWriter_write_10(IntPtr self, IntPtr p0);

        // C++: bool VideoWriter::set(int propId, double value)
        [DllImport("__Internal", EntryPoint = "videoio_VideoWriter_set_10")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool videoio_VideoWriter_set_10(IntPtr self, int p0, double p1);

        // C++: double VideoWriter::get(int propId)
        [DllImport("__Internal", EntryPoint = "videoio_VideoWriter_get_10")]
        private static extern double videoio_VideoWriter_get_10(IntPtr self, int p0);

        // C++: int VideoWriter::fourcc(char c1, char c2, char c3, char c4)
        [DllImport("__Internal", EntryPoint = "videoio_VideoWriter_fourcc_10")]
        private static extern int videoio_VideoWriter_fourcc_10(char p0, char p1, char p2, char p3);

        // C++: String VideoWriter::getBackendName()
        [DllImport("__Internal", EntryPoint = "videoio_VideoWriter_getBackendName_10")]
        private static extern IntPtr videoio_VideoWriter_getBackendName_10(IntPtr self);

        // native support for java finalize()
        [DllImport("__Internal", EntryPoint = "videoio_VideoWriter_delete")]
        private static extern void videoio_VideoWriter_delete(IntPtr self);

        /// <summary>
        /// Release order matters. The native object is deleted before base.Dispose runs, and the
        /// finally block makes sure the base cleanup still runs if the native delete throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                // When IsEnabledDispose is false, this wrapper leaves the native object alone and
                // only the base cleanup runs.
                if (IsEnabledDispose)
                {
                    // This check skips the delete for a handle that was never set or was already
                    // cleared, so disposing twice never deletes the same native object twice.
                    if (css != IntPtr.Zero)
                    {
                        videoio_VideoWriter_delete(css);
                    }
                    // The handle is cleared even when nothing was deleted, so later
                    // ThrowIfDisposed checks and GetHandle callers see a zero handle instead of a
                    // dangling one.
                    css = IntPtr.Zero;
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
            return;
        }
        /// <summary>
        /// This wraps an existing native pointer as is. If IsEnabledDispose is set, Dispose will
        /// delete it, so wrap a pointer in only one object that disposes it.
        /// </summary>
        protected internal VideoWriter(System.IntPtr addr) : base(addr) { }

        /// <summary>
        /// The raw handle is returned without any disposed check. After Dispose it is IntPtr.Zero.
        /// </summary>
        public System.IntPtr GetHandle()
        {
            return css;
        }
        /// <summary>
        /// This creates a second wrapper around a pointer someone else may already own. If both
        /// wrappers dispose, the native delete can run twice on one pointer.
        /// </summary>
        public static VideoWriter FromPointer(System.IntPtr a)
        {
            return new VideoWriter(a);
        }

        // C++: VideoWriter()
        public VideoWriter()
        {
            // The native result goes through ThrowIfNullIntPtr before it is stored, so a failed
            // native construction never leaves a zero handle in a live object.
            css = ThrowIfNullIntPtr(videoio_VideoWriter_VideoWriter_10());
        }

        // C++: VideoWriter(const String& filename, int fourcc, double fps, Size frameSize, bool isColor = true)
        public VideoWriter(string filename, int fourcc, double fps, Size frameSize, bool isColor)
        {
            // Size crosses the boundary as two doubles, width then height, because the native
            // entry points take no struct. Keep this order in every overload.
            css = ThrowIfNullIntPtr(videoio_VideoWriter_VideoWriter_11(filename, fourcc, fps, frameSize.width, frameSize.height, isColor));
        }

        // C++: VideoWriter(const String& filename, int fourcc, double fps, Size frameSize)
        public VideoWriter(string filename, int fourcc, double fps, Size frameSize)
        {
            // This overload lets the native side apply its own isColor default instead of passing
            // a value from here.
            css = ThrowIfNullIntPtr(videoio_VideoWriter_VideoWriter_12(filename, fourcc, fps, frameSize.width, frameSize.height));
        }

        // C++: VideoWriter(const String& filename, int apiPreference, int fourcc, double fps, Size frameSize, bool isColor = true)
        public VideoWriter(string filename, int apiPreference, int fourcc, double fps, Size frameSize, bool isColor)
        {
            // apiPreference comes before fourcc here. Swapping the two ints compiles without error
            // but selects the wrong backend and codec.
            css = ThrowIfNullIntPtr(videoio_VideoWriter_VideoWriter_13(filename, apiPreference, fourcc, fps, frameSize.width, frameSize.height, isColor));
        }

        // C++: VideoWriter(const String& filename, int apiPreference, int fourcc, double fps, Size frameSize)
        public VideoWriter(string filename, int apiPreference, int fourcc, double fps, Size frameSize)
        {
            css = ThrowIfNullIntPtr(videoio_VideoWriter_VideoWriter_14(filename, apiPreference, fourcc, fps, frameSize.width, frameSize.height));
        }

        // C++: bool VideoWriter::open(const String& filename, int fourcc, double fps, Size frameSize, bool isColor = true)
        public bool Open(string filename, int fourcc, double fps, Size frameSize, bool isColor)
        {
            // Open reports failure through its bool result and does not throw, so callers must
            // check it before calling Write.
            ThrowIfDisposed();
            return videoio_VideoWriter_open_10(css, filename, fourcc, fps, frameSize.width, frameSize.height, isColor);
        }

        // C++: bool VideoWriter::open(const String& filename, int fourcc, double fps, Size frameSize)
        public bool Open(string filename, int fourcc, double fps, Size frameSize)
        {
            ThrowIfDisposed();
            return videoio_VideoWriter_open_11(css, filename, fourcc, fps, frameSize.width, frameSize.height);
        }

        // C++: bool VideoWriter::open(const String& filename, int apiPreference, int fourcc, double fps, Size frameSize, bool isColor = true)
        public bool Open(string filename, int apiPreference, int fourcc, double fps, Size frameSize, bool isColor)
        {
            ThrowIfDisposed();
            return videoio_VideoWriter_open_12(css, filename, apiPreference, fourcc, fps, frameSize.width, frameSize.height, isColor);
        }

        // C++: bool VideoWriter::open(const String& filename, int apiPreference, int fourcc, double fps, Size frameSize)
        public bool Open(string filename, int apiPreference, int fourcc, double fps, Size frameSize)
        {
            ThrowIfDisposed();
            return videoio_VideoWriter_open_13(css, filename, apiPreference, fourcc, fps, frameSize.width, frameSize.height);
        }

        // C++: bool VideoWriter::open(const String& filename, int fourcc, double fps, Size frameSize, const std::vector<VideoWriterParameters>& params)
        public bool Open(string filename, int fourcc, double fps, Size frameSize, Interop.IntVector parameters)
        {
            ThrowIfDisposed();
            // The disposed check runs only when parameters is non-null. The IntVector is then
            // passed through its Mat conversion, and that Mat's handle is what the native side
            // receives.
            if (parameters != null) parameters.ThrowIfDisposed();
            Interop.Mat parametersMat = parameters;
            return videoio_VideoWriter_open_14(css, filename, fourcc, fps, frameSize.width, frameSize.height, parametersMat.css);
        }

        // C++: bool VideoWriter::open(const String& filename, int apiPreference, int fourcc, double fps, Size frameSize, const std::vector<VideoWriterParameters>& params)
        public bool Open(string filename, int apiPreference, int fourcc, double fps, Size frameSize, Interop.IntVector parameters)
        {
            ThrowIfDisposed();
            // The same parameter handling as the other vector overload applies here, with
            // apiPreference placed before fourcc.
            if (parameters != null) parameters.ThrowIfDisposed();
            Interop.Mat parametersMat = parameters;
            return videoio_VideoWriter_open_15(css, filename, apiPreference, fourcc, fps, frameSize.width, frameSize.height, parametersMat.css);
        }

        // C++: bool VideoWriter::isOpened()
        public bool IsOpened()
        {
            // A writer built with the parameterless constructor reports false here until an Open
            // call succeeds.
            ThrowIfDisposed();
            return videoio_VideoWriter_isOpened_10(css);
        }

        // C++: void VideoWriter::release()
        public void Release()
        {
            // Release closes the native writer but keeps the wrapper's handle, so the object can
            // be opened again. Dispose is what frees the native object.
            ThrowIfDisposed();
            videoio_VideoWriter_release_10(css);
        }

        // C++: void VideoWriter::write(Mat image)
        public void Write(Interop.Mat image)
        {
            // Write returns nothing, so a frame the native writer rejects produces no signal here.
            // Use IsOpened beforehand to confirm the file is open.
            ThrowIfDisposed();
            if (image != null) image.ThrowIfDisposed();
            videoio_VideoWriter_write_10(css, image.css);
        }

        // C++: bool VideoWriter::set(int propId, double value)
        public bool SetProperty(int propId, double value)
        {
            // SetProperty returns false when the property is not applied. propId and value pass
            // through unchanged.
            ThrowIfDisposed();
            return videoio_VideoWriter_set_10(css, propId, value);
        }

        // C++: double VideoWriter::get(int propId)
        public double GetProperty(int propId)
        {
            ThrowIfDisposed();
            return videoio_VideoWriter_get_10(css, propId);
        }

        // C++: int VideoWriter::fourcc(char c1, char c2, char c3, char c4)
        public static int Fourcc(char c1, char c2, char c3, char c4)
        {
            return videoio_VideoWriter_fourcc_10(c1, c2, c3, c4);
        }

        // C++: String VideoWriter::getBackendName()
        public string GetBackendName()
        {
            ThrowIfDisposed();
            // PtrToStringAnsi copies the native string into a managed one. A zero pointer is
            // rejected first, so this method never returns null for a null native result.
            return Marshal.PtrToStringAnsi(ThrowIfNullIntPtr(videoio_VideoWriter_getBackendName_10(css)));
        }
    }
}
