/*
 * Wraps a native value that can be built from an int, a double or a string, keeping its handle in
 * css. Each public constructor calls the matching native constructor and stores the handle after
 * passing it through SharedInstances.qml, while Wrap adopts an existing handle instead. Type
 * queries and getters first pass this to SharedInstances.rva and then call the native entry with
 * css. String getters copy the returned native text into a managed string, and Dispose frees the
 * native value at most once.
 */
namespace Dnn;

public class DictValue : Runtime2.NativeObject
{
    /// <summary>
    /// Deletes the native value only when SharedInstances.rgn returns true for this instance;
    /// setting css to Zero afterwards makes a repeated Dispose skip delete.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        try
        {
            if (SharedInstances.rgn.Invoke(this))
            {
                if (css != System.IntPtr.Zero)
                {
                    delete(css);
                }
                css = System.IntPtr.Zero;
            }
        }
        finally
        {
            // In finally so base cleanup still runs if the native delete throws.
            base.Dispose(disposing);
        }
    }
    [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint ="dnn_DictValue_DictValue_10")]
    private static extern nint DictValue_10(int i);
    [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint ="dnn_DictValue_DictValue_11")]
    private static extern nint DictValue_11(double p);
    [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint ="dnn_DictValue_DictValue_12")]
    private static extern nint DictValue_12(string s);
    /// <summary>
    /// U1 return marshalling reads the native bool as one byte instead of the default four-byte
    /// BOOL.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint ="dnn_DictValue_isInt_10")]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    private static extern bool isInt_10(nint retVal);
    [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint ="dnn_DictValue_isString_10")]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    private static extern bool isString_10(nint retVal);
    [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint ="dnn_DictValue_isReal_10")]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    private static extern bool isReal_10(nint retVal);
    /// <summary>
    /// Each value type has two native getters: the _10 form takes an index and the _11 form takes
    /// only the handle.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint ="dnn_DictValue_getIntValue_10")]
    private static extern int getIntValue_10(nint retVal, int idx);
    [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint ="dnn_DictValue_getIntValue_11")]
    private static extern int getIntValue_11(nint retVal);
    [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint ="dnn_DictValue_getRealValue_10")]
    private static extern double getRealValue_10(nint retVal, int idx);
    [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint ="dnn_DictValue_getRealValue_11")]
    private static extern double getRealValue_11(nint retVal);
    [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint ="dnn_DictValue_getStringValue_10")]
    private static extern nint getStringValue_10(nint retVal, int idx);
    [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint ="dnn_DictValue_getStringValue_11")]
    private static extern nint getStringValue_11(nint retVal);
    [System.Runtime.InteropServices.DllImport("__Internal", EntryPoint ="dnn_DictValue_delete")]
    private static extern void delete(nint self);
    /// <summary>
    /// Returns the raw handle without the rva step; after Dispose it is Zero.
    /// </summary>
    public nint GetHandle() => css;
    public static DictValue Wrap(nint addr) => new DictValue(addr);
    protected internal DictValue(nint addr) : base(addr){}
    /// <summary>
    /// Unlike the addr constructor, this one passes no handle to the base constructor; css is
    /// assigned in the body only after the native constructor returns.
    /// </summary>
    public DictValue(int i)
    {
        
     var ret = DictValue_10(i);css = SharedInstances.qml.Invoke(ret);
    }
    public DictValue(double p)
    {
        
     var ret = DictValue_11(p);css = SharedInstances.qml.Invoke(ret);
    }
    public DictValue(string s)
    {
        
     var ret = DictValue_12(s);css = SharedInstances.qml.Invoke(ret);
    }
    public bool IsInt()
    {
         SharedInstances.rva.Invoke(this);
         var ret = isInt_10(css);
        return ret;
    }
    public bool IsString()
    {
         SharedInstances.rva.Invoke(this);
         var ret = isString_10(css);
        return ret;
    }
    public bool IsReal()
    {
         SharedInstances.rva.Invoke(this);
         var ret = isReal_10(css);
        return ret;
    }
    /// <summary>
    /// This method passes idx to the native getter without checking its range.
    /// </summary>
    public int GetIntValue(int idx)
    {
         SharedInstances.rva.Invoke(this);
         var ret = getIntValue_10(css, idx);
        return ret;
    }
    /// <summary>
    /// Reads the value through the native overload that takes no index.
    /// </summary>
    public int ToInt()
    {
         SharedInstances.rva.Invoke(this);
         var ret = getIntValue_11(css);
        return ret;
    }
    public double GetRealValue(int idx)
    {
         SharedInstances.rva.Invoke(this);
         var ret = getRealValue_10(css, idx);
        return ret;
    }
    public double ToReal()
    {
         SharedInstances.rva.Invoke(this);
         var ret = getRealValue_11(css);
        return ret;
    }
    /// <summary>
    /// The native pointer goes through SharedInstances.qml and is then read by
    /// Marshal.PtrToStringAnsi up to its first null byte; a Zero pointer yields null rather than an
    /// empty string.
    /// </summary>
    public string GetStringValue(int idx)
    {
         SharedInstances.rva.Invoke(this);
         var ret = getStringValue_10(css, idx);var _ret = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(SharedInstances.qml.Invoke(ret));
        return _ret;
    }
    /// <summary>
    /// Same conversion as GetStringValue, using the native getter that takes no index.
    /// </summary>
    public string ToStringValue()
    {
         SharedInstances.rva.Invoke(this);
         var ret = getStringValue_11(css);var _ret = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(SharedInstances.qml.Invoke(ret));
        return _ret;
    }
}
