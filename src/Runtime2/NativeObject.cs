using System;

namespace Runtime2
{
    /// <summary>
    /// Base of the wrappers that own one native object. The handle is one field; the other names
    /// the wrappers read it under are properties over that field.
    /// </summary>
    public abstract class NativeObject : IDisposable
    {
        protected internal IntPtr nativeObj;

        protected internal IntPtr css { get => nativeObj; set => nativeObj = value; }
        protected internal IntPtr NativeHandle { get => nativeObj; set => nativeObj = value; }
        protected internal IntPtr NativePtr { get => nativeObj; set => nativeObj = value; }
        protected internal IntPtr NativePointer { get => nativeObj; set => nativeObj = value; }
        protected internal IntPtr nativePtr { get => nativeObj; set => nativeObj = value; }
        protected internal IntPtr Handle { get => nativeObj; set => nativeObj = value; }
        protected internal IntPtr nativeHandle { get => nativeObj; set => nativeObj = value; }
        protected internal IntPtr ptr { get => nativeObj; set => nativeObj = value; }
        protected internal IntPtr nativePointer { get => nativeObj; set => nativeObj = value; }
        protected internal IntPtr nativeAddress { get => nativeObj; set => nativeObj = value; }
        protected internal IntPtr swigCPtr { get => nativeObj; set => nativeObj = value; }

        /// <summary>
        /// False for a wrapper over a handle it does not own: Dispose then leaves the native object alone.
        /// </summary>
        public bool IsEnabledDispose { get; protected set; } = true;

        protected NativeObject()
        {
        }

        protected NativeObject(IntPtr ptr)
        {
            nativeObj = ptr;
        }

        ~NativeObject()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        /// <summary>
        /// The wrappers zero the handle when they delete the native object, so a zero handle means disposed.
        /// </summary>
        public void ThrowIfDisposed()
        {
            if (nativeObj == IntPtr.Zero)
                throw new ObjectDisposedException(GetType().FullName);
        }

        public void throwIfDisposed() => ThrowIfDisposed();

        protected internal static IntPtr ThrowIfNullIntPtr(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
                throw new Interop.MatException("Native object address is NULL");
            return ptr;
        }

        protected internal static IntPtr ThrowIfNullHandle(IntPtr ptr) => ThrowIfNullIntPtr(ptr);
        protected internal static IntPtr ThrowIfNullPointer(IntPtr ptr) => ThrowIfNullIntPtr(ptr);
        protected internal static IntPtr select_(IntPtr ptr) => ThrowIfNullIntPtr(ptr);
        protected internal static IntPtr nativeObject___ToPtr___(IntPtr ptr) => ThrowIfNullIntPtr(ptr);
    }
}
