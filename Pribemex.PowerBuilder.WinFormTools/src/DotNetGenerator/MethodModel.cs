/*
 * Serializable method record: a name, a return type and parameters, plus an optional link to the
 * property it was built from. IsEquals is the signature comparison that ParseMethods uses to drop
 * duplicates.
 */
using System;
using System.Collections.Generic;

namespace Pribemex.PowerBuilder.WinFormTools.DotNetGenerator
{
    [Serializable]
    public class MethodModel
    {
        public string? Name { get; set; }
        public TypeModel ReturnType { get; set; }
        public List<ParameterModel>? ParameterModels { get; set; }
        private PropertyModel? _propertyModel; 
        private PropertyEnum _propertyEnum;
        /// <summary>
        /// Compares the case-insensitive name, the GetFullName of the return type and of each
        /// parameter type, the parameter count, and each parameter's in and out flags. Display
        /// names leave out namespaces and by-ref marks, so M(Foo) from two namespaces compare
        /// equal, and so do M(int) and M(ref int).
        /// </summary>
        public bool IsEquals(MethodModel model)
        {
            if (Name!.ToLower() != model.Name!.ToLower())
            {
                return false;
            }
            if(DotNetDisplayExpansion.GetFullName(model.ReturnType)!=DotNetDisplayExpansion.GetFullName(ReturnType))
            {
                return false;
            }
            if(ParameterModels!.Count!=model.ParameterModels!.Count)
            {
                return false;
            }
            for (int i = 0; i < ParameterModels.Count; i++)
            {
                if (DotNetDisplayExpansion.GetFullName(ParameterModels[i].Type) != DotNetDisplayExpansion.GetFullName(model.ParameterModels![i].Type))
                {
                    return false;
                }
                if (ParameterModels[i].IsByIn!=model.ParameterModels![i].IsByIn)
                {
                    return false;
                }
                if (ParameterModels[i].IsByOut != model.ParameterModels![i].IsByOut)
                {
                    return false;
                }
                
            }
            return true;
        }
        /// <summary>
        /// PropertyModel's GetGetMethod and GetSetMethod call this. A method built by ParseMethods
        /// is not linked, so GetPropertyModel returns null for it.
        /// </summary>
        public void SetPropertyModel(PropertyModel propertyModel, PropertyEnum propertyEnum)
        {
            _propertyModel = propertyModel;
            _propertyEnum= propertyEnum;
        }
        public PropertyModel GetPropertyModel()
        {
            return _propertyModel!;
        }
        public PropertyEnum GetPropertyEnum()
        {
            return _propertyEnum;
        }
    }
}
