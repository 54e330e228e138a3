/*
 * Wraps a native QR detector whose handle is kept in NativePointer. One constructor for each count
 * of model paths, from zero to four, creates the handle, and Dispose frees it. Each decode method
 * first checks that the detector and the image are not disposed, then passes both handles to
 * native code and converts the native output Mat into a new list of strings. DetectAndDecodeAll
 * also unpacks a points Mat into the caller's list, so no per-call state stays on the detector.
 */
namespace QrCodes
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.InteropServices;
	using Interop;

	public class QrCodeDetector : Runtime2.NativeObject
	{
		/// <summary>
		/// With "__Internal", the entry points are resolved in the running program itself rather
		/// than in a separate library, and string arguments are marshalled as null-terminated
		/// strings.
		/// </summary>
		[DllImport("__Internal", EntryPoint="wechat_1qrcode_WeChatQRCode_WeChatQRCode_10")]
		private static extern IntPtr NativeCreate4(string p0, string p1, string p2, string p3);

		[DllImport("__Internal", EntryPoint="wechat_1qrcode_WeChatQRCode_WeChatQRCode_11")]
		private static extern IntPtr NativeCreate3(string p0, string p1, string p2);

		[DllImport("__Internal", EntryPoint="wechat_1qrcode_WeChatQRCode_WeChatQRCode_12")]
		private static extern IntPtr NativeCreate2(string p0, string p1);

		[DllImport("__Internal", EntryPoint="wechat_1qrcode_WeChatQRCode_WeChatQRCode_13")]
		private static extern IntPtr NativeCreate1(string p0);

		[DllImport("__Internal", EntryPoint="wechat_1qrcode_WeChatQRCode_WeChatQRCode_14")]
		private static extern IntPtr NativeCreate0();

		[DllImport("__Internal", EntryPoint="wechat_1qrcode_WeChatQRCode_detectAndDecode_10")]
		private static extern IntPtr NativeDetectAndDecodeAll(IntPtr p0, IntPtr p1, IntPtr p2);

		[DllImport("__Internal", EntryPoint="wechat_1qrcode_WeChatQRCode_detectAndDecode_11")]
		private static extern IntPtr NativeDetectAndDecode(IntPtr p0, IntPtr p1);

		[DllImport("__Internal", EntryPoint="wechat_1qrcode_WeChatQRCode_delete")]
		private static extern void NativeDelete(IntPtr p0);

		/// <summary>
		/// Deletion runs only when DisposeEnabledCheck allows it. The pointer is then zeroed so a
		/// second Dispose skips NativeDelete, and base.Dispose runs in finally even if the native
		/// delete throws.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (SharedInstances.DisposeEnabledCheck.Invoke(this))
				{
					if (NativePointer != IntPtr.Zero)
					{
						NativeDelete(NativePointer);
					}
					NativePointer = IntPtr.Zero;
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Takes an existing handle without a null check. FromPointer goes through here, so the
		/// wrapped handle is passed to NativeDelete when this wrapper is disposed.
		/// </summary>
		protected internal QrCodeDetector(IntPtr addr)
			: base(addr)
		{
		}

		public IntPtr GetNativePointer()
		{
			return NativePointer;
		}

		public static QrCodeDetector FromPointer(IntPtr addr)
		{
			return new QrCodeDetector(addr);
		}

		/// <summary>
		/// Each constructor overload forwards its paths to the native creator with the same
		/// argument count and runs the returned handle through NullPointerCheck before storing it.
		/// </summary>
		public QrCodeDetector(string detector_prototxt_path, string detector_caffe_model_path, string super_resolution_prototxt_path, string super_resolution_caffe_model_path)
		{
			NativePointer = SharedInstances.NullPointerCheck.Invoke(NativeCreate4(detector_prototxt_path, detector_caffe_model_path, super_resolution_prototxt_path, super_resolution_caffe_model_path));
		}

		public QrCodeDetector(string detector_prototxt_path, string detector_caffe_model_path, string super_resolution_prototxt_path)
		{
			NativePointer = SharedInstances.NullPointerCheck.Invoke(NativeCreate3(detector_prototxt_path, detector_caffe_model_path, super_resolution_prototxt_path));
		}

		public QrCodeDetector(string detector_prototxt_path, string detector_caffe_model_path)
		{
			NativePointer = SharedInstances.NullPointerCheck.Invoke(NativeCreate2(detector_prototxt_path, detector_caffe_model_path));
		}

		public QrCodeDetector(string detector_prototxt_path)
		{
			NativePointer = SharedInstances.NullPointerCheck.Invoke(NativeCreate1(detector_prototxt_path));
		}

		public QrCodeDetector()
		{
			NativePointer = SharedInstances.NullPointerCheck.Invoke(NativeCreate0());
		}

		public List<string> DetectAndDecodeAll(Mat first, List<Mat> second)
		{
			SharedInstances.DisposedCheck.Invoke(this);
			if (first != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(first);
			}
			// pointsMat starts as an empty Mat whose handle the native call receives. After the
			// call, its contents are converted into second before ReleaseMat is invoked on it.
			Mat pointsMat = new Mat();
			List<string> result = new List<string>();
			IntPtr decoded = NativeDetectAndDecodeAll(NativePointer, first.NativePointer, pointsMat.NativePointer);
			Mat decodedMat = new Mat(SharedInstances.NullPointerCheck.Invoke(decoded));
			SharedInstances.MatToMats.Invoke(pointsMat, second);
			SharedInstances.ReleaseMat.Invoke(pointsMat);
			SharedInstances.MatToStrings.Invoke(decodedMat, result);
			return result;
		}

		public List<string> DecodeImage(Mat first)
		{
			SharedInstances.DisposedCheck.Invoke(this);
			if (first != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(first);
			}
			List<string> result = new List<string>();
			IntPtr decoded = NativeDetectAndDecode(NativePointer, first.NativePointer);
			Mat decodedMat = new Mat(SharedInstances.NullPointerCheck.Invoke(decoded));
			SharedInstances.MatToStrings.Invoke(decodedMat, result);
			return result;
		}
	}
}
