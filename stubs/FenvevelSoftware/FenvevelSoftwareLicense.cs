// Stand-in for the maker's FenvevelSoftwareLicense: the licence kinds that the About box names.
namespace FenvevelSoftware
{
    public enum FenvevelSoftwareLicense
    {
        Free
    }
}
