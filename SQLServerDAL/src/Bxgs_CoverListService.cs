/*
 * Stores and reads city and car-number records through SQL Server stored procedures: each method
 * names one procedure, wraps its inputs as SqlParameters and hands both to DBHelper. The two add
 * overloads read the new id back as a scalar and write it onto the returned model, while updates
 * and deletes pass on the integer that DBHelper.ExecuteCommand returns. Every read copies the id,
 * city and carNum columns of each DataTable row into a Model.Bxgs_CoverList. The paged read also
 * reports a total through an output parameter. The class has no fields, so calls share no state
 * and need no set order.
 */
using System;
using System.Collections.Generic;
using IDAL;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using Model;


namespace SQLServerDAL
{
	/// <summary>
    /// Bxgs_CoverList
    /// </summary>
    public class Bxgs_CoverListService : IDAL.IBxgs_CoverListService
    {
		#region  默认的操作方法

        /// <summary>
        /// 创建一个Bxgs_CoverList
        /// </summary>
        public Model.Bxgs_CoverList AddBxgs_CoverList(Model.Bxgs_CoverList bxgs_CoverList)
        {
            // The parameter names below must match those the AddBxgs_CoverList procedure declares;
            // no id is sent, because the id comes back as the procedure's result.
            const string sp = "AddBxgs_CoverList";

            SqlParameter[] parameter = new SqlParameter[]
            {
                new SqlParameter("@city", bxgs_CoverList.City)
                ,new SqlParameter("@carNum", bxgs_CoverList.CarNum)
            };

            object obj = DBHelper.GetScalar(sp, parameter);

            // The procedure's first returned value is taken as the new id and parsed from its
            // text. A null result throws at ToString, and text that does not read as an int makes
            // int.Parse throw FormatException; either way the caller's object keeps its old Id.
            bxgs_CoverList.Id = int.Parse(obj.ToString());

            return bxgs_CoverList;
        }

        /// <summary>
        /// 创建一个Bxgs_CoverList
        /// </summary>
        public Model.Bxgs_CoverList AddBxgs_CoverList(string city ,string carNum )
        {
            const string sp = "AddBxgs_CoverList";

            SqlParameter[] parameter = new SqlParameter[]
            {
                new SqlParameter("@city", city)
                ,new SqlParameter("@carNum", carNum)
            };

            // Unlike the overload above, this one builds its own model from the arguments, so the
            // caller gets a new object carrying the city and carNum that were sent.
            Model.Bxgs_CoverList bxgs_CoverList = new Model.Bxgs_CoverList();

            bxgs_CoverList.City = city;
            bxgs_CoverList.CarNum = carNum;

            object obj = DBHelper.GetScalar(sp, parameter);

            bxgs_CoverList.Id = int.Parse(obj.ToString());

            return bxgs_CoverList;
        }

        /// <summary>
        /// 修改一个Bxgs_CoverList
        /// </summary>
        public int UpdateBxgs_CoverList(Model.Bxgs_CoverList bxgs_CoverList)
        {
            const string sp = "UpdateBxgs_CoverList";

            SqlParameter[] parameter = new SqlParameter[]
            {
                new SqlParameter("@id", bxgs_CoverList.Id)
                ,new SqlParameter("@city", bxgs_CoverList.City)
                ,new SqlParameter("@carNum", bxgs_CoverList.CarNum)
            };

            // ExecuteCommand's integer is returned unchanged and never checked here, so callers
            // decide what zero or any other value means.
            int result = DBHelper.ExecuteCommand(sp, parameter);

            return result;
        }

        /// <summary>
        /// 修改一个Bxgs_CoverList
        /// </summary>
        public int UpdateBxgs_CoverList(int id ,string city ,string carNum )
        {
            // This overload uses the same procedure and parameters as the one above, for callers
            // that hold loose values instead of a model.
            const string sp = "UpdateBxgs_CoverList";

            SqlParameter[] parameter = new SqlParameter[]
            {
                new SqlParameter("@id", id)
                ,new SqlParameter("@city", city)
                ,new SqlParameter("@carNum", carNum)
            };

            int result = DBHelper.ExecuteCommand(sp, parameter);

            return result;
        }

        /// <summary>
        /// 删除一个Bxgs_CoverList
        /// </summary>
        public int DeleteBxgs_CoverListById(int id)
        {
            const string sp = "DeleteBxgs_CoverListById";

            SqlParameter[] parameter = new SqlParameter[]
            {
				new SqlParameter("@id", id)
            };
            
            int result = DBHelper.ExecuteCommand(sp, parameter);

            return result;
        }
        /// <summary>
        /// 得到一个Bxgs_CoverList的对象实体
        /// </summary>
        public Model.Bxgs_CoverList GetBxgs_CoverListById(int id)
        {
            const string sp = "GetBxgs_CoverListById";
            
            SqlParameter[] parameter = new SqlParameter[]
            {
                new SqlParameter("@id", id)
            };
            DataTable table = DBHelper.GetTable(sp, parameter);
            // An empty table means no match and yields null rather than an exception; when several
            // rows come back, only the first is used.
            if (table.Rows.Count == 0) return null;
            Model.Bxgs_CoverList bxgs_CoverList = new Model.Bxgs_CoverList();

            DataRow row = table.Rows[0];
			
            // The direct casts need the columns to hold int and string values exactly. A DBNull
            // city or carNum throws InvalidCastException instead of giving a null property.
            bxgs_CoverList.Id = (int)row["id"];
            bxgs_CoverList.City = (string)row["city"];
            bxgs_CoverList.CarNum = (string)row["carNum"];

            return bxgs_CoverList;
        }
        
		/// <summary>
        /// 得到Bxgs_CoverList的对象实体集
        /// </summary>
        public IList<Model.Bxgs_CoverList> GetBxgs_CoverLists()
        {
            const string sp = "GetBxgs_CoverLists";
            
            // The procedure takes no inputs, so an empty array is passed.
            SqlParameter[] parameter = new SqlParameter[]
            {
            };
            DataTable table = DBHelper.GetTable(sp, parameter);

            List<Model.Bxgs_CoverList> list = new List<Model.Bxgs_CoverList>();
            
            // An empty table gives an empty list, never null, and rows keep the order the
            // procedure returned them in.
            foreach (DataRow row in table.Rows)
            {
                Model.Bxgs_CoverList bxgs_CoverList = new Model.Bxgs_CoverList();

				
                bxgs_CoverList.Id = (int)row["id"];
                bxgs_CoverList.City = (string)row["city"];
                bxgs_CoverList.CarNum = (string)row["carNum"];

                list.Add(bxgs_CoverList);
            }

            return list;
        }
        /// <summary>
        /// 分页得到Bxgs_CoverList的对象实体集
        /// </summary>
        public IList<Model.Bxgs_CoverList> GetBxgs_CoverListByPages(int pageIndex, int pageSize, out int count)
        {
            const string sp = "GetBxgs_CoverListByPages";

            // The total comes back through this output parameter. It is built without a value, so
            // its Int32 type and Output direction are set by hand.
            SqlParameter count_param = new SqlParameter();

            count_param.DbType= DbType.Int32;
            count_param.ParameterName = "@count";
            count_param.Direction = System.Data.ParameterDirection.Output;

            SqlParameter[] parameter = new SqlParameter[]
            {
                new SqlParameter("@pageIndex", pageIndex),
                new SqlParameter("@pageSize", pageSize),
                count_param
            };
            // The output @count is filled only once the command has run, so it is read after
            // GetTable, not before.
            DataTable table = DBHelper.GetTable(sp, parameter);            

            List<Model.Bxgs_CoverList> list = new List<Model.Bxgs_CoverList>();

            foreach (DataRow row in table.Rows)
            {
                Model.Bxgs_CoverList bxgs_CoverList = new Model.Bxgs_CoverList();

				
                bxgs_CoverList.Id = (int)row["id"];
                bxgs_CoverList.City = (string)row["city"];
                bxgs_CoverList.CarNum = (string)row["carNum"];

                list.Add(bxgs_CoverList);
            }
            // parameter[2] is count_param itself, so it must stay third in the array; the out
            // count is set only after all rows are copied.
            count = int.Parse(parameter[2].Value.ToString());
            return list;
        }
	
		/// <summary>
        /// 通过排序字段得到Bxgs_CoverList的对象实体集
        /// </summary>
        public IList<Model.Bxgs_CoverList> GetBxgs_CoverListBySorted(Model.Bxgs_CoverListFields bxgs_CoverListFields)
        {
            const string sp = "GetBxgs_CoverListBySorted";
            
            // The enum value is sent as its member name, not its number, so the procedure receives
            // the chosen field as text.
            SqlParameter[] parameter = new SqlParameter[]
            {
                new SqlParameter("@orderField", bxgs_CoverListFields.ToString()),
            };
            DataTable table = DBHelper.GetTable(sp, parameter);

            List<Model.Bxgs_CoverList> list = new List<Model.Bxgs_CoverList>();

            foreach (DataRow row in table.Rows)
            {
                Model.Bxgs_CoverList bxgs_CoverList = new Model.Bxgs_CoverList();

				
                bxgs_CoverList.Id = (int)row["id"];
                bxgs_CoverList.City = (string)row["city"];
                bxgs_CoverList.CarNum = (string)row["carNum"];

                list.Add(bxgs_CoverList);
            }

            return list;
        }
        /// <summary>
        /// 通过排序字段和排序方式得到Bxgs_CoverList的对象实体集
        /// 如field=id,sortOrder=Desc降序排列
        /// </summary>
        public IList<Model.Bxgs_CoverList> GetBxgs_CoverListBySortedAndOrder(Model.Bxgs_CoverListFields bxgs_CoverListFields, SortOrderEnum sortOrderEnum)
        {
            const string sp = "GetBxgs_CoverListBySortedAndOrder";
            
            // Both enums go over as member names, so renaming a member of either one changes the
            // text the procedure receives.
            SqlParameter[] parameter = new SqlParameter[]
            {
                new SqlParameter("@orderField", bxgs_CoverListFields.ToString()),
                new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString()),
            };
            DataTable table = DBHelper.GetTable(sp, parameter);

            List<Model.Bxgs_CoverList> list = new List<Model.Bxgs_CoverList>();
			
			
			
            // The same row mapping appears in all five read methods, so a new column has to be
            // added in each of them.
            foreach (DataRow row in table.Rows)
            {
                Model.Bxgs_CoverList bxgs_CoverList = new Model.Bxgs_CoverList();

                bxgs_CoverList.Id = (int)row["id"];
                bxgs_CoverList.City = (string)row["city"];
                bxgs_CoverList.CarNum = (string)row["carNum"];

                list.Add(bxgs_CoverList);
            }

            return list;
        }
	
		#endregion
	}
}
