/*
 * Declares an empty public class with no fields or behavior.
 */
namespace Barcodes
{
    public class PlainObject
    {
    }
}
