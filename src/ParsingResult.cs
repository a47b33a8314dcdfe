/*
 * Outcomes of parsing a file, with NotLoaded at -1 and Successful at zero.
 */
namespace ZalveLix
{
    public enum ParsingResult
    {
        NotLoaded = -1,
        Successful,
        Corrupted,
        FileNotFound,
        AccessDenied,
        NotAuthorized,
        InvalidThumbnail
    }
}
