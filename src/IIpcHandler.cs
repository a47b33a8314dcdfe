/*
 * Contract for handling command-line arguments, plus a delegate taking them as one string.
 */
namespace ZalveLix
{
    public interface IIpcHandler
    {
        void ProcessCmdLineArgs(string[] args);
    }

    public delegate void ProcessCmdLineArgsDelegate(string args);
}
