// The start: does the engine's part. It loads the library and its plugin, reads the image given on
// the command line into a Mat, runs the library's Canny edge detector on it and prints the result.
using System;
using Interop;

class Program
{
    static int Main(string[] args)
    {
        if (args.Length != 1)
        {
            Console.Error.WriteLine("usage: Example <image>");
            return 2;
        }
        Mat image = ImageCodecs.Imgcodecs.ReadImage(args[0]);
        if (image.rows() == 0)
        {
            Console.Error.WriteLine("cannot read " + args[0]);
            return 1;
        }
        Mat edges = new Mat();
        App.Drawing.NativeCalls.Canny(image, edges, 50, 150);
        Console.WriteLine($"{args[0]}: {image.cols()}x{image.rows()}, {image.Channels()} channels, {NativeBridge.CountNonZero(edges)} edge pixels");
        edges.Dispose();
        image.Dispose();
        return 0;
    }
}
