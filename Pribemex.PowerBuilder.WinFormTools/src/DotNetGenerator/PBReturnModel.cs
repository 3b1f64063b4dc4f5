namespace Pribemex.PowerBuilder.WinFormTools.DotNetGenerator
{
    /// <summary>
    /// Return type of a generated wrapper function. Type and Prefix come from the converter mappings.
    /// </summary>
    internal class PBReturnModel
    {
        public int ArrayCount { get; set; }

        public string Type { get; set; }

        public int ArrayRank { get; set; }

        public bool IsVoid { get; set; }

        public string Prefix { get; set; }
    }
}
