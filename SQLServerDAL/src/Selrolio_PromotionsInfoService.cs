/*
 * Reads and writes promotion records tied to a user record, always through named stored procedures
 * run by DBHelper. Each method names a procedure, builds its SqlParameter array, and calls
 * GetScalar for inserts, ExecuteCommand for updates and deletes, or GetTable for reads. Every read
 * turns each DataRow into a new entity by copying the id, title, content and registTime columns.
 * It then resolves the selrolio column into a full user object with its own
 * SelrolioUserInfoService.GetSelrolioUserInfoById call. The class holds no fields, so no state
 * carries over between calls.
 */
using System;
using System.Collections.Generic;

using IDAL;
using Model;

using System.Data;
using System.Data.SqlClient;

namespace SQLServerDAL
{  
	/// <summary>
    /// 数据访问类:Selrolio_PromotionsInfo
    /// </summary>
	public class Selrolio_PromotionsInfoService:ISelrolio_PromotionsInfoService
	{   
		
        #region  BasicMethod

		#region  ExtensionMethod
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public Selrolio_PromotionsInfo AddSelrolio_PromotionsInfo(Selrolio_PromotionsInfo selrolio_PromotionsInfo)
		{
			// Selrolio must be non-null, because its Id is read while building the parameters; a
			// null Selrolio throws before the procedure runs. The same instance passed in is
			// returned, with its Id overwritten.
			string spName = "AddSelrolio_PromotionsInfo";
            SqlParameter[] spParameters = 
			{
				new SqlParameter("@title",selrolio_PromotionsInfo.Title),
				new SqlParameter("@content",selrolio_PromotionsInfo.Content),
				new SqlParameter("@registTime",selrolio_PromotionsInfo.RegistTime),
				new SqlParameter("@selrolio",selrolio_PromotionsInfo.Selrolio.Id)
			};
            // The scalar is turned into the key through its string form, so it must print as an
            // integer. A null result throws at ToString, and non-numeric text throws at int.Parse.
            object obj = DBHelper.GetScalar(spName, spParameters);
			selrolio_PromotionsInfo.Id = int.Parse(obj.ToString());
			return selrolio_PromotionsInfo;
		}/// <summary>
		/// 增加一条数据
		/// </summary>
		public Selrolio_PromotionsInfo AddSelrolio_PromotionsInfo(string title, string content, DateTime registTime, int selrolio)
		{
			// Takes loose values instead of an entity and builds a fresh entity to return, with
			// the user id resolved into a full user object.
			string spName = "AddSelrolio_PromotionsInfo";
            SqlParameter[] spParameters = 
			{
				new SqlParameter("@title",title),
				new SqlParameter("@content",content),
				new SqlParameter("@registTime",registTime),
				new SqlParameter("@selrolio",selrolio)
			};
            
            Selrolio_PromotionsInfo item=new Selrolio_PromotionsInfo();
            // The user is looked up before the insert runs. Whatever the lookup returns is stored
            // without a check, so the returned entity's Selrolio reflects the lookup alone.
            SelrolioUserInfoService serSelrolioUserInfo=new SelrolioUserInfoService();
            item.Selrolio = serSelrolioUserInfo.GetSelrolioUserInfoById(selrolio);
            item.Title = title;
            item.Content = content;
            item.RegistTime = registTime;
            // The insert runs only after all fields are filled. If it throws, the lookup has
            // already happened and no entity is returned.
            object obj = DBHelper.GetScalar(spName, spParameters);
            item.Id = int.Parse(obj.ToString());
            return item;
            
		}/// <summary>
		/// 更新一条数据
		/// </summary>
		public int UpdateSelrolio_PromotionsInfo(Selrolio_PromotionsInfo selrolio_PromotionsInfo)
		{
			// Selrolio must be non-null, since its Id is read here. Whatever ExecuteCommand
			// returns is passed back unchanged.
			string spName = "UpdateSelrolio_PromotionsInfo";
            SqlParameter[] spParameters = 
			{
				new SqlParameter("@id",selrolio_PromotionsInfo.Id),
				new SqlParameter("@title",selrolio_PromotionsInfo.Title),
				new SqlParameter("@content",selrolio_PromotionsInfo.Content),
				new SqlParameter("@registTime",selrolio_PromotionsInfo.RegistTime),
				new SqlParameter("@selrolio",selrolio_PromotionsInfo.Selrolio.Id)
			};
			int result = DBHelper.ExecuteCommand(spName, spParameters);
            return result;
		}/// <summary>
		/// 更新一条数据
		/// </summary>
		public int UpdateSelrolio_PromotionsInfo(int id, string title, string content, DateTime registTime, int selrolio)
		{
			// Sends the same five parameters as the entity overload, taken straight from the
			// arguments; no user lookup is made here.
			string spName = "UpdateSelrolio_PromotionsInfo";
            SqlParameter[] spParameters = 
			{
				new SqlParameter("@id",id),
				new SqlParameter("@title",title),
				new SqlParameter("@content",content),
				new SqlParameter("@registTime",registTime),
				new SqlParameter("@selrolio",selrolio)
			};
			int result = DBHelper.ExecuteCommand(spName, spParameters);
            return result;
		}/// <summary>
		/// 根据主键删除一条数据
		/// </summary>
		public int DeleteSelrolio_PromotionsInfoById(int id)
		{
			// Deletes by primary key and passes back ExecuteCommand's result unchanged.
			string spName = "DeleteSelrolio_PromotionsInfoById";
			SqlParameter[] spParameters = 
			{
				new SqlParameter("@id",id)
			};
			int result = DBHelper.ExecuteCommand(spName, spParameters);
			return result;
		}/// <summary>
		/// 根据 关联ZlgsUserInfo 删除数据 
		/// </summary>
		public int DeleteSelrolio_PromotionsInfoBySelrolioUserInfo(int selrolio)
		{
			// Deletes by the selrolio foreign key, so every row linked to that user id goes to the
			// procedure in one call.
			string spName = "DeleteSelrolio_PromotionsInfoBySelrolioUserInfo";
			SqlParameter[] spParameters = 
			{
				new SqlParameter("@selrolio",selrolio)
			};
			int result = DBHelper.ExecuteCommand(spName, spParameters);
			return result;
		}
		/// <summary>
		/// 得到一个实体
		/// </summary>
		public Selrolio_PromotionsInfo GetSelrolio_PromotionsInfoById(int id)
		{
			string spName = "GetSelrolio_PromotionsInfoById";
			SqlParameter[] spParameters = 
			{
				new SqlParameter("@id",id)
			};
			// Only the first row is read, even if the procedure returns more than one.
			DataTable table = DBHelper.GetTable(spName, spParameters);
            // An empty result gives null rather than an exception, so callers must check for null.
            if (table.Rows.Count == 0) return null;
            Selrolio_PromotionsInfo item = new Selrolio_PromotionsInfo();
			SelrolioUserInfoService serSelrolioUserInfo=new SelrolioUserInfoService();
            DataRow dr = table.Rows[0];
            
            // Direct casts mean a DBNull in selrolio, id, title, content or registTime throws
            // InvalidCastException instead of yielding a default.
            item.Selrolio = serSelrolioUserInfo.GetSelrolioUserInfoById((int)dr["selrolio"]);
            item.Id = (int)dr["id"];
            item.Title = (string)dr["title"];
            item.Content = (string)dr["content"];
            item.RegistTime = (DateTime)dr["registTime"];

            return item;
		}/// <summary>
		/// 根据 关联ZlgsUserInfo 得到实体集
		/// </summary>
		public IList<Selrolio_PromotionsInfo> GetSelrolio_PromotionsInfoBySelrolioUserInfo(int selrolio)
		{
			string spName = "GetSelrolio_PromotionsInfoBySelrolioUserInfo";
			SqlParameter[] spParameters = 
			{
				new SqlParameter("@selrolio",selrolio)
			};
			DataTable table = DBHelper.GetTable(spName, spParameters);
            // The list starts empty, so a procedure that returns no rows yields an empty list,
            // never null.
            List<Selrolio_PromotionsInfo> list = new List<Selrolio_PromotionsInfo>();
            // One service instance is reused, but each row still makes its own lookup. For
            // example, ten rows cost one GetTable plus ten user queries.
            SelrolioUserInfoService serSelrolioUserInfo=new SelrolioUserInfoService();
            foreach (DataRow dr in table.Rows)
            {
                Selrolio_PromotionsInfo item = new Selrolio_PromotionsInfo();
                item.Selrolio = serSelrolioUserInfo.GetSelrolioUserInfoById((int)dr["selrolio"]);
                item.Id = (int)dr["id"];
                item.Title = (string)dr["title"];
                item.Content = (string)dr["content"];
                item.RegistTime = (DateTime)dr["registTime"];
                list.Add(item);
            }
			return list;
		}/// <summary>
		/// 得到实体集
		/// </summary>
		public IList<Selrolio_PromotionsInfo> GetSelrolio_PromotionsInfos()
		{
			// The procedure takes no inputs, so the array is empty but still passed.
			string spName = "GetSelrolio_PromotionsInfos";
			SqlParameter[] spParameters = 
			{
			};
			DataTable table = DBHelper.GetTable(spName, spParameters);
            List<Selrolio_PromotionsInfo> list = new List<Selrolio_PromotionsInfo>();
            SelrolioUserInfoService serSelrolioUserInfo=new SelrolioUserInfoService();
            foreach (DataRow dr in table.Rows)
            {
                Selrolio_PromotionsInfo item = new Selrolio_PromotionsInfo();
                item.Selrolio = serSelrolioUserInfo.GetSelrolioUserInfoById((int)dr["selrolio"]);
                item.Id = (int)dr["id"];
                item.Title = (string)dr["title"];
                item.Content = (string)dr["content"];
                item.RegistTime = (DateTime)dr["registTime"];
                list.Add(item);
            }
			return list;
		}

		/// <summary>
        /// 分页得到实体集
        /// </summary>
        /// <param name="pageIndex">当前页</param>
        /// <param name="pageSize">每页大小</param>
        /// <param name="count">总记录数</param>
		public IList<Selrolio_PromotionsInfo> GetSelrolio_PromotionsInfoByPages(int pageIndex, int pageSize, out int count)
		{
			string spName = "GetSelrolio_PromotionsInfoByPages";
			// The count is an output parameter filled by the procedure. Its Value can only be read
			// after GetTable has run the command.
			SqlParameter countParam = new SqlParameter();
            countParam.DbType = System.Data.DbType.Int32;
            countParam.ParameterName = "@count";
            countParam.Direction = System.Data.ParameterDirection.Output;
			SqlParameter[] spParameters = 
			{
                new SqlParameter("@pageIndex",pageIndex),
                new SqlParameter("@pageSize",pageSize),
                countParam
			};
			// pageIndex and pageSize go to the procedure as given; any range checking or page
			// numbering is left to the procedure.
			DataTable table = DBHelper.GetTable(spName, spParameters);
            List<Selrolio_PromotionsInfo> list = new List<Selrolio_PromotionsInfo>();
            SelrolioUserInfoService serSelrolioUserInfo=new SelrolioUserInfoService();
            foreach (DataRow dr in table.Rows)
            {
                Selrolio_PromotionsInfo item = new Selrolio_PromotionsInfo();
                item.Selrolio = serSelrolioUserInfo.GetSelrolioUserInfoById((int)dr["selrolio"]);
                item.Id = (int)dr["id"];
                item.Title = (string)dr["title"];
                item.Content = (string)dr["content"];
                item.RegistTime = (DateTime)dr["registTime"];
                list.Add(item);
            }
            // Index 2 is countParam, so reordering the array would read the wrong parameter. A
            // null Value would throw at ToString.
            count = Int32.Parse(spParameters[2].Value.ToString());
			return list;
		}
        /// <summary>
        /// 得到排序实体集
        /// </summary>
        /// <param name="selrolio_PromotionsInfoFields">排序字段</param>
        public IList<Selrolio_PromotionsInfo> GetSelrolio_PromotionsInfoBySorted(Selrolio_PromotionsInfoFields selrolio_PromotionsInfoFields)
        {
            string spName = "GetSelrolio_PromotionsInfoBySorted";
            SqlParameter[] spParameters = 
			{
				new SqlParameter("@orderField",selrolio_PromotionsInfoFields.ToString())
			};
            DataTable table = DBHelper.GetTable(spName, spParameters);
            List<Selrolio_PromotionsInfo> list = new List<Selrolio_PromotionsInfo>();
            SelrolioUserInfoService serSelrolioUserInfo=new SelrolioUserInfoService();
            foreach (DataRow dr in table.Rows)
            {
                Selrolio_PromotionsInfo item = new Selrolio_PromotionsInfo();
                item.Selrolio = serSelrolioUserInfo.GetSelrolioUserInfoById((int)dr["selrolio"]);
                item.Id = (int)dr["id"];
                item.Title = (string)dr["title"];
                item.Content = (string)dr["content"];
                item.RegistTime = (DateTime)dr["registTime"];
                list.Add(item);
            }
            return list;
        }
        /// <summary>
        /// 得到排序实体集
        /// </summary>
        /// <param name="selrolio_PromotionsInfoFields">排序字段</param>
        /// <param name="sortOrderEnum">排序方式ASC|DESC</param>
        public IList<Selrolio_PromotionsInfo> GetSelrolio_PromotionsInfoBySortedAndOrder(Selrolio_PromotionsInfoFields selrolio_PromotionsInfoFields, SortOrderEnum sortOrderEnum)
        {
            string spName = "GetSelrolio_PromotionsInfoBySortedAndOrder";
            SqlParameter[] spParameters = 
			{
				new SqlParameter("@orderField",selrolio_PromotionsInfoFields.ToString()),
				new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
			};
            // Rows keep the order the procedure returns them in, and the loop below preserves that
            // order in the list.
            DataTable table = DBHelper.GetTable(spName, spParameters);
            List<Selrolio_PromotionsInfo> list = new List<Selrolio_PromotionsInfo>();
            SelrolioUserInfoService serSelrolioUserInfo=new SelrolioUserInfoService();
            foreach (DataRow dr in table.Rows)
            {
                Selrolio_PromotionsInfo item = new Selrolio_PromotionsInfo();
                item.Selrolio = serSelrolioUserInfo.GetSelrolioUserInfoById((int)dr["selrolio"]);
                item.Id = (int)dr["id"];
                item.Title = (string)dr["title"];
                item.Content = (string)dr["content"];
                item.RegistTime = (DateTime)dr["registTime"];
                list.Add(item);
            }
            return list;
        }


		#endregion  ExtensionMethod

		#endregion  BasicMethod
		
	}
}
