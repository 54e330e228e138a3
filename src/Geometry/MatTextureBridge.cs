/*
 * Moves pixel data between native matrix objects, Unity textures, webcam frames and managed
 * arrays, mostly by pinning a managed buffer with GCHandle and passing its address to statically
 * linked native functions. When the mat's byte layout matches the texture format, copies take a
 * raw path through LoadRawTextureData or GetRawTextureData; otherwise they go through a Color32
 * array that native code converts. The Upload and Issue methods instead give the native side a
 * source address and a target texture, then queue a render-thread event, so their source memory
 * must outlive the call. It also resolves streaming-asset paths, wraps them in coroutine iterators
 * that report through callbacks, and routes native debug messages to the Unity log or to
 * exceptions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using Interop;
using UnityEngine;

namespace Geometry
{
    public static class MatTextureBridge
    {
        /// <summary>
        /// Leading characters stripped from streaming-asset names: a resource-defined character
        /// plus the platform's primary and alternate directory separators.
        /// </summary>
        private static char[] s_directorySeparatorChars = new char[] { (char)ResourceConstants.IntSetting053, Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar };
        /// <summary>
        /// Set by ConfigureDebugMode; when true, DebugLogFunc turns each native log message into a
        /// MatException instead of a log entry.
        /// </summary>
        private static bool isShowingErrorDialogOfDebugLogMode_;
        /// <summary>
        /// Holds the array last given to UploadArrayToTexture, pinned until the next upload
        /// replaces it. It sits apart from this class's static fields, whose initialiser reads
        /// resource data.
        /// </summary>
        private static class UploadedArray
        {
            internal static GCHandle handle;
        }

        /// <summary>
        /// Every entry point binds to "__Internal", so the native code is linked into the player
        /// binary rather than loaded from a separate library; bool arguments marked U1 are
        /// marshalled as one byte.
        /// </summary>
        [DllImport("__Internal")]
        static extern void OpenCVForUnity_SetDebugMode([MarshalAs(UnmanagedType.U1)] bool isDebuggable);
        [DllImport("__Internal")]
        static extern void OpenCVForUnity_SetDebugLogFunc(DebugLogCallback fp);
        [DllImport("__Internal")]
        static extern void OpenCVForUnity_DebugLogTest();

        /// <summary>
        /// Native conversion between a mat and a buffer of 32-bit Color32 pixels, flipping by
        /// flipCode when asked.
        /// </summary>
        [DllImport("__Internal")]
        static extern void OpenCVForUnity_MatToTexture(IntPtr matAddrGr, IntPtr texturePtrGr, [MarshalAs(UnmanagedType.U1)] bool flip, int flipCode, bool updateTexture);
        [DllImport("__Internal")]
        static extern void OpenCVForUnity_TextureToMat(IntPtr texturePtrGr, IntPtr matAddrResult, [MarshalAs(UnmanagedType.U1)] bool flip, int flipCode);

        /// <summary>
        /// Raw byte copies between a mat's data and an unmanaged address; no length crosses this
        /// boundary, so the caller has to size the buffer from the mat.
        /// </summary>
        [DllImport("__Internal")]
        static extern void OpenCVForUnity_MatDataToByteArray(IntPtr matAddr, IntPtr buffer);
        [DllImport("__Internal")]
        static extern void OpenCVForUnity_ByteArrayToMatData(IntPtr buffer, IntPtr matAddr);

        [DllImport("__Internal")]
        static extern void OpenCVForUnity_SetTextureFromUnity(IntPtr texture, int tw, int th, int texturePosColOrRow);
        [DllImport("__Internal")]
        // stride: 4 for RGBA & 3 for RGB
        static extern void OpenCVForUnity_SetByteArrayFromUnity(IntPtr data, int w, int h, int stride);
        [DllImport("__Internal")]
        static extern IntPtr OpenCVForUnity_GetRenderEventFunc();

        public static string DecodePayloadText()
        {
            // This method keeps no copy of the result and calls SharedInstances.FormatComponent
            // with fixed arguments on every invocation.
            return SharedInstances.FormatComponent(ResourceData.FourthBlob, 2008, 5, 234, 362249732);
        }

        /// <summary>
        /// Checks run in order: null, disposed, then zero address. Native code then writes the
        /// mat's bytes to addr, which is neither pinned nor size-checked here, so the caller owns
        /// that memory and must make it large enough for the whole mat.
        /// </summary>
        [Obsolete("This method is obsolete. Call MatUtils.copyFromMat method instead.")]
        public static void CopyMatToPointer (Mat mat, nint addr)
        {
            if (mat == null)
                throw new ArgumentNullException ("mat");
            if (mat != null){ mat.ThrowIfDisposed (); }
            if (addr == IntPtr.Zero)
                throw new ArgumentException ("addr == IntPtr.Zero");
            OpenCVForUnity_MatDataToByteArray(mat.nativeObj, addr);
        }

        /// <summary>
        /// Reverse of CopyMatToPointer, with the address checked first; the bytes at addr overwrite
        /// the mat's existing data, so they must follow the mat's size and type.
        /// </summary>
        [Obsolete("This method is obsolete. Call MatUtils.copyFromMat method instead.")]
        public static void CopyPointerToMat (nint addr, Mat mat)
        {
            if (addr == IntPtr.Zero)
                throw new ArgumentException ("addr == IntPtr.Zero");
            if (mat == null)
                throw new ArgumentNullException ("mat");
            if (mat != null){ mat.ThrowIfDisposed (); }
            OpenCVForUnity_ByteArrayToMatData(addr, mat.nativeObj);
        }

        /// <summary>
        /// The array is pinned only for the native call so the GC cannot move it mid-copy. Because
        /// T is any struct, buf's total byte size must cover the mat: a 4x4 CV_8UC3 mat needs 48
        /// bytes, for example byte[48] or int[12].
        /// </summary>
        [Obsolete("This method is obsolete. Call MatUtils.copyFromMat method instead.")]
        public static void CopyMatToArray<T>(Mat mat, T[] buf) where T : struct
        {
            if (mat == null)
                throw new ArgumentNullException("mat");
            if (mat != null){ mat.ThrowIfDisposed (); }
            if (buf == null)
                throw new ArgumentNullException ("buf");
            GCHandle bufHandle = GCHandle.Alloc (buf, GCHandleType.Pinned);
            OpenCVForUnity_MatDataToByteArray (mat.nativeObj, bufHandle.AddrOfPinnedObject ());
            bufHandle.Free ();
        }

        /// <summary>
        /// Mirror of CopyMatToArray: buf is pinned only during the native copy, and its byte size
        /// must cover the mat's data, which the method does not check.
        /// </summary>
        [Obsolete("This method is obsolete. Call MatUtils.copyToMat method instead.")]
        public static void CopyArrayToMat<T>(T[] buf, Mat mat) where T : struct
        {
            if (buf == null)
                throw new ArgumentNullException("buf");
            if (mat == null)
                throw new ArgumentNullException("mat");
            if (mat != null){ mat.ThrowIfDisposed (); }
            GCHandle bufHandle = GCHandle.Alloc (buf, GCHandleType.Pinned);
            OpenCVForUnity_ByteArrayToMatData (bufHandle.AddrOfPinnedObject (), mat.nativeObj);
            bufHandle.Free ();
        }

        /// <summary>
        /// Same as MatToTextureWithColors with no reusable buffer, so the Color32 path allocates a
        /// fresh array from GetPixels32 on each call.
        /// </summary>
        public static void MatToTexture2D(Mat mat, Texture2D texture, bool flip = true, int flipCode = 0, bool flipAfter = false, bool updateMipmaps = false, bool makeNoLongerReadable = false)
        {
            MatToTextureWithColors(mat, texture, null, flip, flipCode, flipAfter, updateMipmaps, makeNoLongerReadable);
        }

        /// <summary>
        /// Both paths require equal width and height. On the raw path, flip flips mat itself in
        /// place before the copy and flipAfter flips it again, so passing both with the same
        /// flipCode leaves the caller's mat as it was.
        /// </summary>
        public static void MatToTextureWithColors(Mat mat, Texture2D texture, UnityEngine.Color32[] buffer, bool flip = true, int flipCode = 0, bool flipAfter = false, bool updateMipmaps = false, bool makeNoLongerReadable = false)
        {
            if (mat == null)
                throw new ArgumentNullException("mat");
            if (mat != null){ mat.ThrowIfDisposed (); }
            if (texture == null)
                throw new ArgumentNullException("texture");

            if (mat.width() != texture.width || mat.height() != texture.height)
                throw new ArgumentException("Size of mat is different from size of texture.");

            int type = mat.type();

            // Raw copy when the texture format matches the mat type exactly.
            if (mat.isContinuous() && texture.mipmapCount == 1)
            {
                // Only these three pairings share a byte layout with the texture; any other
                // pairing, a non-continuous mat, or a texture with more than one mip level falls
                // through to the Color32 path below.
                if ((texture.format == TextureFormat.RGBA32 && type == MatType.CV_8UC4) || (texture.format == TextureFormat.RGB24 && type == MatType.CV_8UC3) || (texture.format == TextureFormat.Alpha8 && type == MatType.CV_8UC1))
                {
                    if (flip)
                        Core.flip(mat, mat, flipCode);

                    // The byte count is element count times bytes per element: 640x480 CV_8UC4
                    // gives 307200 x 4 = 1228800 bytes, matching a one-level RGBA32 texture. The
                    // continuity check guarantees those bytes form one block.
                    texture.LoadRawTextureData((IntPtr)mat.dataAddr(), (int)mat.total() * (int)mat.elemSize());
                    texture.Apply(updateMipmaps, makeNoLongerReadable);

                    if (flipAfter)
                        Core.flip(mat, mat, flipCode);
                    return;
                }
            }

            // The Color32 path supports only 8-bit one-, three- and four-channel mats; any other
            // type throws before a buffer is touched.
            if (type != MatType.CV_8UC1 && type != MatType.CV_8UC3 && type != MatType.CV_8UC4)
                throw new ArgumentException(SharedInstances.FormatComponent(ResourceData.FifthBlob, 97, 90, 100, 424853471));

            // A caller-supplied buffer is used as-is instead of calling GetPixels32, which saves
            // an allocation per call; it must hold width times height entries for SetPixels32 to
            // accept it.
            UnityEngine.Color32[] pixels = buffer != null ? buffer : texture.GetPixels32();
            // The array stays pinned through SetPixels32 and Apply, which covers the native write
            // into it.
            GCHandle pixelsHandle = GCHandle.Alloc(pixels, GCHandleType.Pinned);
            OpenCVForUnity_MatToTexture(mat.nativeObj, pixelsHandle.AddrOfPinnedObject(), flip, flipCode, flipAfter);
            texture.SetPixels32(pixels);
            texture.Apply(updateMipmaps, makeNoLongerReadable);
            pixelsHandle.Free();
        }

        /// <summary>
        /// Unlike MatToTextureWithColors, this does not compare sizes or formats, and it reports a
        /// non-continuous mat or a mipmapped texture through the log instead of throwing. The
        /// caller must make sure the mat's bytes match the texture's raw layout.
        /// </summary>
        public static void ApplyMatToTexture(Mat mat, Texture2D texture, bool flip = true, int flipCode = 0, bool flipAfter = false, bool updateMipmaps = false, bool makeNoLongerReadable = false)
        {
            if (mat == null)
                throw new ArgumentNullException("mat");
            if (mat != null){ mat.ThrowIfDisposed (); }
            if (texture == null)
                throw new ArgumentNullException("texture");

            if (!mat.isContinuous())
            {
                Debug.LogFormat(SharedInstances.FormatComponent(ResourceData.FifthBlob, 199, 32, 70, -1412902478));
                return;
            }
            if (texture.mipmapCount != 1)
            {
                Debug.LogFormat(SharedInstances.FormatComponent(ResourceData.FifthBlob, 231, 32, 210, -2026724865));
                return;
            }

            if (flip)
                Core.flip(mat, mat, flipCode);

            texture.LoadRawTextureData((IntPtr)mat.dataAddr(), (int)mat.total() * (int)mat.elemSize());
            texture.Apply(updateMipmaps, makeNoLongerReadable);

            if (flipAfter)
                Core.flip(mat, mat, flipCode);
        }

        /// <summary>
        /// Here the flip runs after the bytes reach mat, because the texture is the source and only
        /// the mat can be flipped.
        /// </summary>
        public static void ReadTextureToMat(Texture2D texture, Mat mat, bool flip = true, int flipCode = 0)
        {
            if (texture == null)
                throw new ArgumentNullException("texture");
            if (mat == null)
                throw new ArgumentNullException("mat");
            if (mat != null){ mat.ThrowIfDisposed (); }

            if (mat.width() != texture.width || mat.height() != texture.height)
                throw new ArgumentException("Size of mat is different from size of texture.");

            int type = mat.type();

            if ((texture.format == TextureFormat.RGBA32 && type == MatType.CV_8UC4) || (texture.format == TextureFormat.RGB24 && type == MatType.CV_8UC3) || (texture.format == TextureFormat.Alpha8 && type == MatType.CV_8UC1))
            {
                // GetRawTextureData returns a managed copy of the texture bytes, which stays
                // pinned only for the native copy into mat.
                GCHandle bufHandle = GCHandle.Alloc (texture.GetRawTextureData (), GCHandleType.Pinned);
                OpenCVForUnity_ByteArrayToMatData (bufHandle.AddrOfPinnedObject (), mat.nativeObj);
                bufHandle.Free ();

                if (flip)
                    Core.flip(mat, mat, flipCode);
                return;
            }

            if (type != MatType.CV_8UC1 && type != MatType.CV_8UC3 && type != MatType.CV_8UC4)
                throw new ArgumentException(SharedInstances.FormatComponent(ResourceData.FifthBlob, 314, 90, 100, 424853471));

            // Color32 path: native code converts and flips in one pass, and GetPixels32 allocates
            // a new array on each call.
            GCHandle pixelsHandle = GCHandle.Alloc(texture.GetPixels32(), GCHandleType.Pinned);
            OpenCVForUnity_TextureToMat((IntPtr)pixelsHandle.AddrOfPinnedObject(), mat.nativeObj, flip, flipCode);
            pixelsHandle.Free();
        }

        /// <summary>
        /// Copies the texture's raw bytes without any size, type or continuity check, so mat must
        /// already have the byte layout of the texture format, for example a same-sized CV_8UC4 mat
        /// for RGBA32.
        /// </summary>
        public static void ReadRawTextureToMat(Texture2D texture, Mat mat, bool flip = true, int flipCode = 0)
        {
            if (texture == null)
                throw new ArgumentNullException("texture");
            if (mat == null)
                throw new ArgumentNullException("mat");
            if (mat != null){ mat.ThrowIfDisposed (); }

            byte[] data = texture.GetRawTextureData();
            GCHandle bufHandle = GCHandle.Alloc (data, GCHandleType.Pinned);
            OpenCVForUnity_ByteArrayToMatData (bufHandle.AddrOfPinnedObject (), mat.nativeObj);
            bufHandle.Free ();

            if (flip)
                Core.flip(mat, mat, flipCode);
        }

        /// <summary>
        /// Allocates a new Color32 array per frame through GetPixels32; WebCamToMatWithColors with
        /// a reused buffer avoids that.
        /// </summary>
        public static void WebCamToMat(WebCamTexture webCamTexture, Mat mat, bool flip = true, int flipCode = 0)
        {
            WebCamToMatWithColors(webCamTexture, mat, null, flip, flipCode);
        }

        public static void WebCamToMatWithColors(WebCamTexture webCamTexture, Mat mat, UnityEngine.Color32[] buffer, bool flip = true, int flipCode = 0)
        {
            if (webCamTexture == null)
                throw new ArgumentNullException("webCamTexture");
            if (mat == null)
                throw new ArgumentNullException("mat");
            if (mat != null)
            {
                mat.ThrowIfDisposed();
            }

            if (mat.width() != webCamTexture.width || mat.height() != webCamTexture.height)
                throw new ArgumentException("Size of mat is different from size of webCamTexture.");

            GCHandle pixelsHandle;
            if (buffer != null)
            {
                // GetPixels32(buffer) fills the caller's array instead of allocating, so one array
                // can be reused across frames.
                webCamTexture.GetPixels32(buffer);
                pixelsHandle = GCHandle.Alloc(buffer, GCHandleType.Pinned);
            }
            else
            {
                pixelsHandle = GCHandle.Alloc(webCamTexture.GetPixels32(), GCHandleType.Pinned);
            }

            OpenCVForUnity_TextureToMat((IntPtr)pixelsHandle.AddrOfPinnedObject(), mat.nativeObj, flip, flipCode);

            pixelsHandle.Free();
        }

        /// <summary>
        /// ReadPixels reads from whichever RenderTexture is active. The method therefore saves the
        /// active target, points it at the source, and restores it at the end so other rendering
        /// keeps its target.
        /// </summary>
        public static void BlitTextureToTexture2D(Texture texture, Texture2D texture2D)
        {
            if (texture == null)
                throw new ArgumentNullException("texture");
            if (texture2D == null)
                throw new ArgumentNullException("texture2D");

            if (texture.width != texture2D.width || texture.height != texture2D.height)
                throw new ArgumentException("Size of texture is different from size of texture2D.");

            RenderTexture active = RenderTexture.active;

            if (texture is RenderTexture)
            {
                RenderTexture.active = (RenderTexture)texture;
                // ReadPixels fills the CPU copy; Apply(false, false) then uploads it without
                // regenerating mipmaps and keeps the texture readable.
                texture2D.ReadPixels(new Rect(0, 0, texture.width, texture.height), 0, 0, false);
                texture2D.Apply(false, false);
            }
            else
            {
                // A texture that is not a render target is first drawn into a pooled 32-bit render
                // texture of the same size, read back while that texture is active, and then
                // returned to the pool.
                RenderTexture renderTexture = RenderTexture.GetTemporary(texture.width, texture.height, 0, RenderTextureFormat.ARGB32);
                Graphics.Blit(texture, renderTexture);
                RenderTexture.active = renderTexture;
                texture2D.ReadPixels(new Rect(0, 0, texture.width, texture.height), 0, 0, false);
                texture2D.Apply(false, false);
                RenderTexture.ReleaseTemporary(renderTexture);
            }

            RenderTexture.active = active;
        }

        public static void Reserved()
        {
        }

        /// <summary>
        /// Registers addr with zero width, height and stride, then the texture, and queues event 1
        /// on the render thread. addr is neither pinned nor copied here, so its memory must stay
        /// valid until that event has run.
        /// </summary>
        public static void IssueTextureUpdateEvent(nint addr, Texture texture)
        {
            if (addr == IntPtr.Zero)
                throw new ArgumentException("addr == IntPtr.Zero");
            if (texture == null)
                throw new ArgumentNullException("texture");

            OpenCVForUnity_SetByteArrayFromUnity(addr, 0, 0, 0);
            OpenCVForUnity_SetTextureFromUnity(texture.GetNativeTexturePtr(), texture.width, texture.height, 4);
            GL.IssuePluginEvent(OpenCVForUnity_GetRenderEventFunc(), 1);
        }

        public static void UploadArrayToTexture<T>(T[] buf, Texture texture) where T : struct
        {
            if (buf == null)
                throw new ArgumentNullException("buf");
            if (texture == null)
                throw new ArgumentNullException("texture");

            GCHandle bufHandle = GCHandle.Alloc (buf, GCHandleType.Pinned);
            // Zero width, height and stride are passed, as in IssueTextureUpdateEvent, with the
            // pinned array's address.
            OpenCVForUnity_SetByteArrayFromUnity(bufHandle.AddrOfPinnedObject(), 0, 0, 0);
            OpenCVForUnity_SetTextureFromUnity(texture.GetNativeTexturePtr(), texture.width, texture.height, 4);
            GL.IssuePluginEvent(OpenCVForUnity_GetRenderEventFunc(), 1);
            // The render event reads buf later on the render thread, so only the previous array,
            // which the native side no longer points at, is unpinned here.
            if (UploadedArray.handle.IsAllocated)
                UploadedArray.handle.Free ();
            // The new handle is stored only after the old one is freed, which keeps a single
            // pinned array. On the first call the default handle is not allocated, so nothing is
            // freed.
            UploadedArray.handle = bufHandle;
        }

        /// <summary>
        /// Hands over the mat's own native memory, using its cols and rows and its elemSize as
        /// stride, for example 4 for CV_8UC4 or 3 for CV_8UC3. Nothing is pinned or copied, so the
        /// mat must not be released or reallocated before the queued render event runs.
        /// </summary>
        public static void UploadMatToTexture(Mat mat, Texture texture)
        {
            if (mat == null)
                throw new ArgumentNullException("mat");
            if (mat != null){ mat.ThrowIfDisposed (); }
            if (texture == null)
                throw new ArgumentNullException("texture");

            if (mat.width() != texture.width || mat.height() != texture.height)
                throw new ArgumentException("Size of mat is different from size of texture.");
            // Continuity is required because a single base address plus a stride can describe only
            // rows stored back to back.
            if (!mat.isContinuous())
                throw new ArgumentException(SharedInstances.FormatComponent(ResourceData.FifthBlob, 645, 32, 70, -1412902478));

            OpenCVForUnity_SetByteArrayFromUnity((IntPtr)mat.dataAddr(), mat.cols(), mat.rows(), (int)mat.elemSize());
            OpenCVForUnity_SetTextureFromUnity(texture.GetNativeTexturePtr(), texture.width, texture.height, 4);
            GL.IssuePluginEvent(OpenCVForUnity_GetRenderEventFunc(), 1);
        }

        /// <summary>
        /// Returns a full path only for an existing file whose name has an extension, and the empty
        /// string otherwise, never null. For example, "/models/a.xml" is trimmed to "models/a.xml"
        /// and joined with Application.streamingAssetsPath, while "models/a" or null gives "".
        /// </summary>
        public static string ResolveStreamingAssetPath(string filename, bool addPreSuffix = false, int index = 0)
        {
            if (filename != null)
                filename = filename.TrimStart(s_directorySeparatorChars);
            if (string.IsNullOrEmpty(filename))
                return string.Empty;

            if (string.IsNullOrEmpty(Path.GetExtension(filename)))
            {
                return string.Empty;
            }
            else
            {
                var path = Path.Combine(Application.streamingAssetsPath, filename);
                if (File.Exists(path))
                    return path;
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// Returns one entry per input in the same order, with "" for names that do not resolve, so
        /// results can be matched to inputs by index; a null list throws.
        /// </summary>
        public static List<string> TrimEntries(IList<string> filenames, bool addPreSuffix = false, int index = 0)
        {
            if (filenames == null)
                throw new ArgumentNullException(SharedInstances.FormatComponent(ResourceData.FifthBlob, 677, 9, 221, -1751418888));

            var stringList = new List<string>();

            for (int i = 0; i < filenames.Count; i += 1)
            {
                stringList.Add(ResolveStreamingAssetPath(filenames[i], addPreSuffix, index));
            }
            return stringList;
        }

        /// <summary>
        /// Without a data reporter, a missing or invalid file reaches onSuccess as the empty
        /// string.
        /// </summary>
        public static IEnumerator CreateLoadFileRoutine(string filename, System.Action<string> onSuccess, bool addPreSuffix = false, int index = 0)
        {
            return CreateLoadFileIterator(filename, onSuccess, null, null, addPreSuffix, index);
        }
        public static IEnumerator CreateLoadFileRoutineWithProgress(string filename, System.Action<string> onSuccess, System.Action<string, float> updateProgress, bool addPreSuffix = false, int index = 0)
        {
            return CreateLoadFileIterator(filename, onSuccess, updateProgress, null, addPreSuffix, index);
        }
        /// <summary>
        /// As an iterator, none of this body runs, including the null handling, until the first
        /// MoveNext, typically when Unity starts it as a coroutine. Every path reports progress 0,
        /// waits exactly one frame, reports 1, then delivers a single result.
        /// </summary>
        public static IEnumerator CreateLoadFileIterator(string filePath, System.Action<string> completeCallback, System.Action<string, float> progressReporter, System.Action<string, string, long> dataReporter, bool addPreSuffix = false, int index = 0)
        {
            if (filePath == null)
                filePath = string.Empty;
            filePath = filePath.TrimStart(s_directorySeparatorChars);

            // Empty names and names without an extension fail without touching the file system. On
            // failure the data reporter, when present, receives the trimmed name, a message and
            // code 0, and completeCallback is then not called.
            if (string.IsNullOrEmpty(filePath) || string.IsNullOrEmpty(Path.GetExtension(filePath)))
            {
                if (progressReporter != null) progressReporter(filePath, 0f);
                yield return null;
                if (progressReporter != null) progressReporter(filePath, 1f);

                if (dataReporter != null)
                    dataReporter(filePath, SharedInstances.FormatComponent(ResourceData.FifthBlob, 724, 18, 211, -262699586), 0);
                else if (completeCallback != null)
                    completeCallback(string.Empty);
                yield break;
            }

            string path = Path.Combine(Application.streamingAssetsPath, filePath);

            if (progressReporter != null) progressReporter(filePath, 0f);
            yield return null;
            if (progressReporter != null) progressReporter(filePath, 1f);

            // Success goes only to completeCallback. A missing file goes to dataReporter if one is
            // set; otherwise completeCallback gets "", so callers without a reporter still finish.
            if (File.Exists(path))
            {
                if (completeCallback != null)
                    completeCallback(path);
            }
            else if (dataReporter != null)
            {
                dataReporter(filePath, SharedInstances.FormatComponent(ResourceData.FifthBlob, 756, 20, 180, -459692681), 0);
            }
            else if (completeCallback != null)
            {
                completeCallback(string.Empty);
            }
        }
        /// <summary>
        /// These list wrappers differ only in which per-file and progress callbacks they forward;
        /// none passes an error reporter of its own, because CreateLoadListIterator installs one
        /// for each entry.
        /// </summary>
        public static IEnumerator CreateLoadListRoutine(IList<string> filenames, System.Action<List<string>> onSuccess, bool addPreSuffix = false, int index = 0)
        {
            return CreateLoadListIterator(filenames, onSuccess, null, null, null, addPreSuffix, index);
        }
        public static IEnumerator CreateLoadListRoutineWithCallback(IList<string> filenames, System.Action<List<string>> onSuccess, System.Action<string> onFileLoaded, bool addPreSuffix = false, int index = 0)
        {
            return CreateLoadListIterator(filenames, onSuccess, onFileLoaded, null, null, addPreSuffix, index);
        }
        public static IEnumerator CreateLoadListRoutineWithProgress(IList<string> filenames, System.Action<List<string>> onSuccess, System.Action<string> onFileLoaded, System.Action<string, float> updateProgress, bool addPreSuffix = false, int index = 0)
        {
            return CreateLoadListIterator(filenames, onSuccess, onFileLoaded, updateProgress, null, addPreSuffix, index);
        }
        /// <summary>
        /// Each entry is yielded as a nested iterator, which Unity's coroutine runner drives to
        /// completion before resuming here, so files are checked one after another. Because the
        /// error delegate is always supplied, each entry adds exactly one item (the path or "") to
        /// collectedLines, keeping it aligned with sourceLines; lineCallback sees only found paths.
        /// </summary>
        public static IEnumerator CreateLoadListIterator(IList<string> sourceLines, System.Action<List<string>> completeCallback, System.Action<string> lineCallback, System.Action<string, float> progressReporter, System.Action<string, string, long> progressCallback, bool stopOnError = false, int timeoutSeconds = 0)
        {
            // A null list throws on the first MoveNext rather than when the iterator is created;
            // an empty list completes at once with an empty list, without waiting a frame.
            if (sourceLines == null)
                throw new ArgumentNullException(SharedInstances.FormatComponent(ResourceData.FifthBlob, 780, 9, 221, -1751418888));

            List<string> collectedLines = new List<string>();

            for (int i = 0; i < sourceLines.Count; i += 1)
            {
                yield return CreateLoadFileIterator(sourceLines[i], delegate (string path) { collectedLines.Add(path); if (lineCallback != null) lineCallback(path); }, progressReporter,
                delegate (string s, string data, long code) { collectedLines.Add(string.Empty); if (progressCallback != null) progressCallback(s, data, code); }, stopOnError, timeoutSeconds);
            }
            if (completeCallback != null) completeCallback(collectedLines);
        }

        /// <summary>
        /// Sets the native debug flag, then registers DebugLogFunc as the native log sink when
        /// enabled or clears it with null when disabled. The dialog flag is stored last and only
        /// matters for messages that arrive while the sink is registered.
        /// </summary>
        public static void ConfigureDebugMode(bool isDebugMode, bool isShowingErrorDialogOfDebugLogMode = false)
        {
            OpenCVForUnity_SetDebugMode(isDebugMode);
            if (isDebugMode)
            {
                OpenCVForUnity_SetDebugLogFunc(DebugLogFunc);
            }
            else
            {
                OpenCVForUnity_SetDebugLogFunc(null);
            }

            isShowingErrorDialogOfDebugLogMode_ = isShowingErrorDialogOfDebugLogMode;
        }

        /// <summary>
        /// MonoPInvokeCallback marks this static method so that ahead-of-time compiled players can
        /// generate a native-callable entry for it.
        /// </summary>
        [AOT.MonoPInvokeCallback(typeof(DebugLogCallback))]
        static void DebugLogFunc(string str)
        {
            if (isShowingErrorDialogOfDebugLogMode_)
            {
                throw new MatException(str);
            }
            else
            {
                Debug.Log(str);
            }
        }

        /// <summary>
        /// Logical right shift of a 32-bit value. The count is masked to 0..31, and for negative x
        /// the sign bits brought in by &gt;&gt; are cancelled by adding 2 &lt;&lt; (31 - count),
        /// with wraparound. For x = -8, y = 1: -8 &gt;&gt; 1 = -4, 2 &lt;&lt; 30 = int.MinValue,
        /// and the wrapped sum is 2147483644, which is 0xFFFFFFF8 shifted right by one as unsigned.
        /// With a count of 0, 2 &lt;&lt; 31 is 0, so x comes back unchanged.
        /// </summary>
        internal static int ShiftRightMasked(int x, int y)
        {
            if (x >= 0) return x >> (y & 0X1F);
            return (x >> (y & 0X1F)) + (2 << (~y & 0X1F));
        }

        /// <summary>
        /// 64-bit form of the same shift: the count is masked to 0..63 and the correction is 2L
        /// &lt;&lt; (63 - count), which is 0 for a count of 0.
        /// </summary>
        internal static long ShiftRightLongMasked(long x, int y)
        {
            if (x >= 0) return x >> (y & 0X3F);
            return (x >> (y & 0X3F)) + (2L << (~y & 0X3F));
        }
        /// <summary>
        /// Computes the hash code of an iterable.
        /// </summary> 
        /// <typeparam name="T">The Type of elements in iterable.</typeparam>
        /// <param name="iterable">The iterable of T.</param>
        /// <returns>The hash code of the iterable.</returns>
        static internal int ComputeHashCode<T>(this IEnumerable<T> iterable)
        {
            // Starts from a seed computed from resource data. For each element it multiplies the
            // running value by 33 through (hash << 5) + hash and XORs in the element's hash,
            // unchecked so overflow wraps. Order matters, so the same elements in another order
            // usually hash differently, and an empty sequence returns the seed.
            int hash = SharedInstances.MixHash(ResourceData.FifthBlob, 704, 112, 780769407);
            foreach (T element in iterable)
                hash = unchecked(((hash << 5) + hash) ^ element.GetHashCode());
            return hash;
        }

        private delegate void DebugLogCallback(string str);
    }
}
