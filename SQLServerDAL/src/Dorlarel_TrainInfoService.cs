/*
 * Reads and writes Dorlarel_TrainInfo records through stored procedures run by DBHelper, in the
 * same shape as the other service: GetScalar for inserts, ExecuteCommand for updates and deletes,
 * and GetTable for reads. Each record points to a type record. On writes, only that record's Id is
 * sent as @htId. On reads, each row's htId column is turned into a full object by calling
 * GetDorlarel_TypeInfoById on a Dorlarel_TypeInfoService, which means one extra lookup per row.
 * GetDorlarel_TrainInfoTop7ByType is the exception: it fills only id and title. The class keeps no
 * fields, so calls are independent.
 */
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using IDAL;
using Model;
namespace SQLServerDAL
{
	/// <summary>
	/// IDorlarel_TrainInfoService
	/// </summary>
	public class Dorlarel_TrainInfoService : IDAL.IDorlarel_TrainInfoService
	{
		#region IDorlarel_TrainInfoService 成员
		/// <summary>
		/// 执行insert
		/// </summary>
		public Model.Dorlarel_TrainInfo AddDorlarel_TrainInfo(Model.Dorlarel_TrainInfo dorlarel_TrainInfo)
		{
			string _spName = "AddDorlarel_TrainInfo";
			// HtId must be non-null, because its Id is read while the array is being built, before
			// any database call.
			SqlParameter[] _sqlParams = new SqlParameter[]
			{
				new SqlParameter ("@title", dorlarel_TrainInfo.Title),
				new SqlParameter ("@content", dorlarel_TrainInfo.Content),
				new SqlParameter ("@htId", dorlarel_TrainInfo.HtId.Id)          
			};

			// The scalar is parsed as the new id. A null result or a non-integer result throws
			// instead of returning.
			object obj = DBHelper.GetScalar(_spName, _sqlParams);
			// The caller's object gets the id and is returned, so the argument and the result are
			// the same instance.
			dorlarel_TrainInfo.Id = int.Parse(obj.ToString());
			return dorlarel_TrainInfo;
		}

		/// <summary>
		/// 执行insert
		/// </summary>
		public Model.Dorlarel_TrainInfo AddDorlarel_TrainInfo(string title, string content, int htId)
		{
			string _spName = "AddDorlarel_TrainInfo";
			SqlParameter[] _sqlParams = new SqlParameter[]
			{
				new SqlParameter ("@title", title),
				new SqlParameter ("@content", content),
				new SqlParameter ("@htId", htId)          
			};
            // Unlike the model overload, this one receives only an integer htId, so it looks up
            // the full type record to fill HtId. That lookup is an extra database call made before
            // the insert.
            Model.Dorlarel_TrainInfo model = new Model.Dorlarel_TrainInfo();
            Dorlarel_TypeInfoService ht = new Dorlarel_TypeInfoService();
            model.HtId = ht.GetDorlarel_TypeInfoById(htId);
            model.Title = title;
            model.Content = content;
			// The insert runs after the type lookup, so a failing lookup stops the method before
			// anything is written.
			object obj = DBHelper.GetScalar(_spName, _sqlParams);
            model.Id = int.Parse(obj.ToString());
            return model;
		}

		/// <summary>
		/// 执行update
		/// </summary>
		public int UpdateDorlarel_TrainInfo(Model.Dorlarel_TrainInfo dorlarel_TrainInfo)
		{
			string _spName = "UpdateDorlarel_TrainInfo";
			// A null HtId throws while parameters are built, so nothing is sent to the database.
			SqlParameter[] _sqlParams = new SqlParameter[]
			{
				new SqlParameter ("@id", dorlarel_TrainInfo.Id),
				new SqlParameter ("@title", dorlarel_TrainInfo.Title),
				new SqlParameter ("@content", dorlarel_TrainInfo.Content),
				new SqlParameter ("@htId", dorlarel_TrainInfo.HtId.Id) 
				};

			// The result of ExecuteCommand goes back to the caller unchanged.
			int _result = DBHelper.ExecuteCommand(_spName, _sqlParams);
            return _result;
		}

		/// <summary>
		/// 执行update
		/// </summary>
		public int UpdateDorlarel_TrainInfo(int id, string title, string content, int htId)
		{
			string _spName = "UpdateDorlarel_TrainInfo";
			SqlParameter[] _sqlParams = new SqlParameter[]
			{
				new SqlParameter ("@id", id),
				new SqlParameter ("@title", title),
				new SqlParameter ("@content", content),
				new SqlParameter ("@htId", htId)
			};

			// This overload takes the raw htId and does no type lookup, so it makes one database
			// call where the insert overload makes two.
			int _result = DBHelper.ExecuteCommand(_spName, _sqlParams);
            return _result;
		}

		/// <summary>
		/// 执行DeleteDorlarel_TrainInfoById
		/// </summary>
		public int DeleteDorlarel_TrainInfoById(int id)
		{
			string _spName = "DeleteDorlarel_TrainInfoById";
			SqlParameter[] _sqlParams = new SqlParameter[]
			{
				new SqlParameter ("@id", id)
			};

			// The procedure's result is returned without any check on whether a row existed.
			int _result = DBHelper.ExecuteCommand(_spName, _sqlParams);
            return _result;
		}

        /// <summary>
        /// Deletes by the type key, not by the record's own id. Its result is passed through from
        /// ExecuteCommand like the other deletes.
        /// </summary>
        public int DeleteDorlarel_TrainInfoByDorlarel_TypeInfo(int htId)
        {
            string _spName = "DeleteDorlarel_TrainInfoByDorlarel_TypeInfo";
            SqlParameter[] _sqlParams = new SqlParameter[]
            {
				new SqlParameter ("@htId", htId)
            };

            int _result = DBHelper.ExecuteCommand(_spName, _sqlParams);
            return _result;
        }

		/// <summary>
		/// 获取Hyrc_TrainInfoById
		/// </summary>
		public Model.Dorlarel_TrainInfo GetDorlarel_TrainInfoById(int id)
		{
			string _spName = "GetDorlarel_TrainInfoById";
			SqlParameter[] _sqlParams = new SqlParameter[]
			{
				new SqlParameter ("@id", id)
			};

			// An empty table gives null. If several rows come back, only the first one is mapped.
			DataTable _table = DBHelper.GetTable(_spName, _sqlParams);
			if(_table.Rows.Count == 0) 
             return null;
            Model.Dorlarel_TrainInfo dorlarel_TrainInfo = new Model.Dorlarel_TrainInfo();
            // A new service instance is created for each call. It is used here only for the single
            // type lookup below.
            Dorlarel_TypeInfoService ht = new Dorlarel_TypeInfoService();
            DataRow row = _table.Rows[0];
            // The row's htId is cast to int and resolved through a separate query. A DBNull in
            // htId, or in any other cast column, throws an InvalidCastException.
            dorlarel_TrainInfo.HtId = ht.GetDorlarel_TypeInfoById((int)row["htId"]);
            dorlarel_TrainInfo.Id = (int)row["id"];
            dorlarel_TrainInfo.Title = (string)row["title"];
            dorlarel_TrainInfo.Content = (string)row["content"];
            return dorlarel_TrainInfo;
		}

        public IList<Model.Dorlarel_TrainInfo> GetDorlarel_TrainInfoByDorlarel_TypeInfo(int htId)
        {
            string _spName = "GetDorlarel_TrainInfoByDorlarel_TypeInfo";
            SqlParameter[] _sqlParams = new SqlParameter[]
            {
				new SqlParameter ("@htId", htId)
            };

            DataTable _table = DBHelper.GetTable(_spName, _sqlParams);
            // A concrete List is built and returned through the IList signature. With no rows it
            // is returned empty, never null.
            List<Model.Dorlarel_TrainInfo> _list = new List<Model.Dorlarel_TrainInfo>();
            // One service instance is shared by the loop, but each row still makes its own lookup.
            // For example, 20 rows cost 1 table query plus 20 type queries, 21 in all.
            Dorlarel_TypeInfoService ht = new Dorlarel_TypeInfoService();
            foreach (DataRow row in _table.Rows)
            {
                Model.Dorlarel_TrainInfo dorlarel_TrainInfo = new Model.Dorlarel_TrainInfo();
                dorlarel_TrainInfo.HtId = ht.GetDorlarel_TypeInfoById((int)row["htId"]);
                dorlarel_TrainInfo.Id = (int)row["id"];
                dorlarel_TrainInfo.Title = (string)row["title"];
                dorlarel_TrainInfo.Content = (string)row["content"];
                _list.Add(dorlarel_TrainInfo);
            }
            return _list;
        }

		/// <summary>
		/// 获取Hyrc_TrainInfos
		/// </summary>
		public IList<Model.Dorlarel_TrainInfo> GetDorlarel_TrainInfos()
		{
			string _spName = "GetDorlarel_TrainInfos";
			// An empty array is passed because this procedure takes no arguments.
			SqlParameter[] _sqlParams = new SqlParameter[]
			{};

			DataTable _table = DBHelper.GetTable(_spName, _sqlParams);
			 IList<Model.Dorlarel_TrainInfo> _list = new  List<Model.Dorlarel_TrainInfo>(); 
             // The service is created once before the loop and reused for every row's type lookup.
             Dorlarel_TypeInfoService ht = new Dorlarel_TypeInfoService();
            foreach (DataRow row in _table.Rows)
			{
				Model.Dorlarel_TrainInfo dorlarel_TrainInfo = new Model.Dorlarel_TrainInfo();
                dorlarel_TrainInfo.HtId = ht.GetDorlarel_TypeInfoById((int)row["htId"]);
                dorlarel_TrainInfo.Id = (int)row["id"];
                dorlarel_TrainInfo.Title = (string)row["title"];
                dorlarel_TrainInfo.Content = (string)row["content"];
                _list.Add(dorlarel_TrainInfo);
            }
			return _list;
		}

		/// <summary>
		/// 执行Select
		/// </summary>
		public IList<Model.Dorlarel_TrainInfo> GetDorlarel_TrainInfoByPages (int pageIndex, int pageSize, out int count)
		{
			string _spName = "GetDorlarel_TrainInfoByPages";
			// The count parameter has no input value. It must be typed as Int32 and marked Output
			// so its value can be read after execution.
			SqlParameter tmpSqlParam = new SqlParameter();
			tmpSqlParam.DbType = DbType.Int32;
			tmpSqlParam.ParameterName = "@count";
			tmpSqlParam.Direction = ParameterDirection.Output;

			SqlParameter[] _sqlParams = new SqlParameter[]
			{
				new SqlParameter ("@pageIndex", pageIndex),
				new SqlParameter ("@pageSize", pageSize),
			    tmpSqlParam 
			};

			// The output parameter's value is set only once this call has run the procedure.
			DataTable _table = DBHelper.GetTable(_spName, _sqlParams);
			IList<Model.Dorlarel_TrainInfo> _list = new List<Model.Dorlarel_TrainInfo>();
            Dorlarel_TypeInfoService ht = new Dorlarel_TypeInfoService();
            // Each row also triggers a type lookup, so one page of pageSize rows can cost up to
            // pageSize extra queries.
            foreach (DataRow row in _table.Rows)
            {
                Model.Dorlarel_TrainInfo dorlarel_TrainInfo = new Model.Dorlarel_TrainInfo();
                dorlarel_TrainInfo.HtId = ht.GetDorlarel_TypeInfoById((int)row["htId"]);
                dorlarel_TrainInfo.Id = (int)row["id"];
                dorlarel_TrainInfo.Title = (string)row["title"];
                dorlarel_TrainInfo.Content = (string)row["content"];
                _list.Add(dorlarel_TrainInfo);
            }
			// Index 2 is the count parameter, by position in the array, so changing the array
			// order breaks this read. A null Value throws.
			count = int.Parse (_sqlParams[2].Value.ToString ());
			return _list;
		}

		/// <summary>
		/// 执行select
		/// </summary>
		public IList<Model.Dorlarel_TrainInfo> GetDorlarel_TrainInfoBySorted(Model.Dorlarel_TrainInfoFields dorlarel_TrainInfoFields)
		{
			// The field enum is sent as its member name, and the ordering is done by the
			// procedure.
			string _spName = "GetDorlarel_TrainInfoBySorted";
			SqlParameter[] _sqlParams = new SqlParameter[]
			{
				new SqlParameter ("@orderField", dorlarel_TrainInfoFields.ToString())
			};

			DataTable _table = DBHelper.GetTable(_spName, _sqlParams);
            IList<Model.Dorlarel_TrainInfo> _list = new List<Model.Dorlarel_TrainInfo>();
            Dorlarel_TypeInfoService ht = new Dorlarel_TypeInfoService();
            foreach (DataRow row in _table.Rows)
            {
                Model.Dorlarel_TrainInfo dorlarel_TrainInfo = new Model.Dorlarel_TrainInfo();
                dorlarel_TrainInfo.HtId = ht.GetDorlarel_TypeInfoById((int)row["htId"]);
                dorlarel_TrainInfo.Id = (int)row["id"];
                dorlarel_TrainInfo.Title = (string)row["title"];
                dorlarel_TrainInfo.Content = (string)row["content"];
                _list.Add(dorlarel_TrainInfo);
            }
			return _list;
		}

		/// <summary>
		/// 执行select
		/// </summary>
		public IList<Model.Dorlarel_TrainInfo> GetDorlarel_TrainInfoBySortedAndOrder(Model.Dorlarel_TrainInfoFields dorlarel_TrainInfoFields, Model.SortOrderEnum sortOrderEnum)
		{
			// Both the field and the direction are sent as enum member names. The stored procedure
			// has to accept those exact strings.
			string _spName = "GetDorlarel_TrainInfoBySortedAndOrder";
			SqlParameter[] _sqlParams = new SqlParameter[]
			{
				new SqlParameter ("@orderField", dorlarel_TrainInfoFields.ToString()),
				new SqlParameter ("@SortOrderEnum", sortOrderEnum.ToString())
			};

			DataTable _table = DBHelper.GetTable(_spName, _sqlParams);
            IList<Model.Dorlarel_TrainInfo> _list = new List<Model.Dorlarel_TrainInfo>(); 
            Dorlarel_TypeInfoService ht = new Dorlarel_TypeInfoService();
            foreach (DataRow row in _table.Rows)
			{
				Model.Dorlarel_TrainInfo dorlarel_TrainInfo = new Model.Dorlarel_TrainInfo();
                dorlarel_TrainInfo.HtId = ht.GetDorlarel_TypeInfoById((int)row["htId"]);
                dorlarel_TrainInfo.Id = (int)row["id"];
                dorlarel_TrainInfo.Title = (string)row["title"];
                dorlarel_TrainInfo.Content = (string)row["content"];
                _list.Add(dorlarel_TrainInfo);
            }
			return _list;
		}

        /// <summary>
        /// Only id and title are filled. Content and HtId keep their defaults, so callers must not
        /// rely on them. No type lookup is made, so this method costs a single query.
        /// </summary>
        public IList<Model.Dorlarel_TrainInfo> GetDorlarel_TrainInfoTop7ByType(int htId)
        {
            string _spName = "GetDorlarel_TrainInfoTop7ByType";
            SqlParameter[] _sqlParams = new SqlParameter[]
			{
				new SqlParameter ("@htId", htId)
			};

            DataTable _table = DBHelper.GetTable(_spName, _sqlParams);
            IList<Model.Dorlarel_TrainInfo> _list = new List<Model.Dorlarel_TrainInfo>();
            // How many rows come back is decided by the procedure, not here, because the loop maps
            // every row it receives.
            foreach (DataRow row in _table.Rows)
            {
                Model.Dorlarel_TrainInfo dorlarel_TrainInfo = new Model.Dorlarel_TrainInfo();
                dorlarel_TrainInfo.Id = (int)row["id"];
                dorlarel_TrainInfo.Title = (string)row["title"];
                _list.Add(dorlarel_TrainInfo);
            }
            return _list;
        }
        #endregion
    }
}
