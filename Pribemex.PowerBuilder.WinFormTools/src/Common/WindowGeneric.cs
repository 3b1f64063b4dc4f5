namespace Pribemex.PowerBuilder.WinFormTools.Common
{
    public static class WindowGeneric
    {
        /// <summary>
        /// The folder the file picker starts in and remembers; null for none.
        /// </summary>
        public static string InitialDirectory { get; set; }
    }
}
