/*
 * Forwards pose-composition and point-projection requests to native delegates held in
 * SharedInstances. Each ComposeRT overload takes 6 to 14 Mat arguments, checks every one through
 * Validate, then passes each argument's css in the same order to the delegate picked for that
 * count. ProjectPoints does the same for its mixed matrix types and a scale. All checks finish
 * before any native delegate is invoked.
 */
using Interop;

namespace App.Imaging;

public partial class NativeCalls
{
	/// <summary>
	/// The 14-argument form calls upn. Each overload below works the same way with one argument
	/// fewer and a different delegate. The argument count fixes which delegate runs, so calling
	/// with 14 Mats always reaches upn.
	/// </summary>
	public static void ComposeRT(Mat mat1, Mat mat2, Mat mat3, Mat mat4, Mat mat5, Mat mat6, Mat mat7, Mat mat8, Mat mat9, Mat mat10, Mat mat11, Mat mat12, Mat mat13, Mat mat14)
	{
		// Every argument is checked before the invoke. A disposed Mat therefore raises its error
		// before the native code sees any of the arguments.
		Validate(mat1);
		Validate(mat2);
		Validate(mat3);
		Validate(mat4);
		Validate(mat5);
		Validate(mat6);
		Validate(mat7);
		Validate(mat8);
		Validate(mat9);
		Validate(mat10);
		Validate(mat11);
		Validate(mat12);
		Validate(mat13);
		Validate(mat14);
		// The css values go out in the same positions as the parameters. Reordering them would
		// change what the delegate receives in each slot.
		SharedInstances.upn.Invoke(mat1.css, mat2.css, mat3.css, mat4.css, mat5.css, mat6.css, mat7.css, mat8.css, mat9.css, mat10.css, mat11.css, mat12.css, mat13.css, mat14.css);
	}

	/// <summary>
	/// This 13-argument form follows the same steps as the 14-argument one but invokes tnb instead.
	/// </summary>
	public static void ComposeRT(Mat mat1, Mat mat2, Mat mat3, Mat mat4, Mat mat5, Mat mat6, Mat mat7, Mat mat8, Mat mat9, Mat mat10, Mat mat11, Mat mat12, Mat mat13)
	{
		Validate(mat1);
		Validate(mat2);
		Validate(mat3);
		Validate(mat4);
		Validate(mat5);
		Validate(mat6);
		Validate(mat7);
		Validate(mat8);
		Validate(mat9);
		Validate(mat10);
		Validate(mat11);
		Validate(mat12);
		Validate(mat13);
		SharedInstances.tnb.Invoke(mat1.css, mat2.css, mat3.css, mat4.css, mat5.css, mat6.css, mat7.css, mat8.css, mat9.css, mat10.css, mat11.css, mat12.css, mat13.css);
	}

	public static void ComposeRT(Mat mat1, Mat mat2, Mat mat3, Mat mat4, Mat mat5, Mat mat6, Mat mat7, Mat mat8, Mat mat9, Mat mat10, Mat mat11, Mat mat12)
	{
		Validate(mat1);
		Validate(mat2);
		Validate(mat3);
		Validate(mat4);
		Validate(mat5);
		Validate(mat6);
		Validate(mat7);
		Validate(mat8);
		Validate(mat9);
		Validate(mat10);
		Validate(mat11);
		Validate(mat12);
		SharedInstances.pwi.Invoke(mat1.css, mat2.css, mat3.css, mat4.css, mat5.css, mat6.css, mat7.css, mat8.css, mat9.css, mat10.css, mat11.css, mat12.css);
	}

	public static void ComposeRT(Mat mat1, Mat mat2, Mat mat3, Mat mat4, Mat mat5, Mat mat6, Mat mat7, Mat mat8, Mat mat9, Mat mat10, Mat mat11)
	{
		Validate(mat1);
		Validate(mat2);
		Validate(mat3);
		Validate(mat4);
		Validate(mat5);
		Validate(mat6);
		Validate(mat7);
		Validate(mat8);
		Validate(mat9);
		Validate(mat10);
		Validate(mat11);
		SharedInstances.ran.Invoke(mat1.css, mat2.css, mat3.css, mat4.css, mat5.css, mat6.css, mat7.css, mat8.css, mat9.css, mat10.css, mat11.css);
	}

	public static void ComposeRT(Mat mat1, Mat mat2, Mat mat3, Mat mat4, Mat mat5, Mat mat6, Mat mat7, Mat mat8, Mat mat9, Mat mat10)
	{
		Validate(mat1);
		Validate(mat2);
		Validate(mat3);
		Validate(mat4);
		Validate(mat5);
		Validate(mat6);
		Validate(mat7);
		Validate(mat8);
		Validate(mat9);
		Validate(mat10);
		SharedInstances.pmo.Invoke(mat1.css, mat2.css, mat3.css, mat4.css, mat5.css, mat6.css, mat7.css, mat8.css, mat9.css, mat10.css);
	}

	public static void ComposeRT(Mat mat1, Mat mat2, Mat mat3, Mat mat4, Mat mat5, Mat mat6, Mat mat7, Mat mat8, Mat mat9)
	{
		Validate(mat1);
		Validate(mat2);
		Validate(mat3);
		Validate(mat4);
		Validate(mat5);
		Validate(mat6);
		Validate(mat7);
		Validate(mat8);
		Validate(mat9);
		SharedInstances.wdc.Invoke(mat1.css, mat2.css, mat3.css, mat4.css, mat5.css, mat6.css, mat7.css, mat8.css, mat9.css);
	}

	public static void ComposeRT(Mat mat1, Mat mat2, Mat mat3, Mat mat4, Mat mat5, Mat mat6, Mat mat7, Mat mat8)
	{
		Validate(mat1);
		Validate(mat2);
		Validate(mat3);
		Validate(mat4);
		Validate(mat5);
		Validate(mat6);
		Validate(mat7);
		Validate(mat8);
		SharedInstances.vbs.Invoke(mat1.css, mat2.css, mat3.css, mat4.css, mat5.css, mat6.css, mat7.css, mat8.css);
	}

	public static void ComposeRT(Mat mat1, Mat mat2, Mat mat3, Mat mat4, Mat mat5, Mat mat6, Mat mat7)
	{
		Validate(mat1);
		Validate(mat2);
		Validate(mat3);
		Validate(mat4);
		Validate(mat5);
		Validate(mat6);
		Validate(mat7);
		SharedInstances.skw.Invoke(mat1.css, mat2.css, mat3.css, mat4.css, mat5.css, mat6.css, mat7.css);
	}

	/// <summary>
	/// This is the overload with the fewest parameters. For example, a call with 6 Mats resolves
	/// here and invokes tvp.
	/// </summary>
	public static void ComposeRT(Mat mat1, Mat mat2, Mat mat3, Mat mat4, Mat mat5, Mat mat6)
	{
		Validate(mat1);
		Validate(mat2);
		Validate(mat3);
		Validate(mat4);
		Validate(mat5);
		Validate(mat6);
		SharedInstances.tvp.Invoke(mat1.css, mat2.css, mat3.css, mat4.css, mat5.css, mat6.css);
	}

	/// <summary>
	/// Validates seven matrix-like inputs and passes their css values in order, together with
	/// scale, to sqx. scale is a double, so it is forwarded without any Validate call.
	/// </summary>
	public static void ProjectPoints(Point3Matrix points, Mat mat1, Mat mat2, Mat mat3, DoubleBuffer values, PointMatrix pointMatrix, Mat mat4, double scale)
	{
		// The DoubleBuffer and PointMatrix are checked in their own types, before they are treated
		// as Mat.
		Validate(points);
		Validate(mat1);
		Validate(mat2);
		Validate(mat3);
		Validate(values);
		Validate(pointMatrix);
		Validate(mat4);
		// Reading css through Mat-typed locals lets both values be passed the same way as the
		// plain Mat arguments.
		Mat valuesMat = values;
		Mat pointMat = pointMatrix;
		// The converted locals fill the fifth and sixth positions, matching where values and
		// pointMatrix appear in the parameter list.
		SharedInstances.sqx.Invoke(points.css, mat1.css, mat2.css, mat3.css, valuesMat.css, pointMat.css, mat4.css, scale);
	}

	/// <summary>
	/// Only a non-null value is passed to SharedInstances.ThrowIfDisposed; a null value returns
	/// here without any call.
	/// </summary>
	private static void Validate(object value)
	{
		// Because null skips the check, a null argument is not reported here.
		if (value != null)
		{
			SharedInstances.ThrowIfDisposed.Invoke(value);
		}
	}
}
