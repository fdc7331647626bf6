// The logging component's own interface class: a managed form of the COM class ILogger, whose
// default interface is _ILogger. Loggers (MemoryLogger, VisualLog_Class, VisualFileLog_CLass)
// implement it, and callers hold them through it.
namespace CydaRix
{
    public interface ILogger : _ILogger
    {
    }
}
