/*
 * Reads and writes Dorlarel_OutPutPerson records through named stored procedures run by DBHelper.
 * Each method builds a SqlParameter array, either from a model object or from loose arguments, and
 * makes one DBHelper call. Inserts use GetScalar and take the returned scalar as the new Id.
 * Updates and deletes use ExecuteCommand and pass its int result back unchanged. Reads use
 * GetTable and copy the columns id, name, hasCard1, hasCard2, branchName, sendTime and job into
 * new model objects. The class has no fields, so every call is independent and no order of calls
 * is required.
 */
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using IDAL;
using Model;
namespace SQLServerDAL
{
	/// <summary>
	/// IDorlarel_OutPutPersonService
	/// </summary>
	public class Dorlarel_OutPutPersonService : IDAL.IDorlarel_OutPutPersonService
	{
		#region IDorlarel_OutPutPersonService 成员
		/// <summary>
		/// 执行insert
		/// </summary>
		public Model.Dorlarel_OutPutPerson AddDorlarel_OutPutPerson(Model.Dorlarel_OutPutPerson dorlarel_OutPutPerson)
		{
			// Both insert overloads run this same procedure, so their parameter names must stay
			// identical and must match the names the procedure declares.
			string _spName = "AddDorlarel_OutPutPerson";
			SqlParameter[] _sqlParams = new SqlParameter[]
			{
				new SqlParameter ("@name", dorlarel_OutPutPerson.Name),
				new SqlParameter ("@hasCard1", dorlarel_OutPutPerson.HasCard1),
				new SqlParameter ("@hasCard2", dorlarel_OutPutPerson.HasCard2),
				new SqlParameter ("@branchName", dorlarel_OutPutPerson.BranchName),
				new SqlParameter ("@sendTime", dorlarel_OutPutPerson.SendTime),
				new SqlParameter ("@job", dorlarel_OutPutPerson.Job)          
			};

			// The scalar is read as the new row's id through its string form. If GetScalar returns
			// null, the ToString call throws, and a value that is not an integer makes int.Parse
			// throw a FormatException.
			object obj = DBHelper.GetScalar(_spName, _sqlParams);
			// The caller's own object is changed and then returned, so the argument and the return
			// value are the same instance.
			dorlarel_OutPutPerson.Id = int.Parse(obj.ToString());
			return dorlarel_OutPutPerson;
		}

		/// <summary>
		/// 执行insert
		/// </summary>
		public Model.Dorlarel_OutPutPerson AddDorlarel_OutPutPerson(string name, bool hasCard1, bool hasCard2, string branchName, string sendTime, string job)
		{
			string _spName = "AddDorlarel_OutPutPerson";
			SqlParameter[] _sqlParams = new SqlParameter[]
			{
				new SqlParameter ("@name", name),
				new SqlParameter ("@hasCard1", hasCard1),
				new SqlParameter ("@hasCard2", hasCard2),
				new SqlParameter ("@branchName", branchName),
				new SqlParameter ("@sendTime", sendTime),
				new SqlParameter ("@job", job)          
			};
			// The model is filled from the arguments, not read back from the database, so only Id
			// reflects what the procedure produced.
			Model.Dorlarel_OutPutPerson model = new Model.Dorlarel_OutPutPerson(); 
			model.Name = name;
			model.HasCard1 = hasCard1;
			model.HasCard2 = hasCard2;
			model.BranchName = branchName;
			model.SendTime = sendTime;
			model.Job = job;
			// The insert runs only after the model has been filled, so if GetScalar throws, the
			// half-built model is never returned.
			object obj = DBHelper.GetScalar(_spName, _sqlParams);
			model.Id=int.Parse(obj.ToString());
			return model;
		}

		/// <summary>
		/// 执行update
		/// </summary>
		public int UpdateDorlarel_OutPutPerson(Model.Dorlarel_OutPutPerson dorlarel_OutPutPerson)
		{
			string _spName = "UpdateDorlarel_OutPutPerson";
			// @id selects the row and every other column is sent from the model, so a property
			// left unset on the model is written over the stored value.
			SqlParameter[] _sqlParams = new SqlParameter[]
			{
				new SqlParameter ("@id", dorlarel_OutPutPerson.Id),
				new SqlParameter ("@name", dorlarel_OutPutPerson.Name),
				new SqlParameter ("@hasCard1", dorlarel_OutPutPerson.HasCard1),
				new SqlParameter ("@hasCard2", dorlarel_OutPutPerson.HasCard2),
				new SqlParameter ("@branchName", dorlarel_OutPutPerson.BranchName),
				new SqlParameter ("@sendTime", dorlarel_OutPutPerson.SendTime),
				new SqlParameter ("@job", dorlarel_OutPutPerson.Job) 
				};

			// The int from ExecuteCommand is returned as is; this layer does not check it.
			int _result = DBHelper.ExecuteCommand(_spName, _sqlParams);
		    return _result;
		}

		/// <summary>
		/// 执行update
		/// </summary>
		public int UpdateDorlarel_OutPutPerson(int id, string name, bool hasCard1, bool hasCard2, string branchName, string sendTime, string job)
		{
			string _spName = "UpdateDorlarel_OutPutPerson";
			SqlParameter[] _sqlParams = new SqlParameter[]
			{
				new SqlParameter ("@id", id),
				new SqlParameter ("@name", name),
				new SqlParameter ("@hasCard1", hasCard1),
				new SqlParameter ("@hasCard2", hasCard2),
				new SqlParameter ("@branchName", branchName),
				new SqlParameter ("@sendTime", sendTime),
				new SqlParameter ("@job", job)
			};

			// Same procedure and parameter set as the model-based overload, so the two overloads
			// must change together.
			int _result = DBHelper.ExecuteCommand(_spName, _sqlParams);
		    return _result;
		}

		/// <summary>
		/// 执行DeleteDorlarel_OutPutPersonById
		/// </summary>
		public int DeleteDorlarel_OutPutPersonById(int id)
		{
			string _spName = "DeleteDorlarel_OutPutPersonById";
			SqlParameter[] _sqlParams = new SqlParameter[]
			{
				new SqlParameter ("@id", id)
			};

			// The procedure's result is returned without inspection, so a missing id is not
			// reported as an error here.
			int _result = DBHelper.ExecuteCommand(_spName, _sqlParams);
	        return _result;
		}

		/// <summary>
		/// 获取Hyrc_OutPutPersonById
		/// </summary>
		public Model.Dorlarel_OutPutPerson GetDorlarel_OutPutPersonById(int id)
		{
			string _spName = "GetDorlarel_OutPutPersonById";
			SqlParameter[] _sqlParams = new SqlParameter[]
			{
				new SqlParameter ("@id", id)
			};

			// If no row matches, the method returns null. If several rows come back, only the
			// first one is used.
			DataTable _table = DBHelper.GetTable(_spName, _sqlParams);
			if(_table.Rows.Count == 0) 
             return null;
            Model.Dorlarel_OutPutPerson dorlarel_OutPutPerson = new Model.Dorlarel_OutPutPerson();
			DataRow row = _table.Rows[0];
			// Direct casts require every column to be non-null and of the exact CLR type. A DBNull
			// in any column throws an InvalidCastException.
			dorlarel_OutPutPerson.Id = (int)row["id"];
			dorlarel_OutPutPerson.Name = (string)row["name"];
			dorlarel_OutPutPerson.HasCard1 = (bool)row["hasCard1"];
			dorlarel_OutPutPerson.HasCard2 = (bool)row["hasCard2"];
			dorlarel_OutPutPerson.BranchName = (string)row["branchName"];
			dorlarel_OutPutPerson.SendTime = (string)row["sendTime"];
			dorlarel_OutPutPerson.Job = (string)row["job"];
			return dorlarel_OutPutPerson;
		}

		/// <summary>
		/// 获取Hyrc_OutPutPersons
		/// </summary>
		public IList<Model.Dorlarel_OutPutPerson> GetDorlarel_OutPutPersons()
		{
			string _spName = "GetDorlarel_OutPutPersons";
			// An empty array is passed because this procedure takes no arguments.
			SqlParameter[] _sqlParams = new SqlParameter[]
			{};

			DataTable _table = DBHelper.GetTable(_spName, _sqlParams);
			 // When the table has no rows, the list stays empty and is still returned, never null.
			 IList<Model.Dorlarel_OutPutPerson> _list = new  List<Model.Dorlarel_OutPutPerson>(); 
			foreach (DataRow row in _table.Rows)
			{
				Model.Dorlarel_OutPutPerson dorlarel_OutPutPerson = new Model.Dorlarel_OutPutPerson();
				 dorlarel_OutPutPerson.Id = (int)row["id"];
				 dorlarel_OutPutPerson.Name = (string)row["name"];
				 dorlarel_OutPutPerson.HasCard1 = (bool)row["hasCard1"];
				 dorlarel_OutPutPerson.HasCard2 = (bool)row["hasCard2"];
				 dorlarel_OutPutPerson.BranchName = (string)row["branchName"];
				 dorlarel_OutPutPerson.SendTime = (string)row["sendTime"];
				 dorlarel_OutPutPerson.Job = (string)row["job"];
				 _list.Add(dorlarel_OutPutPerson);
			}
			return _list;
		}

		/// <summary>
		/// 执行Select
		/// </summary>
		public IList<Model.Dorlarel_OutPutPerson> GetDorlarel_OutPutPersonByPages (int pageIndex, int pageSize, out int count)
		{
			string _spName = "GetDorlarel_OutPutPersonByPages";
			// The count parameter is built separately because it carries no input value. It needs
			// its type and its Output direction set before the call so the procedure's value can
			// be read back.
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

			// The output value is available only after GetTable has run the procedure, so the
			// count must be read after this line.
			DataTable _table = DBHelper.GetTable(_spName, _sqlParams);
			IList<Model.Dorlarel_OutPutPerson> _list = new List<Model.Dorlarel_OutPutPerson>();foreach (DataRow row in _table.Rows)
			{
				Model.Dorlarel_OutPutPerson dorlarel_OutPutPerson = new Model.Dorlarel_OutPutPerson();
				 dorlarel_OutPutPerson.Id = (int)row["id"];
				 dorlarel_OutPutPerson.Name = (string)row["name"];
				 dorlarel_OutPutPerson.HasCard1 = (bool)row["hasCard1"];
				 dorlarel_OutPutPerson.HasCard2 = (bool)row["hasCard2"];
				 dorlarel_OutPutPerson.BranchName = (string)row["branchName"];
				 dorlarel_OutPutPerson.SendTime = (string)row["sendTime"];
				 dorlarel_OutPutPerson.Job = (string)row["job"];
				 _list.Add(dorlarel_OutPutPerson);
			}
			// Index 2 is tmpSqlParam, because the array holds pageIndex at 0, pageSize at 1 and
			// count at 2. Reordering the array would read the wrong parameter. A null Value throws
			// here.
			count = int.Parse (_sqlParams[2].Value.ToString ());
			return _list;
		}

		/// <summary>
		/// 执行select
		/// </summary>
		public IList<Model.Dorlarel_OutPutPerson> GetDorlarel_OutPutPersonBySorted(Model.Dorlarel_OutPutPersonFields dorlarel_OutPutPersonFields)
		{
			// The enum is sent as its member name through ToString, and the procedure does the
			// ordering, so enum member names must match what the procedure accepts.
			string _spName = "GetDorlarel_OutPutPersonBySorted";
			SqlParameter[] _sqlParams = new SqlParameter[]
			{
				new SqlParameter ("@orderField", dorlarel_OutPutPersonFields.ToString())
			};

			DataTable _table = DBHelper.GetTable(_spName, _sqlParams);
			 IList<Model.Dorlarel_OutPutPerson> _list = new  List<Model.Dorlarel_OutPutPerson>(); 
			foreach (DataRow row in _table.Rows)
			{
				Model.Dorlarel_OutPutPerson dorlarel_OutPutPerson = new Model.Dorlarel_OutPutPerson();
				 dorlarel_OutPutPerson.Id = (int)row["id"];
				 dorlarel_OutPutPerson.Name = (string)row["name"];
				 dorlarel_OutPutPerson.HasCard1 = (bool)row["hasCard1"];
				 dorlarel_OutPutPerson.HasCard2 = (bool)row["hasCard2"];
				 dorlarel_OutPutPerson.BranchName = (string)row["branchName"];
				 dorlarel_OutPutPerson.SendTime = (string)row["sendTime"];
				 dorlarel_OutPutPerson.Job = (string)row["job"];
				 _list.Add(dorlarel_OutPutPerson);
			}
			return _list;
		}

		/// <summary>
		/// 执行select
		/// </summary>
		public IList<Model.Dorlarel_OutPutPerson> GetDorlarel_OutPutPersonBySortedAndOrder(Model.Dorlarel_OutPutPersonFields dorlarel_OutPutPersonFields, Model.SortOrderEnum sortOrderEnum)
		{
			string _spName = "GetDorlarel_OutPutPersonBySortedAndOrder";
			// Both enums are sent by member name, so renaming a member of either enum changes the
			// string the procedure receives.
			SqlParameter[] _sqlParams = new SqlParameter[]
			{
				new SqlParameter ("@orderField", dorlarel_OutPutPersonFields.ToString()),
				new SqlParameter ("@SortOrderEnum", sortOrderEnum.ToString())
			};

			DataTable _table = DBHelper.GetTable(_spName, _sqlParams);
			 IList<Model.Dorlarel_OutPutPerson> _list = new  List<Model.Dorlarel_OutPutPerson>(); 
			foreach (DataRow row in _table.Rows)
			{
				Model.Dorlarel_OutPutPerson dorlarel_OutPutPerson = new Model.Dorlarel_OutPutPerson();
				 dorlarel_OutPutPerson.Id = (int)row["id"];
				 dorlarel_OutPutPerson.Name = (string)row["name"];
				 dorlarel_OutPutPerson.HasCard1 = (bool)row["hasCard1"];
				 dorlarel_OutPutPerson.HasCard2 = (bool)row["hasCard2"];
				 dorlarel_OutPutPerson.BranchName = (string)row["branchName"];
				 dorlarel_OutPutPerson.SendTime = (string)row["sendTime"];
				 dorlarel_OutPutPerson.Job = (string)row["job"];
				 _list.Add(dorlarel_OutPutPerson);
			}
			return _list;
		}
		#endregion
    }
}
