/*
 * Maps cultivate-class records between the database and Dorlarel_CultivateClassInfo objects by
 * handing routine names and SqlParameter arrays to DBHelper. Writes (add, update, delete) send
 * only scalar values, with Position and Grade reduced to their Id. Reads turn each returned row
 * into a model and rebuild Position and Grade by calling Dorlarel_PositionInfoService and
 * Dorlarel_GradeInfoService for that row. The add methods read the new key back from
 * DBHelper.GetScalar, and the paged read takes the total count from an output parameter that is
 * filled only after the command runs. No state is kept between calls; each method builds its own
 * parameters and helper services.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data.SqlClient;
using System.Data;

using Model;
using IDAL;
namespace SQLServerDAL
{
    public  class Dorlarel_CultivateClassInfoService: IDorlarel_CultivateClassInfoService
    {
		/// <summary>
		/// 添加Hyrc_CultivateClassInfo
		/// </summary>
		/// <param name="dorlarel_CultivateClassInfo">Dorlarel_CultivateClassInfo模型对象</param>
		public Dorlarel_CultivateClassInfo AddDorlarel_CultivateClassInfo(Dorlarel_CultivateClassInfo dorlarel_CultivateClassInfo)
		{
            string sql = "AddDorlarel_CultivateClassInfo";
            
            // Position and Grade must be non-null here because only their Id is sent; a null
            // reference throws before any database call is made.
            SqlParameter[] paras ={new SqlParameter("@className", dorlarel_CultivateClassInfo.ClassName), new SqlParameter("@position", dorlarel_CultivateClassInfo.Position.Id), new SqlParameter("@Grade", dorlarel_CultivateClassInfo.Grade.Id) 
                                  };
            object obj = DBHelper.GetScalar(sql,paras);

            // The scalar is converted through ToString and int.Parse, so the routine must return a
            // whole number; a null result throws NullReferenceException and non-numeric text
            // throws FormatException. The caller's own object receives the new Id and is returned,
            // so the argument and the result are the same instance.
            dorlarel_CultivateClassInfo.Id = int.Parse(obj.ToString());

            return dorlarel_CultivateClassInfo;
		}

        /// <summary>
        /// 添加Hyrc_CultivateClassInfo
        /// </summary>
        public Dorlarel_CultivateClassInfo AddDorlarel_CultivateClassInfo(string className,int position,int grade)
        {
            string sql = "AddDorlarel_CultivateClassInfo";

            SqlParameter[] paras ={new SqlParameter("@className",className), new SqlParameter("@position", position), new SqlParameter("@Grade", grade) 
                                  };

            // The returned model is built before the insert: Position and Grade are fetched by id
            // through their services, costing two extra database calls, and the object carries
            // whatever those lookups return.
            Dorlarel_CultivateClassInfo dorlarel_CultivateClassInfo = new Dorlarel_CultivateClassInfo();
            Dorlarel_PositionInfoService dorlarel_PositionInfoService = new Dorlarel_PositionInfoService();
            Dorlarel_GradeInfoService dorlarel_GradeInfoService = new Dorlarel_GradeInfoService();
            dorlarel_CultivateClassInfo.Position = dorlarel_PositionInfoService.GetDorlarel_PositionInfoById(position);
            dorlarel_CultivateClassInfo.Grade = dorlarel_GradeInfoService.GetDorlarel_GradeInfoById(grade);
            dorlarel_CultivateClassInfo.ClassName = className;
            // The insert runs only after both lookups, so if either lookup throws, nothing is
            // inserted.
            object obj = DBHelper.GetScalar(sql, paras);
            dorlarel_CultivateClassInfo.Id = int.Parse(obj.ToString());
            return dorlarel_CultivateClassInfo;
        }
		/// <summary>
		/// 更新Hyrc_CultivateClassInfo
		/// </summary>
		/// <param name="dorlarel_CultivateClassInfo">Dorlarel_CultivateClassInfo模型对象</param>
		public int UpdateDorlarel_CultivateClassInfo(Dorlarel_CultivateClassInfo dorlarel_CultivateClassInfo)
		{
            string sql = "UpdateDorlarel_CultivateClassInfo";
            
           // The row is chosen by @id, so the object's Id must already be set, for example by an
           // earlier add or by GetDorlarel_CultivateClassInfoById.
           SqlParameter[] paras ={new SqlParameter("@id", dorlarel_CultivateClassInfo.Id), new SqlParameter("@className", dorlarel_CultivateClassInfo.ClassName), new SqlParameter("@position", dorlarel_CultivateClassInfo.Position.Id), new SqlParameter("@Grade", dorlarel_CultivateClassInfo.Grade.Id) 
                                  };

            // Returns DBHelper.ExecuteCommand's number unchanged; the row is not re-read, so the
            // caller's object is not refreshed from the database.
            return DBHelper.ExecuteCommand(sql, paras);

        }
        /// <summary>
        /// 更新Hyrc_CultivateClassInfo
        /// </summary>
        public int UpdateDorlarel_CultivateClassInfo(int id,string className,int position,int grade)
        {
            string sql = "UpdateDorlarel_CultivateClassInfo";

            // Uses the same routine and parameters as the model overload but takes raw ids, so no
            // Position or Grade object has to exist and no lookups are made.
            SqlParameter[] paras ={new SqlParameter("@id", id), new SqlParameter("@className", className), new SqlParameter("@position", position), new SqlParameter("@Grade", grade) 
                                  };

            return DBHelper.ExecuteCommand(sql, paras);
        }
        /// <summary>
        /// 根据给定的id删除Hyrc_CultivateClassInfo
        /// </summary>
        /// <param name="id">Dorlarel_CultivateClassInfo编号</param>
        public int DeleteDorlarel_CultivateClassInfoById(int id)
        {
            string sql = "DeleteDorlarel_CultivateClassInfoById";

            SqlParameter[] paras ={new SqlParameter("@id", id)
                                  };

            return DBHelper.ExecuteCommand(sql, paras);
        }
        /// <summary>
        /// 根据给定的position删除Hyrc_CultivateClassInfo
        /// </summary>
        /// <param name="position">position编号</param>
        public int DeleteDorlarel_CultivateClassInfoByDorlarel_PositionInfo(int position)
        {
            // Removes every class with the given position, not a single row; the returned number
            // comes straight from ExecuteCommand.
            string sql = "DeleteDorlarel_CultivateClassInfoByDorlarel_PositionInfo";

            SqlParameter[] paras ={new SqlParameter("@position", position)
                                  };

            return DBHelper.ExecuteCommand(sql, paras);
        }
        /// <summary>
        /// 根据给定的Grade删除Hyrc_CultivateClassInfo
        /// </summary>
        /// <param name="grade">Grade编号</param>
        public int DeleteDorlarel_CultivateClassInfoByDorlarel_GradeInfo(int grade)
        {
            // Removes every class with the given grade; the parameter is named @Grade to match the
            // add and update calls.
            string sql = "DeleteDorlarel_CultivateClassInfoByDorlarel_GradeInfo";

            SqlParameter[] paras ={new SqlParameter("@Grade", grade)
                                  };

            return DBHelper.ExecuteCommand(sql, paras);
        }
        /// <summary>
        /// 根据给定的id获取Hyrc_CultivateClassInfo
        /// </summary>
        /// <param name="id">Dorlarel_CultivateClassInfo编号</param>
        public Dorlarel_CultivateClassInfo GetDorlarel_CultivateClassInfoById(int id)
        {
            string sql = "GetDorlarel_CultivateClassInfoById";

            SqlParameter[] paras ={ new SqlParameter("@id", id)};

            DataTable dt = DBHelper.GetTable(sql,paras);

            // Zero rows gives null rather than an exception; if the routine returns several rows,
            // only the first is used.
            if (dt.Rows.Count == 0)
                return null;
            Dorlarel_CultivateClassInfo dorlarel_CultivateClassInfo = new Dorlarel_CultivateClassInfo();
            Dorlarel_PositionInfoService dorlarel_PositionInfoService = new Dorlarel_PositionInfoService();
            Dorlarel_GradeInfoService dorlarel_GradeInfoService = new Dorlarel_GradeInfoService();
            DataRow dr = dt.Rows[0];
            // Each column is unboxed with a direct cast, so position, Grade and id must come back
            // as SQL int and className as a non-null string; a DBNull or another numeric type
            // throws InvalidCastException.
            dorlarel_CultivateClassInfo.Position = dorlarel_PositionInfoService.GetDorlarel_PositionInfoById((int)dr["position"]);
            dorlarel_CultivateClassInfo.Grade = dorlarel_GradeInfoService.GetDorlarel_GradeInfoById((int)dr["Grade"]);
            dorlarel_CultivateClassInfo.Id = (int)dr["id"];
            dorlarel_CultivateClassInfo.ClassName=(string)dr["className"];
            return dorlarel_CultivateClassInfo;
        }
        /// <summary>
        /// 根据给定的position获取Hyrc_CultivateClassInfo
        /// </summary>
        /// <param name="position">position编号</param>
        public IList<Dorlarel_CultivateClassInfo> GetDorlarel_CultivateClassInfoByDorlarel_PositionInfo(int position)
        {
            string sql = "GetDorlarel_CultivateClassInfoByDorlarel_PositionInfo";

            SqlParameter[] paras ={ new SqlParameter("@position", position)};

            DataTable dt = DBHelper.GetTable(sql,paras);

            IList<Dorlarel_CultivateClassInfo> dorlarel_CultivateClassInfoList = new List<Dorlarel_CultivateClassInfo>();
            // The two lookup services are created once and reused for all rows, but each row still
            // costs two further calls: a result of 10 rows means 1 + 2 × 10 = 21 database round
            // trips.
            Dorlarel_PositionInfoService dorlarel_PositionInfoService = new Dorlarel_PositionInfoService();
            Dorlarel_GradeInfoService dorlarel_GradeInfoService = new Dorlarel_GradeInfoService();
            // An empty table gives an empty list, never null.
            foreach (DataRow dr in dt.Rows)
            {
                Dorlarel_CultivateClassInfo dorlarel_CultivateClassInfo = new Dorlarel_CultivateClassInfo();
                dorlarel_CultivateClassInfo.Position = dorlarel_PositionInfoService.GetDorlarel_PositionInfoById((int)dr["position"]);
                dorlarel_CultivateClassInfo.Grade = dorlarel_GradeInfoService.GetDorlarel_GradeInfoById((int)dr["Grade"]);
                dorlarel_CultivateClassInfo.Id = (int)dr["id"];
                dorlarel_CultivateClassInfo.ClassName=(string)dr["className"];
                dorlarel_CultivateClassInfoList.Add(dorlarel_CultivateClassInfo);
            }
            return dorlarel_CultivateClassInfoList;
        }
        /// <summary>
        /// 根据给定的Grade获取Hyrc_CultivateClassInfo
        /// </summary>
        /// <param name="grade">Grade编号</param>
        public IList<Dorlarel_CultivateClassInfo> GetDorlarel_CultivateClassInfoByDorlarel_GradeInfo(int grade)
        {
            string sql = "GetDorlarel_CultivateClassInfoByDorlarel_GradeInfo";

            SqlParameter[] paras ={ new SqlParameter("@Grade", grade)};

            DataTable dt = DBHelper.GetTable(sql,paras);

            IList<Dorlarel_CultivateClassInfo> dorlarel_CultivateClassInfoList = new List<Dorlarel_CultivateClassInfo>();
            Dorlarel_PositionInfoService dorlarel_PositionInfoService = new Dorlarel_PositionInfoService();
            Dorlarel_GradeInfoService dorlarel_GradeInfoService = new Dorlarel_GradeInfoService();
            // Row mapping is the same as in the other list readers, so a change to the columns has
            // to be made in each copy.
            foreach (DataRow dr in dt.Rows)
            {
                Dorlarel_CultivateClassInfo dorlarel_CultivateClassInfo = new Dorlarel_CultivateClassInfo();
                dorlarel_CultivateClassInfo.Position = dorlarel_PositionInfoService.GetDorlarel_PositionInfoById((int)dr["position"]);
                dorlarel_CultivateClassInfo.Grade = dorlarel_GradeInfoService.GetDorlarel_GradeInfoById((int)dr["Grade"]);
                dorlarel_CultivateClassInfo.Id = (int)dr["id"];
                dorlarel_CultivateClassInfo.ClassName=(string)dr["className"];
                dorlarel_CultivateClassInfoList.Add(dorlarel_CultivateClassInfo);
            }
            return dorlarel_CultivateClassInfoList;
        }

		/// <summary>
		/// 获取所有Hyrc_CultivateClassInfo的对象
		/// </summary>
		public IList<Dorlarel_CultivateClassInfo> GetDorlarel_CultivateClassInfos()
		{
            string sql = "GetDorlarel_CultivateClassInfos";
            
            SqlParameter[] paras ={
            };

            DataTable dt = DBHelper.GetTable(sql,paras);

            IList<Dorlarel_CultivateClassInfo> dorlarel_CultivateClassInfoList = new List<Dorlarel_CultivateClassInfo>();
             Dorlarel_PositionInfoService dorlarel_PositionInfoService = new Dorlarel_PositionInfoService();
             Dorlarel_GradeInfoService dorlarel_GradeInfoService = new Dorlarel_GradeInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Dorlarel_CultivateClassInfo dorlarel_CultivateClassInfo = new Dorlarel_CultivateClassInfo();
                dorlarel_CultivateClassInfo.Position = dorlarel_PositionInfoService.GetDorlarel_PositionInfoById((int)dr["position"]);
                dorlarel_CultivateClassInfo.Grade = dorlarel_GradeInfoService.GetDorlarel_GradeInfoById((int)dr["Grade"]);
                dorlarel_CultivateClassInfo.Id = (int)dr["id"];
                dorlarel_CultivateClassInfo.ClassName=(string)dr["className"];
                dorlarel_CultivateClassInfoList.Add(dorlarel_CultivateClassInfo);
            }
            return dorlarel_CultivateClassInfoList;
		}

		/// <summary>
		/// 分页获取Hyrc_CultivateClassInfo的对象
		/// </summary>
		public IList<Dorlarel_CultivateClassInfo> GetDorlarel_CultivateClassInfoByPages(int pageIndex, int pageSize, out int count)
		{
            string sql = "GetDorlarel_CultivateClassInfoByPages";
            // The count parameter is declared Output and typed Int32 so the routine can report a
            // total alongside one page of rows.
            SqlParameter paramOut = new SqlParameter();
            paramOut.DbType = System.Data.DbType.Int32;
            paramOut.ParameterName = "@count";
            paramOut.Direction = ParameterDirection.Output;
            
            // paramOut must stay third in this array, because the count is later read back as
            // paras[2].
            SqlParameter[] paras ={ new SqlParameter("@pageIndex", pageIndex),new SqlParameter("@pageSize", pageSize),
                                     paramOut
                                   };

            DataTable dt = DBHelper.GetTable(sql,paras);

            IList<Dorlarel_CultivateClassInfo> dorlarel_CultivateClassInfoList = new List<Dorlarel_CultivateClassInfo>();
             Dorlarel_PositionInfoService dorlarel_PositionInfoService = new Dorlarel_PositionInfoService();
             Dorlarel_GradeInfoService dorlarel_GradeInfoService = new Dorlarel_GradeInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Dorlarel_CultivateClassInfo dorlarel_CultivateClassInfo = new Dorlarel_CultivateClassInfo();
                dorlarel_CultivateClassInfo.Position = dorlarel_PositionInfoService.GetDorlarel_PositionInfoById((int)dr["position"]);
                dorlarel_CultivateClassInfo.Grade = dorlarel_GradeInfoService.GetDorlarel_GradeInfoById((int)dr["Grade"]);
                dorlarel_CultivateClassInfo.Id = (int)dr["id"];
                dorlarel_CultivateClassInfo.ClassName=(string)dr["className"];
                dorlarel_CultivateClassInfoList.Add(dorlarel_CultivateClassInfo);
            }
            // Read only after GetTable has run the command, since an output parameter gets its
            // value then; count carries the routine's total, which can be larger than this page's
            // list, for example 10 items with pageSize 10.
            count = int.Parse(paras[2].Value.ToString());
            return dorlarel_CultivateClassInfoList;
		}



		/// <summary>
		/// 根据Hyrc_CultivateClassInfoFields排序
		/// </summary>
		public IList<Dorlarel_CultivateClassInfo> GetDorlarel_CultivateClassInfoBySorted(Dorlarel_CultivateClassInfoFields dorlarel_CultivateClassInfoFields)
		{
			
		 		string sql = "GetDorlarel_CultivateClassInfoBySorted";	
		 		// Enum ToString sends the member name as text, so the routine receives the field's
		 		// name, not its numeric value.
		 		SqlParameter[] paras ={ new SqlParameter("@orderField", dorlarel_CultivateClassInfoFields.ToString())};

            DataTable dt = DBHelper.GetTable(sql,paras);

            IList<Dorlarel_CultivateClassInfo> dorlarel_CultivateClassInfoList = new List<Dorlarel_CultivateClassInfo>();
             Dorlarel_PositionInfoService dorlarel_PositionInfoService = new Dorlarel_PositionInfoService();
             Dorlarel_GradeInfoService dorlarel_GradeInfoService = new Dorlarel_GradeInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Dorlarel_CultivateClassInfo dorlarel_CultivateClassInfo = new Dorlarel_CultivateClassInfo();
                dorlarel_CultivateClassInfo.Position = dorlarel_PositionInfoService.GetDorlarel_PositionInfoById((int)dr["position"]);
                dorlarel_CultivateClassInfo.Grade = dorlarel_GradeInfoService.GetDorlarel_GradeInfoById((int)dr["Grade"]);
                dorlarel_CultivateClassInfo.Id = (int)dr["id"];
                dorlarel_CultivateClassInfo.ClassName=(string)dr["className"];
                dorlarel_CultivateClassInfoList.Add(dorlarel_CultivateClassInfo);
            }
            return dorlarel_CultivateClassInfoList;
        }
        /// <summary>
        /// 根据Hyrc_CultivateClassInfoFields排序和排序顺序
        /// </summary>
        public IList<Dorlarel_CultivateClassInfo> GetDorlarel_CultivateClassInfoBySortedAndOrder(Dorlarel_CultivateClassInfoFields dorlarel_CultivateClassInfoFields, SortOrderEnum sortOrderEnum)
        {

            string sql = "GetDorlarel_CultivateClassInfoBySortedAndOrder";
            // Both enums are sent by name, as in GetDorlarel_CultivateClassInfoBySorted, so
            // renaming an enum member changes the text the routine receives.
            SqlParameter[] paras ={ new SqlParameter("@orderField", dorlarel_CultivateClassInfoFields.ToString()),new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())};

            DataTable dt = DBHelper.GetTable(sql, paras);

            IList<Dorlarel_CultivateClassInfo> dorlarel_CultivateClassInfoList = new List<Dorlarel_CultivateClassInfo>();
            Dorlarel_PositionInfoService dorlarel_PositionInfoService = new Dorlarel_PositionInfoService();
            Dorlarel_GradeInfoService dorlarel_GradeInfoService = new Dorlarel_GradeInfoService();

            foreach (DataRow dr in dt.Rows)
            {
                Dorlarel_CultivateClassInfo dorlarel_CultivateClassInfo = new Dorlarel_CultivateClassInfo();
                dorlarel_CultivateClassInfo.Position = dorlarel_PositionInfoService.GetDorlarel_PositionInfoById((int)dr["position"]);
                dorlarel_CultivateClassInfo.Grade = dorlarel_GradeInfoService.GetDorlarel_GradeInfoById((int)dr["Grade"]);
                dorlarel_CultivateClassInfo.Id = (int)dr["id"];
                dorlarel_CultivateClassInfo.ClassName = (string)dr["className"];
                dorlarel_CultivateClassInfoList.Add(dorlarel_CultivateClassInfo);
            }
            return dorlarel_CultivateClassInfoList;
        }

    }
}
