// Stand-in for kernel32 SetThreadExecutionState (RenriLor StandbyManager), which Mono does not have.
// Keeps the state asked for and returns the previous one, as Windows does.
namespace RenriLor.Utility
{
    public static partial class StandbyManager
    {
        private static EXECUTION_STATE current = EXECUTION_STATE.ES_CONTINUOUS;

        public static EXECUTION_STATE SetThreadExecutionState(EXECUTION_STATE esFlags)
        {
            EXECUTION_STATE previous = current;
            current = esFlags;
            return previous;
        }
    }
}
