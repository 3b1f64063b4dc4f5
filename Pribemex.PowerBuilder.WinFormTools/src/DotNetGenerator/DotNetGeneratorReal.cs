/*
 * Opens the generator dialog modally from one encoded string and hands the chosen PBL and SRU
 * paths back through ref parameters. ParseString splits the input into a default PBT and a map
 * from names to value lists. IsViewClosed records whether the dialog is showing, and Close can end
 * the dialog from outside while Open is waiting.
 */
using System.Collections.Generic;
using Pribemex.PowerBuilder.WinFormTools.Common;
using Pribemex.PowerBuilder.WinFormTools.Common.Helper;

namespace Pribemex.PowerBuilder.WinFormTools.DotNetGenerator;

public class DotNetGeneratorReal : IDotNetGenerator
  {
    public bool IsViewClosed = true;

    private DotNetGeneratorView _dotNetGeneratorView;

    public void Open(string strFiles, ref string strPBL, ref string strSRU)
    {
      WindowGeneric.InitialDirectory = null;

      string strDefaultPBT = string.Empty;
      // Input format: "<pbt>?<name><v1;v2;>|...". Example: "a.pbt?x.dll<A;B;>|" gives default PBT
      // "a.pbt" and the entry "x.dll" → ["A","B"].
      var strTreeNodes = ParseString(strFiles, ref strDefaultPBT);

      IsViewClosed = false;

      _dotNetGeneratorView = new DotNetGeneratorView(strTreeNodes, strDefaultPBT)
      {
        PBLFile = strPBL,
        SRUFile = strSRU
      };

      // Blocks until the dialog closes; only then are the view's paths copied back into the
      // caller's ref arguments.
      DialogHelper.ShowDialog(_dotNetGeneratorView);
      _dotNetGeneratorView.Dispose();
      IsViewClosed = true;
      strPBL = _dotNetGeneratorView.PBLFile;
      strSRU = _dotNetGeneratorView.SRUFile;
    }

    private static Dictionary<string, string[]> ParseString(string strFiles, ref string strDefaultPBT)
    {
      Dictionary<string, string[]> lstResult = new();
      strFiles = strFiles.TrimEnd('|');
      string[] strFilesPreSplit = strFiles.Split('?');
      // Without a '?' the result is empty and the default PBT stays empty. A blank item stops
      // parsing, and a repeated name makes Dictionary.Add throw.
      if (strFilesPreSplit.Length > 1)
      {
        strDefaultPBT = strFilesPreSplit[0];
        string[] strFilesSplit = strFilesPreSplit[1].Split('|');
        foreach (string item in strFilesSplit)
        {
          if (string.IsNullOrWhiteSpace(item))
          {
            break;
          }

          int iIndex = item.IndexOf('<');
          string strNameKey = item.Substring(0, iIndex);
          string[] strValue = item.Substring(iIndex + 1).TrimEnd('>').TrimEnd(';').Split(';');
          lstResult.Add(strNameKey, strValue);
        }
      }

      return lstResult;
    }

    public void Close()
    {
      // Does nothing when Open has never created a view.
      if (_dotNetGeneratorView == null)
      {
        return;
      }

      IsViewClosed = true;
      _dotNetGeneratorView.Close();
    }
  }
