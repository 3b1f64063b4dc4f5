/*
 * Rejects a property whose type fails TypeCheck's parameter rule, which, unlike the return rule,
 * also rejects void; it adds one message with the type's display name.
 */
using System.Collections.Generic;
namespace Pribemex.PowerBuilder.WinFormTools.DotNetGenerator
{
    internal class PropertyCheck
    {
        public static bool IsError(PropertyModel property, ref List<string> listMessage)
        {
            bool isError = false;
            listMessage.Clear();
            bool isParamterTypeError = TypeCheck.IsErrorParameter(property.Type, ref listMessage);
            if (isParamterTypeError)
            {
                isError = true;
                listMessage.Add(string.Format(DotNetGeneratorLang.PropertyErrorMessage, DotNetDisplayExpansion.GetFullName(property.Type)));
            }
            return isError;
        }
    }
}
