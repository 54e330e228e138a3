using System;
using Interop;
using Xunit;

public class CoreTests
{
    // C1: create, slice, clone, convert and release matrices.
    [Fact]
    public void MatricesAreCreatedSlicedClonedConvertedAndReleased()
    {
        Mat zeros = Mat.CreateZeros(4, 5, MatType.CV_8UC1);
        Assert.Equal(4, zeros.rows());
        Assert.Equal(5, zeros.cols());

        // Submat(start, end) is the column range.
        Mat columns = zeros.Submat(1, 3);
        Assert.Equal(4, columns.rows());
        Assert.Equal(2, columns.cols());

        Mat copy = zeros.Clone();
        Mat converted = new Mat();
        copy.ConvertTo(converted, MatType.CV_64FC1, 2, 1);
        Assert.Equal(MatType.CV_64FC1, converted.type());
        Assert.Equal(20, converted.total());

        converted.Release();
        Assert.Equal(0, converted.rows());
    }

    // C16: a disposed wrapper refuses further calls.
    [Fact]
    public void DisposedMatThrows()
    {
        Mat m = new Mat(2, 2, MatType.CV_8UC1);
        m.Dispose();
        Assert.Throws<ObjectDisposedException>(() => m.Clone());
    }
}
