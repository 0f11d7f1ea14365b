/*
 * One log entry of a collecting run, an entry of AppSession.Logs.
 */
namespace Obsalin
{
    public class Log
    {
    }
}
