/*
 * Hands out increasing integer keys per table name from a counter row in T_Key, through one shared
 * DataBase instance; the first request for a name creates its row with 1 and returns 1.
 */
using System;
using System.Linq;
using Gallalia.DbOperator;

namespace SelbeTix.Todo.PublicUnit
{
    public static class KeyHelper
    {
        private static DataBase _db = new DataBase();

        public static int GetPk(string tableName)
        {
            int key;
            // Doubling single quotes keeps a name like a'b inside the SQL string literal, and a
            // null name becomes an empty one.
            string safeName = (tableName ?? string.Empty).Replace("'", "''");
            //判断key表中，是否含有该主键的dome
            string checkDomeSql = string.Format("select count(*) from T_Key where Table_Name = '{0}'",safeName);
            int count = Convert.ToInt32(_db.ExecuteScalar(checkDomeSql));
            if (count == 0)
            {
                 key = 1;
                 string insertDomeSql = string.Format("insert into T_Key (Table_Name,Key) values ('{0}',{1})",safeName,key);
                 _db.ExecuteNonQuery(insertDomeSql);
            }
            else
           {
               string getKeySql = string.Format("select key from T_Key where Table_Name = '{0}'", safeName);
               int num = Convert.ToInt32(_db.ExecuteScalar(getKeySql));
               // For a stored 5, the row is updated to 6 and 6 is returned.
               key = num + 1;
               string updateKeySql = string.Format("update T_Key set key = {0} where Table_Name = '{1}'",key,safeName);
                _db.ExecuteNonQuery(updateKeySql);
           }
            return key;
        }
    }
}
