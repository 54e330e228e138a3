namespace Disposables;

/// <summary>
/// IntPtr を持った SafeHandle で破棄処理を定義します。
/// </summary>
public abstract class NativeObject : DisposableBase
{
  /// <summary>
  /// Holds the native pointer. It is IntPtr.Zero after Dispose or when built with a constructor
  /// that takes no pointer.
  /// </summary>
  internal nint handle;

  /// <summary>The name TickMeter reads the handle under.</summary>
  protected internal nint css { get => handle; set => handle = value; }

  /// <summary>
  /// <see cref="NativeObject" />
  /// クラスの新しいインスタンスを初期化します。
  /// </summary>
  protected NativeObject()
    : this(ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019 != 0)
  {
  }

  /// <summary>
  /// <see cref="NativeObject" />
  /// クラスの新しいインスタンスを初期化します。
  /// </summary>
  /// <param name="ptr">
  /// ハンドルに格納する IntPtr の値。
  /// </param>
  protected NativeObject(nint ptr)
    : this(ptr, ResourceConstants.IntSetting018 * ResourceConstants.IntSetting019 != 0)
  {
  }

  /// <summary>
  /// <see cref="NativeObject" />
  /// クラスの新しいインスタンスを初期化します。
  /// </summary>
  protected NativeObject(bool isEnabledDispose)
    : this(System.IntPtr.Zero, isEnabledDispose)
  {
  }

  /// <summary>
  /// <see cref="NativeObject" />
  /// クラスの新しいインスタンスを初期化します。
  /// </summary>
  /// <param name="ptr">
  /// ハンドルに格納する IntPtr の値。
  /// </param>
  protected NativeObject(nint ptr, bool isEnabledDispose)
    : base(isEnabledDispose)
  {
    handle = ptr;
  }

  /// <summary>
  /// マネージ リソースとアンマネージ リソースの両方を解放します。
  /// </summary>
  protected override void Dispose(bool disposing)
  {
    // The handle is cleared first, and the base call is in finally, so the disposed state is
    // recorded even if clearing throws.
    try
    {
      handle = System.IntPtr.Zero;
    }
    finally
    {
      base.Dispose(disposing);
    }
  }
}
