/*
 * Wraps a native planar subdivision object behind a handle kept in the inherited css field.
 * Queries, point insertion and edge navigation are forwarded through P/Invoke calls to symbols
 * linked into the executable ("__Internal"). Each public method that uses the handle first checks
 * disposal, then passes the handle and plain numbers across the boundary. Values the native side
 * returns through out parameters land in freshly allocated double arrays and are copied into
 * caller-supplied int arrays or Point objects. List results are written straight into
 * caller-supplied matrix wrappers through their native handles, and Dispose deletes the native
 * object and clears the handle.
 */
using PrivaNor.OpenCVForUnity.CoreModule;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace App.Drawing
{
	/// <summary>
	/// Every public method that passes css to native code runs ThrowIfDisposed first, so a disposed
	/// wrapper fails on the managed side before any native call.
	/// </summary>
	public class PlanarSubdivision : Runtime2.NativeObject
	{
		/// <summary>
		/// Each extern binds by explicit EntryPoint; the _10 and _11 suffixes tell apart overloads
		/// of one native operation that take different parameter lists.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "imgproc_Subdiv2D_Subdiv2D_10")]
		private static extern IntPtr imgproc_Subdiv2D_Subdiv2D_10();

		[DllImport("__Internal", EntryPoint = "imgproc_Subdiv2D_Subdiv2D_11")]
		private static extern IntPtr imgproc_Subdiv2D_Subdiv2D_11(int p0, int p1, int p2, int p3);

		[DllImport("__Internal", EntryPoint = "imgproc_Subdiv2D_initDelaunay_10")]
		private static extern void imgproc_Subdiv2D_initDelaunay_10(IntPtr p0, int p1, int p2, int p3, int p4);

		[DllImport("__Internal", EntryPoint = "imgproc_Subdiv2D_insert_10")]
		private static extern int imgproc_Subdiv2D_insert_10(IntPtr p0, double p1, double p2);

		[DllImport("__Internal", EntryPoint = "imgproc_Subdiv2D_insert_11")]
		private static extern void imgproc_Subdiv2D_insert_11(IntPtr p0, IntPtr p1);

		/// <summary>
		/// p3 and p4 each receive a single double that Locate later truncates to int.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "imgproc_Subdiv2D_locate_10")]
		private static extern int imgproc_Subdiv2D_locate_10(IntPtr p0, double p1, double p2, double[] p3, double[] p4);

		[DllImport("__Internal", EntryPoint = "imgproc_Subdiv2D_findNearest_10")]
		private static extern int imgproc_Subdiv2D_findNearest_10(IntPtr p0, double p1, double p2, double[] p3);

		[DllImport("__Internal", EntryPoint = "imgproc_Subdiv2D_findNearest_11")]
		private static extern int imgproc_Subdiv2D_findNearest_11(IntPtr p0, double p1, double p2);

		[DllImport("__Internal", EntryPoint = "imgproc_Subdiv2D_getEdgeList_10")]
		private static extern void imgproc_Subdiv2D_getEdgeList_10(IntPtr p0, IntPtr p1);

		[DllImport("__Internal", EntryPoint = "imgproc_Subdiv2D_getLeadingEdgeList_10")]
		private static extern void imgproc_Subdiv2D_getLeadingEdgeList_10(IntPtr p0, IntPtr p1);

		[DllImport("__Internal", EntryPoint = "imgproc_Subdiv2D_getTriangleList_10")]
		private static extern void imgproc_Subdiv2D_getTriangleList_10(IntPtr p0, IntPtr p1);

		[DllImport("__Internal", EntryPoint = "imgproc_Subdiv2D_getVoronoiFacetList_10")]
		private static extern void imgproc_Subdiv2D_getVoronoiFacetList_10(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3);

		[DllImport("__Internal", EntryPoint = "imgproc_Subdiv2D_getVertex_10")]
		private static extern void imgproc_Subdiv2D_getVertex_10(IntPtr p0, int p1, double[] p2, double[] p3);

		[DllImport("__Internal", EntryPoint = "imgproc_Subdiv2D_getVertex_11")]
		private static extern void imgproc_Subdiv2D_getVertex_11(IntPtr p0, int p1, double[] p2);

		[DllImport("__Internal", EntryPoint = "imgproc_Subdiv2D_getEdge_10")]
		private static extern int imgproc_Subdiv2D_getEdge_10(IntPtr p0, int p1, int p2);

		[DllImport("__Internal", EntryPoint = "imgproc_Subdiv2D_nextEdge_10")]
		private static extern int imgproc_Subdiv2D_nextEdge_10(IntPtr p0, int p1);

		[DllImport("__Internal", EntryPoint = "imgproc_Subdiv2D_rotateEdge_10")]
		private static extern int imgproc_Subdiv2D_rotateEdge_10(IntPtr p0, int p1, int p2);

		[DllImport("__Internal", EntryPoint = "imgproc_Subdiv2D_symEdge_10")]
		private static extern int imgproc_Subdiv2D_symEdge_10(IntPtr p0, int p1);

		[DllImport("__Internal", EntryPoint = "imgproc_Subdiv2D_edgeOrg_10")]
		private static extern int imgproc_Subdiv2D_edgeOrg_10(IntPtr p0, int p1, double[] p2);

		[DllImport("__Internal", EntryPoint = "imgproc_Subdiv2D_edgeOrg_11")]
		private static extern int imgproc_Subdiv2D_edgeOrg_11(IntPtr p0, int p1);

		[DllImport("__Internal", EntryPoint = "imgproc_Subdiv2D_edgeDst_10")]
		private static extern int imgproc_Subdiv2D_edgeDst_10(IntPtr p0, int p1, double[] p2);

		[DllImport("__Internal", EntryPoint = "imgproc_Subdiv2D_edgeDst_11")]
		private static extern int imgproc_Subdiv2D_edgeDst_11(IntPtr p0, int p1);

		[DllImport("__Internal", EntryPoint = "imgproc_Subdiv2D_delete")]
		private static extern void imgproc_Subdiv2D_delete(IntPtr p0);

		protected override void Dispose(bool disposing)
		{
			try
			{
				// Deletion needs both IsEnabledDispose and a non-zero handle; zeroing css
				// afterwards stops a second Dispose from deleting the same native object again.
				if (this.IsEnabledDispose)
				{
					if (this.css != IntPtr.Zero)
					{
						PlanarSubdivision.imgproc_Subdiv2D_delete(this.css);
					}
					this.css = IntPtr.Zero;
				}
			}
			finally
			{
				// Sits in finally so the base cleanup still runs if the native delete throws.
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Wraps an existing native address instead of creating a new native object; FromAddress
		/// goes through this constructor.
		/// </summary>
		protected internal PlanarSubdivision(IntPtr addr) : base(addr)
		{
		}

		/// <summary>
		/// No disposal check here, so after Dispose this returns IntPtr.Zero.
		/// </summary>
		public IntPtr GetAddress()
		{
			return this.css;
		}

		public static PlanarSubdivision FromAddress(IntPtr addr)
		{
			return new PlanarSubdivision(addr);
		}

		public PlanarSubdivision()
		{
			// The returned pointer passes through ThrowIfNullIntPtr before it becomes the handle
			// this wrapper deletes on Dispose.
			IntPtr intPtr = PlanarSubdivision.imgproc_Subdiv2D_Subdiv2D_10();
			this.css = ThrowIfNullIntPtr(intPtr);
		}

		public PlanarSubdivision(Rect rect)
		{
			// Rect is passed as four ints in x, y, width, height order, the same order
			// InitDelaunay uses.
			IntPtr intPtr = PlanarSubdivision.imgproc_Subdiv2D_Subdiv2D_11(rect.x, rect.y, rect.width, rect.height);
			this.css = ThrowIfNullIntPtr(intPtr);
		}

		public void InitDelaunay(Rect rect)
		{
			this.ThrowIfDisposed();
			IntPtr intPtr = this.css;
			int x = rect.x;
			int y = rect.y;
			int width = rect.width;
			int height = rect.height;
			// Reinitializes the existing native object with the new bounds; css is not reassigned.
			PlanarSubdivision.imgproc_Subdiv2D_initDelaunay_10(intPtr, x, y, width, height);
		}

		public int Insert(Point point)
		{
			this.ThrowIfDisposed();
			IntPtr p = this.css;
			double x = point.x;
			double y = point.y;
			return PlanarSubdivision.imgproc_Subdiv2D_insert_10(p, x, y);
		}

		public void Insert(Interop.PointMatrix points)
		{
			this.ThrowIfDisposed();
			// A null matrix skips the disposal check, but its handle is still read below, which
			// then throws NullReferenceException.
			if (points != null)
			{
				points.ThrowIfDisposed();
			}
			// The matrix is viewed as Interop.Mat only to read its native handle.
			Interop.Mat pointsMat = points;
			IntPtr p = this.css;
			IntPtr p2 = pointsMat.css;
			PlanarSubdivision.imgproc_Subdiv2D_insert_11(p, p2);
		}

		public int Locate(Point point, int[] edge, int[] vertex)
		{
			this.ThrowIfDisposed();
			// One-element buffers receive the native edge and vertex outputs as doubles.
			double[] array = new double[1];
			double[] array2 = new double[1];
			IntPtr intPtr = this.css;
			double x = point.x;
			double y = point.y;
			double[] array3 = array;
			double[] array4 = array2;
			int result = PlanarSubdivision.imgproc_Subdiv2D_locate_10(intPtr, x, y, array3, array4);
			// Both caller arrays are optional and need at least one element; the cast truncates
			// toward zero, so 7.0 becomes 7.
			if (edge != null)
			{
				edge[0] = (int)array[0];
			}
			if (vertex != null)
			{
				vertex[0] = (int)array2[0];
			}
			return result;
		}

		public int FindNearestWithPoint(Point point, Point nearestPoint)
		{
			this.ThrowIfDisposed();
			IntPtr intPtr = this.css;
			double x = point.x;
			double y = point.y;
			// Index 0 receives x and index 1 receives y, copied into nearestPoint below.
			double[] array = new double[2];
			int result = PlanarSubdivision.imgproc_Subdiv2D_findNearest_10(intPtr, x, y, array);
			// nearestPoint is mutated in place rather than replaced; passing null discards the
			// coordinates while the int result is still returned.
			if (nearestPoint != null)
			{
				nearestPoint.x = array[0];
				nearestPoint.y = array[1];
			}
			return result;
		}

		public int FindNearest(Point point)
		{
			this.ThrowIfDisposed();
			IntPtr p = this.css;
			double x = point.x;
			double y = point.y;
			return PlanarSubdivision.imgproc_Subdiv2D_findNearest_11(p, x, y);
		}

		public void GetEdgeList(Interop.FloatArrayBuffer list)
		{
			this.ThrowIfDisposed();
			if (list != null)
			{
				list.ThrowIfDisposed();
			}
			// The native call fills the list's own native storage, so nothing is copied back on
			// the managed side.
			Interop.Mat listMat = list;
			IntPtr p = this.css;
			IntPtr p2 = listMat.css;
			PlanarSubdivision.imgproc_Subdiv2D_getEdgeList_10(p, p2);
		}

		public void GetLeadingEdgeList(Interop.IntVector list)
		{
			this.ThrowIfDisposed();
			if (list != null)
			{
				list.ThrowIfDisposed();
			}
			Interop.Mat listMat = list;
			IntPtr intPtr = this.css;
			IntPtr intPtr2 = listMat.css;
			// Same pattern as GetEdgeList: the result lives in the native storage behind list.
			PlanarSubdivision.imgproc_Subdiv2D_getLeadingEdgeList_10(intPtr, intPtr2);
		}

		public void GetTriangleList(Interop.FloatVector list)
		{
			this.ThrowIfDisposed();
			if (list != null)
			{
				list.ThrowIfDisposed();
			}
			Interop.Mat listMat = list;
			IntPtr intPtr = this.css;
			IntPtr intPtr2 = listMat.css;
			// Same pattern as GetEdgeList: the result lives in the native storage behind list.
			PlanarSubdivision.imgproc_Subdiv2D_getTriangleList_10(intPtr, intPtr2);
		}

		public void GetVoronoiFacetList(Interop.IntVector indices, List<Interop.PointMatrix> facetList, Interop.PointMatrix facetCenters)
		{
			this.ThrowIfDisposed();
			if (indices != null)
			{
				indices.ThrowIfDisposed();
			}
			if (facetCenters != null)
			{
				facetCenters.ThrowIfDisposed();
			}
			Interop.Mat indicesMat = indices;
			// facetList is an ordinary managed List, so the native side writes into this temporary
			// Mat, which is converted into facetList afterwards; indices and facetCenters are
			// filled directly through their handles.
			Interop.Mat facetListMat = new Interop.Mat();
			Interop.Mat facetCentersMat = facetCenters;
			IntPtr intPtr = this.css;
			IntPtr intPtr2 = indicesMat.css;
			IntPtr intPtr3 = facetListMat.css;
			IntPtr p = facetCentersMat.css;
			PlanarSubdivision.imgproc_Subdiv2D_getVoronoiFacetList_10(intPtr, intPtr2, intPtr3, p);
			// Conversion must happen before Release, which frees the temporary Mat's native data.
			Interop.Converters.MatToPointMatrixList(facetListMat, facetList);
			facetListMat.Release();
		}

		public Point GetVertexInto(int vertex, int[] firstEdge)
		{
			this.ThrowIfDisposed();
			// array receives the first-edge output and array2 the vertex x and y.
			double[] array = new double[1];
			double[] array2 = new double[2];
			IntPtr p = this.css;
			int p2 = vertex;
			double[] array3 = array;
			double[] array4 = array2;
			PlanarSubdivision.imgproc_Subdiv2D_getVertex_10(p, p2, array3, array4);
			// The Point is built from the two-element coordinate buffer, x first.
			Point point = new Point(array2);
			if (firstEdge != null)
			{
				// firstEdge is optional, needs at least one element, and gets the truncated value.
				firstEdge[0] = (int)array[0];
			}
			return point;
		}

		public Point GetVertex(int vertex)
		{
			this.ThrowIfDisposed();
			double[] array = new double[2];
			IntPtr p = this.css;
			double[] v = array;
			PlanarSubdivision.imgproc_Subdiv2D_getVertex_11(p, vertex, v);
			// A new Point is allocated on each call.
			return new Point(array);
		}

		public int GetEdge(int edge, int nextEdgeType)
		{
			this.ThrowIfDisposed();
			IntPtr p = this.css;
			// Edge ids and nextEdgeType are plain ints forwarded unchanged; their meaning is
			// decided on the native side.
			return PlanarSubdivision.imgproc_Subdiv2D_getEdge_10(p, edge, nextEdgeType);
		}

		public int RotateEdge(int edge, int rotate)
		{
			this.ThrowIfDisposed();
			IntPtr p = this.css;
			// Thin pass-through returning the native int result.
			return PlanarSubdivision.imgproc_Subdiv2D_rotateEdge_10(p, edge, rotate);
		}

		public int NextEdge(int edge)
		{
			this.ThrowIfDisposed();
			IntPtr p = this.css;
			// Thin pass-through returning the native int result.
			return PlanarSubdivision.imgproc_Subdiv2D_nextEdge_10(p, edge);
		}

		public int EdgeOriginPoint(int edge, Point origin)
		{
			this.ThrowIfDisposed();
			double[] array = new double[2];
			IntPtr p = this.css;
			double[] v = array;
			// Returns the native int result and, when origin is non-null, overwrites its x and y
			// with the coordinates written into the buffer.
			int result = PlanarSubdivision.imgproc_Subdiv2D_edgeOrg_10(p, edge, v);
			if (origin != null)
			{
				origin.x = array[0];
				origin.y = array[1];
			}
			return result;
		}

		public int SymEdge(int edge)
		{
			this.ThrowIfDisposed();
			IntPtr p = this.css;
			// Thin pass-through returning the native int result.
			return PlanarSubdivision.imgproc_Subdiv2D_symEdge_10(p, edge);
		}

		public int EdgeDestinationPoint(int edge, Point destination)
		{
			this.ThrowIfDisposed();
			double[] array = new double[2];
			IntPtr p = this.css;
			double[] v = array;
			// Mirrors EdgeOriginPoint: destination is overwritten in place only when it is
			// non-null.
			int result = PlanarSubdivision.imgproc_Subdiv2D_edgeDst_10(p, edge, v);
			if (destination != null)
			{
				destination.x = array[0];
				destination.y = array[1];
			}
			return result;
		}

		public int EdgeOrigin(int edge)
		{
			this.ThrowIfDisposed();
			IntPtr p = this.css;
			// Variant without a coordinate buffer, for callers that need only the int result.
			return PlanarSubdivision.imgproc_Subdiv2D_edgeOrg_11(p, edge);
		}
	}
}
