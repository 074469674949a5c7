using System.Runtime.InteropServices;

namespace RenriLor.Utility
{
    /// <summary>
    /// Declares kernel32 GetCurrentThreadId, which returns the native thread ID, distinct from the
    /// managed one.
    /// </summary>
    public partial class FirmUpDebug
    {
        //*************************************************
        //API処理
        //*************************************************

        //表示用
#if !STUBS
        [DllImport("kernel32.dll")]
        public static extern uint GetCurrentThreadId();
#endif
    }
}
