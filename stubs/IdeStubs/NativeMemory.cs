// Stand-in for .NET 6's System.Runtime.InteropServices.NativeMemory, which net48 and Mono lack:
// only the two members the bridge calls. Like the real Alloc, the block is not zeroed.
namespace System.Runtime.InteropServices
{
    public static unsafe class NativeMemory
    {
        public static void* Alloc(nuint byteCount) => (void*)Marshal.AllocHGlobal((nint)byteCount);

        public static void Free(void* ptr) => Marshal.FreeHGlobal((nint)ptr);
    }
}
