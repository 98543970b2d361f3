/*
 * Plain data holder for a catalog: an integer id, a name and an integer Par_Id, each kept in a
 * private field behind a get/set property that stores any value unchecked.
 */
namespace SelbeTix.Todo.Entities
{
    /// <summary>
    /// 目录/分类
    /// </summary>
    public class Catalog
    {
        private int _Catalog_Id;
        private string _Catalog_Name;
        private int _Par_Id;

        public int Catalog_Id
        {
            get { return _Catalog_Id; }
            set { _Catalog_Id = value; }
        }

        public string Catalog_Name
        {
            get { return _Catalog_Name; }
            set { _Catalog_Name = value; }
        }

        public int Par_Id
        {
            get { return _Par_Id; }
            set { _Par_Id = value; }
        }
    }
}
