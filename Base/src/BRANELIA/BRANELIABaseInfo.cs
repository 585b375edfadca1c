/*
 * Holds a list of info fields and a list of dynamic fields, and joins the set info fields into one
 * row with a divider between columns.
 */
using System.Collections.Generic;

namespace Base.BRANELIA
{
  public class BRANELIABaseInfo
  {
    public LinkedList<BRANELIAInfoField> InfoFields;
    public LinkedList<BRANELIAInfoField> DynamicFields;

    public BRANELIABaseInfo()
    {
      InfoFields = new LinkedList<BRANELIAInfoField>();
      DynamicFields = new LinkedList<BRANELIAInfoField>();
    }

    public virtual string GetFieldsString(int num_columns, string divider)
    {
      SortedList<int, string> sorted = new SortedList<int, string>();

      // If two set fields share a column index, the later one wins; indexes outside 0 to
      // num_columns-1 are dropped.
      foreach (BRANELIAInfoField field in InfoFields)
        if (field.IsSet)
          sorted[field.ColumnIndex] = field.Value;

      string res = "";
      // Empty columns still get their divider: three columns with only column 1 set to "x" and
      // divider "|" give "|x|".
      for (int i = 0; i < num_columns; i++)
      {
        if (i > 0) res += divider;
        if (sorted.ContainsKey(i)) res += sorted[i];
      }
      return res;
    }

    /// <summary>
    /// The base version only empties DynamicFields.
    /// </summary>
    public virtual void PrepareDynamicFieldsList() { DynamicFields.Clear(); }
  }
}
