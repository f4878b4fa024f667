/*
 * Turns the first table of a DataSet into an o_Customer array with one element per row, each
 * filled by its own Mapping.
 */
using System;
using System.Data;

namespace Parameters
{
  public class os_Customer
  {
    public o_Customer[] objs;
    public bool isValid;

    public os_Customer()
    {
      isValid = false;
    }
    public bool Mapping(DataSet ds)
    {
      // A null DataSet, a DataSet with no tables, or an empty first table each return false before
      // isValid or objs is set.
      if (ds == null)
        return false;

      if (ds.Tables.Count < 1)
        return false;

      if (ds.Tables[0].Rows.Count < 1)
        return false;

      isValid = true;

      DataTable dt = ds.Tables[0];

      objs = new o_Customer[dt.Rows.Count];
      for (int i = 0; i < dt.Rows.Count; i ++)
      {
        objs[i] = new o_Customer();
        objs[i].Mapping(dt.Rows[i]);
      }

      return true;
    }
  }
}
