/*
 * Tracks whether an object has been disposed and lets derived classes hook their cleanup, with the
 * disposed state and the dispose setting read and written through delegates on SharedInstances.
 * Construction stores the setting and an initial state, Dispose forwards to InvokeDispose, and
 * Dispose(bool) marks the object disposed.
 */
namespace Disposables;

/// <summary>
/// SafeHandle の破棄処理を定義します。
/// </summary>
public abstract class DisposableBase : System.IDisposable
{
  private bool isDisposeEnabled;

  private bool isDisposing;

  public bool IsDisposeEnabled
  {
    get
    {
      return isDisposeEnabled;
    }
    protected internal set
    {
      isDisposeEnabled = value;
    }
  }

  public bool IsDisposing
  {
    get
    {
      return isDisposing;
    }
    set
    {
      isDisposing = value;
    }
  }

  /// <summary>
  /// <see cref="DisposableBase" />
  /// クラスの新しいインスタンスを初期化します。
  /// </summary>
  protected DisposableBase()
    : this(ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019 != 0)
  {
  }

  /// <summary>
  /// <see cref="DisposableBase" />
  /// クラスの新しいインスタンスを初期化します。
  /// </summary>
  protected DisposableBase(bool isEnabledDispose)
  {
    // The setting is passed as 0 or 1, and the initial disposed state is written right after, so
    // it is in place before any derived constructor body runs.
    SharedInstances.ApplyDisposeSetting.Invoke(this, (byte)(isEnabledDispose ? 1 : 0));
    SharedInstances.SetDisposedState.Invoke(this, (byte)(-770875376 + ResourceConstants.IntSetting001));
  }

  /// <summary>
  /// リソースを破棄します。
  /// </summary>
  public void Dispose()
  {
    SharedInstances.InvokeDispose.Invoke(this, (byte)(ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019));
    // SuppressFinalize keeps the runtime from finalizing an object that was disposed explicitly.
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// マネージ リソースとアンマネージ リソースの両方を解放します。
  /// </summary>
  protected virtual void Dispose(bool disposing)
  {
    // The state is written only when IsDisposedState reports false, so a repeated Dispose leaves
    // it untouched.
    if (!SharedInstances.IsDisposedState.Invoke(this))
    {
      byte disposed = (byte)SharedInstances.IntMultiply.Invoke(ResourceConstants.IntSetting018, ResourceConstants.IntSetting019);
      SharedInstances.SetDisposedState.Invoke(this, disposed);
    }
  }

  /// <summary>Lets the dispose proxy reach the protected hook.</summary>
  internal void CallDispose(bool disposing) => Dispose(disposing);

  /// <summary>
  /// インスタンスが解放されていた場合は
  /// <see cref="T:System.ObjectDisposedException" />
  /// をスローします。
  /// </summary>
  public void ThrowIfDisposed()
  {
    if (SharedInstances.IsDisposedState.Invoke(this))
    {
      // The message carries the runtime type's full name, so a derived class is reported by its
      // own name.
      throw new System.ObjectDisposedException(GetType().FullName);
    }
  }

  /// <summary>
  /// IntPtr の値が 0 の場合は
  /// <see cref="Interop.MatException" />
  /// をスローします。
  /// </summary>
  public static nint ValidateHandle(nint ptr)
  {
    // A zero pointer raises MatException, and any other value is returned unchanged, so a native
    // call can be wrapped inline.
    if (ptr == System.IntPtr.Zero)
    {
      throw new Interop.MatException(SharedInstances.FormatComponent.Invoke(ResourceData.FourthBlob, 0, 212, 164, -774318740));
    }
    return ptr;
  }
}
