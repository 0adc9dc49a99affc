/*
 * Reads and writes the UserNumInfo table through stored procedures run by DBHelper, turning each
 * result row into a UserNumInfo from the userNum, isOut and id columns. Inserts get the new id
 * back as a scalar result. Updates find the row by id, while deletion and single-row lookup are
 * keyed by the decimal userNum instead. All multi-row reads share the same row-to-object copy and
 * have no related objects to resolve, and no state is kept between calls.
 */
namespace SQLServerDAL
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using Model;
    using IDAL;

	/// <summary>
	/// 表 UserNumInfo 的 数据服务层
	/// </summary>
	public class UserNumInfoService : IUserNumInfoService
	{
		#region  选择性实现方法

        #region  插入方法

		/// <summary>
		/// 向表UserNumInfo中插入新记录
		/// </summary>
		public UserNumInfo AddUserNumInfo(UserNumInfo userNumInfo)
		{
			// The key comes back as a scalar and is parsed through its text form; the object
			// passed in receives the Id and is returned as the same instance.
			string storedProcName = "AddUserNumInfo";
			SqlParameter[] parameters = 
			{
				new SqlParameter("@userNum", userNumInfo.UserNum),
				new SqlParameter("@isOut", userNumInfo.IsOut)   

			};


		    object scalar = DBHelper.GetScalar(storedProcName, parameters);
		    userNumInfo.Id = int.Parse(scalar.ToString());

		    return userNumInfo;

		}

		/// <summary>
		/// 向表UserNumInfo中插入新记录
		/// </summary>
		public UserNumInfo AddUserNumInfo(decimal userNum, bool isOut)
		{
            string storedProcName = "AddUserNumInfo";
            SqlParameter[] parameters = 
			{
				new SqlParameter("@userNum", userNum),
				new SqlParameter("@isOut", isOut)   

			};

		    // The new object is filled from the arguments before the insert; Id is set only once
		    // the scalar arrives, so a failing insert throws before anything is returned.
		    UserNumInfo userNumInfo = new UserNumInfo();
		    userNumInfo.UserNum = userNum;
		    userNumInfo.IsOut = isOut;
            object scalar = DBHelper.GetScalar(storedProcName, parameters);
            userNumInfo.Id = int.Parse(scalar.ToString());

            return userNumInfo;

		}

		#endregion

        #region  修改方法

        /// <summary>
		/// 根据主键，更新表UserNumInfo中的记录
		/// </summary>
		public int UpdateUserNumInfo(UserNumInfo userNumInfo)
		{
			// The row is matched by @id, so a changed UserNum on the object overwrites the stored
			// value rather than selecting a different row.
			string storedProcName = "UpdateUserNumInfo";
			SqlParameter[] parameters = 
			{
				new SqlParameter("@id", userNumInfo.Id),
				new SqlParameter("@userNum", userNumInfo.UserNum),
				new SqlParameter("@isOut", userNumInfo.IsOut)   

			};

			return DBHelper.ExecuteCommand(storedProcName, parameters);

		}

		/// <summary>
		/// 根据主键，更新表UserNumInfo中的记录
		/// </summary>
		public int UpdateUserNumInfo(decimal userNum, bool isOut, int id)
		{
			// Unlike the entity overload, id is the last argument here; positional callers must
			// pass it after userNum and isOut.
			string storedProcName = "UpdateUserNumInfo";
			SqlParameter[] parameters = 
			{
				new SqlParameter("@userNum", userNum),
				new SqlParameter("@isOut", isOut),
				new SqlParameter("@id", id) 
			};

			return DBHelper.ExecuteCommand(storedProcName, parameters);

		}

		#endregion

		#region  删除方法

		/// <summary>
		/// 根据主键，删除表UserNumInfo中的记录
		/// </summary>
		public int DeleteUserNumInfoByUserNum(decimal userNum)
		{
			// Deletion is keyed by userNum, not by id as updates are.
			string storedProcName = "DeleteUserNumInfoByUserNum";
			SqlParameter[] parameters = 
			{
				new SqlParameter("@userNum", userNum)

			};

			return DBHelper.ExecuteCommand(storedProcName, parameters);
		}

		#endregion
        #region  SelectByPK

		 
        /// <summary>
        /// 根据主键UserNum，取表UserNumInfo的一个对象   
        /// </summary>
        public UserNumInfo GetUserNumInfoByUserNum(decimal userNum)
        {
            string storedProcName = "GetUserNumInfoByUserNum";
            SqlParameter[] parameters = 
			{
				new SqlParameter("@userNum", userNum)

			};
            DataTable table = DBHelper.GetTable(storedProcName, parameters);

            // An unknown userNum returns null rather than throwing.
            if (table.Rows.Count == 0)
            {
                return null;
            }
            else
            {
                UserNumInfo userNumInfo = new UserNumInfo();

                // Only the first row is used; the direct casts need non-null userNum, isOut and
                // id, since a DBNull value throws InvalidCastException.
                DataRow row = table.Rows[0];
                userNumInfo.UserNum = (decimal) row["userNum"];
                userNumInfo.IsOut = (bool) row["isOut"];
                userNumInfo.Id = (int) row["id"];

				return userNumInfo;
			}


        }


		#endregion

		#region  Select All

		/// <summary>
		/// 得到表UserNumInfo的所有记录
		/// </summary>
		public IList<UserNumInfo> GetUserNumInfos()
		{
			string storedProcName = "GetUserNumInfos";
			SqlParameter[] parameters = 
			{			};

			DataTable table = DBHelper.GetTable(storedProcName, parameters);
			// An empty result table gives an empty list, never null.
			List<UserNumInfo> userNumInfoList = new List<UserNumInfo>();
            foreach (DataRow row in table.Rows)
			{
				UserNumInfo userNumInfo = new UserNumInfo();
				userNumInfo.UserNum = (decimal) row["userNum"];
				userNumInfo.IsOut = (bool) row["isOut"];
				userNumInfo.Id = (int) row["id"];

				userNumInfoList.Add(userNumInfo);
			}

			return userNumInfoList;


		}


		#endregion
		
		#region  Select By Pages

		/// <summary>
		/// 根据分页信息得到表UserNumInfo的数据表
		/// </summary>
		public IList<UserNumInfo> GetUserNumInfoByPages(int pageIndex, int pageSize, out int count)
		{
			string storedProcName = "GetUserNumInfoByPages";

			SqlParameter parameter = new SqlParameter();
			parameter.DbType = DbType.Int32;
			parameter.ParameterName = "@count";
			parameter.Direction=ParameterDirection.Output;

			SqlParameter[] parameters = 
			{
				new SqlParameter("@pageIndex", pageIndex),
				new SqlParameter("@pageSize", pageSize),
				parameter
			};

			DataTable table = DBHelper.GetTable(storedProcName, parameters);
			List<UserNumInfo> userNumInfoList = new List<UserNumInfo>();
            foreach (DataRow row in table.Rows)
			{
				UserNumInfo userNumInfo = new UserNumInfo();
				userNumInfo.UserNum = (decimal) row["userNum"];
				userNumInfo.IsOut = (bool) row["isOut"];
				userNumInfo.Id = (int) row["id"];

				userNumInfoList.Add(userNumInfo);
			}

			// parameters[2] is the @count output parameter; its Value is read after GetTable has
			// run the procedure, and the index has to follow the array order.
			count=int.Parse(parameters[2].Value.ToString());
			return userNumInfoList;

		}

		#endregion
		
		#region  Select By Sorted Fields

		/// <summary>
		/// 根据排序字段，取指定的排序的表UserNumInfo
		/// </summary>
		public IList<UserNumInfo> GetUserNumInfoBySorted(UserNumInfoFields userNumInfoFields)
		{

			string storedProcName = "GetUserNumInfoBySorted";

			// The enum member's name, not its numeric value, is sent as @orderField.
			SqlParameter[] parameters = 
			{
				new SqlParameter("@orderField", userNumInfoFields.ToString())
			};

			DataTable table = DBHelper.GetTable(storedProcName, parameters);
			List<UserNumInfo> userNumInfoList = new List<UserNumInfo>();
            foreach (DataRow row in table.Rows)
			{
				UserNumInfo userNumInfo = new UserNumInfo();
				userNumInfo.UserNum = (decimal) row["userNum"];
				userNumInfo.IsOut = (bool) row["isOut"];
				userNumInfo.Id = (int) row["id"];

				userNumInfoList.Add(userNumInfo);
			}
			return userNumInfoList;

		}

		/// <summary>
		/// 根据排序字段，和排序类型，取指定的排序的表UserNumInfo
		/// </summary>
		public IList<UserNumInfo> GetUserNumInfoBySortedAndOrder(UserNumInfoFields userNumInfoFields, SortOrderEnum sortOrderEnum)
		{
			string storedProcName = "GetUserNumInfoBySortedAndOrder";

			// The sort field and direction both travel as enum member names; the rows come back in
			// whatever order the procedure produces.
			SqlParameter[] parameters = 
			{
				new SqlParameter("@orderField", userNumInfoFields.ToString()),
				new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
			};

			DataTable table = DBHelper.GetTable(storedProcName, parameters);
			List<UserNumInfo> userNumInfoList = new List<UserNumInfo>();
            foreach (DataRow row in table.Rows)
			{
				UserNumInfo userNumInfo = new UserNumInfo();
				userNumInfo.UserNum = (decimal) row["userNum"];
				userNumInfo.IsOut = (bool) row["isOut"];
				userNumInfo.Id = (int) row["id"];

				userNumInfoList.Add(userNumInfo);
			}
			return userNumInfoList;
		}

		#endregion

		#endregion
	}
}
