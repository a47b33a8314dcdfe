/*
 * Outcomes a stop can end in: Cancelled, Paused or Stopped.
 */
namespace ZalveLix
{
    public enum StopResult
    {
        Cancelled,
        Paused,
        Stopped
    }
}
