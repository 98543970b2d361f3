/*
 * Keeps a tree of catalogs in T_Catalog, where each row names its parent in Par_Id and the root
 * row has Par_Id -1, and removes the T_CONTENT rows of a catalog when that catalog is deleted.
 * Every method builds its SQL with string.Format and runs it on the one DataBase held in _db.
 * Caller-given text passes through EscapeSql first, and new ids come from KeyHelper.GetPk before
 * the insert. Both reading methods drain their IDataReader and only then call CloseConnection.
 */
using System.Collections.Generic;
using Gallalia.DbOperator;
using SelbeTix.Todo.Entities;
using SelbeTix.Todo.PublicUnit;
using System.Data;

namespace SelbeTix.Todo.Forms.BusinessCatalog
{
    internal class CatalogBusiness
    {
        DataBase _db = new DataBase();

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' literal, so O'Neil becomes
        /// O''Neil. Null stays null, and string.Format renders it as empty text, giving ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        internal void MondifyCatalogName(int catalogId, string catalogName)
        {
            string sql = string.Format("update T_Catalog set Catalog_Name = '{0}' where Catalog_Id = {1}", EscapeSql(catalogName), catalogId);
            _db.ExecuteNonQuery(sql);
        }

        /// <summary>
        /// Deletes the row, then its content, then looks up the children by Par_Id and recurses, so
        /// the whole subtree goes. Deleting 5 with child 8 and grandchild 12 removes 5, finds 8 and
        /// removes it, then finds 12 and removes it.
        /// </summary>
        internal void DeleteCatalog(int catalogId)
        {
            //删除目录
            string sql = string.Format("delete from T_Catalog where Catalog_Id = {0}", catalogId);
            _db.ExecuteNonQuery(sql);

            //删除目录下的文本
            string deleteContent = string.Format("delete from T_CONTENT where Catalog_Id = '{0}'", catalogId);
            _db.ExecuteNonQuery(deleteContent);

            //删除子目录
            string childSql = string.Format("select Catalog_Id from T_Catalog where Par_Id = {0}", catalogId);
            // The child ids are loaded in full into a DataTable before any recursive call reuses
            // _db.
            DataTable dt = _db.ExecuteDataTable(childSql);
            foreach (DataRow dr in dt.Rows)
            {
                DeleteCatalog(System.Convert.ToInt32(dr[0]));
            }
        }

        internal void SaveCatalog(Catalog newCatalog)
        {
            // The key is written back onto newCatalog, so the caller holds the id that was stored.
            int key = KeyHelper.GetPk("T_Catalog");
            newCatalog.Catalog_Id = key;

            string sql = string.Format("insert into T_Catalog (Catalog_Id, Catalog_Name, Par_Id) values ({0},'{1}',{2})",key, EscapeSql(newCatalog.Catalog_Name), newCatalog.Par_Id);
            _db.ExecuteNonQuery(sql);
        }

        internal List<Catalog> GetCatalogSet()
        {
            List<Catalog> result = new List<Catalog>();
            string sql = "select * from T_Catalog";
            IDataReader reder = _db.ExecuteReader(sql);
            while (reder.Read())
            {
                Catalog newCatalog = new Catalog();
                newCatalog.Catalog_Id = System.Convert.ToInt32(reder["Catalog_Id"]);
                newCatalog.Catalog_Name = reder["Catalog_Name"].ToString();
                // The root row reads back with Par_Id -1.
                newCatalog.Par_Id = System.Convert.ToInt32(reder["Par_Id"]);
                result.Add(newCatalog);
            }
            _db.CloseConnection();
            return result;
        }

        internal Catalog CreateRootCatalog()
        {
            int key = KeyHelper.GetPk("T_Catalog");
            // Par_Id -1 is the marker that GetRootCatalog searches for. The returned object is
            // built from the same values and is not read back from the table.
            string sql = string.Format("insert into T_Catalog (Catalog_Id, Catalog_Name, Par_Id) values ({0},'{1}',{2})", key, "根目录", -1);
            _db.ExecuteNonQuery(sql);
            return new Catalog(){ Catalog_Id = key, Catalog_Name="根目录", Par_Id = -1};
        }

        internal Catalog GetRootCatalog()
        {
            Catalog newCatalog = new Catalog();
            string sql = "select * from T_Catalog where Par_Id = -1";
            IDataReader reder = _db.ExecuteReader(sql);
            // If several rows have Par_Id -1, the last one read wins. If none has it, the Catalog
            // comes back with whatever values its constructor leaves.
            while (reder.Read())
            {
                newCatalog.Catalog_Id = System.Convert.ToInt32(reder["Catalog_Id"]);
                newCatalog.Catalog_Name = reder["Catalog_Name"].ToString();
                newCatalog.Par_Id = System.Convert.ToInt32(reder["Par_Id"]);
            }
            _db.CloseConnection();  
            return newCatalog;
        }
    }
}
