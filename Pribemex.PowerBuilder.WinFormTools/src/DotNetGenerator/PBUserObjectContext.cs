/*
 * Turns the preview tree into PowerScript user object sources. WriteAllUserObject reads a
 * PBObjectModel from each object node's tag and a PBFunctionModel from each child node's tag.
 * GetUserObject then builds the file text as a list of lines. GetPrototype feeds both the forward
 * prototypes section and each function header, so the two always agree. With encapsulation on,
 * every generated function calls of_create first, and of_create returns at once when the assembly
 * is already valid. With try-catch also on, each call is wrapped and its error message is kept in
 * is_errortext.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Pribemex.PowerBuilder.WinFormTools.DotNetGenerator
{
    /// <summary>
    /// Writes one .sru source file per object node of the preview's library node, in the folder of
    /// the chosen library. Each object is a DotNetObject with one wrapper function per function node.
    /// </summary>
    internal class PBUserObjectContext
    {
        private readonly TreeNode _pblNode;

        public PBUserObjectContext(TreeNode pblNode)
        {
            _pblNode = pblNode;
        }

        /// <returns>The paths of the written files.</returns>
        public List<string> WriteAllUserObject(DotNetGeneratorViewModel viewModel)
        {
            List<string> files = new List<string>();
            // Files go into the folder of the selected library; a bare file name gives an empty
            // folder, so the paths are then relative to the working directory.
            string strDirectory = Path.GetDirectoryName(viewModel.SelectPBLFile);
            foreach (TreeNode objectNode in _pblNode.Nodes)
            {
                // Tags must be PBObjectModel on object nodes and PBFunctionModel on their
                // children, or these casts throw InvalidCastException.
                var objectModel = (PBObjectModel)objectNode.Tag;
                var functions = objectNode.Nodes.Cast<TreeNode>().Select(item => (PBFunctionModel)item.Tag).ToList();
                // The name matches the $PBExportHeader$ line; for example PrefixClass "n_", Name
                // "Calc" and Suffix "" give n_Calc.sru. An existing file of that name is
                // overwritten.
                string strFile = Path.Combine(strDirectory, objectModel.GetDispaly(viewModel) + ".sru");
                // Encoding.Unicode is UTF-16 little endian, written with a byte order mark.
                File.WriteAllText(strFile, GetUserObject(viewModel, objectModel, functions), Encoding.Unicode);
                files.Add(strFile);
            }

            return files;
        }

        private static string GetUserObject(DotNetGeneratorViewModel viewModel, PBObjectModel objectModel, List<PBFunctionModel> functions)
        {
            string strName = objectModel.GetDispaly(viewModel);
            bool isPackAge = viewModel.IsPackAgeObject;
            // The try-catch option is a part of the encapsulation option.
            bool isTryCatch = isPackAge && viewModel.IsTryCatch;
            // The assembly path and class name are put inside PowerScript string literals as
            // given.
            List<string> lines = new List<string>
            {
                "$PBExportHeader$" + strName + ".sru",
                "forward", "global type " + strName + " from dotnetobject", "end type", "end forward", "",
                "global type " + strName + " from dotnetobject", "end type", "global " + strName + " " + strName, "",
                "type variables",
                "public string is_assemblypath = \"" + viewModel.FileName + "\"",
                "public string is_classname = \"" + objectModel.ClassFull + "\""
            };
            // Only of_create uses idna_assembly, so it is declared only when that function is
            // generated.
            if (isPackAge)
            {
                lines.Add("private dotnetassembly idna_assembly");
            }

            if (isTryCatch)
            {
                lines.Add("public string is_errortext");
            }

            lines.AddRange(new[] { "end variables", "", "forward prototypes" });
            if (isPackAge)
            {
                lines.Add("public function boolean of_create ()");
            }

            // Prototypes follow node order, the same order the function bodies are written in
            // below.
            lines.AddRange(functions.Select(item => GetPrototype(viewModel, item)));
            lines.AddRange(new[] { "end prototypes", "" });
            if (isPackAge)
            {
                // Loads the assembly and binds this object to a new instance of the class, once.
                lines.AddRange(new[]
                {
                    "public function boolean of_create ();if isvalid(idna_assembly) then return true",
                    "idna_assembly = create dotnetassembly",
                    "if idna_assembly.loadwithdotnet(is_assemblypath) <> 1 or idna_assembly.createinstance(is_classname, this) <> 1 then",
                    "\tdestroy idna_assembly", "\treturn false", "end if", "return true", "end function", ""
                });
            }

            foreach (var function in functions)
            {
                lines.AddRange(GetFunction(viewModel, function, isPackAge, isTryCatch));
            }

            lines.AddRange(new[]
            {
                "on " + strName + ".create", "call super::create", "TriggerEvent( this, \"constructor\" )", "end on", "",
                "on " + strName + ".destroy", "TriggerEvent( this, \"destructor\" )", "call super::destroy", "end on", ""
            });
            // Lines are joined with CRLF; the empty strings in the list give the blank lines
            // between sections.
            return string.Join("\r\n", lines);
        }

        private static string GetPrototype(DotNetGeneratorViewModel viewModel, PBFunctionModel function)
        {
            // A void function becomes a subroutine with no return type; otherwise the kind is, for
            // example, "function long ", giving "public function long of_add (long al_a,long
            // al_b)".
            string strKind = function.ReturnModel.IsVoid ? "subroutine " : "function " + function.GetReturnType() + " ";
            return "public " + strKind + function.GetFunctionName(viewModel) + " (" + function.GetDeclareArguments(viewModel) + ")";
        }

        /// <summary>
        /// A method is called with its arguments, a getter reads the property and a setter assigns it.
        /// </summary>
        private static List<string> GetFunction(DotNetGeneratorViewModel viewModel, PBFunctionModel function, bool isPackAge, bool isTryCatch)
        {
            bool isVoid = function.ReturnModel.IsVoid;
            // The local result variable is named from the return prefix; for example Prefix "s"
            // gives "lsresult".
            string strResult = "l" + function.ReturnModel.Prefix + "result";
            string strArguments = string.Join(", ", function.ArumentModels.Select(item => item.GetCellName(viewModel.IsArgumentPrefix)));
            // For Name "Total" with one argument al_value: a getter gives this.Total, a setter
            // gives this.Total = al_value, and a method gives this.Total(al_value).
            string strCall = function.PropertyEnum == PropertyEnum.Get ? "this." + function.Name
                : function.PropertyEnum == PropertyEnum.Set ? "this." + function.Name + " = " + strArguments
                : "this." + function.Name + "(" + strArguments + ")";
            string strReturn = isVoid ? "return" : "return " + strResult;
            // After the semicolon, the header line carries a PowerScript comment naming the .NET
            // member, the same way of_create puts its first if on its header line.
            List<string> lines = new List<string>
            {
                GetPrototype(viewModel, function) + ";// .NET member: " + function.Name,
                "// Arguments: " + string.Join(", ", function.ArumentModels.Select(item => item.GetArumentNameType(viewModel.IsArgumentPrefix)))
            };
            if (!isVoid)
            {
                lines.Add(function.GetReturnDeclare(strResult));
                strCall = strResult + " = " + strCall;
            }

            if (isPackAge)
            {
                // When the object cannot be created, the function returns early; a non-void
                // function returns its declared but unassigned result.
                lines.Add("if not of_create() then " + strReturn);
            }

            // The catch keeps the message in is_errortext, and execution then goes on to the
            // return.
            lines.AddRange(isTryCatch
                ? new[] { "try", "\t" + strCall, "catch (runtimeerror lre_error)", "\tis_errortext = lre_error.getmessage()", "end try" }
                : new[] { strCall });
            lines.AddRange(new[] { strReturn, isVoid ? "end subroutine" : "end function", "" });
            return lines;
        }
    }
}
