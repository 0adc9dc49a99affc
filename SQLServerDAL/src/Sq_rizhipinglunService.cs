/*
 * Reads and writes Model.Sq_rizhipinglun records in SQL Server by sending a procedure name and an
 * array of SqlParameter objects to DBHelper, which returns a scalar, an int result or a DataTable.
 * Writes reduce the two related objects, Rizhi and Cheyou, to their Id values. Every read rebuilds
 * those objects from the ids in each row by calling Sq_rizhiService.GetSq_rizhiById and
 * SydaniaUserInfoService.GetSydaniaUserInfoById. The class has no fields, so no call depends on an
 * earlier one, and each method creates its own helper services. The row-to-entity mapping is
 * written out again in every read method, so a column change must be made in all six of them.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using Model;

namespace SQLServerDAL
{
	/// <summary>
	///ISq_rizhipinglunService数据访问类。
	/// </summary>
	public class Sq_rizhipinglunService:IDAL.ISq_rizhipinglunService
	{
        /// <summary>
        ///增加一条数据。
        ///返回自增的编码
        /// </summary>
        /// <param name="sq_rizhipinglun">Model.Sq_rizhipinglun实体类。</param>
        public Model.Sq_rizhipinglun AddSq_rizhipinglun(Model.Sq_rizhipinglun sq_rizhipinglun)
	    {
		    //拼写存储过程
		    string sqlCommand = "AddSq_rizhipinglun";

		    // Parameter names must match the procedure's own. Rizhi and Cheyou must be set,
		    // because their Id is read here and a null one throws NullReferenceException before
		    // anything reaches the database.
		    SqlParameter[] parameters = {
                    new SqlParameter("@rzplcontent", sq_rizhipinglun.Rzplcontent),
					new SqlParameter("@rizhi", sq_rizhipinglun.Rizhi.Id),
					new SqlParameter("@cheyou",sq_rizhipinglun.Cheyou.Id),
					new SqlParameter("@rzpldata",sq_rizhipinglun.Rzpldata)
				};

            // The single value GetScalar returns is taken as the new row's key.
            object obj = DBHelper.GetScalar(sqlCommand, parameters);
            // Going through ToString accepts any scalar type whose text is an integer, so a
            // returned 42 becomes Id 42. A null result throws NullReferenceException, and a DBNull
            // result becomes an empty string that makes int.Parse throw FormatException.
            sq_rizhipinglun.Id = int.Parse(obj.ToString());
            // The instance passed in is returned with its key filled in, so the caller's own
            // reference now carries the Id too.
            return sq_rizhipinglun;
	    }

        /// <summary>
        ///增加一条数据。
        ///返回自增的编码
        /// </summary>
        public Model.Sq_rizhipinglun AddSq_rizhipinglun(string rzplcontent,int rizhi,int cheyou,DateTime rzpldata)
        {
            //拼写存储过程
            string sqlCommand = "AddSq_rizhipinglun";

            // The foreign keys arrive as plain ints and go to the procedure unchanged, with no
            // check here that they exist.
            SqlParameter[] parameters = {
                    new SqlParameter("@rzplcontent", rzplcontent),
					new SqlParameter("@rizhi", rizhi),
					new SqlParameter("@cheyou",cheyou),
					new SqlParameter("@rzpldata",rzpldata)
				};
             // Unlike the entity overload, this one builds the result itself, so the caller gets
             // full Rizhi and Cheyou objects rather than bare ids.
             Model.Sq_rizhipinglun sq_rizhipinglun=new Sq_rizhipinglun();
            Sq_rizhiService sq_service = new Sq_rizhiService();
            SydaniaUserInfoService cy_service = new SydaniaUserInfoService();
                  // Both lookups run before the insert, and the insert still goes ahead whatever
                  // they return for an unknown id.
                  sq_rizhipinglun.Rizhi = sq_service.GetSq_rizhiById(rizhi);
                  sq_rizhipinglun.Cheyou = cy_service.GetSydaniaUserInfoById(cheyou);
                  sq_rizhipinglun.Rzplcontent = rzplcontent;
                  sq_rizhipinglun.Rzpldata = rzpldata;
                  // Ids are handled as in the other overload: the scalar's text is parsed into Id,
                  // so a null or non-integer result throws after both lookups have already run.
                  object obj = DBHelper.GetScalar(sqlCommand, parameters);
                  sq_rizhipinglun.Id = int.Parse(obj.ToString());
                  return sq_rizhipinglun;
           }

        /// <summary>
        ///更新一条数据。
        /// </summary>
        /// <param name="sq_rizhipinglun">Model.Sq_rizhipinglun实体类。</param>
        /// <returns>大于0，表示更新成功。</returns>
        public int UpdateSq_rizhipinglun(Model.Sq_rizhipinglun sq_rizhipinglun)
        {
            //拼写存储过程
            string sqlCommand = "UpdateSq_rizhipinglun";

            // @id picks the row to change, and the other four columns are overwritten with the
            // entity's current values. Rizhi and Cheyou must be non-null for their Id to be read.
            SqlParameter[] parameters = {
                    new SqlParameter("@id", sq_rizhipinglun.Id),
                    new SqlParameter("@rzplcontent", sq_rizhipinglun.Rzplcontent),
					new SqlParameter("@rizhi", sq_rizhipinglun.Rizhi.Id),
					new SqlParameter("@cheyou",sq_rizhipinglun.Cheyou.Id),
					new SqlParameter("@rzpldata",sq_rizhipinglun.Rzpldata)
				};

            // DBHelper's result is returned unchanged, with no check added here.
            return DBHelper.ExecuteCommand(sqlCommand, parameters);
        }

        /// <summary>
        ///更新一条数据。
        /// </summary>
        /// <returns>大于0，表示更新成功。</returns>
        public int UpdateSq_rizhipinglun(int id,string rzplcontent,int rizhi,int cheyou,DateTime rzpldata)
        {
            //拼写存储过程
            string sqlCommand = "UpdateSq_rizhipinglun";

            // Takes raw values instead of an entity, so the foreign keys can be changed without
            // loading the related objects.
            SqlParameter[] parameters = {
                    new SqlParameter("@id", id),
                    new SqlParameter("@rzplcontent", rzplcontent),
					new SqlParameter("@rizhi", rizhi),
					new SqlParameter("@cheyou",cheyou),
					new SqlParameter("@rzpldata",rzpldata)
				};

            return DBHelper.ExecuteCommand(sqlCommand, parameters);
        }



        /// <summary>
        ///根据主键删除一条数据。
        /// </summary>
        /// <param name="id">编码</param>
        /// <returns>大于0，表示删除成功。</returns>
        public int DeleteSq_rizhipinglunById(int id)
        {
            //拼写存储过程
            string sqlCommand = "DeleteSq_rizhipinglunById";

            // Only the row key is sent.
            SqlParameter[] parameters = {
                    new SqlParameter("@id",id)
                    };

            return DBHelper.ExecuteCommand(sqlCommand, parameters);
        }

        /// <summary>
        ///根据外键和主键关联的条件删除数据。
        /// </summary>
        /// <param name="rizhi">编码</param>
        /// <returns>大于0，表示删除成功。</returns>
        public int DeleteSq_rizhipinglunBySq_rizhi(int rizhi)
        {
            //拼写存储过程
            string sqlCommand = "DeleteSq_rizhipinglunBySq_rizhi";

            // Only the rizhi id is sent and no row key, so which rows go is decided from that id
            // alone.
            SqlParameter[] parameters = {
                    new SqlParameter("@rizhi",rizhi)
                    };

            return DBHelper.ExecuteCommand(sqlCommand, parameters);
        }
         /// <summary>
        ///根据外键和主键关联的条件删除数据。
        /// </summary>
        /// <param name="cheyou">编码</param>
        /// <returns>大于0，表示删除成功。</returns>
        public int DeleteSq_rizhipinglunBySydaniaUserInfo(int cheyou)
        {
            //拼写存储过程
            string sqlCommand = "DeleteSq_rizhipinglunBySydaniaUserInfo";

            // Only the cheyou id is sent, so which rows go is decided from that id alone.
            SqlParameter[] parameters = {
                    new SqlParameter("@cheyou",cheyou)
                    };

            return DBHelper.ExecuteCommand(sqlCommand, parameters);
        }

        /// <summary>
        ///根据主键获得一条数据。
        ///返回一个Model.Sq_rizhipinglun类型的数据项。
        /// </summary>
        /// <param name="id">编码</param>
        public Model.Sq_rizhipinglun GetSq_rizhipinglunById(int id)
        {
            //拼写存储过程
            string sqlCommand = "GetSq_rizhipinglunById";

            SqlParameter[] parameters = {
                    new SqlParameter("@id",id)
                    };

            // No row for the id gives an empty table.
            DataTable dt = DBHelper.GetTable(sqlCommand, parameters);
            // In that case null is returned rather than an empty entity, so callers must check for
            // it.
            if (dt.Rows.Count == 0)
                return null;
            Model.Sq_rizhipinglun sq_rizhipinglun=new Sq_rizhipinglun();
            Sq_rizhiService sq_service = new Sq_rizhiService();
            SydaniaUserInfoService cy_service = new SydaniaUserInfoService();
            // Only the first row is read, and any further rows are ignored.
            DataRow dr = dt.Rows[0];
            // Columns are unboxed with direct casts, so each must come back exactly as int, string
            // or DateTime. A DBNull in rizhi, cheyou, id, rzplcontent or rzpldata throws
            // InvalidCastException.
            sq_rizhipinglun.Rizhi = sq_service.GetSq_rizhiById((int)dr["rizhi"]);
            sq_rizhipinglun.Cheyou = cy_service.GetSydaniaUserInfoById((int)dr["cheyou"]);
            sq_rizhipinglun.Id=(int)dr["id"];
            sq_rizhipinglun.Rzplcontent=(string)dr["rzplcontent"];
            sq_rizhipinglun.Rzpldata=(DateTime)dr["rzpldata"];
            return sq_rizhipinglun;
        }

        /// <summary>
        ///根据外键关联的条件查询一组数据。
        ///返回一个IList<Sq_rizhipinglun>类型的数据集。
        /// </summary>
        /// <param name="rizhi">编码</param>
        public IList<Sq_rizhipinglun> GetSq_rizhipinglunBySq_rizhi(int rizhi)
        {
            //拼写存储过程
            string sqlCommand = "GetSq_rizhipinglunBySq_rizhi";

            SqlParameter[] parameters = {
                    new SqlParameter("@rizhi",rizhi)
                    };

            // An empty table gives an empty list, never null.
            DataTable dt = DBHelper.GetTable(sqlCommand, parameters);

            List<Sq_rizhipinglun> sq_rizhipinglunList = new List<Sq_rizhipinglun>();
            // The two helper services are created once here and reused for every row.
            Sq_rizhiService sq_service = new Sq_rizhiService();
            SydaniaUserInfoService cy_service = new SydaniaUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Sq_rizhipinglun sq_rizhipinglun=new Sq_rizhipinglun();
                // Each row makes one call to each lookup service, so a result of n rows makes 2n
                // lookup calls on top of the query. A related id shared by several rows is fetched
                // again for each of them.
                sq_rizhipinglun.Rizhi = sq_service.GetSq_rizhiById((int)dr["rizhi"]);
                sq_rizhipinglun.Cheyou = cy_service.GetSydaniaUserInfoById((int)dr["cheyou"]);
                sq_rizhipinglun.Id=(int)dr["id"];
                sq_rizhipinglun.Rzplcontent=(string)dr["rzplcontent"];
                sq_rizhipinglun.Rzpldata=(DateTime)dr["rzpldata"];
                sq_rizhipinglunList.Add(sq_rizhipinglun);
            }

            // Entities appear in the order the procedure returned the rows.
            return sq_rizhipinglunList;
        }
         /// <summary>
        ///根据外键关联的条件查询一组数据。
        ///返回一个IList<Sq_rizhipinglun>类型的数据集。
        /// </summary>
        /// <param name="cheyou">编码</param>
        public IList<Sq_rizhipinglun> GetSq_rizhipinglunBySydaniaUserInfo(int cheyou)
        {
            //拼写存储过程
            string sqlCommand = "GetSq_rizhipinglunBySydaniaUserInfo";

            SqlParameter[] parameters = {
                    new SqlParameter("@cheyou",cheyou)
                    };

            // Same pattern as the rizhi query, filtered by the cheyou id instead.
            DataTable dt = DBHelper.GetTable(sqlCommand, parameters);

            List<Sq_rizhipinglun> sq_rizhipinglunList = new List<Sq_rizhipinglun>();
            Sq_rizhiService sq_service = new Sq_rizhiService();
            SydaniaUserInfoService cy_service = new SydaniaUserInfoService();
            // Each row is mapped with the same casts, so the same DBNull and type rules apply.
            foreach (DataRow dr in dt.Rows)
            {
                Sq_rizhipinglun sq_rizhipinglun=new Sq_rizhipinglun();
                // Each row again makes one call per lookup service.
                sq_rizhipinglun.Rizhi = sq_service.GetSq_rizhiById((int)dr["rizhi"]);
                sq_rizhipinglun.Cheyou = cy_service.GetSydaniaUserInfoById((int)dr["cheyou"]);
                sq_rizhipinglun.Id=(int)dr["id"];
                sq_rizhipinglun.Rzplcontent=(string)dr["rzplcontent"];
                sq_rizhipinglun.Rzpldata=(DateTime)dr["rzpldata"];
                sq_rizhipinglunList.Add(sq_rizhipinglun);
            }

            return sq_rizhipinglunList;
        }


        /// <summary>
        ///得到一个对象实体的集合。
        ///返回一个IList<Sq_rizhipinglun>类型的数据集。
        /// </summary>
        public IList<Sq_rizhipinglun> GetSq_rizhipingluns()
        {
            //拼写存储过程
            string sqlCommand = "GetSq_rizhipingluns";

            // The procedure takes no arguments, but an empty array is still passed.
            SqlParameter[] parameters = { };

            // Every row the procedure returns is turned into an entity, so the size of the result
            // is bounded only by the table.
            DataTable dt = DBHelper.GetTable(sqlCommand, parameters);

            List<Sq_rizhipinglun> sq_rizhipinglunList = new List<Sq_rizhipinglun>();
            Sq_rizhiService sq_service = new Sq_rizhiService();
            SydaniaUserInfoService cy_service = new SydaniaUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Sq_rizhipinglun sq_rizhipinglun=new Sq_rizhipinglun();
                // The mapping and casts are the same as in GetSq_rizhipinglunById, repeated for
                // each row.
                sq_rizhipinglun.Rizhi = sq_service.GetSq_rizhiById((int)dr["rizhi"]);
                sq_rizhipinglun.Cheyou = cy_service.GetSydaniaUserInfoById((int)dr["cheyou"]);
                sq_rizhipinglun.Id=(int)dr["id"];
                sq_rizhipinglun.Rzplcontent=(string)dr["rzplcontent"];
                sq_rizhipinglun.Rzpldata=(DateTime)dr["rzpldata"];
                sq_rizhipinglunList.Add(sq_rizhipinglun);
            }

            return sq_rizhipinglunList;
        }
        /// <summary>
        ///根据分页条件查询一组数据和总条数。
        ///返回一个IList<Sq_rizhipinglun>类型的数据集。
        /// </summary>
         public IList<Sq_rizhipinglun> GetSq_rizhipinglunByPages(int pageIndex, int pageSize,out int count)
        {
            //拼写存储过程
            string sqlCommand = "GetSq_rizhipinglunByPages";

            // The output parameter is built by hand because it has no input value. DbType Int32
            // sets its type, and Direction Output makes ADO.NET write the procedure's value back
            // into it.
            SqlParameter parameter = new SqlParameter();
            parameter.DbType = DbType.Int32;
            parameter.ParameterName = "@count";
            parameter.Direction = ParameterDirection.Output;

            // Order matters here: the count is later read from index 2, which must stay this
            // output parameter.
            SqlParameter[] parameters = {
                                        new SqlParameter("@pageIndex", pageIndex),
                                        new SqlParameter("@pageSize", pageSize),
                                        parameter
                                    };

            // pageIndex and pageSize go to the procedure unchanged, so whether pages start at 0 or
            // 1 is decided there.
            DataTable dt = DBHelper.GetTable(sqlCommand, parameters);

            List<Sq_rizhipinglun> sq_rizhipinglunList = new List<Sq_rizhipinglun>();
            Sq_rizhiService sq_service = new Sq_rizhiService();
            SydaniaUserInfoService cy_service = new SydaniaUserInfoService();
            // Rows are mapped exactly as in the unpaged methods, with one lookup call per related
            // object per row.
            foreach (DataRow dr in dt.Rows)
            {
                Sq_rizhipinglun sq_rizhipinglun=new Sq_rizhipinglun();
                sq_rizhipinglun.Rizhi = sq_service.GetSq_rizhiById((int)dr["rizhi"]);
                sq_rizhipinglun.Cheyou = cy_service.GetSydaniaUserInfoById((int)dr["cheyou"]);
                sq_rizhipinglun.Id=(int)dr["id"];
                sq_rizhipinglun.Rzplcontent=(string)dr["rzplcontent"];
                sq_rizhipinglun.Rzpldata=(DateTime)dr["rzpldata"];
                sq_rizhipinglunList.Add(sq_rizhipinglun);
            }

            // parameters[2] is the same object as parameter, and its Value is only filled once the
            // command has run, so it is read after GetTable. For example, a Value of 57 sets count
            // to 57, while a DBNull value becomes an empty string and int.Parse throws
            // FormatException.
            count = int.Parse(parameters[2].Value.ToString());
            return sq_rizhipinglunList;
        }

         /// <summary>
        ///得到一个对象实体的集合，并排序。
        ///返回一个IList<Sq_rizhipinglun>类型的数据集。
        /// </summary>
        public IList<Sq_rizhipinglun> GetSq_rizhipinglunBySorted(Model.Sq_rizhipinglunFields sq_rizhipinglunFields)
        {
            //拼写存储过程
            string sqlCommand = "GetSq_rizhipinglunBySorted";

            // Enum ToString sends the member's name, not its number, so the procedure receives the
            // field as text, and renaming an enum member changes what is sent.
            SqlParameter[] parameters = {
                    new SqlParameter("@orderField",sq_rizhipinglunFields.ToString())
                    };

            // Any ordering is applied by the procedure, and the loop below keeps the order of rows
            // as returned.
            DataTable dt = DBHelper.GetTable(sqlCommand, parameters);

            List<Sq_rizhipinglun> sq_rizhipinglunList = new List<Sq_rizhipinglun>();
            Sq_rizhiService sq_service = new Sq_rizhiService();
            SydaniaUserInfoService cy_service = new SydaniaUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Sq_rizhipinglun sq_rizhipinglun=new Sq_rizhipinglun();
                sq_rizhipinglun.Rizhi = sq_service.GetSq_rizhiById((int)dr["rizhi"]);
                sq_rizhipinglun.Cheyou = cy_service.GetSydaniaUserInfoById((int)dr["cheyou"]);
                sq_rizhipinglun.Id=(int)dr["id"];
                sq_rizhipinglun.Rzplcontent=(string)dr["rzplcontent"];
                sq_rizhipinglun.Rzpldata=(DateTime)dr["rzpldata"];
                sq_rizhipinglunList.Add(sq_rizhipinglun);
            }

            return sq_rizhipinglunList;
        }
        /// <summary>
        ///得到一个对象实体的集合，并排序。
        ///返回一个IList<Sq_rizhipinglun>类型的数据集。
        /// </summary>
        public IList<Sq_rizhipinglun> GetSq_rizhipinglunBySortedAndOrder(Model.Sq_rizhipinglunFields sq_rizhipinglunFields,Model.SortOrderEnum sortOrderEnum)
        {
               //拼写存储过程
                string sqlCommand = "GetSq_rizhipinglunBySortedAndOrder";

                 // Both enums are sent as their member names, so the procedure must accept the
                 // exact names defined in Sq_rizhipinglunFields and SortOrderEnum.
                 SqlParameter[] parameters = {
                    new SqlParameter("@orderField",sq_rizhipinglunFields.ToString()),
                    new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString()) 
                    };

                DataTable dt = DBHelper.GetTable(sqlCommand, parameters);

                  List<Sq_rizhipinglun> sq_rizhipinglunList = new List<Sq_rizhipinglun>();
            Sq_rizhiService sq_service = new Sq_rizhiService();
            SydaniaUserInfoService cy_service = new SydaniaUserInfoService();
            // The rows are mapped the same way as in every other read method, keeping the order
            // the procedure gave.
            foreach (DataRow dr in dt.Rows)
            {
                Sq_rizhipinglun sq_rizhipinglun=new Sq_rizhipinglun();
                sq_rizhipinglun.Rizhi = sq_service.GetSq_rizhiById((int)dr["rizhi"]);
                sq_rizhipinglun.Cheyou = cy_service.GetSydaniaUserInfoById((int)dr["cheyou"]);
                sq_rizhipinglun.Id=(int)dr["id"];
                sq_rizhipinglun.Rzplcontent=(string)dr["rzplcontent"];
                sq_rizhipinglun.Rzpldata=(DateTime)dr["rzpldata"];
                sq_rizhipinglunList.Add(sq_rizhipinglun);
            }

                return sq_rizhipinglunList;
        }
    }
}
