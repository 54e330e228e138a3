/*
 * Wraps a native affine feature object behind the Feature2D API. Five static factories take an
 * optional backend Feature2D and zero to four tuning values. Each passes the backend's pointer and
 * the values to a native create delegate, then builds the wrapper by passing the result through
 * qml and then wfi. Instance methods exchange view parameters as float buffers and read the
 * default name, and each first passes the object to rva before using its css handle. Dispose
 * releases the native handle at most once and always hands off to the base class.
 */
namespace Features2D {
    using System;
    using System.Runtime;
    using System.Runtime.InteropServices;
    
    
    public class AffineFeature : Feature2D {
        /// <summary>
        /// The five create entry points form a ladder: each one drops the last parameter of the one
        /// before, from rotateStepBase down to maxTilt. The static factories below pass argument
        /// lists of matching shape.
        /// </summary>
        [DllImport("__Internal", EntryPoint="features2d_AffineFeature_create_10")]
        internal static extern IntPtr features2d_AffineFeature_create_10(IntPtr backendNativeObj, int maxTilt, int minTilt, float tiltStep, float rotateStepBase);
        
        [DllImport("__Internal", EntryPoint="features2d_AffineFeature_create_11")]
        internal static extern IntPtr features2d_AffineFeature_create_11(IntPtr backendNativeObj, int maxTilt, int minTilt, float tiltStep);
        
        [DllImport("__Internal", EntryPoint="features2d_AffineFeature_create_12")]
        internal static extern IntPtr features2d_AffineFeature_create_12(IntPtr backendNativeObj, int maxTilt, int minTilt);
        
        [DllImport("__Internal", EntryPoint="features2d_AffineFeature_create_13")]
        internal static extern IntPtr features2d_AffineFeature_create_13(IntPtr backendNativeObj, int maxTilt);
        
        [DllImport("__Internal", EntryPoint="features2d_AffineFeature_create_14")]
        internal static extern IntPtr features2d_AffineFeature_create_14(IntPtr backendNativeObj);
        
        /// <summary>
        /// setViewParams and getViewParams share one signature: the object's handle, then the tilts
        /// buffer handle, then the rolls buffer handle, always in that order.
        /// </summary>
        [DllImport("__Internal", EntryPoint="features2d_AffineFeature_setViewParams_10")]
        internal static extern void features2d_AffineFeature_setViewParams_10(IntPtr nativeObj, IntPtr tiltsNativeObj, IntPtr rollsNativeObj);
        
        [DllImport("__Internal", EntryPoint="features2d_AffineFeature_getViewParams_10")]
        internal static extern void features2d_AffineFeature_getViewParams_10(IntPtr nativeObj, IntPtr tiltsNativeObj, IntPtr rollsNativeObj);
        
        [DllImport("__Internal", EntryPoint="features2d_AffineFeature_getDefaultName_10")]
        internal static extern IntPtr features2d_AffineFeature_getDefaultName_10(IntPtr nativeObj);
        
        [DllImport("__Internal", EntryPoint="features2d_AffineFeature_delete")]
        internal static extern void features2d_AffineFeature_delete(IntPtr nativeObj);
        
        /// <summary>
        /// Release happens only when rgn returns true for this object, and a zero css is skipped.
        /// css is reset to IntPtr.Zero afterwards, so a repeated Dispose that passes rgn again
        /// finds a zero handle and does not call vbv a second time.
        /// </summary>
        protected override void Dispose(bool disposing) {
            try {
                if (SharedInstances.rgn.Invoke(this)) {
                    if (this.css != IntPtr.Zero) {
                        SharedInstances.vbv.Invoke(this.css);
                    }
                    this.css = IntPtr.Zero;
                }
            }
            finally {
                // Because this call sits in finally, the base class runs its own disposal even
                // when rgn or the native release throws.
                base.Dispose(disposing);
            }
        }
        
        /// <summary>
        /// No native call is made here; the address goes straight to the Feature2D constructor.
        /// </summary>
        protected internal AffineFeature(System.IntPtr addr) : 
                base(addr) {
        }
        
        /// <summary>
        /// Public route to the protected constructor; addr is wrapped as given, with no check
        /// against IntPtr.Zero.
        /// </summary>
        public static AffineFeature FromNative(IntPtr addr) {
            return new AffineFeature(addr);
        }
        
        /// <summary>
        /// All five factories follow the same sequence: an optional guard on backend, then slt for
        /// the backend pointer, then the create delegate, then qml and wfi.
        /// </summary>
        public static AffineFeature CreateFromParams(Feature2D backend, int maxTilt, int minTilt, float tiltStep, float rotateStepBase) {
            if (backend != null) {
                SharedInstances.ThrowIfDisposed.Invoke(backend);
            }
            // backend is read here whether or not it is null; only a non-null backend went through
            // ThrowIfDisposed above.
            IntPtr backendPtr = SharedInstances.slt.Invoke(backend);
            // The tuning values pass through unchanged, with no range check on this side. For
            // example, maxTilt 5, minTilt 0, tiltStep 2f and rotateStepBase 72f reach ssl exactly
            // as given.
            IntPtr result = SharedInstances.ssl.Invoke(backendPtr, maxTilt, minTilt, tiltStep, rotateStepBase);
            // wfi receives the value returned by qml, not the raw create pointer, and the
            // AffineFeature it produces is returned.
            return SharedInstances.wfi.Invoke(SharedInstances.qml.Invoke(result));
        }
        
        public static AffineFeature CreateWithTilt(Feature2D backend, int maxTilt, int minTilt, float tiltStep) {
            if (backend != null) {
                SharedInstances.ThrowIfDisposed.Invoke(backend);
            }
            IntPtr backendPtr = SharedInstances.slt.Invoke(backend);
            IntPtr result = SharedInstances.ttb.Invoke(backendPtr, maxTilt, minTilt, tiltStep);
            return SharedInstances.wfi.Invoke(SharedInstances.qml.Invoke(result));
        }
        
        public static AffineFeature CreateWithScale(Feature2D backend, int maxTilt, int minTilt) {
            if (backend != null) {
                SharedInstances.ThrowIfDisposed.Invoke(backend);
            }
            IntPtr backendPtr = SharedInstances.slt.Invoke(backend);
            IntPtr result = SharedInstances.wdv.Invoke(backendPtr, maxTilt, minTilt);
            return SharedInstances.wfi.Invoke(SharedInstances.qml.Invoke(result));
        }
        
        public static AffineFeature CreateWithLevel(Feature2D backend, int maxTilt) {
            if (backend != null) {
                SharedInstances.ThrowIfDisposed.Invoke(backend);
            }
            IntPtr backendPtr = SharedInstances.slt.Invoke(backend);
            IntPtr result = SharedInstances.uuf.Invoke(backendPtr, maxTilt);
            return SharedInstances.wfi.Invoke(SharedInstances.qml.Invoke(result));
        }
        
        /// <summary>
        /// With only a backend given, every tilt and rotation setting is left to the native create
        /// routine.
        /// </summary>
        public static AffineFeature CreateDefault(Feature2D backend) {
            if (backend != null) {
                SharedInstances.ThrowIfDisposed.Invoke(backend);
            }
            IntPtr backendPtr = SharedInstances.slt.Invoke(backend);
            IntPtr result = SharedInstances.shq.Invoke(backendPtr);
            return SharedInstances.wfi.Invoke(SharedInstances.qml.Invoke(result));
        }
        
        /// <summary>
        /// The buffers are only guarded and read here; their lifetime stays with the caller and
        /// neither is disposed.
        /// </summary>
        public void SetViewParams(Interop.FloatBuffer tilts, Interop.FloatBuffer rolls) {
            SharedInstances.rva.Invoke(this);
            if (tilts != null) {
                SharedInstances.ThrowIfDisposed.Invoke(tilts);
            }
            if (rolls != null) {
                SharedInstances.ThrowIfDisposed.Invoke(rolls);
            }
            SharedInstances.rpv.Invoke(this.css, tilts.css, rolls.css);
        }
        
        /// <summary>
        /// The method returns nothing, so any view parameters can only come back through the two
        /// caller-supplied buffers. Both arguments have the same type, so swapping tilts and rolls
        /// still compiles.
        /// </summary>
        public void GetViewParams(Interop.FloatBuffer tilts, Interop.FloatBuffer rolls) {
            SharedInstances.rva.Invoke(this);
            if (tilts != null) {
                SharedInstances.ThrowIfDisposed.Invoke(tilts);
            }
            if (rolls != null) {
                SharedInstances.ThrowIfDisposed.Invoke(rolls);
            }
            SharedInstances.qfa.Invoke(this.css, tilts.css, rolls.css);
        }
        
        public override string GetDefaultName() {
            SharedInstances.rva.Invoke(this);
            IntPtr result = SharedInstances.rea.Invoke(this.css);
            // PtrToStringAnsi copies the native characters into a managed string. If qml yields
            // IntPtr.Zero, the method returns null.
            return Marshal.PtrToStringAnsi(SharedInstances.qml.Invoke(result));
        }
    }
}
