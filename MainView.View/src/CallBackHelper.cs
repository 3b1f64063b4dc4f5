namespace MainView.View
{
    /// <summary>
    /// Turns a host callback pair into a delegate: the native stdcall function <c>callback</c> is
    /// called with the host's context <c>pDelegate</c>. No callback (0) gives null.
    /// </summary>
    internal static unsafe class CallBackHelper
    {
        internal static Action GetCallBackAction(nint pDelegate, nint callback)
        {
            if (callback == 0)
                return null;
            return () => ((delegate* unmanaged[Stdcall]<nint, void>)callback)(pDelegate);
        }

        internal static Func<bool> GetCallBackFun(nint pDelegate, nint callback)
        {
            if (callback == 0)
                return null;
            return () => ((delegate* unmanaged[Stdcall]<nint, int>)callback)(pDelegate) != 0;
        }
    }
}
