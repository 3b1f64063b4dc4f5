/*
 * Delegate signature taking a window handle, a message, and two parameters, and returning a
 * native-sized result.
 */
namespace Pribemex.PowerBuilder.WinFormTools.Common.WinAPI;
internal delegate nint HookProc(nint hWnd, uint msg, nint wParam, nint lParam);
