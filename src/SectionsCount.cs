/*
 * Section counts per file kind: four for free files, five for authorized ones.
 */
namespace ZalveLix
{
    public enum SectionsCount : int
    {
        FreeFileSectionsCount = 4,
        AuthFileSectionsCount = 5
    }
}
