/*
 * Wraps native feature-detection objects behind managed classes: an AKAZE detector, a brute-force
 * matcher, a bag-of-words image descriptor extractor and bag-of-words vocabulary trainers. Each
 * class holds its native handle in css. Static factories call a SharedInstances creation delegate,
 * pass the pointer through SharedInstances.qml and wrap the result, while FromPointer methods wrap
 * a raw address directly. Every instance method except GetHandle and Dispose first invokes
 * SharedInstances.rva on the object, then hands css and any argument handles to a per-operation
 * delegate. Each Dispose override releases css through its own delegate when SharedInstances.rgn
 * returns true, and always calls the base Dispose.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Interop;
using Runtime2;

namespace Features2D
{
    /// <summary>
    /// Class implementing the AKAZE keypoint detector and descriptor extractor
    ///          , described in @cite ANB13.
    ///          
    ///          referred to cv::AKAZE in OpenCV's API
    ///  </summary>
    public class Akaze : Feature2D
    {
        /// <summary>
        /// Eight creation entry points, numbered _10 to _17, each drop the last argument of the one
        /// before, going from seven values down to none; the threshold slot is the fourth argument
        /// and is declared as float.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "features2d_AKAZE_create_10")]
        internal static extern IntPtr features2d_AKAZE_create_10(int p0, int p1, int p2, float p3, int p4, int p5, int p6);

        /// <summary>
        /// overload of features2d_AKAZE_create_10.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "features2d_AKAZE_create_11")]
        internal static extern IntPtr features2d_AKAZE_create_11(int p0, int p1, int p2, float p3, int p4, int p5);

        /// <summary>
        /// overload of features2d_AKAZE_create_11.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "features2d_AKAZE_create_12")]
        internal static extern IntPtr features2d_AKAZE_create_12(int p0, int p1, int p2, float p3, int p4);

        /// <summary>
        /// overload of features2d_AKAZE_create_12.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "features2d_AKAZE_create_13")]
        internal static extern IntPtr features2d_AKAZE_create_13(int p0, int p1, int p2, float p3);

        /// <summary>
        /// overload of features2d_AKAZE_create_13.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "features2d_AKAZE_create_14")]
        internal static extern IntPtr features2d_AKAZE_create_14(int p0, int p1, int p2);

        /// <summary>
        /// overload of features2d_AKAZE_create_14.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "features2d_AKAZE_create_15")]
        internal static extern IntPtr features2d_AKAZE_create_15(int p0, int p1);

        /// <summary>
        /// overload of features2d_AKAZE_create_15.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "features2d_AKAZE_create_16")]
        internal static extern IntPtr features2d_AKAZE_create_16(int p0);

        /// <summary>
        /// overload of features2d_AKAZE_create_16.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "features2d_AKAZE_create_17")]
        internal static extern IntPtr features2d_AKAZE_create_17();

        /// <summary>
        /// Each tunable field has a setter and getter entry point that take the native handle
        /// first; setters pass the new value second, and getters return it.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "features2d_AKAZE_setDescriptorType_10")]
        internal static extern void features2d_AKAZE_setDescriptorType_10(IntPtr p0, int p1);

        [DllImport("__Internal", EntryPoint = "features2d_AKAZE_getDescriptorType_10")]
        internal static extern int features2d_AKAZE_getDescriptorType_10(IntPtr p0);

        [DllImport("__Internal", EntryPoint = "features2d_AKAZE_setDescriptorSize_10")]
        internal static extern void features2d_AKAZE_setDescriptorSize_10(IntPtr p0, int p1);

        [DllImport("__Internal", EntryPoint = "features2d_AKAZE_getDescriptorSize_10")]
        internal static extern int features2d_AKAZE_getDescriptorSize_10(IntPtr p0);

        [DllImport("__Internal", EntryPoint = "features2d_AKAZE_setDescriptorChannels_10")]
        internal static extern void features2d_AKAZE_setDescriptorChannels_10(IntPtr p0, int p1);

        [DllImport("__Internal", EntryPoint = "features2d_AKAZE_getDescriptorChannels_10")]
        internal static extern int features2d_AKAZE_getDescriptorChannels_10(IntPtr p0);

        /// <summary>
        /// Threshold is exchanged as a double here, while the creation entry points above take it
        /// as a float.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "features2d_AKAZE_setThreshold_10")]
        internal static extern void features2d_AKAZE_setThreshold_10(IntPtr p0, double p1);

        [DllImport("__Internal", EntryPoint = "features2d_AKAZE_getThreshold_10")]
        internal static extern double features2d_AKAZE_getThreshold_10(IntPtr p0);

        [DllImport("__Internal", EntryPoint = "features2d_AKAZE_setNOctaves_10")]
        internal static extern void features2d_AKAZE_setNOctaves_10(IntPtr p0, int p1);

        [DllImport("__Internal", EntryPoint = "features2d_AKAZE_getNOctaves_10")]
        internal static extern int features2d_AKAZE_getNOctaves_10(IntPtr p0);

        [DllImport("__Internal", EntryPoint = "features2d_AKAZE_setNOctaveLayers_10")]
        internal static extern void features2d_AKAZE_setNOctaveLayers_10(IntPtr p0, int p1);

        [DllImport("__Internal", EntryPoint = "features2d_AKAZE_getNOctaveLayers_10")]
        internal static extern int features2d_AKAZE_getNOctaveLayers_10(IntPtr p0);

        [DllImport("__Internal", EntryPoint = "features2d_AKAZE_setDiffusivity_10")]
        internal static extern void features2d_AKAZE_setDiffusivity_10(IntPtr p0, int p1);

        [DllImport("__Internal", EntryPoint = "features2d_AKAZE_getDiffusivity_10")]
        internal static extern int features2d_AKAZE_getDiffusivity_10(IntPtr p0);

        /// <summary>
        /// The default name comes back as a raw pointer; GetDefaultName turns it into a managed
        /// string.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "features2d_AKAZE_getDefaultName_10")]
        internal static extern IntPtr features2d_AKAZE_getDefaultName_10(IntPtr p0);

        /// <summary>
        /// Takes the native reference being released.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "features2d_AKAZE_delete")]
        internal static extern void features2d_AKAZE_delete(IntPtr nativeRef);

        /// <summary>
        /// Releases the native AKAZE object stored in css and then runs the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                // The release only happens when SharedInstances.rgn returns true for this object;
                // otherwise css keeps its value and only the base disposal runs.
                if (SharedInstances.rgn.Invoke(this))
                {
                    // The zero check keeps sdv from being handed an empty handle, which is what
                    // css holds if this block runs a second time.
                    if (IntPtr.Zero != css) SharedInstances.sdv.Invoke(css);
                    // Clearing css means a repeated Dispose fails the check above and skips the
                    // release.
                    css = IntPtr.Zero;
                }
            }
            finally
            {
                // This step runs whether or not the release above succeeded.
                base.Dispose(disposing);
            }
        }
		/// <summary>
		/// Adopts addr as the handle through the base constructor; no native call is made here.
		/// </summary>
		protected internal Akaze(IntPtr addr) : base(addr) { }

		/// <summary>
		/// Wraps addr as given, without passing it through qml the way the Create factories do; the
		/// new object's Dispose will release it when rgn allows.
		/// </summary>
		public static Akaze FromPointer15(IntPtr addr)
		{
			return new Akaze(addr);
		}

		/// <summary>
		/// Create AKAZE algorithm.
		/// </summary>
		public static Akaze CreateFull(int descriptorType, int descriptorSize, int descriptorChannels, float threshold, int nOctaves, int nOctaveLayers, int diffusivity)
		{
			// Every factory follows the same three steps: create through an overload-specific
			// delegate, pass the pointer through qml, then wrap it with pzv. The shorter overloads
			// below differ only in how many leading arguments they forward.
			IntPtr ptr = SharedInstances.qrt.Invoke(descriptorType, descriptorSize, descriptorChannels, threshold, nOctaves, nOctaveLayers, diffusivity);
			IntPtr checkedPtr = SharedInstances.qml.Invoke(ptr);
			return SharedInstances.pzv.Invoke(checkedPtr);
		}

		/// <summary>
		/// Create AKAZE algorithm.
		/// </summary>
		public static Akaze CreateWithoutDiffusivity(int descriptorType, int descriptorSize, int descriptorChannels, float threshold, int nOctaves, int nOctaveLayers)
		{
			// Forwards six values; diffusivity is not passed and is left to the native side.
			IntPtr ptr = SharedInstances.ufh.Invoke(descriptorType, descriptorSize, descriptorChannels, threshold, nOctaves, nOctaveLayers);
			IntPtr checkedPtr = SharedInstances.qml.Invoke(ptr);
			return SharedInstances.pzv.Invoke(checkedPtr);
		}

		/// <summary>
		/// Create AKAZE algorithm.
		/// </summary>
		public static Akaze CreateWithoutOctaveLayers(int descriptorType, int descriptorSize, int descriptorChannels, float threshold, int nOctaves)
		{
			// Forwards five values; octave layers and diffusivity are not passed.
			IntPtr ptr = SharedInstances.rqx.Invoke(descriptorType, descriptorSize, descriptorChannels, threshold, nOctaves);
			IntPtr checkedPtr = SharedInstances.qml.Invoke(ptr);
			return SharedInstances.pzv.Invoke(checkedPtr);
		}

		/// <summary>
		/// Create AKAZE algorithm.
		/// </summary>
		public static Akaze CreateWithoutOctaves(int descriptorType, int descriptorSize, int descriptorChannels, float threshold)
		{
			// Forwards four values, ending at the threshold, which stays a float here.
			IntPtr ptr = SharedInstances.pzl.Invoke(descriptorType, descriptorSize, descriptorChannels, threshold);
			IntPtr checkedPtr = SharedInstances.qml.Invoke(ptr);
			return SharedInstances.pzv.Invoke(checkedPtr);
		}

		/// <summary>
		/// Create AKAZE algorithm.
		/// </summary>
		public static Akaze CreateWithThreeOptions(int descriptorType, int descriptorSize, int descriptorChannels)
		{
			// Forwards three values. For example, CreateWithThreeOptions(t, s, c) sends only t, s
			// and c to vsu, so threshold, octaves, layers and diffusivity are not passed.
			IntPtr ptr = SharedInstances.vsu.Invoke(descriptorType, descriptorSize, descriptorChannels);
			IntPtr checkedPtr = SharedInstances.qml.Invoke(ptr);
			return SharedInstances.pzv.Invoke(checkedPtr);
		}

		/// <summary>
		/// Create AKAZE algorithm.
		/// </summary>
		public static Akaze CreateWithTwoOptions(int descriptorType, int descriptorSize)
		{
			IntPtr ptr = SharedInstances.vtq.Invoke(descriptorType, descriptorSize);
			IntPtr checkedPtr = SharedInstances.qml.Invoke(ptr);
			return SharedInstances.pzv.Invoke(checkedPtr);
		}

		/// <summary>
		/// Create AKAZE algorithm.
		/// </summary>
		public static Akaze CreateWithOption(int descriptorType)
		{
			// Only the descriptor type is forwarded; the other six settings can be changed
			// afterwards through the setters.
			IntPtr ptr = SharedInstances.uxc.Invoke(descriptorType);
			IntPtr checkedPtr = SharedInstances.qml.Invoke(ptr);
			return SharedInstances.pzv.Invoke(checkedPtr);
		}

		/// <summary>
		/// Create AKAZE algorithm.
		/// </summary>
		public static Akaze CreateDefault()
		{
			// No settings are forwarded; use the setters afterwards to change individual fields.
			IntPtr ptr = SharedInstances.weg.Invoke();
			IntPtr checkedPtr = SharedInstances.qml.Invoke(ptr);
			return SharedInstances.pzv.Invoke(checkedPtr);
		}

		/// <summary>
		/// Set detector type - modify m_type data with `cv:AKAZE::DescriptorType` enum.
		/// </summary>
		/// <param name="dtype">Descriptor type.</param>
		public void SetDescriptorType(int dtype)
		{
			// rva is invoked on this before css is read, and every accessor below uses the same
			// step; the value goes to the native object with no managed validation.
			SharedInstances.rva.Invoke(this);
			SharedInstances.qye.Invoke(css, dtype);
		}

		/// <summary>
		/// Get detector type - read m_type data with `cv:AKAZE::DescriptorType` enum.
		/// </summary>
		public int GetDescriptorType()
		{
			SharedInstances.rva.Invoke(this);
			return SharedInstances.whg.Invoke(css);
		}

		/// <summary>
		/// Set descriptor size - modify size data with size parameter.
		/// </summary>
		/// <param name="dsize">Desciptor size in bits.</param>
		public void SetDescriptorSize(int dsize)
		{
			SharedInstances.rva.Invoke(this);
			SharedInstances.qit.Invoke(css, dsize);
		}

		/// <summary>
		/// Get descriptor size - read size data.
		/// </summary>
		public int GetDescriptorSize()
		{
			SharedInstances.rva.Invoke(this);
			return SharedInstances.wbu.Invoke(css);
		}

		/// <summary>
		/// Set descriptor channels - modify descriptor_channels data with channel parameter.
		/// </summary>
		/// <param name="dch">Number of channels in descriptor (1, 2, 3).</param>
		public void SetDescriptorChannels(int dch)
		{
			// The channel count is not range-checked here, despite the documented 1, 2 or 3.
			SharedInstances.rva.Invoke(this);
			SharedInstances.pub.Invoke(css, dch);
		}

		/// <summary>
		/// Get descriptor channels - read descriptor_channels data.
		/// </summary>
		public int GetDescriptorChannels()
		{
			SharedInstances.rva.Invoke(this);
			return SharedInstances.qii.Invoke(css);
		}

		/// <summary>
		/// Set threshold - modify threshold data with threshold parameter.
		/// </summary>
		public void SetThreshold(double threshold)
		{
			SharedInstances.rva.Invoke(this);
			// The threshold travels as a double, while the factories take it as a float, so a
			// value set here can carry more precision than one given at creation.
			SharedInstances.tie.Invoke(css, threshold);
		}

		/// <summary>
		/// Get threshold - read threshold data.
		/// </summary>
		public double GetThreshold()
		{
			SharedInstances.rva.Invoke(this);
			return SharedInstances.trm.Invoke(css);
		}

		/// <summary>
		/// Set nOctaves - modify n_octaves data with n_octaves_ parameter.
		/// </summary>
		public void SetNOctaves(int octaves)
		{
			SharedInstances.rva.Invoke(this);
			// The octave count goes to tlu unchecked; zero or negative values are not filtered on
			// the managed side.
			SharedInstances.tlu.Invoke(css, octaves);
		}

		/// <summary>
		/// Get nOctaves - read n_octaves data.
		/// </summary>
		public int GetNOctaves()
		{
			SharedInstances.rva.Invoke(this);
			return SharedInstances.vvl.Invoke(css);
		}

		/// <summary>
		/// Set nOctaveLayers - modify n_octave_layers data with n_octave_layers parameter.
		/// </summary>
		public void SetNOctaveLayers(int octaveLayers)
		{
			SharedInstances.rva.Invoke(this);
			SharedInstances.qwh.Invoke(css, octaveLayers);
		}

		/// <summary>
		/// Get nOctaveLayers - read n_octave_layers data.
		/// </summary>
		public int GetNOctaveLayers()
		{
			SharedInstances.rva.Invoke(this);
			return SharedInstances.pxp.Invoke(css);
		}

		/// <summary>
		/// Set diffusivity - modify diffusivity data with diff parameter.
		/// </summary>
		public void SetDiffusivity(int diff)
		{
			SharedInstances.rva.Invoke(this);
			// Diffusivity is passed as a plain int, with no managed enum or range check.
			SharedInstances.trq.Invoke(css, diff);
		}

		/// <summary>
		/// Get diffusivity - read diffusivity data.
		/// </summary>
		public int GetDiffusivity()
		{
			SharedInstances.rva.Invoke(this);
			return SharedInstances.vcr.Invoke(css);
		}

		public override string GetDefaultName()
		{
			SharedInstances.rva.Invoke(this);
			IntPtr namePtr = SharedInstances.ruk.Invoke(css);
			// The native name pointer passes through qml, and then Marshal.PtrToStringAnsi copies
			// it into a managed string, reading up to the first null byte; if the pointer reaching
			// it is IntPtr.Zero, the result is null.
			return Marshal.PtrToStringAnsi(SharedInstances.qml.Invoke(namePtr));
		}
	}

	// C++: class BFMatcher
	/// <summary>
	/// Brute-force descriptor matcher.
	///  </summary>
	public class BFMatcher : DescriptorMatcher
	{
		/// <summary>
		/// Three constructor entry points drop trailing arguments: norm type plus cross-check flag,
		/// then norm type only, then none. The bool is marshaled as a single byte.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "features2d_BFMatcher_BFMatcher_10")]
		static extern IntPtr features2d_BFMatcher_BFMatcher_10(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

		/// <summary>
		/// overload of features2d_BFMatcher_BFMatcher_10.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "features2d_BFMatcher_BFMatcher_11")]
		static extern IntPtr features2d_BFMatcher_BFMatcher_11(int p0);

		/// <summary>
		/// overload of features2d_BFMatcher_BFMatcher_11.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "features2d_BFMatcher_BFMatcher_12")]
		static extern IntPtr features2d_BFMatcher_BFMatcher_12();

		/// <summary>
		/// The create entry points repeat the same three shapes but are internal rather than
		/// private.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "features2d_BFMatcher_create_10")]
		internal static extern IntPtr features2d_BFMatcher_create_10(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

		[DllImport("__Internal", EntryPoint = "features2d_BFMatcher_create_11")]
		internal static extern IntPtr features2d_BFMatcher_create_11(int p0);

		[DllImport("__Internal", EntryPoint = "features2d_BFMatcher_create_12")]
		internal static extern IntPtr features2d_BFMatcher_create_12();

		[DllImport("__Internal", EntryPoint = "features2d_BFMatcher_delete")]
		internal static extern void features2d_BFMatcher_delete(IntPtr nativeRef);

		/// <summary>
		/// Follows the same release pattern as the other classes here, freeing css through qrq when
		/// rgn returns true and then always calling the base Dispose.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (SharedInstances.rgn.Invoke(this))
				{
					if (IntPtr.Zero != css) SharedInstances.qrq.Invoke(css);
					css = IntPtr.Zero;
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
		protected internal BFMatcher(IntPtr addr) : base(addr) { }

		/// <summary>
		/// Wraps addr without going through qml, unlike the three Create factories below.
		/// </summary>
		public static BFMatcher FromPointer(IntPtr addr)
		{
			return new BFMatcher(addr);
		}

		/// <summary>
		/// Creates a brute-force matcher.
		/// </summary>
		public static BFMatcher CreateWithCrossCheck(int normType, bool crossCheck)
		{
			// crossCheck is turned into a byte, 1 for true and 0 for false, the same one-byte form
			// that the U1-marshaled bool parameters above use; for example, true yields 1.
			byte crossCheckFlag = (byte)(crossCheck ? 1 : 0);
			IntPtr ptr = SharedInstances.tow.Invoke(normType, crossCheckFlag);
			IntPtr checkedPtr = SharedInstances.qml.Invoke(ptr);
			// ukc wraps the pointer that came back through qml; all three factories end this same
			// way.
			return SharedInstances.ukc.Invoke(checkedPtr);
		}

		/// <summary>
		/// Creates a brute-force matcher.
		/// </summary>
		public static BFMatcher CreateWithNormType(int normType)
		{
			// Only the norm type is forwarded; the cross-check setting is not passed.
			IntPtr ptr = SharedInstances.udi.Invoke(normType);
			IntPtr checkedPtr = SharedInstances.qml.Invoke(ptr);
			return SharedInstances.ukc.Invoke(checkedPtr);
		}

		/// <summary>
		/// Creates a brute-force matcher.
		/// </summary>
		public static BFMatcher CreateDefault()
		{
			IntPtr ptr = SharedInstances.usx.Invoke();
			IntPtr checkedPtr = SharedInstances.qml.Invoke(ptr);
			return SharedInstances.ukc.Invoke(checkedPtr);
		}
	}

	/// <summary>
	/// Class implementing an image descriptor extractor using the bag of visual words.
	///  </summary>
	public class BOWImgDescriptorExtractor : NativeObject
	{
		/// <summary>
		/// Declares vocabulary set and get, compute with three argument handles, and size and type
		/// queries, each taking the extractor handle first.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "features2d_BOWImgDescriptorExtractor_setVocabulary_10")]
		internal static extern void features2d_BOWImgDescriptorExtractor_setVocabulary_10(IntPtr p0, IntPtr p1);

		[DllImport("__Internal", EntryPoint = "features2d_BOWImgDescriptorExtractor_getVocabulary_10")]
		internal static extern IntPtr features2d_BOWImgDescriptorExtractor_getVocabulary_10(IntPtr p0);

		[DllImport("__Internal", EntryPoint = "features2d_BOWImgDescriptorExtractor_compute_10")]
		internal static extern void features2d_BOWImgDescriptorExtractor_compute_10(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3);

		[DllImport("__Internal", EntryPoint = "features2d_BOWImgDescriptorExtractor_descriptorSize_10")]
		internal static extern int features2d_BOWImgDescriptorExtractor_descriptorSize_10(IntPtr p0);

		[DllImport("__Internal", EntryPoint = "features2d_BOWImgDescriptorExtractor_descriptorType_10")]
		internal static extern int features2d_BOWImgDescriptorExtractor_descriptorType_10(IntPtr p0);

		[DllImport("__Internal", EntryPoint = "features2d_BOWImgDescriptorExtractor_delete")]
		internal static extern void features2d_BOWImgDescriptorExtractor_delete(IntPtr nativeRef);

		/// <summary>
		/// Releases css through uys when rgn returns true, zeroes it so a repeated call skips the
		/// release, and always finishes with the base Dispose.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (SharedInstances.rgn.Invoke(this))
				{
					if (IntPtr.Zero != css) SharedInstances.uys.Invoke(css);
					css = IntPtr.Zero;
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
		protected internal BOWImgDescriptorExtractor(IntPtr addr) : base(addr) { }

		/// <summary>
		/// Returns the raw handle without invoking rva, so it gives IntPtr.Zero once Dispose has
		/// cleared css; the handle stays owned by this object.
		/// </summary>
		public IntPtr GetHandle()
		{
			return css;
		}

		/// <summary>
		/// Wraps addr directly; the resulting object will release it on Dispose when rgn allows.
		/// </summary>
		public static BOWImgDescriptorExtractor FromPointer(IntPtr addr)
		{
			return new BOWImgDescriptorExtractor(addr);
		}

		/// <summary>
		/// Only vocabulary.css is handed to vma; the managed Mat is not stored in this object.
		/// </summary>
		public void SetVocabulary(Mat vocabulary)
		{
			SharedInstances.rva.Invoke(this);
			// ThrowIfDisposed runs on the argument only after rva has run on this, so the
			// extractor is checked first.
			if (vocabulary != null) SharedInstances.ThrowIfDisposed.Invoke(vocabulary);
			SharedInstances.vma.Invoke(css, vocabulary.css);
		}

		public Mat GetVocabulary()
		{
			SharedInstances.rva.Invoke(this);
			IntPtr ptr = SharedInstances.ptb.Invoke(css);
			// Each call wraps the qml result in a new Mat, so two calls give two distinct managed
			// objects.
			return new Mat(SharedInstances.qml.Invoke(ptr));
		}

		/// <summary>
		/// * @overload 
		/// </summary>
		public void Compute(Mat image, VertexBuffer2 keypoints, Mat imgDescriptor)
		{
			SharedInstances.rva.Invoke(this);
			// Each argument that is not null is checked in turn: image, then keypoints, then
			// imgDescriptor.
			if (image != null) SharedInstances.ThrowIfDisposed.Invoke(image);
			if (keypoints != null) SharedInstances.ThrowIfDisposed.Invoke(keypoints);
			if (imgDescriptor != null) SharedInstances.ThrowIfDisposed.Invoke(imgDescriptor);
			// The keypoints object is assigned to a Mat variable so its css handle can be passed
			// alongside the other handles.
			Mat keypointsMat = keypoints;
			// Handles go in the order extractor, image, keypoints, descriptor; the call returns
			// nothing.
			SharedInstances.vbu.Invoke(css, image.css, keypointsMat.css, imgDescriptor.css);
		}

		/// <summary>
		/// Returns an image descriptor size if the vocabulary is set. Otherwise, it returns 0.
		/// </summary>
		public int GetDescriptorSize()
		{
			SharedInstances.rva.Invoke(this);
			// The size is read from the native side on every call and is not cached, so it follows
			// the latest SetVocabulary.
			return SharedInstances.sfe.Invoke(css);
		}

		/// <summary>
		/// Returns an image descriptor type.
		/// </summary>
		public int GetDescriptorType()
		{
			SharedInstances.rva.Invoke(this);
			// The type is likewise queried on each call, with no managed copy.
			return SharedInstances.pol.Invoke(css);
		}
	}

	// C++: class BOWKMeansTrainer
	/// <summary>
	/// `BOWTrainer` based on KMeans algorithm.
	///  </summary>
	public class BOWKMeansTrainer : BOWTrainer
	{
		/// <summary>
		/// Constructor entry points _10 to _12 share three ints and a double, followed by two, one
		/// or no further ints; _13 takes a single int, which the public constructor feeds with
		/// clusterCount.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "features2d_BOWKMeansTrainer_BOWKMeansTrainer_10")]
		static extern IntPtr features2d_BOWKMeansTrainer_BOWKMeansTrainer_10(int p0, int p1, int p2, double p3, int p4, int p5);

		/// <summary>
		/// overload of features2d_BOWKMeansTrainer_BOWKMeansTrainer_10.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "features2d_BOWKMeansTrainer_BOWKMeansTrainer_11")]
		static extern IntPtr features2d_BOWKMeansTrainer_BOWKMeansTrainer_11(int p0, int p1, int p2, double p3, int p4);

		/// <summary>
		/// overload of features2d_BOWKMeansTrainer_BOWKMeansTrainer_11.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "features2d_BOWKMeansTrainer_BOWKMeansTrainer_12")]
		static extern IntPtr features2d_BOWKMeansTrainer_BOWKMeansTrainer_12(int p0, int p1, int p2, double p3);

		/// <summary>
		/// overload of features2d_BOWKMeansTrainer_BOWKMeansTrainer_12.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "features2d_BOWKMeansTrainer_BOWKMeansTrainer_13")]
		static extern IntPtr features2d_BOWKMeansTrainer_BOWKMeansTrainer_13(int p0);

		/// <summary>
		/// cluster_10 takes only the trainer handle; cluster_11 adds a descriptors handle.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "features2d_BOWKMeansTrainer_cluster_10")]
		internal static extern IntPtr features2d_BOWKMeansTrainer_cluster_10(IntPtr p0);

		[DllImport("__Internal", EntryPoint = "features2d_BOWKMeansTrainer_cluster_11")]
		internal static extern IntPtr features2d_BOWKMeansTrainer_cluster_11(IntPtr p0, IntPtr p1);

		[DllImport("__Internal", EntryPoint = "features2d_BOWKMeansTrainer_delete")]
		internal static extern void features2d_BOWKMeansTrainer_delete(IntPtr nativeRef);

		/// <summary>
		/// Releases css through wbk under the same rgn check, zeroes it, and then runs the base
		/// disposal in the finally block.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (SharedInstances.rgn.Invoke(this))
				{
					if (IntPtr.Zero != css) SharedInstances.wbk.Invoke(css);
					css = IntPtr.Zero;
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
		protected internal BOWKMeansTrainer(IntPtr addr) : base(addr) { }
		/// <summary>
		/// Calls the native constructor directly instead of through a SharedInstances delegate, and
		/// its pointer goes to the base constructor without passing through qml.
		/// </summary>
		public BOWKMeansTrainer(int clusterCount) : base(features2d_BOWKMeansTrainer_BOWKMeansTrainer_13(clusterCount)) { }

		/// <summary>
		/// Wraps addr as a k-means trainer, so Cluster on the result dispatches to the overrides
		/// below.
		/// </summary>
		public static BOWKMeansTrainer FromPointer16(IntPtr addr)
		{
			return new BOWKMeansTrainer(addr);
		}

		/// <summary>
		/// Clusters train descriptors.
		/// 
		///      Cluster train descriptors using the trainer's parameters and returns clustered descriptors.
		///      Vocabulary consists of cluster centers. So this method returns the vocabulary.
		///      In the first variant of the method, train descriptors stored in the object are clustered.
		///      In the second variant, input descriptors are clustered.
		/// </summary>
		public override Mat Cluster()
		{
			// Because this overrides BOWTrainer.Cluster, a call made through a BOWTrainer
			// reference to this object runs rhu, not the base vjo. The result is a new Mat each
			// time.
			SharedInstances.rva.Invoke(this);
			IntPtr ptr = SharedInstances.rhu.Invoke(css);
			return new Mat(SharedInstances.qml.Invoke(ptr));
		}

		public override Mat ClusterDescriptors(Mat descriptors)
		{
			SharedInstances.rva.Invoke(this);
			if (descriptors != null) SharedInstances.ThrowIfDisposed.Invoke(descriptors);
			// Unlike Cluster, this passes an explicit descriptors handle to ula; the object's own
			// added set is not involved in this call path.
			IntPtr ptr = SharedInstances.ula.Invoke(css, descriptors.css);
			return new Mat(SharedInstances.qml.Invoke(ptr));
		}
	}

	// C++: class BOWTrainer
	/// <summary>
	/// Base class for training the bag of visual words vocabulary from a set of descriptors.
	///  </summary>
	public class BOWTrainer : NativeObject
	{
		/// <summary>
		/// Entry points for adding, reading, counting and clearing descriptors and for both cluster
		/// forms, each taking the trainer handle first.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "features2d_BOWTrainer_add_10")]
		internal static extern void features2d_BOWTrainer_add_10(IntPtr p0, IntPtr p1);

		[DllImport("__Internal", EntryPoint = "features2d_BOWTrainer_getDescriptors_10")]
		internal static extern IntPtr features2d_BOWTrainer_getDescriptors_10(IntPtr p0);

		[DllImport("__Internal", EntryPoint = "features2d_BOWTrainer_descriptorsCount_10")]
		internal static extern int features2d_BOWTrainer_descriptorsCount_10(IntPtr p0);

		[DllImport("__Internal", EntryPoint = "features2d_BOWTrainer_clear_10")]
		internal static extern void features2d_BOWTrainer_clear_10(IntPtr p0);

		[DllImport("__Internal", EntryPoint = "features2d_BOWTrainer_cluster_10")]
		internal static extern IntPtr features2d_BOWTrainer_cluster_10(IntPtr p0);

		[DllImport("__Internal", EntryPoint = "features2d_BOWTrainer_cluster_11")]
		internal static extern IntPtr features2d_BOWTrainer_cluster_11(IntPtr p0, IntPtr p1);

		[DllImport("__Internal", EntryPoint = "features2d_BOWTrainer_delete")]
		internal static extern void features2d_BOWTrainer_delete(IntPtr nativeRef);

		/// <summary>
		/// Releases css through vzn under the same rgn check; the derived k-means Dispose runs its
		/// own release before reaching this one through base.Dispose.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (SharedInstances.rgn.Invoke(this))
				{
					if (IntPtr.Zero != css) SharedInstances.vzn.Invoke(css);
					css = IntPtr.Zero;
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
		protected internal BOWTrainer(IntPtr addr) : base(addr) { }

		/// <summary>
		/// Returns css without invoking rva; after a Dispose that cleared it, this is IntPtr.Zero.
		/// </summary>
		public IntPtr GetHandle()
		{
			return css;
		}

		/// <summary>
		/// The result is always a plain BOWTrainer, so its Cluster and ClusterDescriptors use the
		/// base delegates, not the BOWKMeansTrainer overrides.
		/// </summary>
		public static BOWTrainer FromPointer(IntPtr addr)
		{
			return new BOWTrainer(addr);
		}

		/// <summary>
		/// Adds descriptors to a training set.
		/// </summary>
		public void Add(Mat descriptors)
		{
			SharedInstances.rva.Invoke(this);
			if (descriptors != null) SharedInstances.ThrowIfDisposed.Invoke(descriptors);
			// Only the descriptors handle is passed to sys; the managed Mat is not kept, so the
			// stored set lives on the native side.
			SharedInstances.sys.Invoke(css, descriptors.css);
		}

		/// <summary>
		/// Returns a training set of descriptors.
		/// </summary>
		public List<Mat> GetDescriptors()
		{
			SharedInstances.rva.Invoke(this);
			// The list starts empty and is the same object that is returned, so its contents are
			// whatever sti leaves in it.
			List<Mat> descriptors = new List<Mat>();
			IntPtr ptr = SharedInstances.rjm.Invoke(css);
			// The native result is wrapped in a Mat so that sti can work from a managed object
			// rather than a raw pointer.
			Mat descriptorsMat = new Mat(SharedInstances.qml.Invoke(ptr));
			// sti receives the wrapped Mat and the list together; nothing else fills the list.
			SharedInstances.sti.Invoke(descriptorsMat, descriptors);
			return descriptors;
		}

		/// <summary>
		/// Returns the count of all descriptors stored in the training set.
		/// </summary>
		public int GetDescriptorsCount()
		{
			SharedInstances.rva.Invoke(this);
			// The count is queried from the native side each time, since this class keeps no
			// managed tally.
			return SharedInstances.qqg.Invoke(css);
		}

		public void Clear()
		{
			SharedInstances.rva.Invoke(this);
			// Only the handle is passed to waa; no managed state in this class changes.
			SharedInstances.waa.Invoke(css);
		}

		/// <summary>
		/// Virtual so that BOWKMeansTrainer can substitute its own native call; here the base
		/// delegate vjo is used, and the result comes back as a new Mat.
		/// </summary>
		public virtual Mat Cluster()
		{
			SharedInstances.rva.Invoke(this);
			IntPtr ptr = SharedInstances.vjo.Invoke(css);
			return new Mat(SharedInstances.qml.Invoke(ptr));
		}

		/// <summary>
		/// Virtual for the same reason as Cluster; this base form hands the descriptors handle to
		/// qak.
		/// </summary>
		public virtual Mat ClusterDescriptors(Mat descriptors)
		{
			SharedInstances.rva.Invoke(this);
			if (descriptors != null) SharedInstances.ThrowIfDisposed.Invoke(descriptors);
			IntPtr ptr = SharedInstances.qak.Invoke(css, descriptors.css);
			return new Mat(SharedInstances.qml.Invoke(ptr));
		}
	}
}
