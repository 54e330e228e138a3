/*
 * Wraps a native video capture object and a set of native backend queries behind managed calls.
 * VideoCapture constructors call a native create function and pass the returned pointer through
 * select_ to the Runtime2.NativeObject base, and instance methods later read that pointer back as
 * css. Each instance method first calls throwIfDisposed, checks any Mat or IntVector argument
 * through SharedInstances.ThrowIfDisposed, then forwards css and the arguments to one native entry
 * point and returns its result unchanged. Dispose ends the object's life by deleting the native
 * object. VideoBackends holds no state and forwards integer api codes to static native functions.
 */
namespace Videoio
{
    /// <summary>
    /// Holds one native capture object whose pointer, css, is the first argument of every
    /// instance-level native call, which is why every public method except GetNativePtr calls
    /// throwIfDisposed before touching css.
    /// </summary>
    public class VideoCapture : Runtime2.NativeObject
    {
        /// <summary>
        /// Every native function here is bound by entry point name through DllImport, and a symbol
        /// that cannot be found surfaces as an EntryPointNotFoundException at the first call to
        /// that function.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "videoio_VideoCapture_VideoCapture_10")]
        private static extern System.IntPtr NativeCreate();

        /// <summary>
        /// The apiPreference int goes to the native side unchanged, and nothing in this class
        /// checks its range.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "videoio_VideoCapture_VideoCapture_11")]
        private static extern System.IntPtr NativeCreateFromFileWithApi(string p0, int p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "videoio_VideoCapture_VideoCapture_12")]
        private static extern System.IntPtr NativeCreateFromFile(string p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "videoio_VideoCapture_VideoCapture_13")]
        private static extern System.IntPtr NativeCreateFromFileWithParams(string p0, int p1, System.IntPtr p2);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "videoio_VideoCapture_VideoCapture_14")]
        private static extern System.IntPtr NativeCreateFromDeviceWithApi(int p0, int p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "videoio_VideoCapture_VideoCapture_15")]
        private static extern System.IntPtr NativeCreateFromDevice(int p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "videoio_VideoCapture_VideoCapture_16")]
        private static extern System.IntPtr NativeCreateFromDeviceWithParams(int p0, int p1, System.IntPtr p2);

        /// <summary>
        /// Bool results use UnmanagedType.U1, so the native return is read as a single byte rather
        /// than the default four-byte BOOL. A wider native return type would need this attribute
        /// changed too.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "videoio_VideoCapture_open_10")]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        private static extern bool NativeOpenFileWithApi(System.IntPtr p0, string p1, int p2);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "videoio_VideoCapture_open_11")]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        private static extern bool NativeOpenFile(System.IntPtr p0, string p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "videoio_VideoCapture_open_12")]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        private static extern bool NativeOpenFileWithParams(System.IntPtr p0, string p1, int p2, System.IntPtr p3);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "videoio_VideoCapture_open_13")]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        private static extern bool NativeOpenDeviceWithApi(System.IntPtr p0, int p1, int p2);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "videoio_VideoCapture_open_14")]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        private static extern bool NativeOpenDevice(System.IntPtr p0, int p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "videoio_VideoCapture_open_15")]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        private static extern bool NativeOpenDeviceWithParams(System.IntPtr p0, int p1, int p2, System.IntPtr p3);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "videoio_VideoCapture_isOpened_10")]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        private static extern bool NativeIsOpened(System.IntPtr p0);

        /// <summary>
        /// The native release returns nothing, so Release gives the caller no success signal.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "videoio_VideoCapture_release_10")]
        private static extern void NativeRelease(System.IntPtr p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "videoio_VideoCapture_grab_10")]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        private static extern bool NativeGrab(System.IntPtr p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "videoio_VideoCapture_retrieve_10")]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        private static extern bool NativeRetrieveWithFlag(System.IntPtr p0, System.IntPtr p1, int p2);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "videoio_VideoCapture_retrieve_11")]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        private static extern bool NativeRetrieve(System.IntPtr p0, System.IntPtr p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "videoio_VideoCapture_read_10")]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        private static extern bool NativeRead(System.IntPtr p0, System.IntPtr p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "videoio_VideoCapture_set_10")]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        private static extern bool NativeSet(System.IntPtr p0, int p1, double p2);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "videoio_VideoCapture_get_10")]
        private static extern double NativeGet(System.IntPtr p0, int p1);

        /// <summary>
        /// Returns a pointer to a native character string, not a managed string, and the callers
        /// convert it.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "videoio_VideoCapture_getBackendName_10")]
        private static extern System.IntPtr NativeGetBackendName(System.IntPtr p0);

        /// <summary>
        /// The bool argument is also marshaled as one byte, matching the U1 returns.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "videoio_VideoCapture_setExceptionMode_10")]
        private static extern void NativeSetExceptionMode(System.IntPtr p0, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p1);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "videoio_VideoCapture_getExceptionMode_10")]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        private static extern bool NativeGetExceptionMode(System.IntPtr p0);

        /// <summary>
        /// Frees the native object and is called only from Dispose.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "videoio_VideoCapture_delete")]
        private static extern void NativeDelete(System.IntPtr p0);


        /// <summary>
        /// Deletes the native object at most once per nonzero pointer. After NativeDelete the field
        /// is zeroed, so a second call finds css zero and skips the delete.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                // The delete happens only when SharedInstances.rgn returns true for this instance.
                // When it returns false, the native object is left alone and only the base
                // disposal runs.
                if (SharedInstances.rgn.Invoke(this))
                {
                    if (css != System.IntPtr.Zero)
                    {
                        NativeDelete(css);
                    }
                    // Zeroing here, inside the rgn branch, keeps a repeated Dispose from passing
                    // the same pointer to NativeDelete again.
                    css = System.IntPtr.Zero;
                }
            }
            finally
            {
                // The finally runs base.Dispose even when rgn or NativeDelete throws, so the base
                // class's own cleanup is not skipped.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Takes an existing native pointer as is, without select_. This instance's Dispose may
        /// later delete it through NativeDelete.
        /// </summary>
        internal protected VideoCapture(System.IntPtr addr) : base(addr)
        {
        }
        /// <summary>
        /// Returns the field without a disposal check, so after a Dispose in which rgn returned
        /// true it gives IntPtr.Zero.
        /// </summary>
        public System.IntPtr GetNativePtr()
        {
            return this.css;
        }

        /// <summary>
        /// Each call builds a new wrapper around addr with no lookup of existing wrappers, and the
        /// returned object's Dispose can delete addr.
        /// </summary>
        public static VideoCapture FromNativePtr(System.IntPtr addr)
        {
            return new VideoCapture(addr);
        }

        /// <summary>
        /// The native create runs while the base constructor's argument is evaluated, and its
        /// pointer reaches the base only through select_.
        /// </summary>
        public VideoCapture() : base(select_(NativeCreate()))
        {
        }

        public VideoCapture(string filename, int apiPreference) : base(select_(NativeCreateFromFileWithApi(filename, apiPreference)))
        {
        }

        public VideoCapture(string filename) : base(select_(NativeCreateFromFile(filename)))
        {
        }

        public VideoCapture(int index, int apiPreference) : base(select_(NativeCreateFromDeviceWithApi(index, apiPreference)))
        {
        }

        /// <summary>
        /// An int argument picks this overload over the string ones, so new VideoCapture(0) calls
        /// NativeCreateFromDevice with 0.
        /// </summary>
        public VideoCapture(int index) : base(select_(NativeCreateFromDevice(index)))
        {
        }

        /// <summary>
        /// Opens on the already created native object. Unlike the constructors, it reports success
        /// through the returned bool, which comes straight from the native open.
        /// </summary>
        public bool OpenWithApi( string filename,  int apiPreference)
        {
            throwIfDisposed();

            var arg0 = filename;
            var arg1 = apiPreference;
            var result = NativeOpenFileWithApi(this.css, arg0, arg1);
            return result;
        }


        public bool OpenFile( string filename)
        {
            throwIfDisposed();

            var arg0 = filename;
            var result = NativeOpenFile(this.css, arg0);
            return result;
        }


        /// <summary>
        /// The IntVector is checked with SharedInstances.ThrowIfDisposed before its css pointer is
        /// read. That pointer is passed as the fourth native argument after this object's pointer,
        /// filename and apiPreference.
        /// </summary>
        public bool OpenFileWithSource( string filename,  int apiPreference,  Interop.IntVector @params)
        {
            throwIfDisposed();

            var arg0 = filename;
            var arg1 = apiPreference;
            if (@params != null) SharedInstances.ThrowIfDisposed.Invoke(@params);
            var arg2 = @params.css;
            var result = NativeOpenFileWithParams(this.css, arg0, arg1, arg2);
            return result;
        }


        public bool OpenDeviceWithApi( int index,  int apiPreference)
        {
            throwIfDisposed();

            var arg0 = index;
            var arg1 = apiPreference;
            var result = NativeOpenDeviceWithApi(this.css, arg0, arg1);
            return result;
        }


        public bool OpenDevice( int index)
        {
            throwIfDisposed();
            var result = NativeOpenDevice(this.css, index);
            return result;
        }


        /// <summary>
        /// Follows the same flow as OpenFileWithSource, with an int device index in place of the
        /// file name.
        /// </summary>
        public bool OpenDeviceWithSource( int index,  int apiPreference,  Interop.IntVector @params)
        {
            throwIfDisposed();

            var arg0 = index;
            var arg1 = apiPreference;
            if (@params != null) SharedInstances.ThrowIfDisposed.Invoke(@params);
            var arg2 = @params.css;
            var result = NativeOpenDeviceWithParams(this.css, arg0, arg1, arg2);
            return result;
        }


        /// <summary>
        /// Asks the native object on every call, because this class caches no open state.
        /// </summary>
        public bool IsOpened()
        {
            throwIfDisposed();
            var result = NativeIsOpened(this.css);
            return result;
        }


        /// <summary>
        /// Calls the native release but leaves css and the wrapper intact. The object therefore
        /// still passes throwIfDisposed afterwards, and a later Dispose still reaches NativeDelete.
        /// </summary>
        public void Release()
        {
            throwIfDisposed();

            NativeRelease(this.css);

        }


        /// <summary>
        /// Passes no image, and its bool is the native grab result alone.
        /// </summary>
        public bool Grab()
        {
            throwIfDisposed();
            var result = NativeGrab(this.css);
            return result;
        }


        /// <summary>
        /// Passes this object's pointer, the Mat's css pointer and flag to the native retrieve
        /// together, then returns the native bool unchanged.
        /// </summary>
        public bool Retrieve( Interop.Mat image,  int flag)
        {
            throwIfDisposed();
            if (image != null) SharedInstances.ThrowIfDisposed.Invoke(image);

            var arg0 = image.css;
            var arg1 = flag;
            var result = NativeRetrieveWithFlag(this.css, arg0, arg1);
            return result;
        }


        /// <summary>
        /// Uses a separate native entry point without the flag, rather than supplying a default
        /// flag from managed code.
        /// </summary>
        public bool Retrieve( Interop.Mat image)
        {
            throwIfDisposed();
            if (image != null) SharedInstances.ThrowIfDisposed.Invoke(image);
            var arg0 = image.css;
            var result = NativeRetrieve(this.css, arg0);
            return result;
        }


        /// <summary>
        /// Uses a single native read call, instead of calling Grab and then Retrieve from managed
        /// code.
        /// </summary>
        public bool ReadFrame( Interop.Mat image)
        {
            throwIfDisposed();
            if (image != null) SharedInstances.ThrowIfDisposed.Invoke(image);
            var arg0 = image.css;
            var result = NativeRead(this.css, arg0);
            return result;
        }


        /// <summary>
        /// Sends propId and value to native code unchecked, and returns the native set result.
        /// </summary>
        public bool SetProperty(int propId, double value)
        {
            throwIfDisposed();
            var result = NativeSet(this.css, propId, value);
            return result;
        }


        /// <summary>
        /// Applies no sentinel handling, so the caller receives whatever double the native get
        /// returns.
        /// </summary>
        public double GetProperty(int propId)
        {
            throwIfDisposed();
            var result = NativeGet(this.css, propId);
            return result;
        }


        public  string  GetBackendName()
        {
            throwIfDisposed();
            var result = NativeGetBackendName(this.css);
            // The native pointer goes through select_ before Marshal.PtrToStringAnsi. That call
            // reads bytes up to the first zero byte and gives null if the pointer reaching it is
            // zero.
            return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(select_(result));
        }


        /// <summary>
        /// Only forwards the flag. Nothing in this class reads the mode when handling native
        /// results.
        /// </summary>
        public  void  SetExceptionMode( bool enable)
        {
            throwIfDisposed();
            NativeSetExceptionMode(this.css, enable);

        }


        public bool GetExceptionMode()
        {
            throwIfDisposed();
            var result = NativeGetExceptionMode(this.css);
            return result;
        }

    }

    /// <summary>
    /// Static forwarding class with no fields. Every method takes an int api code and calls a
    /// native function directly, with no disposal checks because no native object is held.
    /// </summary>
    public class VideoBackends
    {
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "videoio_Videoio_getBackendName_10")]
        private static extern System.IntPtr NativeGetBackendName(int p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "videoio_Videoio_hasBackend_10")]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        private static extern bool NativeHasBackend(int p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "videoio_Videoio_isBackendBuiltIn_10")]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        private static extern bool NativeIsBackendBuiltIn(int p0);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "videoio_Videoio_getCameraBackendPluginVersion_10")]
        private static extern System.IntPtr NativeGetCameraBackendPluginVersion(int p0, double[] p1, double[] p2);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "videoio_Videoio_getStreamBackendPluginVersion_10")]
        private static extern System.IntPtr NativeGetStreamBackendPluginVersion(int p0, double[] p1, double[] p2);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "videoio_Videoio_getWriterBackendPluginVersion_10")]
        private static extern System.IntPtr NativeGetWriterBackendPluginVersion(int p0, double[] p1, double[] p2);

        public static string GetBackendName( int api)
        {
            var arg0 = api;
            var result = NativeGetBackendName(arg0);
            // Converts the string in the same way as VideoCapture.GetBackendName, reaching select_
            // through the static Runtime2.NativeObject qualifier.
            return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(Runtime2.NativeObject.select_(result));
        }


        public static bool HasBackend( int api)
        {
            var arg0 = api;
            var result = NativeHasBackend(arg0);
            return result;
        }


        public static bool IsBackendBuiltIn( int api)
        {
            var arg0 = api;
            var result = NativeIsBackendBuiltIn(arg0);
            return result;
        }


        /// <summary>
        /// The native function fills two one-element double arrays. Each value is cast to int,
        /// which truncates toward zero (for example 2.9 becomes 2), and is stored in element 0 of
        /// the caller's array. A null array is skipped, but a non-null empty array throws
        /// IndexOutOfRangeException at the store.
        /// </summary>
        public static  string  GetCameraBackendPluginVersion( int api,  int[] version_abi,  int[] version_api)
        {
            var arg0 = api;
            // Local double arrays are what cross into native code, while the caller's int arrays
            // stay managed. Blittable double arrays are pinned during the call, so native writes
            // land in arg1 and arg2.
            var arg1 = new double[1 * 1];
            var arg2 = new double[1 * 1];
            var result = NativeGetCameraBackendPluginVersion(arg0, arg1, arg2);
            if (version_abi != null) version_abi[0] = (int)arg1[0];
            if (version_api != null) version_api[0] = (int)arg2[0];
            // The version slots are filled before the string is converted, so they are set even
            // when the returned string is null.
            return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(Runtime2.NativeObject.select_(result));
        }


        /// <summary>
        /// Follows the same flow as GetCameraBackendPluginVersion, calling the stream native
        /// function.
        /// </summary>
        public static  string  GetStreamBackendPluginVersion( int api,  int[] version_abi,  int[] version_api)
        {
            var arg0 = api;
            var arg1 = new double[1 * 1];
            var arg2 = new double[1 * 1];
            var result = NativeGetStreamBackendPluginVersion(arg0, arg1, arg2);
            if (version_abi != null) version_abi[0] = (int)arg1[0];
            if (version_api != null) version_api[0] = (int)arg2[0];
            return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(Runtime2.NativeObject.select_(result));
        }


        /// <summary>
        /// Follows the same flow as GetCameraBackendPluginVersion, calling the writer native
        /// function.
        /// </summary>
        public static  string  GetWriterBackendPluginVersion( int api,  int[] version_abi,  int[] version_api)
        {
            var arg0 = api;
            var arg1 = new double[1 * 1];
            var arg2 = new double[1 * 1];
            var result = NativeGetWriterBackendPluginVersion(arg0, arg1, arg2);
            if (version_abi != null) version_abi[0] = (int)arg1[0];
            if (version_api != null) version_api[0] = (int)arg2[0];
            return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(Runtime2.NativeObject.select_(result));
        }

    }
}
