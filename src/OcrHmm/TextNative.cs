using Interop;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using UnityEngine;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace OcrHmm {
    /// <summary>
    /// Static wrappers over the native text entry points. Each public method converts its managed
    /// arguments to native values, makes one native call, and wraps any returned pointer again
    /// before handing it back.
    /// </summary>
    public class TextNative {
        /// <summary>
        ///   <para>Creates an Extremal Region Classifier by using a specific classifier model.</para>
        /// </summary>
        /// <param name="cb">Callback with the classifier model</param>
        /// <param name="thresholddelta">Threshold step in subsequent thresholds when extracting the component tree</param>
        /// <param name="minArea">The minimum area (% of image size) allowed for retrieved ER's</param>
        /// <param name="maxArea">The maximum area (% of image size) allowed for retrieved ER's</param>
        /// <param name="minProbability">The minimum probability P(er|character) allowed for retrieved ER's</param>
        /// <param name="nonMaxSuppression">Whenever non-maximum suppression is done over the branch probabilities</param>
        /// <param name="minProbabilityDiff">The minimum probability difference between local maxima and local minima ERs</param>
        [DllImport ("__Internal", EntryPoint ="text_Text_createERFilterNM1_10")]
        internal static extern nint text_Text_createERFilterNM1_10 ( nint cb, int thresholddelta, float minArea, float maxArea, float minProbability, [MarshalAs (UnmanagedType.U1)] bool nonMaxSuppression, float minProbabilityDiff );


        /// <summary>
        ///   <para>Creates an Extremal Region Classifier by using a specific classifier model.</para>
        /// </summary>
        /// <param name="cb">Callback with the classifier model</param>
        /// <param name="thresholddelta">Threshold step in subsequent thresholds when extracting the component tree</param>
        /// <param name="minArea">The minimum area (% of image size) allowed for retrieved ER's</param>
        /// <param name="maxArea">The maximum area (% of image size) allowed for retrieved ER's</param>
        /// <param name="minProbability">The minimum probability P(er|character) allowed for retrieved ER's</param>
        /// <param name="nonMaxSuppression">Whenever non-maximum suppression is done over the branch probabilities</param>
        [DllImport ("__Internal", EntryPoint ="text_Text_createERFilterNM1_11")]
        internal static extern nint text_Text_createERFilterNM1_11 ( nint cb, int thresholddelta, float minArea, float maxArea, float minProbability, [MarshalAs (UnmanagedType.U1)] bool nonMaxSuppression );


        /// <summary>
        ///   <para>Creates an Extremal Region Classifier by using a specific classifier model.</para>
        /// </summary>
        /// <param name="cb">Callback with the classifier model</param>
        /// <param name="thresholddelta">Threshold step in subsequent thresholds when extracting the component tree</param>
        /// <param name="minArea">The minimum area (% of image size) allowed for retrieved ER's</param>
        /// <param name="maxArea">The maximum area (% of image size) allowed for retrieved ER's</param>
        /// <param name="minProbability">The minimum probability P(er|character) allowed for retrieved ER's</param>
        [DllImport ("__Internal", EntryPoint ="text_Text_createERFilterNM1_12")]
        internal static extern nint text_Text_createERFilterNM1_12 ( nint cb, int thresholddelta, float minArea, float maxArea, float minProbability );


        /// <summary>
        ///   <para>Creates an Extremal Region Classifier by using a specific classifier model.</para>
        /// </summary>
        /// <param name="cb">Callback with the classifier model</param>
        /// <param name="thresholddelta">Threshold step in subsequent thresholds when extracting the component tree</param>
        /// <param name="minArea">The minimum area (% of image size) allowed for retrieved ER's</param>
        /// <param name="maxArea">The maximum area (% of image size) allowed for retrieved ER's</param>
        [DllImport ("__Internal", EntryPoint ="text_Text_createERFilterNM1_13")]
        internal static extern nint text_Text_createERFilterNM1_13 ( nint cb, int thresholddelta, float minArea, float maxArea );


        /// <summary>
        ///   <para>Creates an Extremal Region Classifier by using a specific classifier model.</para>
        /// </summary>
        /// <param name="cb">Callback with the classifier model</param>
        /// <param name="thresholddelta">Threshold step in subsequent thresholds when extracting the component tree</param>
        /// <param name="minArea">The minimum area (% of image size) allowed for retrieved ER's</param>
        [DllImport ("__Internal", EntryPoint ="text_Text_createERFilterNM1_14")]
        internal static extern nint text_Text_createERFilterNM1_14 ( nint cb, int thresholddelta, float minArea );


        /// <summary>
        ///   <para>Creates an Extremal Region Classifier by using a specific classifier model.</para>
        /// </summary>
        /// <param name="cb">Callback with the classifier model</param>
        /// <param name="thresholddelta">Threshold step in subsequent thresholds when extracting the component tree</param>
        [DllImport ("__Internal", EntryPoint ="text_Text_createERFilterNM1_15")]
        internal static extern nint text_Text_createERFilterNM1_15 ( nint cb, int thresholddelta );


        /// <summary>
        ///   <para>Creates an Extremal Region Classifier by using a specific classifier model.</para>
        /// </summary>
        /// <param name="cb">Callback with the classifier model</param>
        [DllImport ("__Internal", EntryPoint ="text_Text_createERFilterNM1_16")]
        internal static extern nint text_Text_createERFilterNM1_16 ( nint cb );


        /// <summary>
        ///   <para>Creates an Extremal Region Classifier for the 2nd stage (groups ERs into words) by using a specific classifier model.</para>
        /// </summary>
        /// <param name="cb">Callback with the classifier model</param>
        /// <param name="minProbability">The minimum probability for accepting a group</param>
        [DllImport ("__Internal", EntryPoint ="text_Text_createERFilterNM2_10")]
        internal static extern nint text_Text_createERFilterNM2_10 ( nint cb, float minProbability );


        /// <summary>
        ///   <para>Creates an Extremal Region Classifier for the 2nd stage (groups ERs into words) by using a specific classifier model.</para>
        /// </summary>
        /// <param name="cb">Callback with the classifier model</param>
        [DllImport ("__Internal", EntryPoint ="text_Text_createERFilterNM2_11")]
        internal static extern nint text_Text_createERFilterNM2_11 ( nint cb );


        /// <summary>
        ///   <para>Creates an Extremal Region Classifier by using a specific classifier model.</para>
        /// </summary>
        /// <param name="filename">The XML or YAML file with the classifier model (e.g. trained_classifierNM1.xml)</param>
        /// <param name="thresholddelta">Threshold step in subsequent thresholds when extracting the component tree</param>
        /// <param name="minArea">The minimum area (% of image size) allowed for retrieved ER's</param>
        /// <param name="maxArea">The maximum area (% of image size) allowed for retrieved ER's</param>
        /// <param name="minProbability">The minimum probability P(er|character) allowed for retrieved ER's</param>
        /// <param name="nonMaxSuppression">Whenever non-maximum suppression is done over the branch probabilities</param>
        /// <param name="minProbabilityDiff">The minimum probability difference between local maxima and local minima ERs</param>
        [DllImport ("__Internal", EntryPoint ="text_Text_createERFilterNM1_17")]
        internal static extern nint text_Text_createERFilterNM1_17 ( string filename, int thresholddelta, float minArea, float maxArea, float minProbability, [MarshalAs (UnmanagedType.U1)] bool nonMaxSuppression, float minProbabilityDiff );


        /// <summary>
        ///   <para>Creates an Extremal Region Classifier by using a specific classifier model.</para>
        /// </summary>
        /// <param name="filename">The XML or YAML file with the classifier model (e.g. trained_classifierNM1.xml)</param>
        /// <param name="thresholddelta">Threshold step in subsequent thresholds when extracting the component tree</param>
        /// <param name="minArea">The minimum area (% of image size) allowed for retrieved ER's</param>
        /// <param name="maxArea">The maximum area (% of image size) allowed for retrieved ER's</param>
        /// <param name="minProbability">The minimum probability P(er|character) allowed for retrieved ER's</param>
        /// <param name="nonMaxSuppression">Whenever non-maximum suppression is done over the branch probabilities</param>
        [DllImport ("__Internal", EntryPoint ="text_Text_createERFilterNM1_18")]
        internal static extern nint text_Text_createERFilterNM1_18 ( string filename, int thresholddelta, float minArea, float maxArea, float minProbability, [MarshalAs (UnmanagedType.U1)] bool nonMaxSuppression );


        /// <summary>
        ///   <para>Creates an Extremal Region Classifier by using a specific classifier model.</para>
        /// </summary>
        /// <param name="filename">The XML or YAML file with the classifier model (e.g. trained_classifierNM1.xml)</param>
        /// <param name="thresholddelta">Threshold step in subsequent thresholds when extracting the component tree</param>
        /// <param name="minArea">The minimum area (% of image size) allowed for retrieved ER's</param>
        /// <param name="maxArea">The maximum area (% of image size) allowed for retrieved ER's</param>
        /// <param name="minProbability">The minimum probability P(er|character) allowed for retrieved ER's</param>
        [DllImport ("__Internal", EntryPoint ="text_Text_createERFilterNM1_19")]
        internal static extern nint text_Text_createERFilterNM1_19 ( string filename, int thresholddelta, float minArea, float maxArea, float minProbability );


        /// <summary>
        ///   <para>Creates an Extremal Region Classifier by using a specific classifier model.</para>
        /// </summary>
        /// <param name="filename">The XML or YAML file with the classifier model (e.g. trained_classifierNM1.xml)</param>
        /// <param name="thresholddelta">Threshold step in subsequent thresholds when extracting the component tree</param>
        /// <param name="minArea">The minimum area (% of image size) allowed for retrieved ER's</param>
        /// <param name="maxArea">The maximum area (% of image size) allowed for retrieved ER's</param>
        [DllImport ("__Internal", EntryPoint ="text_Text_createERFilterNM1_110")]
        internal static extern nint text_Text_createERFilterNM1_110 ( string filename, int thresholddelta, float minArea, float maxArea );


        /// <summary>
        ///   <para>Creates an Extremal Region Classifier by using a specific classifier model.</para>
        /// </summary>
        /// <param name="filename">The XML or YAML file with the classifier model (e.g. trained_classifierNM1.xml)</param>
        /// <param name="thresholddelta">Threshold step in subsequent thresholds when extracting the component tree</param>
        /// <param name="minArea">The minimum area (% of image size) allowed for retrieved ER's</param>
        [DllImport ("__Internal", EntryPoint ="text_Text_createERFilterNM1_111")]
        internal static extern nint text_Text_createERFilterNM1_111 ( string filename, int thresholddelta, float minArea );


        /// <summary>
        ///   <para>Creates an Extremal Region Classifier by using a specific classifier model.</para>
        /// </summary>
        /// <param name="filename">The XML or YAML file with the classifier model (e.g. trained_classifierNM1.xml)</param>
        /// <param name="thresholddelta">Threshold step in subsequent thresholds when extracting the component tree</param>
        [DllImport ("__Internal", EntryPoint ="text_Text_createERFilterNM1_112")]
        internal static extern nint text_Text_createERFilterNM1_112 ( string filename, int thresholddelta );


        /// <summary>
        ///   <para>Creates an Extremal Region Classifier by using a specific classifier model.</para>
        /// </summary>
        /// <param name="filename">The XML or YAML file with the classifier model (e.g. trained_classifierNM1.xml)</param>
        [DllImport ("__Internal", EntryPoint ="text_Text_createERFilterNM1_113")]
        internal static extern nint text_Text_createERFilterNM1_113 ( string filename );


        /// <summary>
        ///   <para>Creates an Extremal Region Classifier for the 2nd stage (groups ERs into words) by using a specific classifier model.</para>
        /// </summary>
        /// <param name="filename">The XML or YAML file with the classifier model (e.g. trained_classifier_erGrouping.xml)</param>
        /// <param name="minProbability">The minimum probability for accepting a group</param>
        [DllImport ("__Internal", EntryPoint ="text_Text_createERFilterNM2_12")]
        internal static extern nint text_Text_createERFilterNM2_12 ( string filename, float minProbability );


        /// <summary>
        ///   <para>Creates an Extremal Region Classifier for the 2nd stage (groups ERs into words) by using a specific classifier model.</para>
        /// </summary>
        /// <param name="filename">The XML or YAML file with the classifier model (e.g. trained_classifier_erGrouping.xml)</param>
        [DllImport ("__Internal", EntryPoint ="text_Text_createERFilterNM2_13")]
        internal static extern nint text_Text_createERFilterNM2_13 ( string filename );


        /// <summary>
        ///   <para>Allow to implicitly load the default classifier when creating an ERFilter object. The function takes as parameter the XML or YAML file with the classifier model (e.g. trained_classifierNM1.xml) returns a pointer to ERFilter::Callback.</para>
        /// </summary>
        [DllImport ("__Internal", EntryPoint ="text_Text_loadClassifierNM1_10")]
        internal static extern nint text_Text_loadClassifierNM1_10 ( string filename );


        /// <summary>
        ///   <para>Allow to implicitly load the default classifier when creating an ERFilter object. The function takes as parameter the XML or YAML file with the classifier model (e.g. trained_classifier_erGrouping.xml) returns a pointer to ERFilter::Callback.</para>
        /// </summary>
        [DllImport ("__Internal", EntryPoint ="text_Text_loadClassifierNM2_10")]
        internal static extern nint text_Text_loadClassifierNM2_10 ( string filename );


        /// <summary>
        ///   <para>Compute the different channels to be processed independently in the N&amp;M algorithm [Neumann12].</para>
        /// </summary>
        /// <param name="_src">Source image. Must be RGB CV_8UC3.</param>
        /// <param name="_channels">Output vector&lt; Mat &gt; where computed channels are stored.</param>
        /// <param name="_mode">Mode of operation.</param>
        [DllImport ("__Internal", EntryPoint ="text_Text_computeNMChannels_10")]
        internal static extern void text_Text_computeNMChannels_10 ( nint _src, nint _channels, int _mode );


        /// <summary>
        ///   <para>Compute the different channels to be processed independently in the N&amp;M algorithm [Neumann12].</para>
        /// </summary>
        /// <param name="_src">Source image. Must be RGB CV_8UC3.</param>
        /// <param name="_channels">Output vector&lt; Mat &gt; where computed channels are stored.</param>
        [DllImport ("__Internal", EntryPoint ="text_Text_computeNMChannels_11")]
        internal static extern void text_Text_computeNMChannels_11 ( nint _src, nint _channels );


        /// <summary>
        ///   <para>Find groups of Extremal Regions that are organized as text blocks.</para>
        /// </summary>
        /// <param name="image">Source image.</param>
        /// <param name="channel">Single channel image from wich the regions were extracted.</param>
        /// <param name="regions">Vector of ER's retreived from the ERFilter algorithm from each channel.</param>
        /// <param name="groups_rects">The output of the algorithm are stored in this parameter as list of rectangles.</param>
        /// <param name="method">Grouping method.</param>
        /// <param name="filename">The XML or YAML file with the classifier model.</param>
        /// <param name="minProbability">The minimum probability for accepting a group.</param>
        [DllImport ("__Internal", EntryPoint ="text_Text_erGrouping_10")]
        internal static extern void text_Text_erGrouping_10 ( nint image, nint channel, nint regions, nint groups_rects, int method, string filename, float minProbability );


        /// <summary>
        ///   <para>Find groups of Extremal Regions that are organized as text blocks.</para>
        /// </summary>
        /// <param name="image">Source image.</param>
        /// <param name="channel">Single channel image from wich the regions were extracted.</param>
        /// <param name="regions">Vector of ER's retreived from the ERFilter algorithm from each channel.</param>
        /// <param name="groups_rects">The output of the algorithm are stored in this parameter as list of rectangles.</param>
        /// <param name="method">Grouping method.</param>
        /// <param name="filename">The XML or YAML file with the classifier model.</param>
        [DllImport ("__Internal", EntryPoint ="text_Text_erGrouping_11")]
        internal static extern void text_Text_erGrouping_11 ( nint image, nint channel, nint regions, nint groups_rects, int method, string filename );


        /// <summary>
        ///   <para>Find groups of Extremal Regions that are organized as text blocks.</para>
        /// </summary>
        /// <param name="image">Source image.</param>
        /// <param name="channel">Single channel image from wich the regions were extracted.</param>
        /// <param name="regions">Vector of ER's retreived from the ERFilter algorithm from each channel.</param>
        /// <param name="groups_rects">The output of the algorithm are stored in this parameter as list of rectangles.</param>
        /// <param name="method">Grouping method.</param>
        [DllImport ("__Internal", EntryPoint ="text_Text_erGrouping_12")]
        internal static extern void text_Text_erGrouping_12 ( nint image, nint channel, nint regions, nint groups_rects, int method );


        /// <summary>
        ///   <para>Find groups of Extremal Regions that are organized as text blocks.</para>
        /// </summary>
        /// <param name="image">Source image.</param>
        /// <param name="channel">Single channel image from wich the regions were extracted.</param>
        /// <param name="regions">Vector of ER's retreived from the ERFilter algorithm from each channel.</param>
        /// <param name="groups_rects">The output of the algorithm are stored in this parameter as list of rectangles.</param>
        [DllImport ("__Internal", EntryPoint ="text_Text_erGrouping_13")]
        internal static extern void text_Text_erGrouping_13 ( nint image, nint channel, nint regions, nint groups_rects );


        /// <summary>
        /// <para>This function searchs for text regions in an image.</para>
        /// </summary>
        /// <param name="image">Image to extract the text regions from.</param>
        /// <param name="er_filter1">The ERFilter produced for the first stage of classification.</param>
        /// <param name="er_filter2">The ERFilter produced for the second stage of classification.</param>
        /// <param name="regions">The resulting regions.</param>
        [DllImport ("__Internal", EntryPoint ="text_Text_detectRegions_10")]
        internal static extern void text_Text_detectRegions_10 ( nint image, nint er_filter1, nint er_filter2, nint regions );


        /// <summary>
        /// <para>This function searchs for text regions in an image.</para>
        /// </summary>
        /// <param name="image">Image to extract the text regions from.</param>
        /// <param name="er_filter1">The ERFilter produced for the first stage of classification.</param>
        /// <param name="er_filter2">The ERFilter produced for the second stage of classification.</param>
        /// <param name="groups_rects">The resulting text boxes.</param>
        /// <param name="method">Grouping method.</param>
        /// <param name="filename">The XML or YAML file with the classifier model.</param>
        /// <param name="minProbability">The minimum probability for accepting a group.</param>
        [DllImport ("__Internal", EntryPoint ="text_Text_detectRegions_11")]
        internal static extern void text_Text_detectRegions_11 ( nint image, nint er_filter1, nint er_filter2, nint groups_rects, int method, string filename, float minProbability );


        /// <summary>
        /// <para>This function searchs for text regions in an image.</para>
        /// </summary>
        /// <param name="image">Image to extract the text regions from.</param>
        /// <param name="er_filter1">The ERFilter produced for the first stage of classification.</param>
        /// <param name="er_filter2">The ERFilter produced for the second stage of classification.</param>
        /// <param name="groups_rects">The resulting text boxes.</param>
        /// <param name="method">Grouping method.</param>
        /// <param name="filename">The XML or YAML file with the classifier model.</param>
        [DllImport ("__Internal", EntryPoint ="text_Text_detectRegions_12")]
        internal static extern void text_Text_detectRegions_12 ( nint image, nint er_filter1, nint er_filter2, nint groups_rects, int method, string filename );


        /// <summary>
        /// <para>This function searchs for text regions in an image.</para>
        /// </summary>
        /// <param name="image">Image to extract the text regions from.</param>
        /// <param name="er_filter1">The ERFilter produced for the first stage of classification.</param>
        /// <param name="er_filter2">The ERFilter produced for the second stage of classification.</param>
        /// <param name="groups_rects">The resulting text boxes.</param>
        /// <param name="method">Grouping method.</param>
        [DllImport ("__Internal", EntryPoint ="text_Text_detectRegions_13")]
        internal static extern void text_Text_detectRegions_13 ( nint image, nint er_filter1, nint er_filter2, nint groups_rects, int method );


        /// <summary>
        /// <para>This function searchs for text regions in an image.</para>
        /// </summary>
        /// <param name="image">Image to extract the text regions from.</param>
        /// <param name="er_filter1">The ERFilter produced for the first stage of classification.</param>
        /// <param name="er_filter2">The ERFilter produced for the second stage of classification.</param>
        /// <param name="groups_rects">The resulting text boxes.</param>
        [DllImport ("__Internal", EntryPoint ="text_Text_detectRegions_14")]
        internal static extern void text_Text_detectRegions_14 ( nint image, nint er_filter1, nint er_filter2, nint groups_rects );


        /// <summary>
        /// <para>Allow to implicitly load the default character classifier when creating an OCRHMMDecoder object.</para>
        /// </summary>
        [DllImport ("__Internal", EntryPoint ="text_Text_loadOCRHMMClassifierNM_10")]
        internal static extern nint text_Text_loadOCRHMMClassifierNM_10 ( string filename );


        /// <summary>
        /// <para>Allow to implicitly load the default character classifier when creating an OCRHMMDecoder object.</para>
        /// </summary>
        [DllImport ("__Internal", EntryPoint ="text_Text_loadOCRHMMClassifierCNN_10")]
        internal static extern nint text_Text_loadOCRHMMClassifierCNN_10 ( string filename );


        /// <summary>
        /// <para>Loads a character classifier of the given type.</para>
        /// </summary>
        [DllImport ("__Internal", EntryPoint ="text_Text_loadOCRHMMClassifier_10")]
        internal static extern nint text_Text_loadOCRHMMClassifier_10 ( string filename, int classifier );


        /// <summary>
        /// <para>Creates a table of transition probabilities between characters.</para>
        /// </summary>
        [DllImport ("__Internal", EntryPoint ="text_Text_createOCRHMMTransitionsTable_10")]
        internal static extern nint text_Text_createOCRHMMTransitionsTable_10 ( string vocabulary, nint lexicon );


        /// <summary>
        /// <para>Loads a character classifier for beam search decoding.</para>
        /// </summary>
        [DllImport ("__Internal", EntryPoint ="text_Text_loadOCRBeamSearchClassifierCNN_10")]
        internal static extern nint text_Text_loadOCRBeamSearchClassifierCNN_10 ( string filename );


        /// <summary>
        /// <para>Stroke width transform text detection.</para>
        /// </summary>
        [DllImport ("__Internal", EntryPoint ="text_Text_detectTextSWT_10")]
        internal static extern void text_Text_detectTextSWT_10 ( nint input, nint result, [MarshalAs (UnmanagedType.U1)] bool dark_on_light, nint draw, nint chainBBs );


        /// <summary>
        /// <para>Stroke width transform text detection.</para>
        /// </summary>
        [DllImport ("__Internal", EntryPoint ="text_Text_detectTextSWT_11")]
        internal static extern void text_Text_detectTextSWT_11 ( nint input, nint result, [MarshalAs (UnmanagedType.U1)] bool dark_on_light, nint draw );


        /// <summary>
        /// <para>Stroke width transform text detection.</para>
        /// </summary>
        [DllImport ("__Internal", EntryPoint ="text_Text_detectTextSWT_12")]
        internal static extern void text_Text_detectTextSWT_12 ( nint input, nint result, [MarshalAs (UnmanagedType.U1)] bool dark_on_light );


        /// <summary>
        /// <para>Creates an Extremal Region Classifier by using a specific classifier model.</para>
        /// </summary>
        /// <param name="cb">Callback with the classifier model</param>
        /// <param name="thresholddelta">Threshold step in subsequent thresholds when extracting the component tree</param>
        /// <param name="minArea">The minimum area (% of image size) allowed for retrieved ER's</param>
        /// <param name="maxArea">The maximum area (% of image size) allowed for retrieved ER's</param>
        /// <param name="minProbability">The minimum probability P(er|character) allowed for retrieved ER's</param>
        /// <param name="nonMaxSuppression">Whenever non-maximum suppression is done over the branch probabilities</param>
        /// <param name="minProbabilityDiff">The minimum probability difference between local maxima and local minima ERs</param>
        public static ErFilter CreateErFilterFull(ErFilterCallback cb, int thresholddelta, float minArea, float maxArea, float minProbability, bool nonMaxSuppression, float minProbabilityDiff) {
            nint temp_cb;
            nint ptr;
            nint temp_filename;
            byte cs_nonMaxSuppression;
            // Each argument check in this class runs before any native work starts, so nothing
            // native is allocated for an argument that is rejected here.
            if (cb != null) SharedInstances.ThrowIfDisposed(cb);
            // The callback is turned into a native handle first, because every create call below
            // takes only that handle and never the managed object.
            temp_cb = SharedInstances.tkj(cb);
            cs_nonMaxSuppression = (byte) (nonMaxSuppression ? 1 : 0);
            // The flag goes across as a single byte, 1 or 0, to match the U1 marshaling on the
            // native booleans. Keep that width if this call changes.
            ptr = SharedInstances.uvh(temp_cb, thresholddelta, minArea, maxArea, minProbability, cs_nonMaxSuppression, minProbabilityDiff);
            // The raw pointer from the create call always passes through qml before wkv wraps it.
            // Every factory in this class repeats that two-step order.
            temp_filename = SharedInstances.qml(ptr);
            return SharedInstances.wkv(temp_filename);
        }

        /// <summary>
        /// <para>Creates an Extremal Region Classifier by using a specific classifier model.</para>
        /// </summary>
        /// <param name="cb">Callback with the classifier model</param>
        /// <param name="thresholddelta">Threshold step in subsequent thresholds when extracting the component tree</param>
        /// <param name="minArea">The minimum area (% of image size) allowed for retrieved ER's</param>
        /// <param name="maxArea">The maximum area (% of image size) allowed for retrieved ER's</param>
        /// <param name="minProbability">The minimum probability P(er|character) allowed for retrieved ER's</param>
        /// <param name="nonMaxSuppression">Whenever non-maximum suppression is done over the branch probabilities</param>
        public static ErFilter CreateErFilterPartial(ErFilterCallback cb, int thresholddelta, float minArea, float maxArea, float minProbability, bool nonMaxSuppression) {
            nint temp_cb;
            nint ptr;
            nint temp_filename;
            byte cs_nonMaxSuppression;
            // Same steps as CreateErFilterFull, minus the probability-difference argument.
            if (cb != null) SharedInstances.ThrowIfDisposed(cb);
            temp_cb = SharedInstances.tkj(cb);
            // Encoded as 1 or 0 to match the one-byte native boolean.
            cs_nonMaxSuppression = (byte) (nonMaxSuppression ? 1 : 0);
            ptr = SharedInstances.uqy(temp_cb, thresholddelta, minArea, maxArea, minProbability, cs_nonMaxSuppression);
            temp_filename = SharedInstances.qml(ptr);
            return SharedInstances.wkv(temp_filename);
        }

        /// <summary>
        /// <para>Creates an Extremal Region Classifier by using a specific classifier model.</para>
        /// </summary>
        /// <param name="cb">Callback with the classifier model</param>
        /// <param name="thresholddelta">Threshold step in subsequent thresholds when extracting the component tree</param>
        /// <param name="minArea">The minimum area (% of image size) allowed for retrieved ER's</param>
        /// <param name="maxArea">The maximum area (% of image size) allowed for retrieved ER's</param>
        /// <param name="minProbability">The minimum probability P(er|character) allowed for retrieved ER's</param>
        public static ErFilter CreateErFilterSimple(ErFilterCallback cb, int thresholddelta, float minArea, float maxArea, float minProbability) {
            nint temp_cb;
            nint ptr;
            nint temp_filename;
            // Same steps as the longer overloads: check, convert the callback, create, then pass
            // through qml and wkv. Only the number of tuning arguments differs.
            if (cb != null) SharedInstances.ThrowIfDisposed(cb);
            temp_cb = SharedInstances.tkj(cb);
            ptr = SharedInstances.pyb(temp_cb, thresholddelta, minArea, maxArea, minProbability);
            temp_filename = SharedInstances.qml(ptr);
            return SharedInstances.wkv(temp_filename);
        }

        /// <summary>
        /// <para>Creates an Extremal Region Classifier by using a specific classifier model.</para>
        /// </summary>
        /// <param name="cb">Callback with the classifier model</param>
        /// <param name="thresholddelta">Threshold step in subsequent thresholds when extracting the component tree</param>
        /// <param name="minArea">The minimum area (% of image size) allowed for retrieved ER's</param>
        /// <param name="maxArea">The maximum area (% of image size) allowed for retrieved ER's</param>
        public static ErFilter CreateErFilterQuad(ErFilterCallback cb, int thresholddelta, float minArea, float maxArea) {
            nint temp_cb;
            nint ptr;
            nint temp_filename;
            // Same steps as the longer overloads, with the tuning list ending at maxArea.
            if (cb != null) SharedInstances.ThrowIfDisposed(cb);
            temp_cb = SharedInstances.tkj(cb);
            ptr = SharedInstances.pyz(temp_cb, thresholddelta, minArea, maxArea);
            temp_filename = SharedInstances.qml(ptr);
            return SharedInstances.wkv(temp_filename);
        }

        /// <summary>
        /// <para>Creates an Extremal Region Classifier by using a specific classifier model.</para>
        /// </summary>
        /// <param name="cb">Callback with the classifier model</param>
        /// <param name="thresholddelta">Threshold step in subsequent thresholds when extracting the component tree</param>
        /// <param name="minArea">The minimum area (% of image size) allowed for retrieved ER's</param>
        public static ErFilter CreateErFilterTriple(ErFilterCallback cb, int thresholddelta, float minArea) {
            nint temp_cb;
            nint ptr;
            nint temp_filename;
            // Same steps as the longer overloads, with the tuning list ending at minArea.
            if (cb != null) SharedInstances.ThrowIfDisposed(cb);
            temp_cb = SharedInstances.tkj(cb);
            ptr = SharedInstances.ugl(temp_cb, thresholddelta, minArea);
            temp_filename = SharedInstances.qml(ptr);
            return SharedInstances.wkv(temp_filename);
        }

        /// <summary>
        /// <para>Creates an Extremal Region Classifier by using a specific classifier model.</para>
        /// </summary>
        /// <param name="cb">Callback with the classifier model</param>
        /// <param name="thresholddelta">Threshold step in subsequent thresholds when extracting the component tree</param>
        public static ErFilter CreateErFilterPair(ErFilterCallback cb, int thresholddelta) {
            nint temp_cb;
            nint ptr;
            nint temp_filename;
            // Same steps as the longer overloads, with thresholddelta as the only tuning value.
            if (cb != null) SharedInstances.ThrowIfDisposed(cb);
            temp_cb = SharedInstances.tkj(cb);
            ptr = SharedInstances.srw(temp_cb, thresholddelta);
            temp_filename = SharedInstances.qml(ptr);
            return SharedInstances.wkv(temp_filename);
        }

        /// <summary>
        /// <para>Creates an Extremal Region Classifier by using a specific classifier model.</para>
        /// </summary>
        /// <param name="cb">Callback with the classifier model</param>
        public static ErFilter CreateErFilterBasic(ErFilterCallback cb) {
            nint temp_cb;
            nint ptr;
            nint temp_filename;
            // Same steps as the longer overloads, with no tuning values passed across.
            if (cb != null) SharedInstances.ThrowIfDisposed(cb);
            temp_cb = SharedInstances.tkj(cb);
            ptr = SharedInstances.tgl(temp_cb);
            temp_filename = SharedInstances.qml(ptr);
            return SharedInstances.wkv(temp_filename);
        }

        /// <summary>
        /// <para>Creates an Extremal Region Classifier for the 2nd stage (groups ERs into words) by using a specific classifier model.</para>
        /// </summary>
        /// <param name="cb">Callback with the classifier model</param>
        /// <param name="minProbability">The minimum probability for accepting a group</param>
        public static ErFilter CreateErFilterScaled(ErFilterCallback cb, float minProbability) {
            nint temp_cb;
            nint ptr;
            nint temp_filename;
            // Second-stage filter built from a callback. Only the group acceptance probability is
            // sent with it.
            if (cb != null) SharedInstances.ThrowIfDisposed(cb);
            temp_cb = SharedInstances.tkj(cb);
            ptr = SharedInstances.tys(temp_cb, minProbability);
            temp_filename = SharedInstances.qml(ptr);
            return SharedInstances.wkv(temp_filename);
        }

        /// <summary>
        /// <para>Creates an Extremal Region Classifier for the 2nd stage (groups ERs into words) by using a specific classifier model.</para>
        /// </summary>
        /// <param name="cb">Callback with the classifier model</param>
        public static ErFilter CreateErFilterPlain(ErFilterCallback cb) {
            nint temp_cb;
            nint ptr;
            nint temp_filename;
            // Second-stage filter built from a callback, with no tuning value passed across.
            if (cb != null) SharedInstances.ThrowIfDisposed(cb);
            temp_cb = SharedInstances.tkj(cb);
            ptr = SharedInstances.tlz(temp_cb);
            temp_filename = SharedInstances.qml(ptr);
            return SharedInstances.wkv(temp_filename);
        }

        /// <summary>
        /// <para>Creates an Extremal Region Classifier by using a specific classifier model.</para>
        /// </summary>
        /// <param name="filename">The XML or YAML file with the classifier model (e.g. trained_classifierNM1.xml)</param>
        /// <param name="thresholddelta">Threshold step in subsequent thresholds when extracting the component tree</param>
        /// <param name="minArea">The minimum area (% of image size) allowed for retrieved ER's</param>
        /// <param name="maxArea">The maximum area (% of image size) allowed for retrieved ER's</param>
        /// <param name="minProbability">The minimum probability P(er|character) allowed for retrieved ER's</param>
        /// <param name="nonMaxSuppression">Whenever non-maximum suppression is done over the branch probabilities</param>
        /// <param name="minProbabilityDiff">The minimum probability difference between local maxima and local minima ERs</param>
        public static ErFilter CreateErFilterFromPath(string filename, int thresholddelta, float minArea, float maxArea, float minProbability, bool nonMaxSuppression, float minProbabilityDiff) {
            string cs_filename;
            nint ptr1;
            nint ptr0;
            byte cs_nonMaxSuppression;
            // The path string is passed on as it is. Unlike the callback overloads, this one makes
            // no argument check before the native call.
            cs_filename = filename;
            // Encoded as 1 or 0 to match the one-byte native boolean.
            cs_nonMaxSuppression = (byte) (nonMaxSuppression ? 1 : 0);
            // Only this seven-argument path overload forwards minProbabilityDiff.
            ptr1 = SharedInstances.ujl(cs_filename, thresholddelta, minArea, maxArea, minProbability, cs_nonMaxSuppression, minProbabilityDiff);
            ptr0 = SharedInstances.qml(ptr1);
            return SharedInstances.wkv(ptr0);
        }

        /// <summary>
        /// <para>Creates an Extremal Region Classifier by using a specific classifier model.</para>
        /// </summary>
        /// <param name="filename">The XML or YAML file with the classifier model (e.g. trained_classifierNM1.xml)</param>
        /// <param name="thresholddelta">Threshold step in subsequent thresholds when extracting the component tree</param>
        /// <param name="minArea">The minimum area (% of image size) allowed for retrieved ER's</param>
        /// <param name="maxArea">The maximum area (% of image size) allowed for retrieved ER's</param>
        /// <param name="minProbability">The minimum probability P(er|character) allowed for retrieved ER's</param>
        /// <param name="nonMaxSuppression">Whenever non-maximum suppression is done over the branch probabilities</param>
        public static ErFilter CreateErFilterFromPathNoZ(string filename, int thresholddelta, float minArea, float maxArea, float minProbability, bool nonMaxSuppression) {
            string cs_filename;
            nint ptr1;
            nint ptr0;
            byte cs_nonMaxSuppression;
            cs_filename = filename;
            // Encoded as 1 or 0 to match the one-byte native boolean.
            cs_nonMaxSuppression = (byte) (nonMaxSuppression ? 1 : 0);
            ptr1 = SharedInstances.rfe(cs_filename, thresholddelta, minArea, maxArea, minProbability, cs_nonMaxSuppression);
            ptr0 = SharedInstances.qml(ptr1);
            return SharedInstances.wkv(ptr0);
        }

        /// <summary>
        /// <para>Creates an Extremal Region Classifier by using a specific classifier model.</para>
        /// </summary>
        /// <param name="filename">The XML or YAML file with the classifier model (e.g. trained_classifierNM1.xml)</param>
        /// <param name="thresholddelta">Threshold step in subsequent thresholds when extracting the component tree</param>
        /// <param name="minArea">The minimum area (% of image size) allowed for retrieved ER's</param>
        /// <param name="maxArea">The maximum area (% of image size) allowed for retrieved ER's</param>
        /// <param name="minProbability">The minimum probability P(er|character) allowed for retrieved ER's</param>
        public static ErFilter CreateErFilterFromPathSimple(string filename, int thresholddelta, float minArea, float maxArea, float minProbability) {
            string cs_filename;
            nint ptr1;
            nint ptr0;
            cs_filename = filename;
            // Path overloads differ only in how many trailing tuning values they forward. The
            // qml-then-wkv wrapping is the same in each.
            ptr1 = SharedInstances.qwx(cs_filename, thresholddelta, minArea, maxArea, minProbability);
            ptr0 = SharedInstances.qml(ptr1);
            return SharedInstances.wkv(ptr0);
        }

        /// <summary>
        /// <para>Creates an Extremal Region Classifier by using a specific classifier model.</para>
        /// </summary>
        /// <param name="filename">The XML or YAML file with the classifier model (e.g. trained_classifierNM1.xml)</param>
        /// <param name="thresholddelta">Threshold step in subsequent thresholds when extracting the component tree</param>
        /// <param name="minArea">The minimum area (% of image size) allowed for retrieved ER's</param>
        /// <param name="maxArea">The maximum area (% of image size) allowed for retrieved ER's</param>
        public static ErFilter CreateErFilterFromPathPair(string filename, int thresholddelta, float minArea, float maxArea) {
            string cs_filename;
            nint ptr1;
            nint ptr0;
            cs_filename = filename;
            // The tuning list ends at maxArea.
            ptr1 = SharedInstances.qrj(cs_filename, thresholddelta, minArea, maxArea);
            ptr0 = SharedInstances.qml(ptr1);
            return SharedInstances.wkv(ptr0);
        }

        /// <summary>
        /// <para>Creates an Extremal Region Classifier by using a specific classifier model.</para>
        /// </summary>
        /// <param name="filename">The XML or YAML file with the classifier model (e.g. trained_classifierNM1.xml)</param>
        /// <param name="thresholddelta">Threshold step in subsequent thresholds when extracting the component tree</param>
        /// <param name="minArea">The minimum area (% of image size) allowed for retrieved ER's</param>
        public static ErFilter CreateErFilterFromPathTriple(string filename, int thresholddelta, float minArea) {
            string cs_filename;
            nint ptr1;
            nint ptr0;
            cs_filename = filename;
            // The tuning list ends at minArea.
            ptr1 = SharedInstances.sdj(cs_filename, thresholddelta, minArea);
            ptr0 = SharedInstances.qml(ptr1);
            return SharedInstances.wkv(ptr0);
        }

        /// <summary>
        /// <para>Creates an Extremal Region Classifier by using a specific classifier model.</para>
        /// </summary>
        /// <param name="filename">The XML or YAML file with the classifier model (e.g. trained_classifierNM1.xml)</param>
        /// <param name="thresholddelta">Threshold step in subsequent thresholds when extracting the component tree</param>
        public static ErFilter CreateErFilterFromPathRank(string filename, int thresholddelta) {
            string cs_filename;
            nint ptr1;
            nint ptr0;
            cs_filename = filename;
            // The only tuning value forwarded is thresholddelta.
            ptr1 = SharedInstances.whi(cs_filename, thresholddelta);
            ptr0 = SharedInstances.qml(ptr1);
            return SharedInstances.wkv(ptr0);
        }

        /// <summary>
        /// <para>Creates an Extremal Region Classifier by using a specific classifier model.</para>
        /// </summary>
        /// <param name="filename">The XML or YAML file with the classifier model (e.g. trained_classifierNM1.xml)</param>
        public static ErFilter CreateErFilterFromPathBasic(string filename) {
            string cs_filename;
            nint ptr1;
            nint ptr0;
            cs_filename = filename;
            // Only the path is forwarded.
            ptr1 = SharedInstances.vqk(cs_filename);
            ptr0 = SharedInstances.qml(ptr1);
            return SharedInstances.wkv(ptr0);
        }

        /// <summary>
        /// <para>Creates an Extremal Region Classifier for the 2nd stage (groups ERs into words) by using a specific classifier model.</para>
        /// </summary>
        /// <param name="filename">The XML or YAML file with the classifier model (e.g. trained_classifier_erGrouping.xml)</param>
        /// <param name="minProbability">The minimum probability for accepting a group</param>
        public static ErFilter CreateErFilterFromPathScaled(string filename, float minProbability) {
            string cs_filename;
            nint ptr1;
            nint ptr0;
            cs_filename = filename;
            // Second-stage filter from a model file. The only tuning value sent is the group
            // acceptance probability.
            ptr1 = SharedInstances.uew(cs_filename, minProbability);
            ptr0 = SharedInstances.qml(ptr1);
            return SharedInstances.wkv(ptr0);
        }

        /// <summary>
        /// <para>Creates an Extremal Region Classifier for the 2nd stage (groups ERs into words) by using a specific classifier model.</para>
        /// </summary>
        /// <param name="filename">The XML or YAML file with the classifier model (e.g. trained_classifier_erGrouping.xml)</param>
        public static ErFilter CreateErFilterFromPathPlain(string filename) {
            string cs_filename;
            nint ptr1;
            nint ptr0;
            cs_filename = filename;
            // Second-stage filter from a model file, with only the path forwarded.
            ptr1 = SharedInstances.wjs(cs_filename);
            ptr0 = SharedInstances.qml(ptr1);
            return SharedInstances.wkv(ptr0);
        }

        /// <summary>
        /// <para>Loads the classifier model from the given file and returns it as an ERFilter callback.</para>
        /// </summary>
        public static ErFilterCallback LoadClassifierHandle(string filename) {
            nint cs_filename;
            nint ptr;
            // The filename is handed to rsd, and its result goes through qml before pwa wraps it
            // as a callback.
            cs_filename = SharedInstances.rsd(filename);
            ptr = SharedInstances.qml(cs_filename);
            return SharedInstances.pwa(ptr);
        }

        /// <summary>
        /// <para>Loads the classifier model from the given file and returns it as an ERFilter callback.</para>
        /// </summary>
        public static ErFilterCallback LoadClassifierHandleAlt(string filename) {
            nint cs_filename;
            nint ptr;
            // Same three-step shape as LoadClassifierHandle, but through rbk. Keep these two
            // distinct when editing.
            cs_filename = SharedInstances.rbk(filename);
            ptr = SharedInstances.qml(cs_filename);
            return SharedInstances.pwa(ptr);
        }

        /// <summary>
        /// <para>Compute the different channels to be processed independently in the N&amp;M algorithm [Neumann12].</para>
        /// </summary>
        /// <param name="_src">Source image. Must be RGB CV_8UC3.</param>
        /// <param name="_channels">Output vector&lt; Mat &gt; where computed channels are stored.</param>
        /// <param name="_mode">Mode of operation.</param>
        public static void ComputeNmChannelsPair(Mat _src, List<Mat> _channels, int _mode) {
            Mat temp_channels;
            nint cs__src;
            nint cs__channels;
            // The source image is checked before any temporary is created, so a rejected call
            // leaves nothing to release.
            if (_src != null) SharedInstances.ThrowIfDisposed(_src);
            // The native call writes into this temporary matrix rather than into the caller's
            // list, which it cannot see.
            temp_channels = new Mat();
            cs__src = _src.css;
            cs__channels = temp_channels.css;
            // The mode value is passed through unchanged. Its meaning is defined on the native
            // side.
            SharedInstances.vzi(cs__src, cs__channels, _mode);
            // Results are copied from the temporary into the caller's list before the temporary
            // goes to vsj. Reversing these two lines would hand vsj the temporary before its
            // contents are read.
            SharedInstances.sti(temp_channels, _channels);
            SharedInstances.vsj(temp_channels);
        }

        /// <summary>
        /// <para>Compute the different channels to be processed independently in the N&amp;M algorithm [Neumann12].</para>
        /// </summary>
        /// <param name="_src">Source image. Must be RGB CV_8UC3.</param>
        /// <param name="_channels">Output vector&lt; Mat &gt; where computed channels are stored.</param>
        public static void ComputeNmChannelsList(Mat _src, List<Mat> _channels) {
            Mat temp_channels;
            nint cs__src;
            nint cs__channels;
            // Same steps as ComputeNmChannelsPair without a mode argument.
            if (_src != null) SharedInstances.ThrowIfDisposed(_src);
            temp_channels = new Mat();
            cs__src = _src.css;
            cs__channels = temp_channels.css;
            SharedInstances.rav(cs__src, cs__channels);
            // Copy the results out before the temporary goes to vsj.
            SharedInstances.sti(temp_channels, _channels);
            SharedInstances.vsj(temp_channels);
        }

        /// <summary>
        /// <para>Find groups of Extremal Regions that are organized as text blocks.</para>
        /// </summary>
        /// <param name="image">Source image.</param>
        /// <param name="channel">Single channel image from wich the regions were extracted.</param>
        /// <param name="regions">Vector of ER's retreived from the ERFilter algorithm from each channel.</param>
        /// <param name="groups_rects">The output of the algorithm are stored in this parameter as list of rectangles.</param>
        /// <param name="method">Grouping method.</param>
        /// <param name="filename">The XML or YAML file with the classifier model.</param>
        /// <param name="minProbability">The minimum probability for accepting a group.</param>
        public static void GroupRegionsWithScore(Mat image, Mat channel, List<PointBuffer> regions, RectMatrix groups_rects, int method, string filename, float minProbability) {
            int num1;
            List<Mat> temp_regions;
            Mat cs_regions;
            // Image, channel and output rectangles are all checked before the regions are packed,
            // so a rejected argument stops the call before any packing work.
            if (image != null) SharedInstances.ThrowIfDisposed(image);
            if (channel != null) SharedInstances.ThrowIfDisposed(channel);
            if (groups_rects != null) SharedInstances.ThrowIfDisposed(groups_rects);
            // The list is pre-sized to the region count when regions are given. When they are not,
            // the capacity comes from the expression below instead of a count.
            if (regions != null)
                num1 = regions.Count;
            else num1 = SharedInstances.IntAdd(-770875376, ResourceConstants.IntSetting001);

            temp_regions = new List<Mat>(num1);
            // pjk turns the managed region buffers into one native matrix, using the pre-sized
            // list as scratch. The native call reads only the matrix.
            cs_regions = SharedInstances.pjk(regions, temp_regions);
            // Filename and minProbability are forwarded unchanged to the native grouping call.
            SharedInstances.tms(image.css, channel.css, cs_regions.css, groups_rects.css, method, filename, minProbability);
        }

        /// <summary>
        /// <para>Find groups of Extremal Regions that are organized as text blocks.</para>
        /// </summary>
        /// <param name="image">Source image.</param>
        /// <param name="channel">Single channel image from wich the regions were extracted.</param>
        /// <param name="regions">Vector of ER's retreived from the ERFilter algorithm from each channel.</param>
        /// <param name="groups_rects">The output of the algorithm are stored in this parameter as list of rectangles.</param>
        /// <param name="method">Grouping method.</param>
        /// <param name="filename">The XML or YAML file with the classifier model.</param>
        public static void GroupRegionsWithLabel(Mat image, Mat channel, List<PointBuffer> regions, RectMatrix groups_rects, int method, string filename) {
            int num1;
            List<Mat> temp_regions;
            Mat cs_regions;
            if (image != null) SharedInstances.ThrowIfDisposed(image);
            if (channel != null) SharedInstances.ThrowIfDisposed(channel);
            if (groups_rects != null) SharedInstances.ThrowIfDisposed(groups_rects);
            // Same capacity rule as GroupRegionsWithScore.
            if (regions != null)
                num1 = regions.Count;
            else num1 = SharedInstances.IntAdd(-770875376, ResourceConstants.IntSetting001);

            temp_regions = new List<Mat>(num1);
            // Regions are packed into one native matrix before the call.
            cs_regions = SharedInstances.pjk(regions, temp_regions);
            SharedInstances.trw(image.css, channel.css, cs_regions.css, groups_rects.css, method, filename);
        }

        /// <summary>
        /// <para>Find groups of Extremal Regions that are organized as text blocks.</para>
        /// </summary>
        /// <param name="image">Source image.</param>
        /// <param name="channel">Single channel image from wich the regions were extracted.</param>
        /// <param name="regions">Vector of ER's retreived from the ERFilter algorithm from each channel.</param>
        /// <param name="groups_rects">The output of the algorithm are stored in this parameter as list of rectangles.</param>
        /// <param name="method">Grouping method.</param>
        public static void GroupRegionsWithCount(Mat image, Mat channel, List<PointBuffer> regions, RectMatrix groups_rects, int method) {
            int num1;
            List<Mat> temp_regions;
            Mat cs_regions;
            if (image != null) SharedInstances.ThrowIfDisposed(image);
            if (channel != null) SharedInstances.ThrowIfDisposed(channel);
            if (groups_rects != null) SharedInstances.ThrowIfDisposed(groups_rects);
            // This overload and GroupRegionsDefault compute the fallback capacity inline, rather
            // than through IntAdd as the two overloads above do.
            if (regions != null)
                num1 = regions.Count;
            else num1 = -770875376 + ResourceConstants.IntSetting001;

            temp_regions = new List<Mat>(num1);
            // Regions are packed into one native matrix before the call.
            cs_regions = SharedInstances.pjk(regions, temp_regions);
            SharedInstances.tdw(image.css, channel.css, cs_regions.css, groups_rects.css, method);
        }

        /// <summary>
        /// <para>Find groups of Extremal Regions that are organized as text blocks.</para>
        /// </summary>
        /// <param name="image">Source image.</param>
        /// <param name="channel">Single channel image from wich the regions were extracted.</param>
        /// <param name="regions">Vector of ER's retreived from the ERFilter algorithm from each channel.</param>
        /// <param name="groups_rects">The output of the algorithm are stored in this parameter as list of rectangles.</param>
        public static void GroupRegionsDefault(Mat image, Mat channel, List<PointBuffer> regions, RectMatrix groups_rects) {
            int num1;
            List<Mat> temp_regions;
            Mat cs_regions;
            if (image != null) SharedInstances.ThrowIfDisposed(image);
            if (channel != null) SharedInstances.ThrowIfDisposed(channel);
            if (groups_rects != null) SharedInstances.ThrowIfDisposed(groups_rects);
            // Same inline fallback capacity as GroupRegionsWithCount.
            if (regions != null)
                num1 = regions.Count;
            else num1 = -770875376 + ResourceConstants.IntSetting001;

            temp_regions = new List<Mat>(num1);
            // Regions are packed into one native matrix before the call.
            cs_regions = SharedInstances.pjk(regions, temp_regions);
            SharedInstances.qvn(image.css, channel.css, cs_regions.css, groups_rects.css);
        }

        /// <summary>
        /// <para>This function searchs for text regions in an image.</para>
        /// </summary>
        /// <param name="image">Image to extract the text regions from.</param>
        /// <param name="er_filter1">The ERFilter produced for the first stage of classification.</param>
        /// <param name="er_filter2">The ERFilter produced for the second stage of classification.</param>
        /// <param name="regions">The resulting regions.</param>
        public static void DetectRegionsWithFilters(Mat image, ErFilter er_filter1, ErFilter er_filter2, List<PointBuffer> regions) {
            Mat temp_regions;
            nint cs_er_filter1;
            nint cs_er_filter2;
            // All three inputs are checked before the temporary output is made.
            if (image != null) SharedInstances.ThrowIfDisposed(image);
            if (er_filter1 != null) SharedInstances.ThrowIfDisposed(er_filter1);
            if (er_filter2 != null) SharedInstances.ThrowIfDisposed(er_filter2);

            // The native call writes the regions into this temporary. viv then moves them into the
            // caller's list.
            temp_regions = new Mat();
            // Both filters are turned into native handles through slt before the call. The call
            // takes only those handles.
            cs_er_filter1 = SharedInstances.slt(er_filter1);
            cs_er_filter2 = SharedInstances.slt(er_filter2);
            SharedInstances.uwm(image.css, cs_er_filter1, cs_er_filter2, temp_regions.css);
            // The caller's list is filled before the temporary goes to vsj. Keep this order.
            SharedInstances.viv(temp_regions, regions);
            SharedInstances.vsj(temp_regions);
        }

        /// <summary>
        /// <para>This function searchs for text regions in an image and groups them into text boxes.</para>
        /// </summary>
        /// <param name="image">Image to extract the text regions from.</param>
        /// <param name="er_filter1">The ERFilter produced for the first stage of classification.</param>
        /// <param name="er_filter2">The ERFilter produced for the second stage of classification.</param>
        /// <param name="groups_rects">The resulting text boxes.</param>
        /// <param name="method">Grouping method.</param>
        /// <param name="filename">The XML or YAML file with the classifier model.</param>
        /// <param name="minProbability">The minimum probability for accepting a group.</param>
        public static void DetectRegionsScored(Mat image, ErFilter er_filter1, ErFilter er_filter2, RectMatrix groups_rects, int method, string filename, float minProbability) {
            nint cs_er_filter1;
            nint cs_er_filter2;
            // This overload writes straight into groups_rects, so no temporary is needed and
            // nothing is copied afterward.
            if (image != null) SharedInstances.ThrowIfDisposed(image);
            if (er_filter1 != null) SharedInstances.ThrowIfDisposed(er_filter1);
            if (er_filter2 != null) SharedInstances.ThrowIfDisposed(er_filter2);
            if (groups_rects != null) SharedInstances.ThrowIfDisposed(groups_rects);

            // Both filters are turned into native handles before the call.
            cs_er_filter1 = SharedInstances.slt(er_filter1);
            cs_er_filter2 = SharedInstances.slt(er_filter2);
            SharedInstances.spo(image.css, cs_er_filter1, cs_er_filter2, groups_rects.css, method, filename, minProbability);
        }

        /// <summary>
        /// <para>This function searchs for text regions in an image and groups them into text boxes.</para>
        /// </summary>
        /// <param name="image">Image to extract the text regions from.</param>
        /// <param name="er_filter1">The ERFilter produced for the first stage of classification.</param>
        /// <param name="er_filter2">The ERFilter produced for the second stage of classification.</param>
        /// <param name="groups_rects">The resulting text boxes.</param>
        /// <param name="method">Grouping method.</param>
        /// <param name="filename">The XML or YAML file with the classifier model.</param>
        public static void DetectRegionsLabeled(Mat image, ErFilter er_filter1, ErFilter er_filter2, RectMatrix groups_rects, int method, string filename) {
            nint cs_er_filter1;
            nint cs_er_filter2;
            // Same steps as DetectRegionsScored without minProbability.
            if (image != null) SharedInstances.ThrowIfDisposed(image);
            if (er_filter1 != null) SharedInstances.ThrowIfDisposed(er_filter1);
            if (er_filter2 != null) SharedInstances.ThrowIfDisposed(er_filter2);
            if (groups_rects != null) SharedInstances.ThrowIfDisposed(groups_rects);

            cs_er_filter1 = SharedInstances.slt(er_filter1);
            cs_er_filter2 = SharedInstances.slt(er_filter2);
            SharedInstances.qej(image.css, cs_er_filter1, cs_er_filter2, groups_rects.css, method, filename);
        }

        /// <summary>
        /// <para>This function searchs for text regions in an image and groups them into text boxes.</para>
        /// </summary>
        /// <param name="image">Image to extract the text regions from.</param>
        /// <param name="er_filter1">The ERFilter produced for the first stage of classification.</param>
        /// <param name="er_filter2">The ERFilter produced for the second stage of classification.</param>
        /// <param name="groups_rects">The resulting text boxes.</param>
        /// <param name="method">Grouping method.</param>
        public static void DetectRegionsCounted(Mat image, ErFilter er_filter1, ErFilter er_filter2, RectMatrix groups_rects, int method) {
            nint cs_er_filter1;
            nint cs_er_filter2;
            // Same steps as DetectRegionsScored, with only the method forwarded.
            if (image != null) SharedInstances.ThrowIfDisposed(image);
            if (er_filter1 != null) SharedInstances.ThrowIfDisposed(er_filter1);
            if (er_filter2 != null) SharedInstances.ThrowIfDisposed(er_filter2);
            if (groups_rects != null) SharedInstances.ThrowIfDisposed(groups_rects);

            cs_er_filter1 = SharedInstances.slt(er_filter1);
            cs_er_filter2 = SharedInstances.slt(er_filter2);
            SharedInstances.slc(image.css, cs_er_filter1, cs_er_filter2, groups_rects.css, method);
        }

        /// <summary>
        /// <para>This function searchs for text regions in an image and groups them into text boxes.</para>
        /// </summary>
        /// <param name="image">Image to extract the text regions from.</param>
        /// <param name="er_filter1">The ERFilter produced for the first stage of classification.</param>
        /// <param name="er_filter2">The ERFilter produced for the second stage of classification.</param>
        /// <param name="groups_rects">The resulting text boxes.</param>
        public static void DetectRegionsDefault(Mat image, ErFilter er_filter1, ErFilter er_filter2, RectMatrix groups_rects) {
            nint cs_er_filter1;
            nint cs_er_filter2;
            // Same steps as DetectRegionsScored, with no grouping options forwarded.
            if (image != null) SharedInstances.ThrowIfDisposed(image);
            if (er_filter1 != null) SharedInstances.ThrowIfDisposed(er_filter1);
            if (er_filter2 != null) SharedInstances.ThrowIfDisposed(er_filter2);
            if (groups_rects != null) SharedInstances.ThrowIfDisposed(groups_rects);

            cs_er_filter1 = SharedInstances.slt(er_filter1);
            cs_er_filter2 = SharedInstances.slt(er_filter2);
            SharedInstances.txk(image.css, cs_er_filter1, cs_er_filter2, groups_rects.css);
        }

        /// <summary>
        /// <para>Allow to implicitly load the default character classifier when creating an OCRHMMDecoder object.</para>
        /// </summary>
        [Obsolete("This method is deprecated.")]
        public static OcrHmmClassifierCallback LoadLegacyFilter(string filename) {
            nint cs_filename;
            nint ptr;
            // rgv turns the filename into a native result, which goes through qml before pzo wraps
            // it as a callback.
            cs_filename = SharedInstances.rgv(filename);
            ptr = SharedInstances.qml(cs_filename);
            return SharedInstances.pzo(ptr);
        }

        /// <summary>
        /// <para>Allow to implicitly load the default character classifier when creating an OCRHMMDecoder object.</para>
        /// </summary>
        [Obsolete("This method is deprecated.")]
        public static OcrHmmClassifierCallback LoadLegacyFilterAlt(string filename) {
            nint cs_filename;
            nint ptr;
            // Same three-step shape as LoadLegacyFilter, but through pzx.
            cs_filename = SharedInstances.pzx(filename);
            ptr = SharedInstances.qml(cs_filename);
            return SharedInstances.pzo(ptr);
        }

        /// <summary>
        /// <para>Loads a character classifier of the given type.</para>
        /// </summary>
        public static OcrHmmClassifierCallback LoadLegacyFilterRanked(string filename, int oemMode) {
            string cs_filename;
            int cs_oemMode;
            nint cs_ptr;
            nint ptr;
            cs_filename = filename;
            // The classifier type is passed through as a plain int and is not checked here.
            cs_oemMode = oemMode;
            cs_ptr = SharedInstances.qex(cs_filename, cs_oemMode);
            ptr = SharedInstances.qml(cs_ptr);
            return SharedInstances.pzo(ptr);
        }

        /// <summary>
        /// <para>Builds a native matrix from a string and a list of strings.</para>
        /// </summary>
        public static Mat LoadNativeMatFromPaths(string script_path, List<string> vocabulary) {
            Mat cs_vocabulary;
            nint cs_script_path;
            // The vocabulary is packed into a native matrix before the call, because wcq takes
            // that matrix's handle, not the list.
            cs_vocabulary = SharedInstances.vsb(vocabulary);
            cs_script_path = SharedInstances.wcq(script_path, cs_vocabulary.css);
            // The returned pointer goes through qml before a new Mat wraps it. The caller owns the
            // returned Mat.
            return new Mat(SharedInstances.qml(cs_script_path));
        }

        /// <summary>
        /// <para>Loads a classifier callback from the given path.</para>
        /// </summary>
        public static ClassifierCallback LoadClassifierJ(string runtimePath) {
            nint cs_runtimePath;
            nint ptr;
            // Same load-then-qml-then-wrap order as the other loaders, here through tkb and qmf.
            cs_runtimePath = SharedInstances.tkb(runtimePath);
            ptr = SharedInstances.qml(cs_runtimePath);
            return SharedInstances.qmf(ptr);
        }

        /// <summary>
        /// <para>Detects text in an image and writes the text boxes, the recognized text and the confidences.</para>
        /// </summary>
        public static void DetectTextWithMasks(Mat image, RectMatrix bounding_boxes, bool reduce_memory_consumption, Mat text, Mat conf) {
            byte cs_reduce_memory_consumption;
            // All four matrices are checked before the flag is encoded or the native call made.
            if (image != null) SharedInstances.ThrowIfDisposed(image);
            if (bounding_boxes != null) SharedInstances.ThrowIfDisposed(bounding_boxes);
            if (text != null) SharedInstances.ThrowIfDisposed(text);
            if (conf != null) SharedInstances.ThrowIfDisposed(conf);
            // Encoded as 1 or 0 to match the one-byte native boolean.
            cs_reduce_memory_consumption = (byte) (reduce_memory_consumption ? 1 : 0);
            SharedInstances.wdj(image.css, bounding_boxes.css, cs_reduce_memory_consumption, text.css, conf.css);
        }

        /// <summary>
        /// <para>Detects text in an image and writes the text boxes and one output matrix.</para>
        /// </summary>
        public static void DetectTextWithMask(Mat image, RectMatrix bounding_boxes, bool reduce_memory_consumption, Mat text) {
            byte cs_reduce_memory_consumption;
            // Same steps as DetectTextWithMasks without the confidence output.
            if (image != null) SharedInstances.ThrowIfDisposed(image);
            if (bounding_boxes != null) SharedInstances.ThrowIfDisposed(bounding_boxes);
            if (text != null) SharedInstances.ThrowIfDisposed(text);
            cs_reduce_memory_consumption = (byte) (reduce_memory_consumption ? 1 : 0);
            SharedInstances.qee(image.css, bounding_boxes.css, cs_reduce_memory_consumption, text.css);
        }

        /// <summary>
        /// <para>Detects text in an image and writes the text boxes.</para>
        /// </summary>
        public static void DetectTextWithFlag(Mat image, RectMatrix bounding_boxes, bool reduce_memory_consumption) {
            byte cs_reduce_memory_consumption;
            // Same steps as DetectTextWithMasks with only the box output.
            if (image != null) SharedInstances.ThrowIfDisposed(image);
            if (bounding_boxes != null) SharedInstances.ThrowIfDisposed(bounding_boxes);
            cs_reduce_memory_consumption = (byte) (reduce_memory_consumption ? 1 : 0);
            SharedInstances.qhu(image.css, bounding_boxes.css, cs_reduce_memory_consumption);
        }

        /// <summary>
        /// The class holds no instance state, and every member above is static.
        /// </summary>
        public TextNative() {
        }
    }
}
