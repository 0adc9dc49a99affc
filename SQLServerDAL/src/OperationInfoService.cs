/*
 * Reads and writes operation records, each holding an id, a type and an intro text, through named
 * stored procedures run by DBHelper. Every method packs its arguments into a SqlParameter array.
 * Inserts parse a returned scalar into the new Id, updates and deletes return ExecuteCommand's
 * result, and queries copy DataTable rows into OperationInfo objects. These rows carry no related
 * ids, so unlike the article service no reads make further lookups, and no state is kept between
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using IDAL;
using Model;

namespace SQLServerDAL
{
    ///<summary>
    /// 数据访问类:OperationInfoService
    ///</summary>
    public class OperationInfoService:IOperationInfoService
    {
   
        /// <summary>
        /// 增加一个OperationInfo实体信息
        /// </summary>
        /// <param name="operationInfo">以OperationInfo提供须添加数据</param>
        /// <returns>返回是否添加成功及主键值</returns>
        public OperationInfo AddOperationInfo(OperationInfo operationInfo)
        {
            // Only Type and Intro are sent; the key is produced by the insert and read back as a
            // scalar.
            string procedure = "AddOperationInfo";
			SqlParameter[] parameters= { 
						new SqlParameter("@type",operationInfo.Type),
			new SqlParameter("@intro",operationInfo.Intro)				
					      };
			// The scalar is parsed as int into Id, so a null result throws NullReferenceException
			// and non-numeric text throws FormatException; the object passed in is returned with
			// Id set.
			object obj = DBHelper.GetScalar(procedure, parameters);
            operationInfo.Id = int.Parse(obj.ToString());
            return operationInfo;
        }

        /// <summary>
        /// 增加一个OperationInfo实体信息
        /// </summary>
        /// <param name="type">OperationInfo的type属性</param>
        ///<param name="intro">OperationInfo的intro属性</param>
        /// <returns>返回是否添加成功及主键值</returns>
        public OperationInfo AddOperationInfo(string type,  string intro)
        {
            string procedure = "AddOperationInfo";
			SqlParameter[] parameters= { 
						new SqlParameter("@type",type),
			new SqlParameter("@intro",intro)				
					      };
			// The entity is filled from the arguments before the insert, so only its Id comes from
			// the database.
			OperationInfo operationInfo = new OperationInfo();
            operationInfo.Type = type;
            operationInfo.Intro = intro;
			object obj = DBHelper.GetScalar(procedure, parameters);
            operationInfo.Id = int.Parse(obj.ToString());
            return operationInfo;
        }
        
		/// <summary>
        /// 更新一个OperationInfo实体信息
        /// </summary>
		/// <param name="operationInfo">以OperationInfo提供须更新数据</param>
		/// <returns>返回受影响的行数</returns>
        public int UpdateOperationInfo(OperationInfo operationInfo)
        {
            // Id selects the row, and Type and Intro overwrite that row's values.
            string procedure = "UpdateOperationInfo";
			SqlParameter[] parameters= { 
						new SqlParameter("@id",operationInfo.Id),
			new SqlParameter("@type",operationInfo.Type),
			new SqlParameter("@intro",operationInfo.Intro)				
					      };
			int result = DBHelper.ExecuteCommand(procedure, parameters);			
			return result;
        }
        
		/// <summary>
        /// 更新一个OperationInfo实体信息
        /// </summary>
		/// <param name="id">OperationInfo的id属性</param>
        ///<param name="type">OperationInfo的type属性</param>
        ///<param name="intro">OperationInfo的intro属性</param>
		/// <returns>返回受影响的行数</returns>
        public int UpdateOperationInfo(int id,  string type,  string intro)
        {
            // Runs the same procedure as the entity overload, taking the values directly from the
            // arguments.
            string procedure = "UpdateOperationInfo";
			SqlParameter[] parameters= { 
						new SqlParameter("@id",id),
			new SqlParameter("@type",type),
			new SqlParameter("@intro",intro)				
					      };
			int result = DBHelper.ExecuteCommand(procedure, parameters);			
			return result;
        }
        
        /// <summary>
        /// 按主键删除一个OperationInfo实体信息
        /// </summary>
        /// <param name="id">被删除OperationInfo信息的主键</param>
        /// <returns>返回是否成功</returns>
        public int DeleteOperationInfoById(int id)
        {
            // Deletes by primary key and returns ExecuteCommand's result unchanged.
            string procedure = "DeleteOperationInfoById";
			SqlParameter[] parameters= {
					new SqlParameter("@id",id)};
			int result = DBHelper.ExecuteCommand(procedure, parameters);
			return result;
        }

        
        /// <summary>
        /// 按主键获到一个OperationInfo实体信息
        /// </summary>
        /// <param name="id">OperationInfo的id属性</param>
        /// <returns>返回一个OperationInfo实体信息</returns>
        public OperationInfo GetOperationInfoById(int id)
        {
            // An empty result gives null, and only the first row is used if more come back.
            string procedure = "GetOperationInfoById";
			SqlParameter[] parameters= {
																new SqlParameter("@id",id)					                                  };
            DataTable table = DBHelper.GetTable(procedure, parameters);            
            if (table.Rows.Count == 0)
            { return null; }
            OperationInfo operationInfo = new OperationInfo();
            DataRow row = table.Rows[0];
            			// Direct casts mean a database NULL in id, type or intro throws
            			// InvalidCastException.
            			operationInfo.Id = (int)row["id"];
			operationInfo.Type = (string)row["type"];
			operationInfo.Intro = (string)row["intro"];
            return operationInfo;
        }
        
        /// <summary>
        /// 获到全部OperationInfo实体信息
        /// </summary>
        /// <returns>返回OperationInfo实体列表</returns>
        public IList<OperationInfo> GetOperationInfos()
        {
            string procedure = "GetOperationInfos";
			// The procedure takes no parameters, so an empty array is passed.
			SqlParameter[] parameters=new SqlParameter[0];
						
            DataTable table = DBHelper.GetTable(procedure, parameters);
            List<OperationInfo> operationInfoList = new List<OperationInfo>();
            // An empty table yields an empty list, not null.
            foreach (DataRow row in table.Rows)
            {
            OperationInfo operationInfo = new OperationInfo();
            				operationInfo.Id = (int)row["id"];
				operationInfo.Type = (string)row["type"];
				operationInfo.Intro = (string)row["intro"];
                operationInfoList.Add(operationInfo);
            }
            return operationInfoList;
        }
        
        /// <summary>
        /// 分页得到OperationInfo列表信息
        /// </summary>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">每页数量</param>
        /// <param name="count">总记录数</param>
        /// <returns>返回该页的OperationInfo实体列表</returns>
        public IList<OperationInfo> GetOperationInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string procedure = "GetOperationInfoByPages";
            // This output parameter receives the total record count after the procedure runs; its
            // DbType and Direction are set explicitly because it is sent with no initial value.
            SqlParameter paramCount = new SqlParameter();
            paramCount.DbType = DbType.Int32;
            paramCount.ParameterName= "@count";
			paramCount.Direction = ParameterDirection.Output ;
			SqlParameter[] parameters= { 
                        new SqlParameter("@pageIndex",pageIndex),
                        new SqlParameter("@pageSize",pageSize),
                        paramCount                 };

            // paramCount must remain at index 2, since the total is read back from parameters[2].
            DataTable table = DBHelper.GetTable(procedure, parameters);
            List<OperationInfo> operationInfoList = new List<OperationInfo>();
            foreach (DataRow row in table.Rows)
            {
            OperationInfo operationInfo = new OperationInfo();
            				operationInfo.Id = (int)row["id"];
				operationInfo.Type = (string)row["type"];
				operationInfo.Intro = (string)row["intro"];
                operationInfoList.Add(operationInfo);
            }
            // This is read only after GetTable has executed the procedure, and the output value is
            // parsed from text, so an unset value throws here.
            count = int.Parse(parameters[2].Value.ToString());          
			return operationInfoList;
        }
        
        /// <summary>
        /// 按指定字段排序得到OperationInfo列表信息
        /// </summary>
        /// <param name="operationInfoFields">排序字段</param>
        /// <returns>返回排序后的OperationInfo实体列表</returns>
        public IList<OperationInfo> GetOperationInfoBySorted(OperationInfoFields operationInfoFields)
        {
            // The field enum is sent as its member name, not its numeric value, so the procedure
            // must accept those names.
            string procedure = "GetOperationInfoBySorted";
			SqlParameter[] parameters= {
				new SqlParameter("@orderField",operationInfoFields.ToString()) };
			
			DataTable table = DBHelper.GetTable(procedure, parameters);
            List<OperationInfo> operationInfoList = new List<OperationInfo>();
            foreach (DataRow row in table.Rows)
            {
            OperationInfo operationInfo = new OperationInfo();
            				operationInfo.Id = (int)row["id"];
				operationInfo.Type = (string)row["type"];
				operationInfo.Intro = (string)row["intro"];
                operationInfoList.Add(operationInfo);
            }
            return operationInfoList;
        }
        
        /// <summary>
        /// 按指定字段及升降序得到OperationInfo列表信息
        /// </summary>
        /// <param name="operationInfoFields">排序字段</param>
        /// <param name="sortOrderEnum">升降序</param>
        /// <returns>返回排序后的OperationInfo实体列表</returns>
        public IList<OperationInfo> GetOperationInfoBySortedAndOrder(OperationInfoFields operationInfoFields,SortOrderEnum sortOrderEnum)
        {
            // The sort direction also travels as an enum member name, under the parameter name
            // @SortOrderEnum.
            string procedure = "GetOperationInfoBySortedAndOrder";
			SqlParameter[] parameters= {
				new SqlParameter("@orderField",operationInfoFields.ToString()), new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString()) };
			
			DataTable table = DBHelper.GetTable(procedure, parameters);
            List<OperationInfo> operationInfoList = new List<OperationInfo>();
            foreach (DataRow row in table.Rows)
            {
            OperationInfo operationInfo = new OperationInfo();
            				operationInfo.Id = (int)row["id"];
				operationInfo.Type = (string)row["type"];
				operationInfo.Intro = (string)row["intro"];
                operationInfoList.Add(operationInfo);
            }
            return operationInfoList;
        }
        
	}
 }
