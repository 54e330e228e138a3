using System;
using System.Collections.Generic;
using System.Linq;
using Aruco;
using Interop;
using PrivaNor.OpenCVForUnity.CoreModule;
using Xunit;
using static TestMats;

public class ArucoTests
{
    // The n x n cells of the square (x0, y0, side) read at their centres: 1 white, 0 black.
    static int[] Cells(Mat img, int x0, int y0, int side, int n)
    {
        float[] v = Floats(img);
        int w = img.cols(), c = side / n;
        return Enumerable.Range(0, n * n).Select(i => v[(y0 + i / n * c + c / 2) * w + x0 + i % n * c + c / 2] > 127 ? 1 : 0).ToArray();
    }

    // A1: marker dictionaries and marker images.
    [Fact]
    public void MarkerImagesShowTheDictionaryBits()
    {
        ArucoDictionary dict = ArucoDictionary.CreateFromDictionaryId(0); // DICT_4X4_50
        Assert.Equal(4, dict.GetMarkerSize());
        Mat bits = ArucoDictionary.GetBitsFromByteList(dict.GetBytesList().Row(7), 4);
        Assert.Equal(0, dict.GetHammingDistance(bits, 7));
        Assert.True(dict.GetHammingDistance(bits, 8) > 0);

        Mat img = new Mat();
        dict.DrawMarker(7, 60, img, 1); // 6 x 6 cells of 10 px: black border around the 4 x 4 bits
        int[] cells = Cells(img, 0, 0, 60, 6);
        Assert.All(Enumerable.Range(0, 36).Where(i => i < 6 || i >= 30 || i % 6 == 0 || i % 6 == 5), i => Assert.Equal(0, cells[i]));
        int[] inner = Cells(img, 10, 10, 40, 4);
        Assert.Equal(Floats(bits).Select(b => (int)b), inner);
        Assert.Equal(Floats(dict.GetBytesList().Row(7)), Floats(ArucoDictionary.GetByteListFromBits(bits)));

        // A generated dictionary: the given number of markers, each at distance 0 from its own bits.
        ArucoDictionary own = ArucoDictionary.CreateDictionary(10, 5, 1);
        Assert.Equal(10, own.GetBytesList().rows());
        Assert.Equal(0, own.GetHammingDistance(ArucoDictionary.GetBitsFromByteList(own.GetBytesList().Row(3), 5), 3));
    }

    // A2: boards (GridBoard, CharucoBoard) drawn to images.
    [Fact]
    public void BoardsAreDrawnWithTheirMarkers()
    {
        ArucoDictionary dict = ArucoDictionary.CreateFromDictionaryId(0);
        // 2 x 2 markers of 0.04 m, 0.01 m apart: on 200 px with a 10 px margin, 80 px markers 20 px apart.
        GridBoard grid = GridBoard.CreateGridBoard(2, 2, 0.04f, 0.01f, dict, 0);
        Assert.Equal(new[] { 0, 1, 2, 3 }, grid.GetIds().ToArray());
        Assert.Equal(2, grid.GetGridSize().width);
        Mat img = new Mat();
        grid.DrawToImage(new Size(200, 200), img, 10, 1);
        Assert.Equal(200, img.rows());
        for (int id = 0; id < 4; id++)
        {
            Mat marker = new Mat();
            dict.DrawMarker(id, 60, marker, 1);
            Assert.Equal(Cells(marker, 0, 0, 60, 6), Cells(img, 10 + id % 2 * 100, 10 + id / 2 * 100, 80, 6));
        }

        List<Point3Matrix> obj = grid.GetObjPoints();
        Board custom = Board.CreateBoard(obj.Cast<Mat>().ToList(), dict, new IntVector(5, 6, 7, 8));
        Assert.Equal(new[] { 0.05, 0.09, 0.09, 0.05 }, obj[1].ToPoints().Select(p => Math.Round(p.x, 5)));
        Assert.Equal(new[] { 5, 6, 7, 8 }, custom.GetIds().ToArray());
        Assert.Equal(0.09, custom.GetRightBottomBorder().y, 5);

        // 3 x 3 squares of 0.04 m, black where x + y is even, with 0.024 m markers in the others.
        CharucoBoard charuco = CharucoBoard.CreateFromDictionary(3, 3, 0.04f, 0.024f, dict);
        Point3[] corners = charuco.GetChessboardCorners().ToPoints();
        Assert.Equal(new[] { 0.04, 0.08, 0.04, 0.08 }, corners.Select(p => Math.Round(p.x, 5)));
        Assert.Equal(new[] { 0.04, 0.04, 0.08, 0.08 }, corners.Select(p => Math.Round(p.y, 5)));
        Mat board = new Mat();
        charuco.DrawBoard(new Size(300, 300), board, 0, 1);
        int[] fine = Cells(board, 0, 0, 300, 30);
        Assert.Equal(new[] { 0, 1, 0, 1, 0, 1, 0, 1, 0 }, Enumerable.Range(0, 9).Select(s => fine[s / 3 * 300 + s % 3 * 10]));
        int[][] squares = { new[] { 1, 0 }, new[] { 0, 1 }, new[] { 2, 1 }, new[] { 1, 2 } };
        for (int id = 0; id < 4; id++)
        {
            Mat marker = new Mat();
            dict.DrawMarker(id, 60, marker, 1);
            Assert.Equal(Cells(marker, 0, 0, 60, 6), Cells(board, squares[id][0] * 100 + 20, squares[id][1] * 100 + 20, 60, 6));
        }
    }
}
