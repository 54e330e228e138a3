using System;

namespace PrivaNor.OpenCVForUnity.CoreModule
{
    /// <summary>
    /// Rect
    /// </summary>
    [System.Serializable]
    public class Rect : IEquatable<Rect>
    {
        /// <summary>
        /// x
        /// </summary>
        public int x;
        /// <summary>
        /// y
        /// </summary>
        public int y;
        /// <summary>
        /// width
        /// </summary>
        public int width;
        /// <summary>
        /// height
        /// </summary>
        public int height;

        /// <summary>
        /// Returns a new instance of the <see cref="Rect"/> class.
        /// </summary>
        /// <param name="x">X.</param>
        /// <param name="y">Y.</param>
        /// <param name="width">Width.</param>
        /// <param name="height">Height.</param>
        public Rect(int x, int y, int width, int height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }

        /// <summary>
        /// Returns a new instance of the <see cref="Rect"/> class.
        /// </summary>
        public Rect()
            : this(0, 0, 0, 0)
        {
        }

        /// <summary>
        /// Returns a new instance of the <see cref="Rect"/> class.
        /// </summary>
        /// <param name="p">The upper-left corner.</param>
        /// <param name="s">The rectangle size.</param>
        public Rect(Point p, Size s)
            : this((int)p.x, (int)p.y, (int)s.width, (int)s.height)
        {
        }

        /// <summary>
        /// Returns a new instance of the <see cref="Rect"/> class.
        /// </summary>
        /// <param name="vals">Vals.</param>
        public Rect(double[] vals)
        {
            AssignFromArray(vals);
        }

        /// <summary>
        /// Set the specified vals.
        /// </summary>
        /// <param name="vals">Vals.</param>
        public void AssignFromArray(double[] vals)
        {
            if (vals != null)
            {
                // Each value is truncated toward zero, so 2.9 becomes 2 and -2.9 becomes -2.
                // Entries missing from a short array become 0, and entries past the fourth are
                // ignored.
                x = vals.Length > 0 ? (int)vals[0] : 0;
                y = vals.Length > 1 ? (int)vals[1] : 0;
                width = vals.Length > 2 ? (int)vals[2] : 0;
                height = vals.Length > 3 ? (int)vals[3] : 0;
            }
            else
            {
                // A null array resets the Rect to (0,0,0,0) instead of throwing.
                x = 0;
                y = 0;
                width = 0;
                height = 0;
            }
        }

        /// <summary>
        /// Clone this instance.
        /// </summary>
        public Rect Clone()
        {
            return new Rect(x, y, width, height);
        }

        /// <summary>
        /// Gets the top-left corner.
        /// </summary>
        /// <returns>The top-left corner.</returns>
        public Point TopLeft()
        {
            return new Point(x, y);
        }

        /// <summary>
        /// Gets the bottom-right corner.
        /// </summary>
        /// <returns>The bottom-right corner.</returns>
        public Point BottomRight()
        {
            return new Point(x + width, y + height);
        }

        /// <summary>
        /// Gets the size.
        /// </summary>
        /// <returns>The size.</returns>
        public Size GetSize()
        {
            return new Size(width, height);
        }

        /// <summary>
        /// Area this instance.
        /// </summary>
        public double Area()
        {
            return width * height;
        }

        /// <summary>
        /// Determines if is empty.
        /// </summary>
        /// <returns><c>true</c> if is empty; otherwise, <c>false</c>.</returns>
        public bool HasArea()
        {
            // This returns true when the Rect is empty, meaning the width or height is zero or
            // negative, and false when it has area.
            return (width <= 0) || (height <= 0);
        }

        /// <summary>
        /// Contains the specified pt.
        /// </summary>
        /// <param name="pt">Point.</param>
        public bool ContainsPoint(Point pt)
        {
            // The left and top edges are inside and the right and bottom edges are outside. For
            // example, (0,0,10,10) contains 9.5 but not 10.
            return (x <= pt.x) && (pt.x < x + width) && (y <= pt.y) && (pt.y < y + height);
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
        public override int GetHashCode()
        {
            int prime = 31;
            int hashcode = 1;
            // Each int is widened to a double and its bits are folded to 32 bits, then combined
            // with 31 in the order height, width, x, y. Equal fields always give equal hashes,
            // which keeps this consistent with Equals.
            long temp = BitConverter.DoubleToInt64Bits(height);
            hashcode = prime * hashcode + (int)(temp ^ (temp >> 32));
            temp = BitConverter.DoubleToInt64Bits(width);
            hashcode = prime * hashcode + (int)(temp ^ (temp >> 32));
            temp = BitConverter.DoubleToInt64Bits(x);
            hashcode = prime * hashcode + (int)(temp ^ (temp >> 32));
            temp = BitConverter.DoubleToInt64Bits(y);
            hashcode = prime * hashcode + (int)(temp ^ (temp >> 32));
            return hashcode;
        }

        /// <summary>
        /// Determines whether the specified <see cref="object"/> is equal to the current <see cref="Rect"/>.
        /// </summary>
        /// <param name="obj">The <see cref="object"/> to compare with the current <see cref="Rect"/>.</param>
        /// <returns><c>true</c> if the specified <see cref="object"/> is equal to the current
        /// <see cref="Rect"/>; otherwise, <c>false</c>.</returns>
        public override bool Equals(object obj)
        {
            if (!(obj is Rect))
                return false;
            // A reference match or equal fields return early through AreEqual.
            if (AreEqual((Rect)obj, this))
                return true;
            Rect it = (Rect)obj;
            if (x != it.x)
                return false;
            if (y != it.y)
                return false;
            if (width != it.width)
                return false;
            return height == it.height;
        }

        /// <summary>
        /// Returns a <see cref="string"/> that represents the current <see cref="Rect"/>.
        /// </summary>
        /// <returns>A <see cref="string"/> that represents the current <see cref="Rect"/>.</returns>
        public override string ToString()
        {
            // The output looks like "{1, 2, 3x4}", with x and y first and then width x height.
            string[] t_string = {
                "{",
                x.ToString(),
                ", ",
                y.ToString(),
                ", ",
                width.ToString(),
                "x",
                height.ToString(),
                "}"
            };
            return string.Concat(t_string);
        }

        /// <summary>
        /// Adds the specified offset.
        /// </summary>
        /// <param name="a">Rectangle.</param>
        /// <param name="b">Offset.</param>
        public static Rect Offset(Rect a, Point b)
        {
            // The offset is truncated to int before it is added, so an offset of 1.9 moves the
            // Rect by 1.
            return new Rect(a.x + (int)b.x, a.y + (int)b.y, a.width, a.height);
        }

        /// <summary>
        /// Adds the specified size.
        /// </summary>
        /// <param name="a">Rectangle.</param>
        /// <param name="b">Size.</param>
        public static Rect Expand(Rect a, Size b)
        {
            return new Rect(a.x, a.y, a.width + (int)b.width, a.height + (int)b.height);
        }

        /// <summary>
        /// Subtracts the specified offset.
        /// </summary>
        /// <param name="a">Rectangle.</param>
        /// <param name="b">Offset.</param>
        public static Rect Displace(Rect a, Point b)
        {
            return new Rect(a.x - (int)b.x, a.y - (int)b.y, a.width, a.height);
        }

        /// <summary>
        /// Subtracts the specified size.
        /// </summary>
        /// <param name="a">Rectangle.</param>
        /// <param name="b">Size.</param>
        public static Rect Shrink(Rect a, Size b)
        {
            // Nothing limits the result, so shrinking by more than the size leaves a negative
            // width or height.
            return new Rect(a.x, a.y, a.width - (int)b.width, a.height - (int)b.height);
        }

        /// <summary>
        /// Intersection of two rectangles.
        /// </summary>
        /// <param name="a">Rectangle.</param>
        /// <param name="b">Rectangle.</param>
        public static Rect Common(Rect a, Rect b)
        {
            return intersect(a, b);
        }

        /// <summary>
        /// Minimum rectangle containing two rectangles.
        /// </summary>
        /// <param name="a">Rectangle.</param>
        /// <param name="b">Rectangle.</param>
        public static Rect Merge(Rect a, Rect b)
        {
            return union(a, b);
        }

        /// <summary>
        /// Equals the specified a.
        /// </summary>
        /// <param name="a">Rectangle.</param>
        public bool Equals(Rect a)
        {
            // Null is never equal, while the same instance is always equal.
            if (ReferenceEquals(this, a))
                return true;
            if (a == null)
                return false;
            if (x != a.x)
                return false;
            if (y != a.y)
                return false;
            if (width != a.width)
                return false;
            if (height != a.height)
                return false;
            return true;
        }

        /// <summary>
        /// Equals the specified a.
        /// </summary>
        /// <param name="a">Rectangle.</param>
        /// <param name="b">Rectangle.</param>
        public static bool AreEqual(Rect a, Rect b)
        {
            if (ReferenceEquals(a, b))
                return true;
            if (a == null || b == null)
                return false;
            if (a.x != b.x)
                return false;
            if (a.y != b.y)
                return false;
            if (a.width != b.width)
                return false;
            return a.height == b.height;
        }

        /// <summary>
        /// Inequals the specified a.
        /// </summary>
        /// <param name="a">Rectangle.</param>
        /// <param name="b">Rectangle.</param>
        public static bool AreNotEqual(Rect a, Rect b)
        {
            return !AreEqual(a, b);
        }

        /// <summary>
        /// Contains this instance.
        /// </summary>
        /// <param name="x">X coordinate.</param>
        /// <param name="y">Y coordinate.</param>
        public bool ContainsXY(int x, int y)
        {
            // Uses the same half-open rule as ContainsPoint, so a Rect with zero width or height
            // contains no point.
            if (this.x > x)
                return false;
            if (x >= this.x + width)
                return false;
            if (this.y > y)
                return false;
            if (y >= this.y + height)
                return false;
            return true;
        }

        /// <summary>
        /// Contains the specified r.
        /// </summary>
        /// <param name="r">The r component.</param>
        public bool ContainsRect(Rect r)
        {
            // Both the right and bottom edges may equal this Rect's own edges, so a Rect contains
            // itself.
            if (x > r.x)
                return false;
            if (r.x + r.width > x + width)
                return false;
            if (y > r.y)
                return false;
            if (r.y + r.height > y + height)
                return false;
            return true;
        }

        /// <summary>
        /// Adjusts the location by a specified pair of deltas.
        /// </summary>
        /// <param name="dx">horizontal displacement</param>
        /// <param name="dy">vertical displacement</param>
        public void Move(int dx, int dy)
        {
            // This grows the Rect by dx on the left and right and by dy on the top and bottom; it
            // does not translate it. For example, (5,5,10,10) with Move(2,3) becomes (3,2,14,16).
            // Negative deltas shrink it, and the size can go negative.
            x -= dx;
            y -= dy;
            width += dx * 2;
            height += dy * 2;
        }

        /// <summary>
        /// Resizes the specified size.
        /// </summary>
        /// <param name="size">Size.</param>
        public void SetSize(Size size)
        {
            // The size values are passed as per-side deltas, so the width grows by twice
            // size.width and the height by twice size.height. The result is not set to size.
            Move((int)size.width, (int)size.height);
        }

        /// <summary>
        /// Resize the specified a, x and y.
        /// </summary>
        /// <param name="a">Rectangle.</param>
        /// <param name="x">horizontal displacement</param>
        /// <param name="y">vertical displacement</param>
        public static Rect Inflate(Rect a, int x, int y)
        {
            // This changes the Rect passed in and returns that same instance, so the caller's
            // object is changed too.
            a.Move(x, y);
            return a;
        }

        /// <summary>
        /// Finds the intersection of two rectangles
        /// </summary>
        /// <returns>the rectangle equal to the intersection of two rectangles.</returns>
        /// <param name="a">Rectangle.</param>
        /// <param name="b">Rectangle.</param>
        public static Rect intersect(Rect a, Rect b)
        {
            // Here width and height first hold the right and bottom edges, and become sizes only
            // on return. For example, (0,0,10,10) and (5,5,10,10) give x 5 and right edge 10, so
            // the result is (5,5,5,5).
            int x = Math.Max(a.x, b.x);
            int width = Math.Min(a.x + a.width, b.x + b.width);
            int y = Math.Max(a.y, b.y);
            int height = Math.Min(a.y + a.height, b.y + b.height);
            // An overlap that only touches, such as a right edge of 10 against a left edge of 10,
            // gives a zero-size Rect at the shared edge. Disjoint inputs give an empty Rect at the
            // origin, so the result never has negative size.
            return width >= x && height >= y ? new Rect(x, y, width - x, height - y) : new Rect();
        }

        /// <summary>
        /// Finds the intersection of two rectangles
        /// </summary>
        /// <returns>the rectangle equal to the intersection of two rectangles.</returns>
        /// <param name="rect">Rect.</param>
        public Rect intersect(Rect rect)
        {
            return intersect(this, rect);
        }

        /// <summary>
        /// Determines whether this instance and another specified Rect object intersect.
        /// </summary>
        /// <returns><c>true</c> if this rectangle intersects with rect; otherwise, <c>false</c>.</returns>
        /// <param name="a">Rect.</param>
        public bool Overlaps(Rect a)
        {
            // Shared edges do not count, so (0,0,10,10) and (10,0,5,5) do not overlap. Any Rect
            // with zero width or height never overlaps anything.
            if (x >= a.x + a.width)
                return false;
            if (x + width <= a.x)
                return false;
            if (y >= a.y + a.height)
                return false;
            return y + height > a.y;
        }

        /// <summary>
        /// Finds the minimum area rectangle that contains both the current rectangle and the specified rectangle.
        /// </summary>
        /// <returns>Returns the minimum area rectangle that contains both the current rectangle and the specified rectangle..</returns>
        /// <param name="rect">Rect.</param>
        public Rect union(Rect rect)
        {
            return union(this, rect);
        }

        /// <summary>
        /// Finds the minimum area rectangle that contains two rectangles
        /// </summary>
        /// <returns>the minimum area rectangle that contains two rectangles.</returns>
        /// <param name="a">Rect.</param>
        /// <param name="b">Rect.</param>
        public static Rect union(Rect a, Rect b)
        {
            // Edges are taken from both inputs with no check for emptiness, so a zero-size Rect
            // far away still stretches the result to reach its corner. For example, (0,0,2,2) and
            // (10,10,0,0) give (0,0,10,10).
            int x = Math.Min(a.x, b.x);
            int width = Math.Max(a.x + a.width, b.x + b.width);
            int y = Math.Min(a.y, b.y);
            int height = Math.Max(a.y + a.height, b.y + b.height);
            return new Rect(x, y, width - x, height - y);
        }
    }
}
