/*
 * Names the parts of a dose file, from dose name through authorization data.
 */
namespace ZalveLix
{
    public enum FileSections
    {
        DoseName,
        Thumbnail,
        Description,
        AudioData,
        AuthData
    }
}
