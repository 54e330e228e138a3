/*
 * Wraps a native timing object behind a managed handle. The public constructor gets a pointer
 * through two SharedInstances delegates and stores the result in css. Every public timing call
 * first passes the object itself to rva, then reads css and forwards it to its own delegate.
 * Dispose hands css to uld, then zeroes it, and always finishes with the base class disposal. The
 * DllImport entries bind to "__Internal", meaning symbols linked into the running process rather
 * than a separately loaded library.
 */
namespace Interop {
    public class TickMeter : Disposables.NativeObject {
        /// <summary>
        /// Each native entry point except the creator takes the raw native pointer as its only
        /// argument and returns void, a long count or a double.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "core_TickMeter_TickMeter_10")]
        internal static extern nint NativeCreate();

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "core_TickMeter_start_10")]
        internal static extern void NativeStart(nint obj);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "core_TickMeter_stop_10")]
        internal static extern void NativeStop(nint obj);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "core_TickMeter_getTimeTicks_10")]
        internal static extern long NativeGetTimeTicks(nint obj);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "core_TickMeter_getTimeMicro_10")]
        internal static extern double NativeGetTimeMicro(nint obj);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "core_TickMeter_getTimeMilli_10")]
        internal static extern double NativeGetTimeMilli(nint obj);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "core_TickMeter_getTimeSec_10")]
        internal static extern double NativeGetTimeSec(nint obj);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "core_TickMeter_getCounter_10")]
        internal static extern long NativeGetCounter(nint obj);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "core_TickMeter_getFPS_10")]
        internal static extern double NativeGetFPS(nint obj);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "core_TickMeter_getAvgTimeSec_10")]
        internal static extern double NativeGetAvgTimeSec(nint obj);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "core_TickMeter_getAvgTimeMilli_10")]
        internal static extern double NativeGetAvgTimeMilli(nint obj);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "core_TickMeter_reset_10")]
        internal static extern void NativeReset(nint obj);

        [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "core_TickMeter_delete")]
        internal static extern void NativeDelete(nint obj);
        /// <summary>
        /// Releases the native side only when rgn accepts this instance, and defers the rest of
        /// disposal to the base class.
        /// </summary>
        protected override void Dispose(bool disposing) {
            object self = this;
            nint handle = System.IntPtr.Zero;
            object target = null;
            byte flag = 0;
            try {
                // When rgn returns false, css is left untouched and uld is skipped, so only base
                // disposal runs.
                if (SharedInstances.rgn.Invoke(self)) {
                    if (css != System.IntPtr.Zero)
                    {
                        handle = css;
                        SharedInstances.uld.Invoke(handle);
                    }
                    // Clearing css after the release means a later pass that gets this far finds a
                    // zero handle and skips uld.
                    css = System.IntPtr.Zero;
                }
            }
            finally {
                {
                    TickMeter current = this;
                    flag = (byte)(disposing ? 1 : 0);
                    target = current;
                    // Sits in the finally block so base disposal runs even if rgn or uld throws.
                    base.Dispose(disposing);
                }
            }
        }

        /// <summary>
        /// Wraps an address that already exists instead of creating a new native object through
        /// qay; FromHandle relies on this.
        /// </summary>
        protected internal TickMeter(nint addr)
            : base(addr) {}

        public nint GetHandle() {
            return css;
        }

        /// <summary>
        /// Builds a new wrapper on every call, so repeated calls with one address give distinct
        /// managed objects that hold the same address.
        /// </summary>
        public static TickMeter FromHandle(nint addr) {
            return new TickMeter(addr);
        }

        public TickMeter() {
            TickMeter current = this;
            // The value from qay is passed through qml, and qml's result, not qay's raw value,
            // becomes css.
            nint created = SharedInstances.qay.Invoke();
            current.css = SharedInstances.qml.Invoke(created);
        }

        /// <summary>
        /// Runs rva on this before css is read, so whatever rva enforces happens before any native
        /// use; Stop and Reset follow the same order.
        /// </summary>
        public void Start() {
            object self = this;
            SharedInstances.rva.Invoke(self);
            nint handle = css;
            SharedInstances.qny.Invoke(handle);
        }

        public void Stop() {
            object self = this;
            SharedInstances.rva.Invoke(self);
            nint handle = css;
            SharedInstances.tka.Invoke(handle);
        }

        /// <summary>
        /// Returns the delegate's long unchanged; this class does no unit conversion, since each
        /// Get method has its own delegate.
        /// </summary>
        public long GetTimeTicks() {
            object self = this;
            SharedInstances.rva.Invoke(self);
            nint handle = css;
            return SharedInstances.umk.Invoke(handle);
        }

        public double GetTimeMicro() {
            object self = this;
            SharedInstances.rva.Invoke(self);
            nint handle = css;
            return SharedInstances.rgj.Invoke(handle);
        }

        public double GetTimeMilli() {
            object self = this;
            SharedInstances.rva.Invoke(self);
            nint handle = css;
            return SharedInstances.tdk.Invoke(handle);
        }

        public double GetTimeSec() {
            object self = this;
            SharedInstances.rva.Invoke(self);
            nint handle = css;
            return SharedInstances.uyw.Invoke(handle);
        }

        public long GetCounter() {
            object self = this;
            SharedInstances.rva.Invoke(self);
            nint handle = css;
            return SharedInstances.vqa.Invoke(handle);
        }

        /// <summary>
        /// As with the other getters, the double comes straight from the delegate with no
        /// arithmetic on the managed side.
        /// </summary>
        public double GetFPS() {
            object self = this;
            SharedInstances.rva.Invoke(self);
            nint handle = css;
            return SharedInstances.txw.Invoke(handle);
        }

        public double GetAvgTimeSec() {
            object self = this;
            SharedInstances.rva.Invoke(self);
            nint handle = css;
            return SharedInstances.toe.Invoke(handle);
        }

        public double GetAvgTimeMilli() {
            object self = this;
            SharedInstances.rva.Invoke(self);
            nint handle = css;
            return SharedInstances.srg.Invoke(handle);
        }

        /// <summary>
        /// Forwards css to qud and returns nothing, matching Start and Stop.
        /// </summary>
        public void Reset() {
            object self = this;
            SharedInstances.rva.Invoke(self);
            nint handle = css;
            SharedInstances.qud.Invoke(handle);
        }
    }
}
