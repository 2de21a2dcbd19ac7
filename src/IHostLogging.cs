/*
 * Declares host-side logging of info and error messages tagged by action.
 */
namespace Pegasus.HMRCRestInterfaces
{
    public interface IHostLogging
    {
        void LogInfo(string action, string message);
        void LogError(string action, string message, string formattedException);
    }
}
