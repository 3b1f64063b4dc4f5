namespace Pribemex.PowerBuilder.WinFormTools.DotNetGenerator
{
    /// <summary>
    /// One generated DotNetObject object, wrapping the .NET class ClassFull.
    /// </summary>
    internal class PBObjectModel
    {
        public string Name { get; set; }

        public string Suffix { get; set; }

        public string ClassFull { get; set; }

        /// <summary>
        /// The object name, also used for its file name.
        /// </summary>
        public string GetDispaly(DotNetGeneratorViewModel viewModel)
        {
            return viewModel.PrefixClass + Name + Suffix;
        }
    }
}
