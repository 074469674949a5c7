// Stand-in for kernel32 GetCurrentThreadId (RenriLor FirmUpDebug): the calling thread's id.
using System.Threading;

namespace RenriLor.Utility
{
    public partial class FirmUpDebug
    {
        public static uint GetCurrentThreadId()
        {
            return (uint)Thread.CurrentThread.ManagedThreadId;
        }
    }
}
