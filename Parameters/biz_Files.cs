/*
 * Static wrappers that each create a new db_Files and forward one call to it, so nothing is shared
 * between calls. Add, Modify and Delete return the bool from the matching db_Files method
 * unchanged. The query methods pass the returned DataSet to os_Files.Mapping and return null
 * whenever Mapping reports false. Otherwise they hand back either the whole os_Files or just its
 * first mapped o_Files.
 */
using System.Data;

namespace Parameters
{
    ///<summary>
    ///BIZ(biz_files)
    ///</summary>
    public class biz_Files
    {
        /// <summary>
        /// autoID is passed by ref, so any value db_Files.Update writes into it reaches the caller
        /// after the call.
        /// </summary>
        public static bool Modify(o_Files obj1, ref int autoID)
        {
            db_Files db=new db_Files();
            return db.Update(obj1,ref autoID);
        }
        public biz_Files()
        {
        }

        public static bool Add(o_Files obj1)
        {
            db_Files db=new db_Files();
            return db.Insert(obj1);
        }

        /// <summary>
        /// Like the single-argument Add, but autoID is passed by ref so the caller receives
        /// whatever db_Files.Insert stores in it.
        /// </summary>
        public static bool Add(o_Files obj1, ref int autoID)
        {
            db_Files db=new db_Files();
            return db.Insert(obj1,ref autoID);
        }

        public static bool Modify(o_Files obj1)
        {
            db_Files db=new db_Files();
            return db.Update(obj1);
        }

        /// <summary>
        /// fieldList is forwarded unchanged to db_Files.Update.
        /// </summary>
        public static bool Modify(o_Files obj1, string fieldList)
        {
            db_Files db = new db_Files();
            return db.Update( obj1, fieldList);
        }

        public static bool Delete(string str_FileID)
        {
            db_Files db=new db_Files();
            return db.Delete( str_FileID);
        }

        public static os_Files QueryAll()
        {
            DataSet ds;
            os_Files objs = null;
            db_Files db = new db_Files(); ;

            ds=db.SelectAll();

            objs = new os_Files();
            if(objs.Mapping(ds)== false)
                return null;
            return objs;
        }

        /// <summary>
        /// Returns objs[0] of the mapped array, or null when Mapping returns false.
        /// </summary>
        public static o_Files Query_oByID(string str_FileID)
        {
            DataSet ds;
            os_Files objs = null;
            db_Files db = new db_Files(); ;

            ds = db.SelectByID( str_FileID);

            objs = new os_Files();
            if(objs.Mapping(ds)== false)
                return null;
            return objs.objs[0];
        }

        /// <summary>
        /// Only the first mapped row is returned even if the condition matches several rows; use
        /// Query_osByCond to get them all.
        /// </summary>
        public static o_Files Query_oByCond( string cond)
        {
            DataSet ds;
            os_Files objs = null;
            db_Files db = new db_Files();;

            ds = db.SelectByCond( cond);

            objs = new os_Files();
            if(objs.Mapping(ds)== false)
                return null;
            return objs.objs[0];
        }
        public static os_Files Query_osByCond( string cond)
        {
            DataSet ds;
            os_Files objs = null;
            db_Files db = new db_Files();;

            ds = db.SelectByCond( cond);

            objs = new os_Files();
            if(objs.Mapping(ds)== false)
                return null;
            return objs;
        }
    } //end of class
}
