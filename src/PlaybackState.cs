/*
 * Playback states, with Unknown at -1 and Stopped numbered from zero.
 */
namespace ZalveLix
{
    public enum PlaybackState
    {
        Unknown = -1,
        Stopped,
        Playing,
        Paused
    }
}
