// Stand-in for the HybridCLR runtime's image-loading result code.
namespace HybridCLR
{
    public enum LoadImageErrorCode
    {
        OK = 0,
        BAD_IMAGE,
        NOT_IMPLEMENT,
        AOT_ASSEMBLY_NOT_FIND
    }
}
