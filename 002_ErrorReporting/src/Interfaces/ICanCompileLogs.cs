/*
 * Implemented by objects that can gather all logs on request.
 */
namespace ErrorReporting.Interfaces
{
    public interface ICanCompileLogs
    {
        void CompileAllLogs();
    }
}
