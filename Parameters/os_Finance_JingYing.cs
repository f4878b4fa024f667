/*
 * Turns the first table of a DataSet into an array of o_Finance_JingYing, one per row, in row
 * order. Mapping returns false and changes nothing for null, table-less or empty input.
 */
using System;
using System.Data;
namespace Parameters
{
    public class os_Finance_JingYing
    {
         public o_Finance_JingYing[] objs;
         public bool isValid;
         public os_Finance_JingYing()
         {
              isValid = false;
         }
         public bool Mapping(DataSet ds)
         {
              int i;
              DataTable aDataTable;
              if( ds == null )
              {
                   return false;
              }
              if( ds.Tables.Count == 0 )
              {
                   return false;
              }
              // Only Tables[0] is read, and any later tables are ignored.
              if( ds.Tables[0].Rows.Count < 1 )
              {
                   return false;
              }
              // This is set before the rows are mapped, so if a row throws, isValid stays true
              // while objs is only partly filled.
              isValid = true;
              aDataTable = ds.Tables[0];
              objs = new o_Finance_JingYing[aDataTable.Rows.Count];
              i = 0;
              while( i < aDataTable.Rows.Count )
              {
                   objs[i] = new o_Finance_JingYing();
                   objs[i].Mapping(aDataTable.Rows[i]);
                   i++;
              }
              return true;
         }
    }
}
