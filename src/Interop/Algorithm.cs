/*
 * Base wrapper for a native algorithm object, offering clear, empty, save and default-name calls
 * on the handle held in nativePtr. Clear, Empty and GetDefaultName are virtual, so subclasses can
 * override them. GetHandle and FromHandle move the raw pointer out of and into a managed wrapper,
 * and Dispose releases the native object.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop
{
    public class Algorithm : Runtime2.NativeObject
    {
        [DllImport ("__Internal", EntryPoint = "core_Algorithm_clear_10")]
        static extern void NativeClear(IntPtr self);
        [DllImport ("__Internal", EntryPoint = "core_Algorithm_empty_10")]
        [return: MarshalAs (UnmanagedType.U1)]
        static extern bool NativeEmpty(IntPtr self);
        [DllImport ("__Internal", EntryPoint = "core_Algorithm_save_10")]
        static extern void NativeSave(IntPtr self, string filename);
        [DllImport ("__Internal", EntryPoint = "core_Algorithm_getDefaultName_10")]
        static extern IntPtr NativeGetDefaultName(IntPtr self);

        [DllImport ("__Internal", EntryPoint = "core_Algorithm_delete")]
        static extern void NativeDelete(IntPtr self);



        /// <summary>
        /// Deletes the native object under the IsEnabledDispose and nonzero-handle guard, zeroes
        /// nativePtr, and reaches base.Dispose through finally even if the delete throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (IsEnabledDispose)
                {
                    if (nativePtr != IntPtr.Zero)
                        NativeDelete(nativePtr);
                    nativePtr = IntPtr.Zero;
                }
            }
            finally
            {
                base.Dispose(disposing);
            }

        }

        protected internal Algorithm(System.IntPtr addr) : base(addr) { }
        /// <summary>
        /// Returns the raw handle while this wrapper keeps it. The handle reads as zero after a
        /// Dispose that ran the native delete.
        /// </summary>
        public System.IntPtr GetHandle()
        {
            return nativePtr;
        }

        /// <summary>
        /// Wraps an existing address in a new Algorithm; no native object is created.
        /// </summary>
        public static Algorithm FromHandle(System.IntPtr addr)
        {
            return new Algorithm(addr);
        }


        
        public virtual void Clear()
        {
            IntPtr arg0_ptr;
            ThrowIfDisposed();
            arg0_ptr = nativePtr;
            NativeClear(arg0_ptr);
        }

        /// <summary>
        /// The U1 return marshalling reads the native bool as a single byte instead of the default
        /// four-byte BOOL.
        /// </summary>
        public virtual bool Empty()
        {
            IntPtr arg0_ptr;
            bool __ret;
            ThrowIfDisposed();
            arg0_ptr = nativePtr;
            __ret = NativeEmpty(arg0_ptr);
            return __ret;
        }

        public void Save(string filename)
        {
            IntPtr arg0_ptr;
            string arg1;
            ThrowIfDisposed();
            arg0_ptr = nativePtr;
            arg1 = filename;
            NativeSave(arg0_ptr, arg1);
        }

        public virtual string GetDefaultName()
        {
            IntPtr arg0_ptr;
            IntPtr __ret;
            IntPtr __result0;
            string __result1;
            ThrowIfDisposed();
            arg0_ptr = nativePtr;
            __ret = NativeGetDefaultName(arg0_ptr);
            __result0 = ThrowIfNullIntPtr(__ret);
            __result1 = Marshal.PtrToStringAnsi(__result0);
            return __result1;
        }




    }
}
