/*
 * Static helpers for facial landmark work that each forward to one native entry point. The three
 * factories return the native AAM, LBF or Kazemi landmark model wrapped as the base Facemark type.
 * The rest detect faces with a Haar cascade, load dataset lists, training data or face points, and
 * draw landmarks on an image. Each Mat argument that is non-null is checked for disposal before
 * its handle is read. Each List<string> argument is turned into a new Mat with
 * Converters.vector_String_to_Mat before the call.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Interop;

namespace Face
{
    public class FaceUtils {
        [DllImport("__Internal", EntryPoint = "face_Face_createFacemarkAAM_10")]
        static extern IntPtr face_Face_createFacemarkAAM_10 ();
        [DllImport("__Internal", EntryPoint = "face_Face_createFacemarkLBF_10")]
        static extern IntPtr face_Face_createFacemarkLBF_10 ();
        [DllImport("__Internal", EntryPoint = "face_Face_createFacemarkKazemi_10")]
        static extern IntPtr face_Face_createFacemarkKazemi_10 ();
        [DllImport("__Internal", EntryPoint = "face_Face_getFacesHAAR_10")]
        [return: MarshalAs (UnmanagedType.U1)]
        static extern bool face_Face_getFacesHAAR_10 (IntPtr img, IntPtr faces, string face_cascade_name);
        [DllImport("__Internal", EntryPoint = "face_Face_loadDatasetList_10")]
        [return: MarshalAs (UnmanagedType.U1)]
        static extern bool face_Face_loadDatasetList_10 (string imgs_list, string anno_list, IntPtr images, IntPtr annotations);
        [DllImport("__Internal", EntryPoint = "face_Face_loadTrainingData_10")]
        [return: MarshalAs (UnmanagedType.U1)]
        static extern bool face_Face_loadTrainingData_10 (string filename, IntPtr images, IntPtr facePoints, char delim, float offset);
        [DllImport("__Internal", EntryPoint = "face_Face_loadTrainingData_11")]
        [return: MarshalAs (UnmanagedType.U1)]
        static extern bool face_Face_loadTrainingData_11 (string filename, IntPtr images, IntPtr facePoints, char delim);
        [DllImport("__Internal", EntryPoint = "face_Face_loadTrainingData_12")]
        [return: MarshalAs (UnmanagedType.U1)]
        static extern bool face_Face_loadTrainingData_12 (string filename, IntPtr images, IntPtr facePoints);
        [DllImport("__Internal", EntryPoint = "face_Face_loadTrainingData_13")]
        [return: MarshalAs (UnmanagedType.U1)]
        static extern bool face_Face_loadTrainingData_13 (string imageList, string groundTruth, IntPtr images, IntPtr facePoints, float offset);
        [DllImport("__Internal", EntryPoint = "face_Face_loadTrainingData_14")]
        [return: MarshalAs (UnmanagedType.U1)]
        static extern bool face_Face_loadTrainingData_14 (string imageList, string groundTruth, IntPtr images, IntPtr facePoints);
        [DllImport("__Internal", EntryPoint = "face_Face_loadTrainingData_15")]
        [return: MarshalAs (UnmanagedType.U1)]
        static extern bool face_Face_loadTrainingData_15 (IntPtr filename, IntPtr trainlandmarks, IntPtr trainimages);
        [DllImport("__Internal", EntryPoint = "face_Face_loadFacePoints_10")]
        [return: MarshalAs (UnmanagedType.U1)]
        static extern bool face_Face_loadFacePoints_10 (string filename, IntPtr points, float offset);
        [DllImport("__Internal", EntryPoint = "face_Face_loadFacePoints_11")]
        [return: MarshalAs (UnmanagedType.U1)]
        static extern bool face_Face_loadFacePoints_11 (string filename, IntPtr points);
        [DllImport("__Internal", EntryPoint = "face_Face_drawFacemarks_10")]
        static extern void face_Face_drawFacemarks_10 (IntPtr image, IntPtr points, double color_val0, double color_val1, double color_val2, double color_val3);
        [DllImport("__Internal", EntryPoint = "face_Face_drawFacemarks_11")]
        static extern void face_Face_drawFacemarks_11 (IntPtr image, IntPtr points);
        /// <summary>
        /// The native pointer passes Facemark.ThrowIfNullIntPtr and is wrapped by Facemark.Wrap, so
        /// the caller gets a Facemark and not a FacemarkAAM. The same holds for the LBF and Kazemi
        /// factories below.
        /// </summary>
        public static Facemark CreateFacemarkAAM ()
        {
            return Facemark.Wrap (Facemark.ThrowIfNullIntPtr (face_Face_createFacemarkAAM_10 ()));
        }

        public static Facemark CreateFacemarkLBF ()
        {
            return Facemark.Wrap (Facemark.ThrowIfNullIntPtr (face_Face_createFacemarkLBF_10 ()));
        }

        public static Facemark CreateFacemarkKazemi ()
        {
            return Facemark.Wrap (Facemark.ThrowIfNullIntPtr (face_Face_createFacemarkKazemi_10 ()));
        }

        /// <summary>
        /// img and faces are checked for disposal when non-null, then their handles go to native
        /// code along with the cascade file name. The native bool result is returned unchanged.
        /// </summary>
        public static bool GetFacesHaar (Mat img, Mat faces, string face_cascade_name)
        {
            if (img != null) img.ThrowIfDisposed ();
            if (faces != null) faces.ThrowIfDisposed ();
            bool retVal = face_Face_getFacesHAAR_10 (img.nativeObj, faces.nativeObj, face_cascade_name);
            return retVal;
        }

        /// <summary>
        /// Both lists are converted to new Mats before the native call. Only the bool result comes
        /// back to the caller; images_mat and annotations_mat are not read after the call.
        /// </summary>
        public static bool LoadDatasetList (string imgs_list, string anno_list, List<string> images, List<string> annotations)
        {
            Mat images_mat = Converters.vector_String_to_Mat (images);
            Mat annotations_mat = Converters.vector_String_to_Mat (annotations);
            bool retVal = face_Face_loadDatasetList_10 (imgs_list, anno_list, images_mat.nativeObj, annotations_mat.nativeObj);
            return retVal;
        }

        /// <summary>
        /// This is the fullest of the single-file loadTrainingData overloads. It passes delim and
        /// offset along with the file name, the converted image list and the facePoints handle.
        /// facePoints is checked for disposal before its handle is read.
        /// </summary>
        public static bool LoadTrainingDataWithSeparatorAndThreshold (string filename, List<string> images, Mat facePoints, char delim, float offset)
        {
            if (facePoints != null) facePoints.ThrowIfDisposed ();
            Mat images_mat = Converters.vector_String_to_Mat (images);
            bool retVal = face_Face_loadTrainingData_10 (filename, images_mat.nativeObj, facePoints.nativeObj, delim, offset);
            return retVal;
        }

        /// <summary>
        /// Same as the overload above, except that offset is not passed to native code.
        /// </summary>
        public static bool LoadTrainingDataWithSeparator (string filename, List<string> images, Mat facePoints, char delim)
        {
            if (facePoints != null) facePoints.ThrowIfDisposed ();
            Mat images_mat = Converters.vector_String_to_Mat (images);
            bool retVal = face_Face_loadTrainingData_11 (filename, images_mat.nativeObj, facePoints.nativeObj, delim);
            return retVal;
        }

        /// <summary>
        /// Passes only the file name, the converted image list and facePoints; neither delim nor
        /// offset reaches native code.
        /// </summary>
        public static bool LoadTrainingDataFromList (string filename, List<string> images, Mat facePoints)
        {
            if (facePoints != null) facePoints.ThrowIfDisposed ();
            Mat images_mat = Converters.vector_String_to_Mat (images);
            bool retVal = face_Face_loadTrainingData_12 (filename, images_mat.nativeObj, facePoints.nativeObj);
            return retVal;
        }

        /// <summary>
        /// The two-path variant: imageList and groundTruth are separate files, and offset is passed
        /// through as well.
        /// </summary>
        public static bool LoadTrainingDataWithPathAndThreshold (string imageList, string groundTruth, List<string> images, Mat facePoints, float offset)
        {
            if (facePoints != null) facePoints.ThrowIfDisposed ();
            Mat images_mat = Converters.vector_String_to_Mat (images);
            bool retVal = face_Face_loadTrainingData_13 (imageList, groundTruth, images_mat.nativeObj, facePoints.nativeObj, offset);
            return retVal;
        }

        /// <summary>
        /// Same as the overload above, except that offset is not passed.
        /// </summary>
        public static bool LoadTrainingDataWithPaths (string imageList, string groundTruth, List<string> images, Mat facePoints)
        {
            if (facePoints != null) facePoints.ThrowIfDisposed ();
            Mat images_mat = Converters.vector_String_to_Mat (images);
            bool retVal = face_Face_loadTrainingData_14 (imageList, groundTruth, images_mat.nativeObj, facePoints.nativeObj);
            return retVal;
        }

        /// <summary>
        /// All three arguments are converted to Mats, and the result goes to native
        /// loadTrainingData_15.
        /// </summary>
        public static bool ProcessFaceRects (List<string> filename, List<PointMatrix> trainlandmarks, List<string> trainimages)
        {
            Mat filename_mat = Converters.vector_String_to_Mat (filename);
            // The temporary list is pre-sized to the landmark count, or to 0 when trainlandmarks
            // is null. For example, 5 landmark sets give a capacity of 5.
            List<Mat> trainlandmarks_tmplist = new List<Mat> ((trainlandmarks != null) ? trainlandmarks.Count : 0);
            // The point sets are converted into one Mat, and trainlandmarks_tmplist is handed to
            // the converter together with them.
            Mat trainlandmarks_mat = Converters.vector_vector_Point2f_to_Mat (trainlandmarks, trainlandmarks_tmplist);
            Mat trainimages_mat = Converters.vector_String_to_Mat (trainimages);
            bool retVal = face_Face_loadTrainingData_15 (filename_mat.nativeObj, trainlandmarks_mat.nativeObj, trainimages_mat.nativeObj);
            return retVal;
        }

        /// <summary>
        /// points is checked for disposal, and then its handle, the file name and offset go to
        /// native loadFacePoints_10.
        /// </summary>
        public static bool LoadFacePointsWithScale (string filename, Mat points, float offset)
        {
            if (points != null) points.ThrowIfDisposed ();
            bool retVal = face_Face_loadFacePoints_10 (filename, points.nativeObj, offset);
            return retVal;
        }

        /// <summary>
        /// Same as the overload above, except that offset is not passed.
        /// </summary>
        public static bool LoadFacePoints (string filename, Mat points)
        {
            if (points != null) points.ThrowIfDisposed ();
            bool retVal = face_Face_loadFacePoints_11 (filename, points.nativeObj);
            return retVal;
        }

        /// <summary>
        /// The color is unpacked into its four components, val[0] to val[3], because the native
        /// entry takes four doubles instead of a Scalar.
        /// </summary>
        public static void DrawFacemarks (Mat image, Mat points, PrivaNor.OpenCVForUnity.CoreModule.Scalar color)
        {
            if (image != null) image.ThrowIfDisposed ();
            if (points != null) points.ThrowIfDisposed ();
            face_Face_drawFacemarks_10 (image.nativeObj, points.nativeObj, color.val [0], color.val [1], color.val [2], color.val [3]);
        }

        /// <summary>
        /// Calls the native drawFacemarks entry that takes only image and points, with no color
        /// argument.
        /// </summary>
        public static void ConvertFaceData (Mat image, Mat points)
        {
            if (image != null) image.ThrowIfDisposed ();
            if (points != null) points.ThrowIfDisposed ();
            face_Face_drawFacemarks_11 (image.nativeObj, points.nativeObj);
        }
    }
}
