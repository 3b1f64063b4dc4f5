/*
 * Holds one converted method argument and renders it as PowerBuilder declaration, parameter-list
 * and call text. The optional name prefix is "a" plus the type prefix, or "ablo_" for rank-1 byte
 * arrays. Byte arrays are shown as blob, and arrays with rank above 1 are declared as any.
 */
namespace Pribemex.PowerBuilder.WinFormTools.DotNetGenerator;

public class PBArumentModel
  {
    public string Name { get; set; }

    public string Type { get; set; }

    public string Prefix { get; set; }

    public int ArrayCount { get; set; }

    public int ArrayRank { get; set; }

    public bool IsByRef { get; set; }

    public string GetDeclareName(bool isArgumentPrefix)
    {
      string nameAll = GetNameAll(isArgumentPrefix);
      return GetNameType(nameAll);
    }

    public string GetNameType(string strNameAll)
    {
      string strArray = "";
      string strRef = "";
      if (IsByRef)
      {
        strRef = "ref ";
      }

      // Multi-dimensional arrays are declared as "any", with the ref marker kept.
      if (ArrayRank > 1)
      {
        return strRef + "any " + strNameAll;
      }

      if (ArrayCount > 0)
      {
        strArray = "[]";
        // A byte array is a blob; ArrayCount 2 gives an array of blobs.
        if (Type == "byte")
        {
          if (ArrayCount == 2)
          {
            return strRef + "blob " + strNameAll + "[]";
          }

          return strRef + "blob " + strNameAll;
        }
      }

      return strRef + Type + " " + strNameAll + strArray;
    }

    public string GetNameAll(bool isArgumentPrefix)
    {
      // Example: Prefix "l_" and Name "Count" give "al_count"; without the prefix, just "count".
      string strPrefixName = isArgumentPrefix ? "a" + Prefix : "";

      if (ArrayCount > 0 && ArrayRank == 1 && Type == "byte")
      {
        strPrefixName = isArgumentPrefix ? "ablo_" : "";
      }

      return strPrefixName + Name.ToLower();
    }

    public string GetArumentNameType(bool isArgumentPrefix)
    {
      string nameAll = GetNameAll(isArgumentPrefix);
      string strArray = "";
      if (ArrayCount > 0)
      {
        if (ArrayCount == 1 && ArrayRank == 1 && Type == "byte")
        {
          return "blob " + nameAll;
        }

        if (ArrayCount == 2 && ArrayRank == 1 && Type == "byte")
        {
          return "blob " + nameAll + "[]";
        }

        // Rank 3 gives "[,,]", so a rank-2 long array shows as "long al_x[,]".
        strArray = "[";
        for (int i = 1; i < ArrayRank; i++)
        {
          strArray += ",";
        }

        strArray += "]";
      }

      return Type + " " + nameAll + strArray;
    }

    public string GetCellName(bool isArgumentPrefix)
    {
      string strRef = "";
      if (IsByRef)
      {
        strRef = "ref ";
      }
      else if (Type == "char")
      {
        strRef = "ref ";
      }

      return strRef + GetNameAll(isArgumentPrefix);
    }
  }
