/*
 * Stores permission entries as Operator elements in an XML file whose root content is encrypted,
 * and keeps 权限ID rows in the RoleRight table in step with entries added or deleted. ReadRight
 * decrypts the file into a static document shared by every instance, and WriteRight encrypts a
 * copy of it and saves that. Queries load the document into a DataSet through a schema file and
 * filter it with DataTable.Select expressions. Operator and role queries first fetch 权限ID lists
 * from the database, then CreateFullMenu matches them against the XML entries and sorts the result
 * by 菜单顺序. The full menu of the last operator queried is cached in static fields until another
 * operator ID or a forced read replaces it.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Data;
using System.IO;

using Frame;
using Frame.Database;

using System.Text.RegularExpressions;

namespace Parameters
{
    public partial class db_Right : base_db
    {
        #region db_Right 的构造函数
        /// <summary>
        /// db_Right构造函数
        /// </summary>
        public db_Right()
        {
            // Add_Pass and Dec_Pass both build SymmetryCrypt from this value, so the same key is
            // used for writing and for reading back the rights file.
            pword = "mcyjk";
        }
        #endregion

        private string pword;

        /// <summary>
        /// Decrypted rights document shared by all instances. ReadRight hands out this same object,
        /// so Insert, Update, Delete and UpdateLocation change it in memory before saving, and
        /// those changes stay in memory whether or not the save succeeds.
        /// </summary>
        private static XmlDocument DocRight;

        /// <summary>
        /// Operator whose menu is held in OperatorAllRight. It is compared with string.Compare, so
        /// two null IDs count as equal.
        /// </summary>
        private static string LastOperatorID;

        /// <summary>
        /// Cached CreateFullMenu result for LastOperatorID. A null value here forces a rebuild on
        /// the next cached query.
        /// </summary>
        private static DataSet OperatorAllRight;


        #region 读写XML文件操作
        /// <summary>
        /// 写入操作权限数据
        /// </summary>
        /// <returns>写入成功返回true，写入失败返回false</returns>
        private bool WriteRight(XmlDocument tmp)
        {
            string str_File = global_Set.xml_RightFile;
            try
            {
                // Works on a copy made through InnerXml, so encrypting the root content does not
                // alter the cached document that callers usually pass in.
                XmlDocument p_xmlDocument = new XmlDocument();
                p_xmlDocument.InnerXml = tmp.InnerXml;

                //加密
                p_xmlDocument.DocumentElement.InnerXml = this.Add_Pass(p_xmlDocument.DocumentElement.InnerXml);

                // Only the root element's content is encrypted. The root tag stays plain, so
                // ReadRight can Load the file before decrypting it.
                p_xmlDocument.Save(str_File);
                return true;
            }
            catch
            {
                // Any exception, from encryption or from Save, is reported only as false.
                return false;
            }
        }

        /// <summary>
        /// 读取操作权限数据
        /// </summary>
        /// <param name="is每次加载文件">是否重新加载文件</param>
        /// <returns></returns>
        private XmlDocument ReadRight(bool is每次加载文件 = false)
        {
            // Unless a reload is asked for, the first successful load is reused and the file is
            // not read again.
            if (!is每次加载文件 && db_Right.DocRight != null)
            {
                return db_Right.DocRight;
            }
            // The new document is put in the static field before Load runs. If Load or decryption
            // throws, later cached reads return this document rather than trying the file again.
            db_Right.DocRight = new System.Xml.XmlDocument();
            string tmp = global_Set.xml_RightFile;

            db_Right.DocRight.Load(tmp);

            //解密
            db_Right.DocRight.DocumentElement.InnerXml = this.Dec_Pass(db_Right.DocRight.DocumentElement.InnerXml);

            return db_Right.DocRight;
        }

        /// <summary>
        /// Does the same as ReadRight(true), but is public and always reloads and decrypts the
        /// file.
        /// </summary>
        public XmlDocument ReadRight_重新读文件()
        {
            string tmp;

            tmp = global_Set.xml_RightFile;
            db_Right.DocRight = new System.Xml.XmlDocument();
            db_Right.DocRight.Load(tmp);
            //解密
            db_Right.DocRight.DocumentElement.InnerXml = this.Dec_Pass(db_Right.DocRight.DocumentElement.InnerXml);

            return db_Right.DocRight;
        }
        #endregion


        #region 操作权限 简化接口

        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="obj1">o_Right 类型 的一个对象</param>
        /// <returns></returns>
        public bool Insert(o_Right obj1)
        {
            try
            {
                Type type1 = typeof(o_Right);
                XmlNode xmlSubOperator;
                // Every private instance field of o_Right becomes one child element. The field
                // name minus its first character is used both as the element name and as the
                // property read, so a field named _X yields element X filled from property X.
                System.Reflection.FieldInfo[] afi = type1.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                XmlDocument doc1 = ReadRight();
                XmlNode xmlRow;
                xmlRow = doc1.CreateNode("element", "Operator", "");
                string field;
                string str_Sql;

                //更新操作权限最大数值
                obj1.权限ID = GetMaxID() + 1;

                // 权限ID was just set to the largest existing ID plus one: with IDs 3, 7 and 12 the
                // new entry gets 13. It gets 1 when there are no entries, or when any existing ID
                // fails to parse, because GetMaxID then returns 0.
                foreach (System.Reflection.FieldInfo fi1 in afi)
                {
                    #region 取出对象的库字段名,再给他赋值
                    xmlSubOperator = doc1.CreateNode("element", fi1.Name.Substring(1), "");
                    // If the property value is null, ToString throws and the catch makes Insert
                    // return false.
                    field = Frame.CommonX.ReturnPropertyResult(obj1, fi1.Name.Substring(1)).ToString();
                    // An empty value still adds the element, just without text, so every field is
                    // always present in the entry.
                    if (field != "")
                        xmlSubOperator.InnerText = field;
                    xmlRow.AppendChild(xmlSubOperator);
                    #endregion
                }

                // New entries go at the end of the root, so the file keeps insertion order.
                doc1.DocumentElement.AppendChild(xmlRow);

                // The database row carries only the new 权限ID. The XML entry holds all the other
                // fields.
                str_Sql = "INSERT INTO RoleRight (权限ID) VALUES (" + obj1.权限ID.ToString() + ")";

                // The XML is saved before the SQL runs. If the INSERT then fails, the file already
                // holds the new entry while the method returns false.
                if (!WriteRight(doc1))
                    return false;

                return dbFunction.ExecuteSQL(str_Sql);
            }
            catch
            {
                return false;
            }

        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="obj1">o_Right 类型 的一个对象</param>
        /// <returns></returns>
        public bool Update(o_Right obj1)
        {
            try
            {
                XmlDocument doc1;
                XmlNode n1, n2 = null;
                XmlNode xmlRow;

                Type type1 = typeof(o_Right);
                System.Reflection.FieldInfo[] afi = type1.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                string field;

                doc1 = this.ReadRight();

                // The entry is matched on the exact text of its 权限ID element. The ID itself is
                // never changed by Update.
                n1 = doc1.DocumentElement.SelectSingleNode("//Operator[权限ID='" + obj1.权限ID.ToString() + "']");
                if (n1 == null)
                    return false;

                // The old entry is removed and a rebuilt one is appended, so an updated entry
                // moves to the end of the root. Any element not backed by an o_Right field is
                // dropped.
                doc1.DocumentElement.RemoveChild(n1);

                xmlRow = doc1.CreateNode("element", "Operator", "");

                foreach (System.Reflection.FieldInfo fi1 in afi)
                {
                    #region 取出对象的库字段名,再给他赋值
                    n2 = doc1.CreateNode("element", fi1.Name.Substring(1), "");
                    field = Frame.CommonX.ReturnPropertyResult(obj1, fi1.Name.Substring(1)).ToString();
                    if (field != "")
                        n2.InnerText = field;
                    #endregion

                    xmlRow.AppendChild(n2);
                }

                doc1.DocumentElement.AppendChild(xmlRow);

                // Only the XML changes here. RoleRight is untouched, because the ID stays the
                // same.
                return WriteRight(doc1);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 按ID删除
        /// </summary>
        /// <param name="str_ID_Value">ID值</param>
        /// <returns></returns>
        public bool Delete(string str_ID_Value)
        {
            try
            {
                int iRightID;
                // The SQL uses the parsed number but the XPath uses the raw text, so "07" parses
                // to 7 yet does not match an entry whose 权限ID text is "7".
                if (!int.TryParse(str_ID_Value, out iRightID))
                    return false;

                XmlNode xmlRow;
                XmlDocument doc1 = this.ReadRight();
                string str_Sql;

                // Searches anywhere in the document by the 权限ID text, but removes the node as a
                // direct child of the root. A match that sits deeper in the tree would make
                // RemoveChild throw, and the method would return false.
                xmlRow = doc1.DocumentElement.SelectSingleNode("//Operator[权限ID='" + str_ID_Value + "']");
                if (xmlRow == null)
                    return false;
                //删除有和父节点的连接
                doc1.DocumentElement.RemoveChild(xmlRow);
                //删除从表权限的信息
                str_Sql = "Delete from RoleRight where 权限ID=" + iRightID.ToString();

                // As in Insert, the file is saved first. A failed DELETE leaves the entry gone
                // from XML while the RoleRight rows remain.
                if (!WriteRight(doc1))
                {
                    return false;
                }

                return dbFunction.ExecuteSQL(str_Sql);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 不可用
        /// </summary>
        /// <param name="str_Cond"></param>
        /// <returns></returns>
        public bool DeleteByCond(string str_Cond)
        { return false; }

        /// <summary>
        /// 更新一个权限控制的坐标信息
        /// </summary>
        /// <param name="sRightID"></param>
        /// <param name="newX"></param>
        /// <param name="newY"></param>
        /// <returns></returns>
        public bool UpdateLocation(string sRightID, int newX, int newY)
        {
            try
            {
                XmlNode xmlRow, xmlNodeX, xmlNodeY;
                XmlDocument doc1 = this.ReadRight();
                // sRightID is not checked and is used as-is for the text match.
                xmlRow = doc1.DocumentElement.SelectSingleNode("//Operator[权限ID='" + sRightID + "']");
                if (xmlRow == null)
                    return false;

                // Both 按钮坐标_X and 按钮坐标_Y must already exist in the entry. Neither is created here, and
                // if either is missing nothing is changed.
                xmlNodeX = xmlRow.SelectSingleNode("按钮坐标_X");
                xmlNodeY = xmlRow.SelectSingleNode("按钮坐标_Y");
                if (xmlNodeX == null)
                {
                    return false;
                }
                if (xmlNodeY == null)
                {
                    return false;
                }
                // Only these two texts change. Unlike Update, the entry keeps its position and all
                // its other elements.
                xmlNodeX.InnerText = newX.ToString();
                xmlNodeY.InnerText = newY.ToString();

                return WriteRight(doc1);
            }
            catch
            {
                return false;
            }
        }


        #endregion


        #region 操作权限基本操作
        /// <summary>
        /// 操作权限数据整表选择
        /// </summary>
        /// <returns>返回当前所有的操作权限信息数据集</returns>
        public DataSet SelectAll()
        {
            // A null condition becomes "1=1" in AllMenuInXML, so every entry is returned, sorted
            // by 权限ID.
            return this.AllMenuInXML();
        }


        /// <summary>
        /// 按条件选择操作权限数据
        /// </summary>
        /// <param name="strCond">操作权限数据选择条件</param>
        /// <returns>返回当前所有的操作权限信息数据集</returns>
        public DataSet SelectByCondition(string strCond)
        {
            return this.AllMenuInXML(strCond);
        }

        /// <summary>
        /// 按权限ID查询操作权限数据
        /// </summary>
        /// <param name="str_权限ID">权限ID的条件</param>
        /// <returns>返回当前所有的操作权限信息数据集</returns>
        public DataSet Select_oByID(string str_权限ID)
        {
            // "5" becomes the filter 权限ID=5. The text is not checked, so a non-numeric ID makes
            // the filter fail and the result is null.
            return this.AllMenuInXML("权限ID=" + str_权限ID);
        }


        /// <summary>
        /// 按类型名查询操作权限
        /// </summary>
        /// <param name="strType">类型条件</param>
        /// <param name="strRoleID">角色ID</param>
        /// <returns></returns>
        public DataSet SelectByCond(string strType, string strRoleID)
        {
            // This is a prefix match: strType "File" gives (Type like 'File%').
            string filterCond = "(Type like '" + strType + "%')";

            // With no role, entries from every role are returned. Otherwise only the entries
            // listed for that RoleID in RoleRight are returned.
            if (strRoleID == null || strRoleID == "")
            {
                return this.AllMenuInXML(filterCond);
            }
            else
            {
                return this.SelectRoleRightByCond(strRoleID, filterCond);
            }
        }

        /// <summary>
        /// 按类型查询操作权限菜单
        /// </summary>
        /// <param name="strType">类型</param>
        /// <returns>返回当前所有的操作权限信息数据集</returns>
        public DataSet SelectByType(string strType)
        {
            // Exact match on Type, as opposed to the prefix match in SelectByCond.
            string cstr = "Type ='" + strType + "'";
            return AllMenuInXML(cstr);
        }

        /// <summary>
        /// 按类型的名称Like查询 操作权限菜单
        /// </summary>
        /// <param name="strcond">带%等 LiKE的查询条件 Like"File%" </param>
        /// <returns>返回当前所有的操作权限信息数据集</returns>
        public DataSet SelectByTypeName(string strcond)
        {
            // strcond is used verbatim as a DataTable filter expression.
            return this.AllMenuInXML(strcond);
        }


        /// <summary>
        /// 按类型查询操作员操作权限菜单
        /// </summary>
        /// <param name="strType">类型</param>
        /// <param name="strOperatorID">操作员ID</param>
        /// <returns>返回当前所有的操作权限信息数据集</returns>
        public DataSet SelectByOperator(string strType, string strOperatorID)
        {
            // With an operator ID, SelectOnlyOperatorRightByCond reads only the OperatorRight
            // table, so rights the operator gets through roles are not included here.
            string str_Filter = "(Type like '" + strType + "%')";
            if (strOperatorID == null || strOperatorID == "")
            {
                return this.AllMenuInXML(str_Filter);
            }

            return this.SelectOnlyOperatorRightByCond(strOperatorID, str_Filter);
        }
        #endregion


        #region 操作权限的菜单 扩展 接口
        /// <summary>
        /// 不带条件查询整表所有的operator信息
        /// </summary>
        /// <returns>返回当前所有的操作权限信息数据集</returns>
        public DataSet AllMenuInXML()
        {
            return AllMenuInXML(null);
        }


        /// <summary>
        /// 按照条件获取操作权限信息,如果没有条件,则返回全部的信息
        /// </summary>
        /// <param name="str_Cond">带条件查询字符串</param>
        /// <param name="is每次加载文件">是否重新加载文件</param>
        /// <returns></returns>
        public DataSet AllMenuInXML(string str_Cond, bool is每次加载文件 = false)
        {
            try
            {
                // The document is written to memory so the DataSet can read it against the schema.
                // Position is reset because Save leaves the stream at its end.
                MemoryStream str1 = new MemoryStream();
                XmlDocument doc1 = this.ReadRight(is每次加载文件);
                doc1.Save(str1);
                str1.Position = 0;

                DataSet myDataSet = new DataSet();
                // The schema fixes the table and column names and types. Tables[0] below is the
                // first table it defines.
                myDataSet.ReadXmlSchema(global_Set.AppStartPath + "\\Shema\\Shema_Right.xsd");

                myDataSet.ReadXml(str1);
                DataRow row1;
                DataRow[] rows1;
                int i;

                // Both null and empty become "1=1", a filter that matches every row.
                if (str_Cond == null)
                {
                    str_Cond = "1=1";
                }
                if (str_Cond == "")
                {
                    str_Cond = "1=1";
                }

                DataTable aTable = myDataSet.Tables[0];
                // No rows gives null, not an empty DataSet. Every caller checks for null.
                if (aTable == null || aTable.Rows.Count < 1)
                {
                    return null;
                }
                // Clone copies only the columns, so the result holds just the selected rows.
                DataTable tableT = myDataSet.Tables[0].Clone();
                // Rows come back ordered by 权限ID. A malformed condition throws here and the catch
                // returns null.
                rows1 = aTable.Select(str_Cond, "权限ID");

                DataSet ds1 = new DataSet();

                if (rows1 != null && rows1.Length >= 1)
                {
                    for (i = 0; i < rows1.Length; i++)
                    {
                        row1 = (DataRow)rows1[i];
                        // Rows.Add with ItemArray creates a new row in tableT holding the same
                        // values.
                        tableT.Rows.Add(row1.ItemArray);
                    }
                }
                else
                {
                    // A condition that matches nothing also yields null.
                    return null;
                }

                if (tableT.Rows.Count < 1)
                {
                    return null;
                }

                ds1.Tables.Add(tableT);

                return ds1;
            }
            catch
            {
                return null;
            }
        }



        /// <summary>
        /// 选择操作员的所有权限信息
        /// </summary>
        /// <param name="strOperatorID">操作员ID的条件</param>
        /// <returns></returns>
        public DataSet SelectAllMenu(string strOperatorID)
        {
            // Binds to the two-string overload, because null cannot convert to bool. It therefore
            // uses the static menu cache.
            return this.SelectOperatorRightByCond(strOperatorID, null);
        }


        /// <summary>
        /// 按操作员ID从从表选择出所有的操作信息。然后再到主表AllMenuInXML去查找。
        /// </summary>
        /// <param name="strOperatorID">操作员的ID</param>
        /// <returns>的信息包含了操作表的信息。</returns>
        public DataSet SelectAllByOperator(string strOperatorID)
        {
            return this.SelectOperatorRightByCond(strOperatorID, null);
        }

        /// <summary>
        /// 按操作员ID强制重新组织操作权限信息
        /// </summary>
        /// <param name="strOperatorID">操作员的ID</param>
        /// <returns></returns>
        public DataSet SelectAllByOperator_强制读取(string strOperatorID)
        {
            // Rebuilds the cached menu even for the same operator. The rights file itself is not
            // reloaded.
            return this.SelectOperatorRightByCond(strOperatorID, null, true);
        }

        /// <summary>
        /// 查询角色的权限信息
        /// </summary>
        /// <param name="strOperatorID">角色ID</param>
        /// <returns>DataSet软件数据集</returns>
        public DataSet SelectRoleRight(string strOperatorID)
        {
            // The argument is used as a RoleID, not as an operator ID.
            return this.SelectOperatorRoleRightByCond(strOperatorID, null);
        }


        /// <summary>
        /// 查询操作员相应等级的权限信息
        /// </summary>
        /// <param name="strOperatorID">操作员ID</param>
        /// <param name="iLevel">聪敏等级</param>
        /// <param name="programName">程序名称</param>
        /// <returns></returns>
        public DataSet SelectMenuByLevel(string strOperatorID, int iLevel, string programName)
        {
            string cstr;
            string[] Str_AllFilter = new string[5];
            // With iLevel 2 and programName "X" this joins to (菜单层次 = 2 and 程序分类 like '%X%').
            Str_AllFilter[0] = "(菜单层次 = ";
            Str_AllFilter[1] = iLevel.ToString();
            Str_AllFilter[2] = " and 程序分类 like '%";
            Str_AllFilter[3] = programName;
            Str_AllFilter[4] = "%')";
            cstr = string.Concat(Str_AllFilter);
            return this.SelectOperatorRightByCond(strOperatorID, cstr);
        }


        /// <summary>
        /// 查询操作员某菜单编号的权限信息
        /// </summary>
        /// <param name="strOperatorID">操作员ID</param>
        /// <param name="iParentID">菜单编号</param>
        /// <returns></returns>
        public DataSet SelectMenuByParent(string strOperatorID, int iParentID)
        {
            // iParentID 10 gives 上级菜单ID = 10. The result is sorted by 菜单顺序 in
            // SelectOperatorRightByCond.
            string strcond = "上级菜单ID = " + iParentID.ToString();
            return this.SelectOperatorRightByCond(strOperatorID, strcond);
        }
        #endregion



        #region 获取全部的数据 依据操作员权限ID ，然后按照filter进行集合
        /// <summary>
        /// 菜单查询与组织。
        /// </summary>
        /// <param name="strOperatorID"></param>
        /// <param name="is每次加载文件"></param>
        /// <returns></returns>
        public DataSet SelectOperatorRightByCond(string strOperatorID, bool is每次加载文件 = false)
        {
            // Skips the static cache entirely. The reload flag reaches ReadRight through
            // AllMenuInXML, so with true the file is read again.
            return CreateFullMenu(this.SelectAllMenuID(strOperatorID), "", is每次加载文件);
        }



        #region 根据操作员选择所有的菜单信息
        /// <summary>
        /// 查找指定操作员的权限信息
        /// 当前操作员的权限的步骤是
        /// 1、按照操作员从操作员权限表和其角色的角色权限表选出权限ID，组织出操作员的全部菜单并缓存
        /// 2、按照条件从缓存的菜单中选出满足条件的操作权限数据集
        /// 3、指定的排序方法进行排序
        /// </summary>
        /// <param name="strOperatorID"></param>
        /// <param name="str_Cond"></param>
        /// <param name="is强制读取"></param>
        /// <returns></returns>
        public DataSet SelectOperatorRightByCond(string strOperatorID, string str_Cond, bool is强制读取)
        {
            DataTable tableT;
            DataRow row1;
            DataRow row2;
            DataSet myDataSet;

            DataRow[] rows;

            int i;

            // Rebuilds when forced, when nothing is cached, or when a different operator is asked
            // for. Otherwise the cached menu is reused.
            if (is强制读取 || db_Right.OperatorAllRight == null || string.Compare(strOperatorID, db_Right.LastOperatorID) != 0)
            {
                // This call does not pass the reload flag, so even a forced rebuild uses the
                // cached document rather than rereading the file.
                DataSet dsMenuID = this.CreateFullMenu(this.SelectAllMenuID(strOperatorID), "");
                db_Right.OperatorAllRight = dsMenuID;
                db_Right.LastOperatorID = strOperatorID;

                // A null result is also stored, and null triggers a rebuild, so an operator with
                // no rights causes a database query on every call.
                if (db_Right.OperatorAllRight == null)
                {
                    return null;
                }
            }

            // Returns the cached DataSet object itself, not a copy, so changes made by a caller
            // show up in later cached results.
            if (str_Cond == null || str_Cond == "")
            {
                return db_Right.OperatorAllRight;
            }

            tableT = db_Right.OperatorAllRight.Tables[0].Clone();
            // The filtered rows are ordered by 菜单顺序. A condition that matches nothing yields null
            // below.
            rows = db_Right.OperatorAllRight.Tables[0].Select(str_Cond, "菜单顺序");
            if (rows == null)
            {
                return null;
            }
            if(rows.Length < 1)
            {
                return null;
            }

            myDataSet = new DataSet();

            for (i = 0; i < rows.Length; i++)
            {
                row1 = rows[i];
                row2 = tableT.NewRow();
                // Copies the values into a new row of tableT, because a DataRow cannot belong to
                // two tables.
                row2.ItemArray = row1.ItemArray;

                tableT.Rows.Add(row2);
            }

            myDataSet.Tables.Add(tableT);
            return myDataSet;
        }


        /// <summary>
        /// 菜单查询与组织。
        /// </summary>
        /// <param name="strOperatorID"></param>
        /// <param name="str_Cond"></param>
        /// <returns></returns>
        public DataSet SelectOperatorRightByCond(string strOperatorID, string str_Cond)
        {
            // Shorthand for the cached form with no forced rebuild.
            return SelectOperatorRightByCond(strOperatorID, str_Cond, false);
        }
        #endregion
        #endregion



        #region 获取不同性质的权限数据 扩展
        /// <summary>
        /// 根据操作员选择角色的菜单信息
        /// </summary>
        /// <param name="strOperatorID"></param>
        /// <param name="str_Cond"></param>
        /// <returns></returns>
        private DataSet SelectOperatorRoleRightByCond(string strOperatorID, string str_Cond)
        {

            DataSet dsMenuID;
            DataTable tableT;
            DataRow row1 = null;
            DataRow row2;
            int i;
            // Not cached. The rights are those RoleRight lists for the given ID used as RoleID.
            dsMenuID = this.CreateFullMenu(this.SelectRightRoleMenuID(strOperatorID), "");
            if (dsMenuID == null)
                return null;


            if (str_Cond == null || str_Cond == "")
            {
                return dsMenuID;
            }

            tableT = dsMenuID.Tables[0];
            // A malformed condition throws here, and this method does not catch it.
            DataRow[] rows = tableT.Select(str_Cond, "菜单顺序");
            if (rows == null)
            {
                return null;
            }

            DataSet dsResult = new DataSet();
            tableT = dsMenuID.Tables[0].Clone();

            // An empty selection returns null rather than an empty table.
            if (rows != null && rows.Length >= 1)
            {
                for (i = 0; i < rows.Length; i++)
                {
                    row1 = rows[i];
                    row2 = (DataRow)tableT.NewRow();
                    row2.ItemArray = row1.ItemArray;
                    tableT.Rows.Add(row2);
                }
            }
            else
            {
                return null;
            }

            dsResult.Tables.Add(tableT);
            return dsResult;
        }




        /// <summary>
        /// Not cached, and built only from the OperatorRight rows of this operator, without role
        /// rights. Its filtering matches SelectOperatorRoleRightByCond.
        /// </summary>
        private DataSet SelectOnlyOperatorRightByCond(string strOperatorID, string str_Cond)
        {
            DataSet dsMenuID;
            DataTable tableT;
            DataRow row1 = null;
            DataRow row2;
            int i;
            dsMenuID = this.CreateFullMenu(this.SelectOperatorMenuID(strOperatorID), "");
            if (dsMenuID == null)
                return null;
            if (str_Cond == null || str_Cond == "")
            {
                return dsMenuID;
            }

            tableT = dsMenuID.Tables[0];
            DataRow[] rows = tableT.Select(str_Cond, "菜单顺序");
            if (rows == null)
            {
                return null;
            }

            DataSet dsResult = new DataSet();
            tableT = dsMenuID.Tables[0].Clone();

            if (rows != null && rows.Length >= 1)
            {
                for (i = 0; i < rows.Length; i++)
                {
                    row1 = rows[i];
                    row2 = (DataRow)tableT.NewRow();
                    row2.ItemArray = row1.ItemArray;
                    tableT.Rows.Add(row2);
                }
            }
            else
            {
                return null;
            }
            dsResult.Tables.Add(tableT);
            return dsResult;
        }


        /// <summary>
        /// 根据角色ID选择菜单
        /// </summary>
        /// <param name="strRoleID"></param>
        /// <param name="str_Cond"></param>
        /// <returns></returns>
        private DataSet SelectRoleRightByCond(string strRoleID, string str_Cond)
        {
            DataSet dsMenuID;
            DataTable tableT;
            DataRow[] rows1;
            DataRow row1 = null;
            DataRow row2;
            DataSet dsResult;
            int i;


            // Filters the full menu of one role, identified by its RoleID.
            dsMenuID = this.CreateFullMenu(this.SelectRoleMenuID(strRoleID), "");
            if (dsMenuID == null)
                return null;


            if (str_Cond == null || str_Cond == "")
            {
                return dsMenuID;
            }

            tableT = dsMenuID.Tables[0];
            rows1 = tableT.Select(str_Cond, "菜单顺序");
            if (rows1 == null)
            {
                return null;
            }

            dsResult = new DataSet();
            tableT = dsMenuID.Tables[0].Clone();

            if (rows1 != null && rows1.Length >= 1)
            {
                for (i = 0; i < rows1.Length; i++)
                {
                    row1 = rows1[i];
                    row2 = (DataRow)tableT.NewRow();
                    row2.ItemArray = row1.ItemArray;
                    tableT.Rows.Add(row2);
                }
            }
            else
            {
                return null;
            }
            dsResult.Tables.Add(tableT);
            return dsResult;
        }

        /// <summary>
        /// 按操作权限ID查询窗体限制条件
        /// </summary>
        /// <param name="sRightId"></param>
        /// <returns></returns>
        public string getFormLimitStr(string sRightId)
        {
            // Requires Subever=0 and subflag=0 as well as the given 权限ID. sRightId is inserted
            // unquoted, as a number.
            string cstr = "(Subever=0) and (subflag=0) and 权限ID=" + sRightId;

            DataSet ds1 = this.AllMenuInXML(cstr);

            if (ds1 == null || ds1.Tables[0].Rows.Count < 1)
            {
                return "";
            }
            // Returns column index 8, the ninth column in schema order, of the first match. An
            // empty string means nothing matched.
            return ds1.Tables[0].Rows[0][8].ToString();
        }
        #endregion


        /// <summary>
        /// 获取权限中权限ID的最大值
        /// </summary>
        /// <returns></returns>
        private int GetMaxID()
        {
            try
            {
                int iMaxID = 0;
                XmlDocument doc1 = this.ReadRight();
                // Scans every Operator/权限ID node in the document, wherever it sits.
                foreach (XmlNode node1 in doc1.DocumentElement.SelectNodes("//Operator/权限ID"))
                {
                    // int.Parse throws on any empty or non-numeric ID, and the catch then returns
                    // 0. For IDs 3, 7 and 12 the result is 12.
                    iMaxID = iMaxID < (int.Parse(node1.InnerText)) ? (int.Parse(node1.InnerText)) : (iMaxID);
                }
                return iMaxID;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 菜单组织，Filter是操作权限信息的过滤
        /// </summary>
        /// <param name="dsMenuID"></param>
        /// <param name="str_Cond"></param>
        /// <param name="is每次加载文件"></param>
        /// <returns></returns>
        private DataSet CreateFullMenu(DataSet dsMenuID, string str_Cond, bool is每次加载文件 = false)
        {
            DataSet ds1;
            DataTable tableT;
            DataRow[] rows1;
            DataRow row1;
            DataSet ds2;
            // A null ID set, for example from a failed query, gives null.
            if (dsMenuID == null)
            {
                return null;
            }

            // With an empty condition every XML entry is available for matching.
            ds1 = this.AllMenuInXML(str_Cond, is每次加载文件);
            if (ds1 == null)
            {
                return null;
            }
            tableT = ds1.Tables[0].Clone();

            // Each database row adds at most one entry, the first XML match for its ID. IDs
            // missing from the XML are skipped, and an ID listed twice appears twice.
            foreach (DataRow rowC in dsMenuID.Tables[0].Rows)
            {
                rows1 = ds1.Tables[0].Select("权限ID=" + rowC[0] + "");
                if (rows1 == null || rows1.Length < 1)
                    continue;
                row1 = (DataRow)tableT.NewRow();
                row1.ItemArray = rows1[0].ItemArray;
                tableT.Rows.Add(row1);
            }
            if (tableT == null)
                return null;

            // No matched IDs gives null, not an empty table.
            if (tableT.Rows.Count < 1)
                return null;

            ds2 = new DataSet();
            ds2.Tables.Add(tableT);

            // The result is always sorted by 菜单顺序. Sort returns null for an empty sort
            // string, so this argument must not be empty.
            return Sort(ds2, "菜单顺序");
        }


        /// <summary>
        /// 给操作权限数据按照排序方法 sorting
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="sort"></param>
        /// <returns></returns>
        private DataSet Sort(DataSet ds, string sort)
        {
            // A null DataSet or an empty sort expression both give null.
            if (ds == null)
                return null;

            if (sort == null || sort == "")
                return null;

            DataRow[] rows1;
            DataTable tableT;
            int i;
            DataRow row1;
            DataSet ds2;

            // "1=1" keeps every row. The sort text is a DataTable sort expression, ascending
            // unless it says DESC.
            rows1 = ds.Tables[0].Select("1=1", sort);
            if (rows1 == null)
                return null;

            // The sorted rows are copied into a fresh table with the same columns.
            tableT = ds.Tables[0].Clone();
            for (i = 0; i < rows1.Length; i++)
            {
                row1 = (DataRow)tableT.NewRow();
                row1.ItemArray = rows1[i].ItemArray;
                tableT.Rows.Add(row1);
            }

            ds2 = new DataSet();
            ds2.Tables.Add(tableT);
            return ds2;

        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlText(string value)
        {
            // Doubles single quotes so the value can sit inside a quoted SQL literal: a'b becomes
            // a''b. Null stays null, which leaves an empty ID in the queries that use it.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 操作权限查询 按查询到的权限ID组织数据
        /// </summary>
        /// <param name="strOperatorID"></param>
        /// <returns></returns>
        private DataSet SelectAllMenuID(string strOperatorID)
        {
            string selString;
            // The operator's own rights (OperatorRight, saved by Frm_OperatorRight) and the rights of the
            // roles the operator is in (操作员角色表, saved by Frm_RoleRight).
            selString = "SELECT 权限ID FROM OperatorRight WHERE 操作员ID ='{OperatorID}' UNION SELECT 权限ID FROM RoleRight WHERE RoleID in (select 角色ID from 操作员角色表 where 操作员ID ='{OperatorID}')";
            // The placeholder is replaced with the escaped operator ID, and the ID sits inside
            // quotes in both parts.
            selString = selString.Replace("{OperatorID}", SqlText(strOperatorID));
            // UNION returns each 权限ID once, even when the operator has it both directly and
            // through roles.
            return dbFunction.GetDataSet(selString);
        }

        /// <summary>
        /// 查询角色的权限ID
        /// </summary>
        /// <param name="strOperatorID"></param>
        /// <returns></returns>
        private DataSet SelectRightRoleMenuID(string strOperatorID)
        {
            string selString;
            // The given ID is compared with the RoleID column.
            selString = "SELECT 权限ID FROM RoleRight WHERE RoleID ='{OperatorID}'";
            selString = selString.Replace("{OperatorID}", SqlText(strOperatorID));
            return dbFunction.GetDataSet(selString);
        }

        /// <summary>
        /// 获取操作权限编号
        /// </summary>
        /// <param name="strOperatorID"></param>
        /// <returns></returns>
        private DataSet SelectOperatorMenuID(string strOperatorID)
        {
            string selString;
            // Only the operator's own rows are read, so rights held through roles are not
            // included.
            selString = "select 权限ID FROM OperatorRight WHERE 操作员ID ='" + SqlText(strOperatorID) + "'";
            return dbFunction.GetDataSet(selString);
        }

        /// <summary>
        /// 查询角色的权限ID
        /// </summary>
        /// <param name="strRoleID"></param>
        /// <returns></returns>
        private DataSet SelectRoleMenuID(string strRoleID)
        {
            string selString;
            // The ID sits inside quotes, so RoleID is compared as text in the SQL.
            selString = "select 权限ID FROM RoleRight WHERE RoleID ='" + SqlText(strRoleID) + "'";
            return dbFunction.GetDataSet(selString);
        }

        #region 比较自动添加
        /// <summary>
        /// 比较自动添加
        /// </summary>
        /// <returns></returns>
        public string Compare()
        {
            try
            {
                // Uses the cached document, so entries added to the file since the first load are
                // not seen.
                XmlDocument xmlDoc = this.ReadRight();
                List<string> list_权限ID = new List<string>();

                // Takes whatever text comes after each closing 权限ID tag up to the closing
                // Operator tag, so the result depends on the order of child elements within each
                // entry. Single quotes, both ASCII and full-width, are stripped from every match.
                foreach (System.Text.RegularExpressions.Match mc in System.Text.RegularExpressions.Regex.Matches(xmlDoc.InnerXml, "(?<=</权限ID>)(.*?)(?=</Operator>)"))
                {
                    list_权限ID.Add(mc.Value.Replace("'", "").Replace("＇", ""));
                }

                // The list is never null. An empty list means the pattern found no entries.
                if (list_权限ID == null || list_权限ID.Count < 1)
                {
                    return "没有查询到任何权限信息！";
                }

                // Column 0 of each RoleRight row is compared with the XML IDs below.
                DataSet ds1 = dbFunction.GetDataSet("SELECT * FROM RoleRight");

                // An empty table means every extracted ID is inserted.
                if (ds1 == null || ds1.Tables[0].Rows.Count < 1)
                {
                    return Add(list_权限ID) ? "" : "插入权限信息出错！";
                }

                bool isExi = false;

                foreach (string str110_权限ID in list_权限ID)
                {
                    isExi = false;
                    foreach (DataRow dr2 in ds1.Tables[0].Rows)
                    {
                        // A text comparison, so "7" and "07" do not match.
                        if (string.Compare(str110_权限ID, dr2[0].ToString()) != 0)
                        {
                            continue;
                        }

                        // Removing the matched row means each table row accounts for one XML ID at
                        // most, so an ID that appears twice in the XML is inserted again. The
                        // break right after it stops the enumeration of the collection that just
                        // changed.
                        ds1.Tables[0].Rows.Remove(dr2);

                        isExi = true;
                        break;
                    }

                    // Add accepts only text that parses as an int. Any other match makes Compare
                    // stop with the insert error message, and rows inserted before that stay.
                    if (!isExi && !Add(str110_权限ID))
                    {
                        return "插入权限信息出错！";
                    }
                }

                // An empty string means every extracted ID now has a RoleRight row.
                return "";
            }
            catch (Exception exc)
            {
                // Exceptions are returned as their message text, not rethrown.
                return exc.Message;
            }
        }

        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="list_权限ID"></param>
        /// <returns></returns>
        private bool Add(List<string> list_权限ID)
        {
            // Stops at the first failed insert. Earlier inserts are kept.
            foreach (string str111_权限ID in list_权限ID)
            {
                if (!Add(str111_权限ID))
                    return false;
            }

            return true;
        }
        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="str_权限ID"></param>
        /// <returns></returns>
        private bool Add(string str_权限ID)
        {
            // Empty text is rejected before parsing.
            if (str_权限ID == "")
                return false;

            int iRightID;
            if (!int.TryParse(str_权限ID, out iRightID))
                return false;

            // The parsed int is formatted back into the SQL, so the statement holds only the
            // number.
            string str_Sql = "INSERT INTO RoleRight (权限ID) VALUES (" + iRightID.ToString() + ")";

            return dbFunction.ExecuteSQL(str_Sql);
        }

        /// <summary>
        /// 删除重复及不是操作权限中的权限信息
        /// </summary>
        /// <returns></returns>
        private bool Del(DataSet ds)
        {
            // Returns false for a null set, and true when the set's first table has no rows.
            if(ds == null)
            {
                return false;
            }
            string str_Sql = "";

            foreach (System.Data.DataRow dr2 in ds.Tables[0].Rows)
            {
                // Deletes every RoleRight row that carries the 权限ID found in column 0 of this row.
                str_Sql = "Delete from RoleRight where 权限ID=" + dr2[0].ToString();


                if (!dbFunction.ExecuteSQL(str_Sql))
                    return false;
            }

            return true;
        }
        #endregion



        /// <summary>
        /// 权限码加密
        /// </summary>
        /// <param name="strNoMM"></param>
        /// <returns></returns>
        private string Add_Pass(string strNoMM)
        {
            string str_r;
            SymmetryCrypt scObj;
            // A new SymmetryCrypt is built on every call from the key set in the constructor.
            scObj = new Frame.SymmetryCrypt(pword);
            str_r = scObj.EncryptString(strNoMM);
            // Full-width dots and quotes in the encrypted text are turned into ASCII. Dec_Pass
            // turns them back before decrypting.
            str_r = str_r.Replace("．", ".");
            str_r = str_r.Replace("＇", "'");

            // Adds a one-character prefix, which Dec_Pass strips with Substring(1).
            return "　" + str_r;
        }

        /// <summary>
        /// 权限码解密
        /// </summary>
        /// <param name="strMM"></param>
        /// <returns></returns>
        private string Dec_Pass(string strMM)
        {
            string strRe;

            strRe = strMM;
            // Drops the prefix that Add_Pass added. An empty input makes Substring throw, and the
            // exception reaches ReadRight's caller.
            strRe = strRe.Substring(1);
            // Every ASCII dot and single quote becomes full-width, reversing Add_Pass.
            strRe = strRe.Replace(".", "．");
            strRe = strRe.Replace("'", "＇");

            Frame.SymmetryCrypt scObj;
            scObj = new Frame.SymmetryCrypt(pword);

            // Decrypts with the same key that Add_Pass used to encrypt.
            return scObj.DecryptString(strRe);
        }

    }
}
