using System.Collections.Generic;
using System.Linq;

namespace Pribemex.PowerBuilder.WinFormTools.DotNetGenerator
{
    /// <summary>
    /// One generated wrapper function: a .NET method, or the getter or setter of a property.
    /// </summary>
    internal class PBFunctionModel
    {
        public string Name { get; set; }

        public PropertyEnum PropertyEnum { get; set; }

        public PBReturnModel ReturnModel { get; set; }

        public List<PBArumentModel> ArumentModels { get; set; }

        public string Lastfix { get; set; }

        /// <summary>
        /// For example "of_add(long al_a,long al_b) long"; a void function shows no return type.
        /// </summary>
        public string GetDispaly(DotNetGeneratorViewModel viewModel)
        {
            string strReturn = ReturnModel.IsVoid ? "" : " " + GetReturnType();
            return GetFunctionName(viewModel) + "(" + GetDeclareArguments(viewModel) + ")" + strReturn;
        }

        public string GetFunctionName(DotNetGeneratorViewModel viewModel)
        {
            string strPrefix = PropertyEnum == PropertyEnum.Get ? viewModel.PrefixGetFunction
                : PropertyEnum == PropertyEnum.Set ? viewModel.PrefixSetFunction : viewModel.PrefixFunction;
            return strPrefix + Name.ToLower() + Lastfix;
        }

        public string GetDeclareArguments(DotNetGeneratorViewModel viewModel)
        {
            return string.Join(",", ArumentModels.Select(item => item.GetDeclareName(viewModel.IsArgumentPrefix)));
        }

        /// <summary>
        /// Declared as an argument would be: byte arrays give "blob", arrays of rank above 1 "any".
        /// </summary>
        public string GetReturnType()
        {
            return GetReturnDeclare("").Replace(" ", "");
        }

        /// <summary>
        /// A variable declaration of the return type, for example "long ll_result[]".
        /// </summary>
        public string GetReturnDeclare(string strName)
        {
            var model = new PBArumentModel { Type = ReturnModel.Type, ArrayCount = ReturnModel.ArrayCount, ArrayRank = ReturnModel.ArrayRank };
            return model.GetNameType(strName);
        }

        /// <summary>
        /// Same function name ignoring case, and same kind (plain, get or set).
        /// </summary>
        public bool IsEquals(PBFunctionModel model)
        {
            return Name.ToLower() == model.Name.ToLower() && PropertyEnum == model.PropertyEnum;
        }
    }
}
