/*
 * Reads and writes group-buy records by handing routine names and SqlParameter arrays to DBHelper
 * and copying each returned row's id, title and content into a GroupBuyInfo. The add methods take
 * the new key from DBHelper.GetScalar and write it into the model; update and delete return
 * DBHelper.ExecuteCommand's number. The paged read also fills count from an output parameter after
 * the query runs. Nothing is shared between calls.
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
    /// <summary>
    /// Implements IGroupBuyInfoService; each method makes one database call, because the model
    /// holds no referenced objects that need lookups.
    /// </summary>
    public  class GroupBuyInfoService: IGroupBuyInfoService
    {
		/// <summary>
		/// 添加GroupBuyInfo
		/// </summary>
		/// <param name="groupBuyInfo">GroupBuyInfo模型对象</param>
		public GroupBuyInfo AddGroupBuyInfo(GroupBuyInfo groupBuyInfo)
		{
            string sql = "AddGroupBuyInfo";
            
            SqlParameter[] paras ={new SqlParameter("@title", groupBuyInfo.Title), new SqlParameter("@content", groupBuyInfo.Content) 
                                  };
            object obj = DBHelper.GetScalar(sql,paras);

            // The scalar is parsed through its text, so a null result throws
            // NullReferenceException and non-numeric text throws FormatException; on success the
            // same object that was passed in is returned with its Id set.
            groupBuyInfo.Id = int.Parse(obj.ToString());

            return groupBuyInfo;
		}

        /// <summary>
        /// 添加GroupBuyInfo
        /// </summary>
        public GroupBuyInfo AddGroupBuyInfo(string title,string content)
        {
            string sql = "AddGroupBuyInfo";

            SqlParameter[] paras ={new SqlParameter("@title",title), new SqlParameter("@content", content) 
                                  };

            // The model is filled before the insert, but its Id is assigned only if GetScalar and
            // int.Parse both succeed.
            GroupBuyInfo groupBuyInfo = new GroupBuyInfo();
            groupBuyInfo.Title = title;
            groupBuyInfo.Content = content;
            object obj = DBHelper.GetScalar(sql, paras);
            groupBuyInfo.Id = int.Parse(obj.ToString());
            return groupBuyInfo;
        }
		/// <summary>
		/// 更新GroupBuyInfo
		/// </summary>
		/// <param name="groupBuyInfo">GroupBuyInfo模型对象</param>
		public int UpdateGroupBuyInfo(GroupBuyInfo groupBuyInfo)
		{
            string sql = "UpdateGroupBuyInfo";
            
           // Id selects the row to change, so it must already be set; title and content replace
           // the stored values.
           SqlParameter[] paras ={new SqlParameter("@id", groupBuyInfo.Id), new SqlParameter("@title", groupBuyInfo.Title), new SqlParameter("@content", groupBuyInfo.Content) 
                                  };

            return DBHelper.ExecuteCommand(sql, paras);

        }
        /// <summary>
        /// 更新GroupBuyInfo
        /// </summary>
        public int UpdateGroupBuyInfo(int id,string title,string content)
        {
            string sql = "UpdateGroupBuyInfo";

            SqlParameter[] paras ={new SqlParameter("@id", id), new SqlParameter("@title", title), new SqlParameter("@content", content) 
                                  };

            return DBHelper.ExecuteCommand(sql, paras);
        }
        /// <summary>
        /// 根据给定的id删除GroupBuyInfo
        /// </summary>
        /// <param name="id">GroupBuyInfo编号</param>
        public int DeleteGroupBuyInfoById(int id)
        {
            string sql = "DeleteGroupBuyInfoById";

            // The returned number comes from ExecuteCommand; no existence check is made first.
            SqlParameter[] paras ={new SqlParameter("@id", id)
                                  };

            return DBHelper.ExecuteCommand(sql, paras);
        }
        /// <summary>
        /// 根据给定的id获取GroupBuyInfo
        /// </summary>
        /// <param name="id">GroupBuyInfo编号</param>
        public GroupBuyInfo GetGroupBuyInfoById(int id)
        {
            string sql = "GetGroupBuyInfoById";

            SqlParameter[] paras ={ new SqlParameter("@id", id)};

            DataTable dt = DBHelper.GetTable(sql,paras);

            // Returns null when no row matches; rows after the first are ignored.
            if (dt.Rows.Count == 0)
                return null;
            GroupBuyInfo groupBuyInfo = new GroupBuyInfo();
            DataRow dr = dt.Rows[0];
            groupBuyInfo.Id = (int)dr["id"];
            // The string casts throw InvalidCastException on DBNull, so title and content must not
            // be NULL in the returned rows, and id must be an int column.
            groupBuyInfo.Title=(string)dr["title"];
            groupBuyInfo.Content=(string)dr["content"];
            return groupBuyInfo;
        }


		/// <summary>
		/// 获取所有GroupBuyInfo的对象
		/// </summary>
		public IList<GroupBuyInfo> GetGroupBuyInfos()
		{
            string sql = "GetGroupBuyInfos";
            
            SqlParameter[] paras ={
            };

            DataTable dt = DBHelper.GetTable(sql,paras);

            IList<GroupBuyInfo> groupBuyInfoList = new List<GroupBuyInfo>();
            foreach (DataRow dr in dt.Rows)
            {
                GroupBuyInfo groupBuyInfo = new GroupBuyInfo();
                groupBuyInfo.Id = (int)dr["id"];
                groupBuyInfo.Title=(string)dr["title"];
                groupBuyInfo.Content=(string)dr["content"];
                groupBuyInfoList.Add(groupBuyInfo);
            }
            return groupBuyInfoList;
		}

		/// <summary>
		/// 分页获取GroupBuyInfo的对象
		/// </summary>
		public IList<GroupBuyInfo> GetGroupBuyInfoByPages(int pageIndex, int pageSize, out int count)
		{
            string sql = "GetGroupBuyInfoByPages";
            SqlParameter paramOut = new SqlParameter();
            paramOut.DbType = System.Data.DbType.Int32;
            paramOut.ParameterName = "@count";
            paramOut.Direction = ParameterDirection.Output;
            
            // paramOut has to remain at index 2, because count is read back as paras[2].
            SqlParameter[] paras ={ new SqlParameter("@pageIndex", pageIndex),new SqlParameter("@pageSize", pageSize),
                                     paramOut
                                   };

            DataTable dt = DBHelper.GetTable(sql,paras);

            IList<GroupBuyInfo> groupBuyInfoList = new List<GroupBuyInfo>();
            foreach (DataRow dr in dt.Rows)
            {
                GroupBuyInfo groupBuyInfo = new GroupBuyInfo();
                groupBuyInfo.Id = (int)dr["id"];
                groupBuyInfo.Title=(string)dr["title"];
                groupBuyInfo.Content=(string)dr["content"];
                groupBuyInfoList.Add(groupBuyInfo);
            }
            // Read only after GetTable runs, because the output parameter receives its value when
            // the command runs; count can be larger than the number of items in this page.
            count = int.Parse(paras[2].Value.ToString());
            return groupBuyInfoList;
		}



		/// <summary>
		/// 根据GroupBuyInfoFields排序
		/// </summary>
		public IList<GroupBuyInfo> GetGroupBuyInfoBySorted(GroupBuyInfoFields groupBuyInfoFields)
		{
			
		 		string sql = "GetGroupBuyInfoBySorted";	
		 		// The enum member's name, not its number, is sent as @orderField, so renaming a
		 		// GroupBuyInfoFields member changes what the routine receives.
		 		SqlParameter[] paras ={ new SqlParameter("@orderField", groupBuyInfoFields.ToString())};

            DataTable dt = DBHelper.GetTable(sql,paras);

            IList<GroupBuyInfo> groupBuyInfoList = new List<GroupBuyInfo>();
            foreach (DataRow dr in dt.Rows)
            {
                GroupBuyInfo groupBuyInfo = new GroupBuyInfo();
                groupBuyInfo.Id = (int)dr["id"];
                groupBuyInfo.Title=(string)dr["title"];
                groupBuyInfo.Content=(string)dr["content"];
                groupBuyInfoList.Add(groupBuyInfo);
            }
            return groupBuyInfoList;
        }
        /// <summary>
        /// 根据GroupBuyInfoFields排序和排序顺序
        /// </summary>
        public IList<GroupBuyInfo> GetGroupBuyInfoBySortedAndOrder(GroupBuyInfoFields groupBuyInfoFields, SortOrderEnum sortOrderEnum)
        {

            string sql = "GetGroupBuyInfoBySortedAndOrder";
            // The sort direction is sent the same way, as the SortOrderEnum member name.
            SqlParameter[] paras ={ new SqlParameter("@orderField", groupBuyInfoFields.ToString()),new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())};

            DataTable dt = DBHelper.GetTable(sql, paras);

            IList<GroupBuyInfo> groupBuyInfoList = new List<GroupBuyInfo>();

            foreach (DataRow dr in dt.Rows)
            {
                GroupBuyInfo groupBuyInfo = new GroupBuyInfo();
                groupBuyInfo.Id = (int)dr["id"];
                groupBuyInfo.Title = (string)dr["title"];
                groupBuyInfo.Content = (string)dr["content"];
                groupBuyInfoList.Add(groupBuyInfo);
            }
            return groupBuyInfoList;
        }

    }
}
