/*
 * Declares LogEntryTypes, an enum with no named values.
 */
namespace SELDANOR.Logger
{
    public enum LogEntryTypes { }
}
