/*
 * Static wrappers around native feature-match filters. Each method checks every non-null buffer
 * argument for disposal, then passes image sizes as width and height doubles and the buffers as
 * native handles. The first four methods differ only in how many trailing options they forward:
 * rotation, scale and threshold; rotation and scale; rotation alone; or none. MatchLogos takes
 * neighbor index vectors instead of image sizes. No method returns a value, so results reach the
 * caller only through the native buffers passed in.
 */
namespace XFeatures2D
{
	using System;
	using System.Runtime.InteropServices;
	using PrivaNor.OpenCVForUnity.CoreModule;
	using Interop;

	public class GmsMatching
	{
		/// <summary>
		/// The bool parameters are marshalled as one byte each by U1, and each size arrives as two
		/// separate doubles rather than as a struct.
		/// </summary>
		[DllImport("__Internal", EntryPoint="xfeatures2d_Xfeatures2d_matchGMS_10")]
		private static extern void NativeMatchGmsExtended(double p0, double p1, double p2, double p3, IntPtr p4, IntPtr p5, IntPtr p6, IntPtr p7, [MarshalAs(UnmanagedType.U1)] bool p8, [MarshalAs(UnmanagedType.U1)] bool p9, double p10);

		[DllImport("__Internal", EntryPoint="xfeatures2d_Xfeatures2d_matchGMS_11")]
		private static extern void NativeMatchGms(double p0, double p1, double p2, double p3, IntPtr p4, IntPtr p5, IntPtr p6, IntPtr p7, [MarshalAs(UnmanagedType.U1)] bool p8, [MarshalAs(UnmanagedType.U1)] bool p9);

		[DllImport("__Internal", EntryPoint="xfeatures2d_Xfeatures2d_matchGMS_12")]
		private static extern void NativeMatchGmsSimple(double p0, double p1, double p2, double p3, IntPtr p4, IntPtr p5, IntPtr p6, IntPtr p7, [MarshalAs(UnmanagedType.U1)] bool p8);

		[DllImport("__Internal", EntryPoint="xfeatures2d_Xfeatures2d_matchGMS_13")]
		private static extern void NativeMatchLogosWithSizes(double p0, double p1, double p2, double p3, IntPtr p4, IntPtr p5, IntPtr p6, IntPtr p7);

		[DllImport("__Internal", EntryPoint="xfeatures2d_Xfeatures2d_matchLOGOS_10")]
		private static extern void NativeMatchLogos(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4);

		/// <summary>
		/// For example, a size1 of 640x480 and a size2 of 320x240 reach the native side as 640,
		/// 480, 320 and 240. These are followed by the four handles, withRotation, withScale and
		/// threshold.
		/// </summary>
		public static void MatchGmsExtended(Size size1, Size size2, VertexBuffer2 keypoints1, VertexBuffer2 keypoints2, VertexBuffer matches, VertexBuffer filteredMatches, bool withRotation, bool withScale, double threshold)
		{
			if (keypoints1 != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(keypoints1);
			}
			if (keypoints2 != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(keypoints2);
			}
			if (matches != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(matches);
			}
			if (filteredMatches != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(filteredMatches);
			}
			NativeMatchGmsExtended(size1.width, size1.height, size2.width, size2.height, keypoints1.NativePointer, keypoints2.NativePointer, matches.NativePointer, filteredMatches.NativePointer, withRotation, withScale, threshold);
		}

		/// <summary>
		/// Passes both flags but no threshold, through the matchGMS_11 entry point.
		/// </summary>
		public static void MatchGms(Size size1, Size size2, VertexBuffer2 keypoints1, VertexBuffer2 keypoints2, VertexBuffer matches, VertexBuffer filteredMatches, bool withRotation, bool withScale)
		{
			if (keypoints1 != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(keypoints1);
			}
			if (keypoints2 != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(keypoints2);
			}
			if (matches != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(matches);
			}
			if (filteredMatches != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(filteredMatches);
			}
			NativeMatchGms(size1.width, size1.height, size2.width, size2.height, keypoints1.NativePointer, keypoints2.NativePointer, matches.NativePointer, filteredMatches.NativePointer, withRotation, withScale);
		}

		/// <summary>
		/// Forwards withRotation only; no scale flag or threshold is passed to the native entry
		/// point.
		/// </summary>
		public static void MatchGmsSimple(Size size1, Size size2, VertexBuffer2 keypoints1, VertexBuffer2 keypoints2, VertexBuffer matches, VertexBuffer filteredMatches, bool withRotation)
		{
			if (keypoints1 != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(keypoints1);
			}
			if (keypoints2 != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(keypoints2);
			}
			if (matches != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(matches);
			}
			if (filteredMatches != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(filteredMatches);
			}
			NativeMatchGmsSimple(size1.width, size1.height, size2.width, size2.height, keypoints1.NativePointer, keypoints2.NativePointer, matches.NativePointer, filteredMatches.NativePointer, withRotation);
		}

		/// <summary>
		/// Forwards the sizes, keypoints and both match buffers with no flags or threshold, through
		/// the matchGMS_13 entry point.
		/// </summary>
		public static void MatchLogosWithSizes(Size size1, Size size2, VertexBuffer2 keypoints1, VertexBuffer2 keypoints2, VertexBuffer matches, VertexBuffer filteredMatches)
		{
			if (keypoints1 != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(keypoints1);
			}
			if (keypoints2 != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(keypoints2);
			}
			if (matches != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(matches);
			}
			if (filteredMatches != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(filteredMatches);
			}
			NativeMatchLogosWithSizes(size1.width, size1.height, size2.width, size2.height, keypoints1.NativePointer, keypoints2.NativePointer, matches.NativePointer, filteredMatches.NativePointer);
		}

		/// <summary>
		/// Unlike the other methods, this one needs no image sizes and takes two IntVector
		/// arguments. All five handles go to the matchLOGOS entry point, and matches is the only
		/// match buffer passed.
		/// </summary>
		public static void MatchLogos(VertexBuffer2 keypoints1, VertexBuffer2 keypoints2, IntVector neighbors1, IntVector neighbors2, VertexBuffer matches)
		{
			if (keypoints1 != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(keypoints1);
			}
			if (keypoints2 != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(keypoints2);
			}
			if (neighbors1 != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(neighbors1);
			}
			if (neighbors2 != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(neighbors2);
			}
			if (matches != null)
			{
				SharedInstances.ThrowIfDisposed.Invoke(matches);
			}
			NativeMatchLogos(keypoints1.NativePointer, keypoints2.NativePointer, neighbors1.NativePointer, neighbors2.NativePointer, matches.NativePointer);
		}
	}
}
