/*
 * Reads and writes message reply records through DBHelper, turning each call into a named command
 * with SqlParameter values and each result row into a Model.Sydania_MessageReplayInfo. Writes
 * return either the new Id or the number DBHelper.ExecuteCommand reports. Reads map columns by
 * name and fill the parent message by calling a Sydania_MessageInfoService that each method
 * creates for itself. The class has no fields, so calls share no state and can be made in any
 * order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using IDAL;
using Model;

namespace SQLServerDAL
{
	/// <summary>
		/// Sydania_MessageReplayInfoService
		/// </summary>
	public class Sydania_MessageReplayInfoService:ISydania_MessageReplayInfoService
	{
		#region  ISydania_MessageReplayInfoService接口实现

        /// <summary>
        /// 新增Cyhy_MessageReplayInfo
        /// </summary>
		public Model.Sydania_MessageReplayInfo AddSydania_MessageReplayInfo(Model.Sydania_MessageReplayInfo sydania_MessageReplayInfo)
		{
			// The same command name serves both Add overloads, so they accept the same four
			// parameters.
			string cmdText = "AddSydania_MessageReplayInfo";

			// Only the parent's Id is sent, so Sydania_Message must already be set on the model;
			// its other properties are ignored.
			SqlParameter[] parameters = { 
										new SqlParameter("@replayContent", sydania_MessageReplayInfo.ReplayContent),
										new SqlParameter("@replayTime", sydania_MessageReplayInfo.ReplayTime),
										new SqlParameter("@Sydania_Message", sydania_MessageReplayInfo.Sydania_Message.Id),
										new SqlParameter("@replayName", sydania_MessageReplayInfo.ReplayName)
			                };

			// The command is expected to return the new row's key as a single value.
			object obj = DBHelper.GetScalar(cmdText, parameters);
			// The key is parsed from its text form. A null scalar throws NullReferenceException,
			// and a non-numeric one throws FormatException, before the Id is set. The Id is
			// written onto the caller's own object, which is then returned.
			sydania_MessageReplayInfo.Id = int.Parse(obj.ToString());

			return sydania_MessageReplayInfo;
		}

        /// <summary>
        /// 新增Cyhy_MessageReplayInfo
        /// </summary>
		public Model.Sydania_MessageReplayInfo AddSydania_MessageReplayInfo(string replayContent, DateTime replayTime, int sydania_Message, string replayName)
		{
			string cmdText = "AddSydania_MessageReplayInfo";

			SqlParameter[] parameters = { 
										new SqlParameter("@replayContent", replayContent),
										new SqlParameter("@replayTime", replayTime),
										new SqlParameter("@Sydania_Message", sydania_Message),
										new SqlParameter("@replayName", replayName)
			                };

            // Unlike the overload above, this one builds the returned model itself from the loose
            // arguments.
            Model.Sydania_MessageReplayInfo sydania_MessageReplayInfo = new Model.Sydania_MessageReplayInfo();
            Sydania_MessageInfoService cns = new Sydania_MessageInfoService();
            // The parent message is looked up before the insert runs. That lookup still happens if
            // the insert later throws.
            sydania_MessageReplayInfo.Sydania_Message = cns.GetSydania_MessageInfoById(sydania_Message);
            sydania_MessageReplayInfo.ReplayContent = replayContent;
            sydania_MessageReplayInfo.ReplayTime = replayTime;
            sydania_MessageReplayInfo.ReplayName = replayName;
            
            object obj = DBHelper.GetScalar(cmdText, parameters);
            // Same key parsing as the other overload. A null or non-numeric scalar throws here.
            sydania_MessageReplayInfo.Id = int.Parse(obj.ToString());

			return sydania_MessageReplayInfo;
		}

		/// <summary>
        /// 修改Cyhy_MessageReplayInfo基础属性
        /// </summary>
		public int UpdateSydania_MessageReplayInfo(Model.Sydania_MessageReplayInfo sydania_MessageReplayInfo)
		{
			// The first Update overload reads the key and all fields from the model. Id picks the
			// row, and Sydania_Message must be set so that its Id can be sent.
			string cmdText = "UpdateSydania_MessageReplayInfo";

			SqlParameter[] parameters = { 
										new SqlParameter("@id", sydania_MessageReplayInfo.Id),
										new SqlParameter("@replayContent", sydania_MessageReplayInfo.ReplayContent),
										new SqlParameter("@replayTime", sydania_MessageReplayInfo.ReplayTime),
										new SqlParameter("@Sydania_Message", sydania_MessageReplayInfo.Sydania_Message.Id),
										new SqlParameter("@replayName", sydania_MessageReplayInfo.ReplayName)
			                };

			// Whatever count DBHelper.ExecuteCommand reports is passed through unchanged. Callers
			// can compare it with zero to tell whether anything matched.
			int result = DBHelper.ExecuteCommand(cmdText, parameters);

			return result;
		}

		/// <summary>
        /// 修改Cyhy_MessageReplayInfo基础属性
        /// </summary>
		public int UpdateSydania_MessageReplayInfo(int id, string replayContent, DateTime replayTime, int sydania_Message, string replayName)
		{
			// Same command and parameters as the model overload, so both overloads must stay in
			// step with the command's signature.
			string cmdText = "UpdateSydania_MessageReplayInfo";

			SqlParameter[] parameters = { 
										new SqlParameter("@id", id),
										new SqlParameter("@replayContent", replayContent),
										new SqlParameter("@replayTime", replayTime),
										new SqlParameter("@Sydania_Message", sydania_Message),
										new SqlParameter("@replayName", replayName)
			                };

			int result = DBHelper.ExecuteCommand(cmdText, parameters);

			return result;
		}

        /// <summary>
        /// 按照主键删除Cyhy_MessageReplayInfo
        /// </summary>
		public int DeleteSydania_MessageReplayInfoById(int id)
		{
			// Removes a single reply by its key and returns the count from DBHelper unchanged.
			string cmdText = "DeleteSydania_MessageReplayInfoById";

			SqlParameter[] parameters = { 
										new SqlParameter("@id", id)
			                };

			int result = DBHelper.ExecuteCommand(cmdText, parameters);

			return result;
		}

		/// <summary>
        /// 按照外键删除Cyhy_MessageReplayInfo
        /// </summary>
		public int DeleteSydania_MessageReplayInfoBySydania_MessageInfo(int sydania_Message)
		{
			// Removes every reply attached to one message in one call, for example before that
			// message itself is removed.
			string cmdText = "DeleteSydania_MessageReplayInfoBySydania_MessageInfo";

			SqlParameter[] parameters = { 
										new SqlParameter("@Sydania_Message", sydania_Message)
			                };

			int result = DBHelper.ExecuteCommand(cmdText, parameters);

			return result;
		}

        /// <summary>
        /// 按照ID获取Cyhy_MessageReplayInfo
        /// </summary>
        public Model.Sydania_MessageReplayInfo GetSydania_MessageReplayInfoById(int id)
        {
            string cmdText = "GetSydania_MessageReplayInfoById";

			SqlParameter[] parameters = { 
										new SqlParameter("@id", id)
			                };

            // A missing key yields an empty table, and the method then returns null rather than
            // throwing.
            DataTable dt = DBHelper.GetTable(cmdText, parameters);
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            else
            {
				Model.Sydania_MessageReplayInfo sydania_MessageReplayInfo = new Model.Sydania_MessageReplayInfo();
				Sydania_MessageInfoService cns = new Sydania_MessageInfoService();
				// Only the first row is read. Any further rows with the same id are ignored.
				DataRow dr = dt.Rows[0];
							
				// A column holding DBNull fails the int cast with InvalidCastException, so this
				// column must not be null.
				sydania_MessageReplayInfo.Sydania_Message = cns.GetSydania_MessageInfoById((int)dr["Sydania_Message"]);
				
				sydania_MessageReplayInfo.Id = (int)dr["id"];
				// The string casts also throw InvalidCastException on DBNull. A reply with a null
				// content or name cannot be loaded.
				sydania_MessageReplayInfo.ReplayContent = (string)dr["replayContent"];
				sydania_MessageReplayInfo.ReplayTime = (DateTime)dr["replayTime"];
				sydania_MessageReplayInfo.ReplayName = (string)dr["replayName"];

                return sydania_MessageReplayInfo;
            }
        }

        /// <summary>
        /// 按照外键获取Cyhy_MessageReplayInfo
        /// </summary>
        public IList<Model.Sydania_MessageReplayInfo> GetSydania_MessageReplayInfoBySydania_MessageInfo(int sydania_Message)
        {
            string cmdText = "GetSydania_MessageReplayInfoBySydania_MessageInfo";

			SqlParameter[] parameters = { 
										new SqlParameter("@Sydania_Message", sydania_Message)
			                };

            // An id with no replies gives an empty list, never null.
            DataTable dt = DBHelper.GetTable(cmdText, parameters);
            List<Model.Sydania_MessageReplayInfo> sydania_MessageReplayInfoList = new List<Model.Sydania_MessageReplayInfo>();
            // One service instance is reused for every row in this call.
            Sydania_MessageInfoService cns = new Sydania_MessageInfoService();
            
            foreach(DataRow dr in dt.Rows)
            {
				Model.Sydania_MessageReplayInfo sydania_MessageReplayInfo = new Model.Sydania_MessageReplayInfo();
				
				// The parent is fetched once per row. A result of 20 replies to the same message
				// makes 20 separate lookups of that message.
				sydania_MessageReplayInfo.Sydania_Message = cns.GetSydania_MessageInfoById((int)dr["Sydania_Message"]);
				sydania_MessageReplayInfo.Id = (int)dr["id"];
				sydania_MessageReplayInfo.ReplayContent = (string)dr["replayContent"];
				sydania_MessageReplayInfo.ReplayTime = (DateTime)dr["replayTime"];
				sydania_MessageReplayInfo.ReplayName = (string)dr["replayName"];
				
                sydania_MessageReplayInfoList.Add(sydania_MessageReplayInfo);
            }

            return sydania_MessageReplayInfoList;
        }

		/// <summary>
        /// 获取所有Cyhy_MessageReplayInfo
        /// </summary>
        public IList<Model.Sydania_MessageReplayInfo> GetSydania_MessageReplayInfos()
        {
            string cmdText = "GetSydania_MessageReplayInfos";
			// An empty array is passed because this command takes no arguments.
			SqlParameter[] parameters = {};
            DataTable dt = DBHelper.GetTable(cmdText, parameters);
            List<Model.Sydania_MessageReplayInfo> sydania_MessageReplayInfoList = new List<Model.Sydania_MessageReplayInfo>();
            Sydania_MessageInfoService cns = new Sydania_MessageInfoService();
            foreach(DataRow dr in dt.Rows)
            {
				Model.Sydania_MessageReplayInfo sydania_MessageReplayInfo = new Model.Sydania_MessageReplayInfo();
				
				// Same per-row parent lookup as above, applied here to every reply returned.
				sydania_MessageReplayInfo.Sydania_Message = cns.GetSydania_MessageInfoById((int)dr["Sydania_Message"]);
				sydania_MessageReplayInfo.Id = (int)dr["id"];
				sydania_MessageReplayInfo.ReplayContent = (string)dr["replayContent"];
				sydania_MessageReplayInfo.ReplayTime = (DateTime)dr["replayTime"];
				sydania_MessageReplayInfo.ReplayName = (string)dr["replayName"];
				
                sydania_MessageReplayInfoList.Add(sydania_MessageReplayInfo);
            }

            return sydania_MessageReplayInfoList;
        }

        /// <summary>
        /// 按照分页获取Cyhy_MessageReplayInfo
        /// </summary>
		public IList<Model.Sydania_MessageReplayInfo> GetSydania_MessageReplayInfoByPages(int pageIndex, int pageSize, out int count)
		{
			string cmdText = "GetSydania_MessageReplayInfoByPages";
			// The output parameter is built separately because it needs a DbType and a Direction,
			// and no input value is set on it.
			SqlParameter parameter = new SqlParameter();
			parameter.DbType = DbType.Int32;
			parameter.ParameterName = "@count";
			parameter.Direction = ParameterDirection.Output;
			
			// The output parameter must stay at index 2, because the count is read back by that
			// position after the query.
			SqlParameter[] parameters = { 
										new SqlParameter("@pageIndex", pageIndex),
										new SqlParameter("@pageSize", pageSize),
										parameter
			                };

			// pageIndex and pageSize are passed through without checks. Their numbering base and
			// their limits are left to the command.
			DataTable dt = DBHelper.GetTable(cmdText, parameters);
			List<Model.Sydania_MessageReplayInfo> sydania_MessageReplayInfoList = new List<Model.Sydania_MessageReplayInfo>();
			Sydania_MessageInfoService cns = new Sydania_MessageInfoService();
			
			foreach(DataRow dr in dt.Rows)
			{
				Model.Sydania_MessageReplayInfo sydania_MessageReplayInfo = new Model.Sydania_MessageReplayInfo();
				
				sydania_MessageReplayInfo.Sydania_Message = cns.GetSydania_MessageInfoById((int)dr["Sydania_Message"]);
				sydania_MessageReplayInfo.Id = (int)dr["id"];
				sydania_MessageReplayInfo.ReplayContent = (string)dr["replayContent"];
				sydania_MessageReplayInfo.ReplayTime = (DateTime)dr["replayTime"];
				sydania_MessageReplayInfo.ReplayName = (string)dr["replayName"];
				
				sydania_MessageReplayInfoList.Add(sydania_MessageReplayInfo);
			}
			
			// The total is read only after GetTable returns. A null Value throws
			// NullReferenceException, and DBNull turns into an empty string that fails int.Parse
			// with FormatException.
			count = int.Parse(parameters[2].Value.ToString());
			return sydania_MessageReplayInfoList;
		}

        /// <summary>
        /// 资讯回复排序
        /// </summary>
        public IList<Model.Sydania_MessageReplayInfo> GetSydania_MessageReplayInfoBySorted(Sydania_MessageReplayInfoFields sydania_MessageReplayInfoFields)
        {
            string cmdText = "GetSydania_MessageReplayInfoBySorted";

            SqlParameter[] parameters = { 
											new SqlParameter("@orderField", sydania_MessageReplayInfoFields.ToString())
			                };
            DataTable dt = DBHelper.GetTable(cmdText, parameters);
            List<Model.Sydania_MessageReplayInfo> sydania_MessageReplayInfoList = new List<Model.Sydania_MessageReplayInfo>();
            Sydania_MessageInfoService cns = new Sydania_MessageInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.Sydania_MessageReplayInfo sydania_MessageReplayInfo = new Model.Sydania_MessageReplayInfo();

                // Same row mapping as the other list readers, so a column rename must be repeated
                // in every method.
                sydania_MessageReplayInfo.Sydania_Message = cns.GetSydania_MessageInfoById((int)dr["Sydania_Message"]);
                sydania_MessageReplayInfo.Id = (int)dr["id"];
                sydania_MessageReplayInfo.ReplayContent = (string)dr["replayContent"];
                sydania_MessageReplayInfo.ReplayTime = (DateTime)dr["replayTime"];
                sydania_MessageReplayInfo.ReplayName = (string)dr["replayName"];
                
                sydania_MessageReplayInfoList.Add(sydania_MessageReplayInfo);
            }
            
            return sydania_MessageReplayInfoList;
        }

        /// <summary>
        /// 资讯回复排序方式
        /// </summary>
        public IList<Model.Sydania_MessageReplayInfo> GetSydania_MessageReplayInfoBySortedAndOrder(Sydania_MessageReplayInfoFields sydania_MessageReplayInfoFields, SortOrderEnum sortOrderEnum)
        {
            string cmdText = "GetSydania_MessageReplayInfoBySortedAndOrder";

            SqlParameter[] parameters = { 
											new SqlParameter("@orderField", sydania_MessageReplayInfoFields.ToString()),
											new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
			                };
            DataTable dt = DBHelper.GetTable(cmdText, parameters);
            List<Model.Sydania_MessageReplayInfo> sydania_MessageReplayInfoList = new List<Model.Sydania_MessageReplayInfo>();
            Sydania_MessageInfoService cns = new Sydania_MessageInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.Sydania_MessageReplayInfo sydania_MessageReplayInfo = new Model.Sydania_MessageReplayInfo();

                // Each row again triggers its own parent lookup, whatever order the rows come back
                // in.
                sydania_MessageReplayInfo.Sydania_Message = cns.GetSydania_MessageInfoById((int)dr["Sydania_Message"]);
                sydania_MessageReplayInfo.Id = (int)dr["id"];
                sydania_MessageReplayInfo.ReplayContent = (string)dr["replayContent"];
                sydania_MessageReplayInfo.ReplayTime = (DateTime)dr["replayTime"];
                sydania_MessageReplayInfo.ReplayName = (string)dr["replayName"];
                
                sydania_MessageReplayInfoList.Add(sydania_MessageReplayInfo);
            }
            
            return sydania_MessageReplayInfoList;
        }
		#endregion
	}
}
