/*
 * Serializable property record with its type and public read and write flags. It can produce
 * accessor MethodModel objects that stay linked to it through SetPropertyModel.
 */
using System;
using System.Collections.Generic;

namespace Pribemex.PowerBuilder.WinFormTools.DotNetGenerator
{
    [Serializable]
    public  class PropertyModel
    {
        public string? Name { get; set; }
        public TypeModel Type { get; set; }
        public bool IsReader { get; set; }
        public bool IsWrite { get; set; }
        /// <summary>
        /// Returns null when there is no public getter. The name always starts with "get_", and
        /// ReturnType is this property's own TypeModel object.
        /// </summary>
        public MethodModel? GetGetMethod()
        {
            if (IsReader)
            {
                MethodModel methodModel = new MethodModel();
                methodModel.Name = "get_" + Name;
                methodModel.ReturnType = Type;
                methodModel.ParameterModels = new List<ParameterModel>();
                methodModel.SetPropertyModel(this,PropertyEnum.Get);
                return methodModel;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Returns null when there is no public setter. Otherwise the result returns void and takes
        /// one parameter named "value" of the property type, which renders as "void set_Count(Int32
        /// value)".
        /// </summary>
        public MethodModel? GetSetMethod()
        {
            if (IsWrite)
            {
                MethodModel methodModel = new MethodModel();
                methodModel.Name = "set_" + Name;
                methodModel.ReturnType = new TypeModel() { IsVoid = true };
                methodModel.ParameterModels = new List<ParameterModel>();
                var argmeentModel = new ParameterModel();
                argmeentModel.Name = "value";
                argmeentModel.Type = Type;
                methodModel.ParameterModels.Add(argmeentModel);
                methodModel.SetPropertyModel(this,PropertyEnum.Set);
                return methodModel;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Only names are compared, case-insensitively, so two properties with the same name but
        /// different types count as equal.
        /// </summary>
        public bool IsEquals(PropertyModel model)
        {
            if (Name!.ToLower() != model.Name!.ToLower())
            {
                return false;
            }            
            return true;
        }
    }
}
