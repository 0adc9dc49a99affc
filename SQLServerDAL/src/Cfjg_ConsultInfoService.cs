/*
 * Adds, changes, deletes and reads consult records by calling named stored procedures through
 * DBHelper, and turns each returned row into a Cfjg_ConsultInfo. Every read fills the record's
 * Cfjg with a separate CfjgUserInfoService.GetCfjgUserInfoById call per row, so a list of N rows
 * costs N extra lookups. Adds return the record with the Id taken from GetScalar, and updates and
 * deletes return the int from DBHelper.ExecuteCommand unchanged. No state is kept between calls:
 * each method builds its own parameters and its own user service.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using Model;
using IDAL;
using SQLServerDAL;
using System.Data;

namespace SQLServerDAL
{
    /// <summary>
    /// 数据层接口实现Cfjg_ConsultInfo。
    /// </summary>
    public class Cfjg_ConsultInfoService : ICfjg_ConsultInfoService
    {
        #region 添加咨询意见
        /// <summary>
        /// Sends the object's fields to the insert procedure and returns the same instance with Id
        /// filled in. Cfjg must not be null, because its Id is read while the parameters are built.
        /// </summary>
        public Cfjg_ConsultInfo AddCfjg_ConsultInfo(Cfjg_ConsultInfo cfjg_ConsultInfo)
        {
			string _sqlstr="AddCfjg_ConsultInfo";
			SqlParameter[] _paras = new SqlParameter[]
			{
				new SqlParameter("@name", cfjg_ConsultInfo.Name),
				new SqlParameter("@linkTel", cfjg_ConsultInfo.LinkTel),
				new SqlParameter("@address", cfjg_ConsultInfo.Address),
				new SqlParameter("@content", cfjg_ConsultInfo.Content),
				new SqlParameter("@registTime", cfjg_ConsultInfo.RegistTime),
				new SqlParameter("@cfjg", cfjg_ConsultInfo.Cfjg.Id)
			};
			// The scalar is parsed through its text form, so a returned 42 becomes Id 42. A value
			// whose text is not an integer makes Int32.Parse throw, and then no Id is set.
			object _obj=DBHelper.GetScalar( _sqlstr, _paras);
			cfjg_ConsultInfo.Id=Int32.Parse(_obj.ToString());
			return cfjg_ConsultInfo;
        }
        /// <summary>
        /// 添加咨询意见
        /// </summary>
        /// <param name="name"></param>
        /// <param name="linkTel"></param>
        /// <param name="address"></param>
        /// <param name="content"></param>
        /// <param name="registTime"></param>
        /// <param name="cfjg"></param>
        /// <returns></returns>
        public Cfjg_ConsultInfo AddCfjg_ConsultInfo(string name,string linkTel,string address,string content,DateTime registTime,int cfjg)
        {
			// Takes loose values instead of an object, so cfjg is the user id itself and the
			// returned record has to be assembled here.
			string _sqlstr="AddCfjg_ConsultInfo";
			SqlParameter[] _paras = new SqlParameter[]
			{
				new SqlParameter("@name", name),
				new SqlParameter("@linkTel", linkTel),
				new SqlParameter("@address", address),
				new SqlParameter("@content", content),
				new SqlParameter("@registTime", registTime),
				new SqlParameter("@cfjg", cfjg)
			};
            // The linked user is fetched before the insert runs, so that lookup happens even if
            // the insert later fails. If no user matches, Cfjg holds whatever GetCfjgUserInfoById
            // returns.
            Cfjg_ConsultInfo cci = new Cfjg_ConsultInfo();
            CfjgUserInfoService cui = new CfjgUserInfoService();
            cci.Cfjg = cui.GetCfjgUserInfoById(cfjg);
            cci.Name = name;
            cci.LinkTel = linkTel;
            cci.Address = address;
            cci.Content = content;
            cci.RegistTime = registTime;
			// Only Id comes from the database. Every other property of the returned record is a
			// copy of the arguments.
			object _obj=DBHelper.GetScalar( _sqlstr, _paras);
			cci.Id=Int32.Parse(_obj.ToString());
            return cci;
        }
        #endregion

        #region 修改咨询意见
        /// <summary>
        /// 修改Cfjg_ConsultInfo
        /// </summary>
        /// <param name="cfjg_ConsultInfo"></param>
        public int UpdateCfjg_ConsultInfo(Cfjg_ConsultInfo cfjg_ConsultInfo)
        {
			// Id selects the row. Every field, including the user id from Cfjg, is sent on each
			// call, so properties the caller never set go out with their current values. Cfjg must
			// not be null.
			string _sqlstr="UpdateCfjg_ConsultInfo";
			SqlParameter[] _paras = new SqlParameter[]
			{
				new SqlParameter("@id", cfjg_ConsultInfo.Id),
				new SqlParameter("@name", cfjg_ConsultInfo.Name),
				new SqlParameter("@linkTel", cfjg_ConsultInfo.LinkTel),
				new SqlParameter("@address", cfjg_ConsultInfo.Address),
				new SqlParameter("@content", cfjg_ConsultInfo.Content),
				new SqlParameter("@registTime", cfjg_ConsultInfo.RegistTime),
				new SqlParameter("@cfjg", cfjg_ConsultInfo.Cfjg.Id)
			
			};
			// The procedure's result is passed straight back to the caller.
			int _i=DBHelper.ExecuteCommand( _sqlstr, _paras);
			return _i;
        }
        /// <summary>
        /// 修改Cfjg_ConsultInfo
        /// </summary>
        /// <param name="id"></param>
        /// <param name="name"></param>
        /// <param name="linkTel"></param>
        /// <param name="address"></param>
        /// <param name="content"></param>
        /// <param name="registTime"></param>
        /// <param name="cfjg"></param>
        public int UpdateCfjg_ConsultInfo(int id,string name,string linkTel,string address,string content,DateTime registTime,int cfjg)
        {
			// Does the same as the object overload, but with the user id given directly, so no
			// user lookup or null Cfjg is involved.
			string _sqlstr="UpdateCfjg_ConsultInfo";
			SqlParameter[] _paras = new SqlParameter[]
			{
				new SqlParameter("@id", id),
				new SqlParameter("@name", name),
				new SqlParameter("@linkTel", linkTel),
				new SqlParameter("@address", address),
				new SqlParameter("@content", content),
				new SqlParameter("@registTime", registTime),
				new SqlParameter("@cfjg", cfjg)
			
			};
			int _i=DBHelper.ExecuteCommand( _sqlstr, _paras);
			return _i;
		}
        #endregion

        #region 删除咨询意见
        /// <summary>
		/// 删除咨询意见
		/// </summary>
		/// <param name="id"></param>
		public int DeleteCfjg_ConsultInfoById(int id)
        {
			// Removes one record, chosen by its own id.
			string _sqlstr="DeleteCfjg_ConsultInfoById";
			SqlParameter[] _paras = new SqlParameter[]
			{
				new SqlParameter("@id", id)
			};
			int _i=DBHelper.ExecuteCommand( _sqlstr, _paras);
			return _i;
        }
        /// <summary>
        /// 根据Cfjg删除Cfjg_ConsultInfo
        /// </summary>
        /// <param name="cfjg"></param>
        public int DeleteCfjg_ConsultInfoByCfjgUserInfo(int cfjg)
        {
			// Removes by user id instead, so a single call can affect every record tied to that
			// user.
			string _sqlstr="DeleteCfjg_ConsultInfoByCfjgUserInfo";
			SqlParameter[] _paras = new SqlParameter[]
			{
				new SqlParameter("@cfjg", cfjg)
			};
			int _i=DBHelper.ExecuteCommand( _sqlstr, _paras);
			return _i;
        }
        #endregion
        #region 根据Id查找咨询意见
        /// <summary>
        /// 根据Id查找咨询意见
        /// </summary>
        public Cfjg_ConsultInfo GetCfjg_ConsultInfoById(int id)
        {
			string _sqlstr="GetCfjg_ConsultInfoById";
			SqlParameter[] _paras = new SqlParameter[]
			{
				new SqlParameter("@id", id)
			};
			// An id with no match returns null instead of throwing, so callers must check for null
			// before using the result.
			DataTable _dt=DBHelper.GetTable( _sqlstr, _paras);
			if(_dt.Rows.Count==0)
			{
				return null;
			}
			Cfjg_ConsultInfo cci=new Cfjg_ConsultInfo();
            CfjgUserInfoService cui = new CfjgUserInfoService();
			// If the procedure returns several rows, only the first is used.
			DataRow _dr=_dt.Rows[0];
            // These direct casts need non-null columns of matching types. A database NULL in name,
            // for example, arrives as DBNull and makes the string cast throw InvalidCastException.
            cci.Cfjg = cui.GetCfjgUserInfoById((int)_dr["cfjg"]);
            cci.Id = (int)_dr["id"];
            cci.Name = (string)_dr["name"];
            cci.LinkTel = (string)_dr["linkTel"];
            cci.Address = (string)_dr["address"];
            cci.Content = (string)_dr["content"];
            cci.RegistTime = (DateTime)_dr["registTime"];
            return cci;
        }
        /// <summary>
        /// 根据Cfjg查找Cfjg_ConsultInfo
        /// </summary>
        /// <param name="cfjg"></param>
        public IList<Cfjg_ConsultInfo> GetCfjg_ConsultInfoByCfjgUserInfo(int cfjg)
        {
			string _sqlstr="GetCfjg_ConsultInfoByCfjgUserInfo";
			SqlParameter[] _paras = new SqlParameter[]
			{
				new SqlParameter("@cfjg", cfjg)
			};
			// When the user has no records, the loop does not run and an empty list is returned,
			// never null.
			DataTable _dt=DBHelper.GetTable( _sqlstr, _paras);
            List<Cfjg_ConsultInfo> _list = new List<Cfjg_ConsultInfo>();
            // One service instance is shared by the whole loop, but each row still makes its own
            // user lookup.
            CfjgUserInfoService cui = new CfjgUserInfoService();
			foreach(DataRow _dr in _dt.Rows)
			{
                Cfjg_ConsultInfo cci = new Cfjg_ConsultInfo();
                cci.Cfjg = cui.GetCfjgUserInfoById((int)_dr["cfjg"]);
				cci.Id = (int)_dr["id"];
                cci.Name = (string)_dr["name"];
                cci.LinkTel = (string)_dr["linkTel"];
                cci.Address = (string)_dr["address"];
                cci.Content = (string)_dr["content"];
                cci.RegistTime = (DateTime)_dr["registTime"];
				_list.Add(cci);
			}
			return _list;
        }
        #endregion

        #region 查找所有的咨询意见
        /// <summary>
        /// 查找所有的咨询意见
        /// </summary>
        public IList<Cfjg_ConsultInfo> GetCfjg_ConsultInfos()
		{
			string _sqlstr="GetCfjg_ConsultInfos";
			// The procedure takes no arguments, so an empty array is passed instead of null.
			SqlParameter[] _paras = {};
			DataTable _dt=DBHelper.GetTable( _sqlstr, _paras);
            List<Cfjg_ConsultInfo> _list = new List<Cfjg_ConsultInfo>();
            CfjgUserInfoService cui = new CfjgUserInfoService();
			foreach(DataRow _dr in _dt.Rows)
			{
                Cfjg_ConsultInfo cci = new Cfjg_ConsultInfo();
                cci.Cfjg = cui.GetCfjgUserInfoById((int)_dr["cfjg"]);
				cci.Id = (int)_dr["id"];
                cci.Name = (string)_dr["name"];
                cci.LinkTel = (string)_dr["linkTel"];
                cci.Address = (string)_dr["address"];
                cci.Content = (string)_dr["content"];
                cci.RegistTime = (DateTime)_dr["registTime"];
				_list.Add(cci);
			}
			return _list;
		}

        /// <summary>
        /// 跟具参数进行分页查找Cfjg_ConsultInfo
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public IList<Cfjg_ConsultInfo> GetCfjg_ConsultInfoByPages(int pageIndex, int pageSize,out int count)
        {
            // Gets one page of records and, through the out parameter, the total the procedure
            // reports in @count.
            string _sqlstr = "GetCfjg_ConsultInfoByPages";
            // @count is an output parameter with no input value; the procedure must assign it for
            // count to be readable afterwards.
            SqlParameter countparam = new SqlParameter();
            countparam.DbType = DbType.Int32;
            countparam.ParameterName = "@count";
            countparam.Direction = ParameterDirection.Output; 
            SqlParameter[] _paras = new SqlParameter[]{
                new SqlParameter("@pageIndex", pageIndex),
                new SqlParameter("@pageSize", pageSize),
                countparam
            };
            // The output value is available only after the command has run, so count is read after
            // GetTable, not before.
            DataTable _dt = DBHelper.GetTable(_sqlstr, _paras);
            List<Cfjg_ConsultInfo> _list = new List<Cfjg_ConsultInfo>();
            CfjgUserInfoService cui = new CfjgUserInfoService();
            foreach (DataRow _dr in _dt.Rows)
            {
                Cfjg_ConsultInfo cci = new Cfjg_ConsultInfo();
                cci.Cfjg = cui.GetCfjgUserInfoById((int)_dr["cfjg"]);
                cci.Id = (int)_dr["id"];
                cci.Name = (string)_dr["name"];
                cci.LinkTel = (string)_dr["linkTel"];
                cci.Address = (string)_dr["address"];
                cci.Content = (string)_dr["content"];
                cci.RegistTime = (DateTime)_dr["registTime"];
                _list.Add(cci);
            }
            // _paras[2] is countparam, because it is the third entry in the array; reordering the
            // array would make this read the wrong parameter. If the procedure sets @count to 57,
            // count becomes 57 whatever the page size.
            count = int.Parse(_paras[2].Value.ToString());
            return _list;
        }
        #endregion

        #region 对咨询意见根据字段排序访问

        /// <summary>
        /// 排序访问咨询意见
        /// </summary>
        public IList<Cfjg_ConsultInfo> GetCfjg_ConsultInfoBySorted(Cfjg_ConsultInfoFields cfjg_ConsultInfoFields)
        {
			// The enum member's name, not its number, is sent, so the procedure has to recognise
			// each member name as a column to order by.
			string _sqlstr="GetCfjg_ConsultInfoBySorted";
			SqlParameter[] _paras = new SqlParameter[]
			{
				new SqlParameter("@orderField", cfjg_ConsultInfoFields.ToString())
			};
			DataTable _dt=DBHelper.GetTable( _sqlstr, _paras);
			List<Cfjg_ConsultInfo> _list=new List<Cfjg_ConsultInfo>();
            CfjgUserInfoService cui = new CfjgUserInfoService();
			foreach(DataRow _dr in _dt.Rows)
			{
				Cfjg_ConsultInfo cci=new Cfjg_ConsultInfo();
                cci.Cfjg = cui.GetCfjgUserInfoById((int)_dr["cfjg"]);
                cci.Id = (int)_dr["id"];
                cci.Name = (string)_dr["name"];
                cci.LinkTel = (string)_dr["linkTel"];
                cci.Address = (string)_dr["address"];
                cci.Content = (string)_dr["content"];
                cci.RegistTime = (DateTime)_dr["registTime"];
				_list.Add(cci);
			}
			return _list;
        }

        /// <summary>
        /// 对咨询意见进行排序访问
        /// </summary>
        public IList<Cfjg_ConsultInfo> GetCfjg_ConsultInfoBySortedAndOrder(Cfjg_ConsultInfoFields cfjg_ConsultInfoFields,SortOrderEnum sortOrderEnum)
        {
			// Both the field and the direction are sent as enum member names, and the direction
			// goes in a parameter called @SortOrderEnum, which the procedure must declare under
			// that name.
			string _sqlstr="GetCfjg_ConsultInfoBySortedAndOrder";
			SqlParameter[] _paras = new SqlParameter[]
			{
				new SqlParameter("@orderField", cfjg_ConsultInfoFields.ToString()),
				new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
			};
			DataTable _dt=DBHelper.GetTable( _sqlstr, _paras);
			List<Cfjg_ConsultInfo> _list=new List<Cfjg_ConsultInfo>();
            CfjgUserInfoService cui = new CfjgUserInfoService();
			// Rows are mapped in the order the procedure returns them, so the sorting done there
			// is kept in the returned list.
			foreach(DataRow _dr in _dt.Rows)
			{
                Cfjg_ConsultInfo cci = new Cfjg_ConsultInfo();
                cci.Cfjg = cui.GetCfjgUserInfoById((int)_dr["cfjg"]);
                cci.Id = (int)_dr["id"];
                cci.Name = (string)_dr["name"];
                cci.LinkTel = (string)_dr["linkTel"];
                cci.Address = (string)_dr["address"];
                cci.Content = (string)_dr["content"];
                cci.RegistTime = (DateTime)_dr["registTime"];
				_list.Add(cci);
			}
			return _list;
        }
        #endregion
    }
}
