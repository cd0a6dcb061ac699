/*
 * Shared names for the default pipe and the ready-signal event.
 */
namespace DBService.Objects
{
    public static class Names
    {
        public const string DefaultPipeName = "DBService_DefaultPipe";
        public const string EventName = "DBService_Ready";
    }
}
