/*
 * Maps sales promotion records between the Model.Zalvetro_SalesPromotionInfo type and the database
 * by naming a command for each operation and handing it, with a SqlParameter array, to DBHelper.
 * Adds go through GetScalar and read back a new id. Updates and deletes go through ExecuteCommand,
 * whose int result is returned unchanged. Reads go through GetTable and turn each DataRow into a
 * model, filling Zalvetro with a separate ZalvetroUserInfoService.GetZalvetroUserInfoById call per
 * row, so a list of n rows makes n further lookups. The class has no fields, so no state is kept
 * between calls and the methods may be called in any order.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Model;
using IDAL;
namespace SQLServerDAL
{
    /// <summary>
	/// 数据访问类:Zalvetro_SalesPromotionInfoService
	/// </summary>
	public class Zalvetro_SalesPromotionInfoService:IZalvetro_SalesPromotionInfoService
	{
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public Model.Zalvetro_SalesPromotionInfo AddZalvetro_SalesPromotionInfo(Model.Zalvetro_SalesPromotionInfo zalvetro_SalesPromotionInfo)
		{
            string _sql = "AddZalvetro_SalesPromotionInfo";
			// The model overload reads Zalvetro.Id while building the parameters, so the passed
			// object's Zalvetro must be set or this throws before any database call is made.
			SqlParameter[] p = {
				new SqlParameter("@title",zalvetro_SalesPromotionInfo.Title),
				new SqlParameter("@content",zalvetro_SalesPromotionInfo.Content),
				new SqlParameter("@registTime",zalvetro_SalesPromotionInfo.RegistTime),
				new SqlParameter("@zalvetro",zalvetro_SalesPromotionInfo.Zalvetro.Id)};

			// The scalar's text must parse as an int. A null result makes ToString throw and
			// non-numeric text makes int.Parse throw, and in both cases Id is left unset. On
			// success the same object that was passed in is returned with its Id filled.
			object obj = DBHelper.GetScalar(_sql,p);
			zalvetro_SalesPromotionInfo.Id = int.Parse( obj.ToString());
            return zalvetro_SalesPromotionInfo;
		}
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public Model.Zalvetro_SalesPromotionInfo AddZalvetro_SalesPromotionInfo(string title,string content,System.DateTime registTime,int zalvetro)
        {
            string _sql = "AddZalvetro_SalesPromotionInfo";
            SqlParameter[] p = {
				new SqlParameter("@title",title),
				new SqlParameter("@content",content),
				new SqlParameter("@registTime",registTime),
				new SqlParameter("@zalvetro",zalvetro)};

            // The model is built from the arguments rather than read back, so Zalvetro comes from a
            // separate user lookup and may be whatever GetZalvetroUserInfoById returns for an unknown
            // id.
            Model.Zalvetro_SalesPromotionInfo zalvetro_SalesPromotionInfo = new Zalvetro_SalesPromotionInfo();
            // The user lookup runs before the insert, so it happens even when the insert then
            // fails.
            ZalvetroUserInfoService cscUserInfo = new ZalvetroUserInfoService();
            zalvetro_SalesPromotionInfo.Zalvetro = cscUserInfo.GetZalvetroUserInfoById(zalvetro);
            zalvetro_SalesPromotionInfo.Title = title;
            zalvetro_SalesPromotionInfo.Content = content;
            zalvetro_SalesPromotionInfo.RegistTime = registTime;

            // Id is parsed the same way as in the model overload, and a failure here throws away
            // the model already built above.
            object obj = DBHelper.GetScalar(_sql, p);
            zalvetro_SalesPromotionInfo.Id = int.Parse(obj.ToString());
            return zalvetro_SalesPromotionInfo;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int UpdateZalvetro_SalesPromotionInfo(Model.Zalvetro_SalesPromotionInfo zalvetro_SalesPromotionInfo)
        {
            string _sql = "UpdateZalvetro_SalesPromotionInfo";
			// Zalvetro.Id is read here as well, so an update whose Zalvetro is null throws before
			// reaching the database; @id picks the row the command works on.
			SqlParameter[] p = {
				new SqlParameter("@id",zalvetro_SalesPromotionInfo.Id),
				new SqlParameter("@title",zalvetro_SalesPromotionInfo.Title),
				new SqlParameter("@content",zalvetro_SalesPromotionInfo.Content),
				new SqlParameter("@registTime",zalvetro_SalesPromotionInfo.RegistTime),
				new SqlParameter("@zalvetro",zalvetro_SalesPromotionInfo.Zalvetro.Id)};

			// The result of ExecuteCommand is passed on as is, and this class does not check it.
			int result = DBHelper.ExecuteCommand(_sql,p);
            return result;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int UpdateZalvetro_SalesPromotionInfo(int id, string title, string content,System.DateTime registTime,int zalvetro)
        {
            string _sql = "UpdateZalvetro_SalesPromotionInfo";
            SqlParameter[] p = {
				new SqlParameter("@id",id),
				new SqlParameter("@title",title),
				new SqlParameter("@content",content),
				new SqlParameter("@registTime",registTime),
				new SqlParameter("@zalvetro",zalvetro)};
            // Unlike the model overload this takes only the user id, so no user lookup is made and
            // nothing is read from a model.
            int result = DBHelper.ExecuteCommand(_sql, p);
            return result;
        }
        /// <summary>
        /// 根据id删除
        /// </summary>
        public int DeleteZalvetro_SalesPromotionInfoById(int id)
        {
            string _sql = "DeleteZalvetro_SalesPromotionInfoById";
            SqlParameter[] p = {
				new SqlParameter("@id",id)
            };
            // The result is passed through unchanged, as in the updates.
            int result = DBHelper.ExecuteCommand(_sql, p);
            return result;
        }
        /// <summary>
        /// 根据销售人员删除
        /// </summary>
        public int DeleteZalvetro_SalesPromotionInfoByZalvetroUserInfo(int zalvetro)
        {
            string _sql = "DeleteZalvetro_SalesPromotionInfoByZalvetroUserInfo";
            // The key here is the user id in @zalvetro, not a promotion row id, so the id passed
            // must come from the user table.
            SqlParameter[] p = {
				new SqlParameter("@zalvetro",zalvetro)
            };
            int result = DBHelper.ExecuteCommand(_sql, p);
            return result;
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.Zalvetro_SalesPromotionInfo GetZalvetro_SalesPromotionInfoById(int id)
        {
            string _sql = "GetZalvetro_SalesPromotionInfoById";
            SqlParameter[] p = {
				new SqlParameter("@id",id)			};

			DataTable dt =DBHelper.GetTable(_sql, p);
            // An empty table means no match and yields null, so callers must check for null. If
            // several rows come back, only the first is used.
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            else
            {
                Model.Zalvetro_SalesPromotionInfo zalvetro_SalesPromotionInfo = new Zalvetro_SalesPromotionInfo();
                ZalvetroUserInfoService cscUserInfo = new ZalvetroUserInfoService();//实例化操作类
                //数据表中的第一行记录放入类中
                DataRow dr = dt.Rows[0];
                // Each column cast expects a non-null value of exactly that type, and a DBNull in
                // any column throws InvalidCastException. The zalvetro column is swapped for a
                // full user object through the lookup, not stored as a bare id.
                zalvetro_SalesPromotionInfo.Zalvetro = cscUserInfo.GetZalvetroUserInfoById((int)dr["zalvetro"]);
                zalvetro_SalesPromotionInfo.Id = (int)dr["id"];
                zalvetro_SalesPromotionInfo.Title =(string) dr["title"];
                zalvetro_SalesPromotionInfo.Content =(string) dr["content"];
                zalvetro_SalesPromotionInfo.RegistTime = (System.DateTime)dr["registTime"];
                //返回销售信息
                return zalvetro_SalesPromotionInfo;
            }
		}
		/// <summary>
		/// 根据销售人员获得数据列表
		/// </summary>
		public IList<Model.Zalvetro_SalesPromotionInfo> GetZalvetro_SalesPromotionInfoByZalvetroUserInfo(int zalvetro)
		{
			string _sql = "GetZalvetro_SalesPromotionInfoByZalvetroUserInfo";
			SqlParameter[] p = {
                new SqlParameter("@zalvetro",zalvetro)
            };

			DataTable dt = DBHelper.GetTable(_sql, p);
			//创建要集合
			List<Model.Zalvetro_SalesPromotionInfo> list = new List<Model.Zalvetro_SalesPromotionInfo>();
			// One service instance is shared by the loop, but each row still makes its own
			// GetZalvetroUserInfoById call, so rows for the same user are looked up again each
			// time.
			ZalvetroUserInfoService cscUserInfo = new ZalvetroUserInfoService();//实例化操作类
			//将数据表中的数据放入类中
			foreach (DataRow dr in dt.Rows)
			{
				Model.Zalvetro_SalesPromotionInfo zalvetro_SalesPromotionInfo = new Zalvetro_SalesPromotionInfo();
				zalvetro_SalesPromotionInfo.Zalvetro = cscUserInfo.GetZalvetroUserInfoById((int)dr["zalvetro"]);
                zalvetro_SalesPromotionInfo.Id = (int)dr["id"];
                zalvetro_SalesPromotionInfo.Title = (string)dr["title"];
                zalvetro_SalesPromotionInfo.Content = (string)dr["content"];
                zalvetro_SalesPromotionInfo.RegistTime = (System.DateTime)dr["registTime"];
				list.Add(zalvetro_SalesPromotionInfo);
			}
			//返回销售信息
			return list;
		}
		/// <summary>
		/// 获得全部数据列表
		/// </summary>
		public IList<Model.Zalvetro_SalesPromotionInfo> GetZalvetro_SalesPromotionInfos()
		{
			string _sql = "GetZalvetro_SalesPromotionInfos";
			// An empty parameter array is passed because this command takes no arguments.
			SqlParameter[] p = {};
			
			DataTable dt = DBHelper.GetTable(_sql, p);
			//创建要集合
			List<Model.Zalvetro_SalesPromotionInfo> list = new List<Model.Zalvetro_SalesPromotionInfo>();
			ZalvetroUserInfoService cscUserInfo = new ZalvetroUserInfoService();//实例化操作类
			//将数据表中的数据放入类中
			foreach (DataRow dr in dt.Rows)
			{
				Model.Zalvetro_SalesPromotionInfo zalvetro_SalesPromotionInfo = new Zalvetro_SalesPromotionInfo();
				zalvetro_SalesPromotionInfo.Zalvetro = cscUserInfo.GetZalvetroUserInfoById((int)dr["zalvetro"]);
                zalvetro_SalesPromotionInfo.Id = (int)dr["id"];
                zalvetro_SalesPromotionInfo.Title = (string)dr["title"];
                zalvetro_SalesPromotionInfo.Content = (string)dr["content"];
                zalvetro_SalesPromotionInfo.RegistTime = (System.DateTime)dr["registTime"];
				list.Add(zalvetro_SalesPromotionInfo);
			}
			//返回销售信息
			return list;
		}

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public IList<Model.Zalvetro_SalesPromotionInfo> GetZalvetro_SalesPromotionInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string sql = "GetZalvetro_SalesPromotionInfoByPages";
            // @count is an output parameter with no input value. It sits at index 2 of the array
            // below because the total is read back by that position after the call.
            SqlParameter count_p = new SqlParameter();
            count_p.DbType = System.Data.DbType.Int32;
            count_p.ParameterName = "@count";
            count_p.Direction = System.Data.ParameterDirection.Output;
            SqlParameter[] p = { 
							   new SqlParameter("@pageIndex",pageIndex),
							   new SqlParameter("@pageSize",pageSize),
							   count_p};
            DataTable dt = DBHelper.GetTable(sql, p);
            //创建要集合
            List<Model.Zalvetro_SalesPromotionInfo> list = new List<Model.Zalvetro_SalesPromotionInfo>();
            ZalvetroUserInfoService cscUserInfo = new ZalvetroUserInfoService();//实例化操作类
            //将数据表中的数据放入类中
            foreach (DataRow dr in dt.Rows)
            {
                Model.Zalvetro_SalesPromotionInfo zalvetro_SalesPromotionInfo = new Zalvetro_SalesPromotionInfo();
                zalvetro_SalesPromotionInfo.Zalvetro = cscUserInfo.GetZalvetroUserInfoById((int)dr["zalvetro"]);
                zalvetro_SalesPromotionInfo.Id = (int)dr["id"];
                zalvetro_SalesPromotionInfo.Title = (string)dr["title"];
                zalvetro_SalesPromotionInfo.Content = (string)dr["content"];
                zalvetro_SalesPromotionInfo.RegistTime = (System.DateTime)dr["registTime"];
                list.Add(zalvetro_SalesPromotionInfo);
            }
            // The output value is only filled once GetTable has run the command, so it is read
            // here after the rows. A null Value makes ToString throw, and text that is not an int
            // makes int.Parse throw.
            count = int.Parse(p[2].Value.ToString());
                //返回销售信息
            return list;
        }

        /// <summary>
        /// 排序
        /// </summary>
        public IList<Model.Zalvetro_SalesPromotionInfo> GetZalvetro_SalesPromotionInfoBySorted(Model.Zalvetro_SalesPromotionInfoFields zalvetro_SalesPromotionInfoFields)
        {
            string sql = "GetZalvetro_SalesPromotionInfoBySorted";
            SqlParameter[] p = {
				new SqlParameter("@orderField",zalvetro_SalesPromotionInfoFields.ToString()) };
            DataTable dt = DBHelper.GetTable(sql, p);
            //创建要集合
            List<Model.Zalvetro_SalesPromotionInfo> list = new List<Model.Zalvetro_SalesPromotionInfo>();
            ZalvetroUserInfoService cscUserInfo = new ZalvetroUserInfoService();//实例化操作类
            //将数据表中的数据放入类中
            foreach (DataRow dr in dt.Rows)
            {
                Model.Zalvetro_SalesPromotionInfo zalvetro_SalesPromotionInfo = new Zalvetro_SalesPromotionInfo();
                zalvetro_SalesPromotionInfo.Zalvetro = cscUserInfo.GetZalvetroUserInfoById((int)dr["zalvetro"]);
                zalvetro_SalesPromotionInfo.Id = (int)dr["id"];
                zalvetro_SalesPromotionInfo.Title = (string)dr["title"];
                zalvetro_SalesPromotionInfo.Content = (string)dr["content"];
                zalvetro_SalesPromotionInfo.RegistTime = (System.DateTime)dr["registTime"];
                list.Add(zalvetro_SalesPromotionInfo);
            }
            //返回销售信息
            return list;
        }

        /// <summary>
        /// 排序
        /// </summary>
        public IList<Model.Zalvetro_SalesPromotionInfo> GetZalvetro_SalesPromotionInfoBySortedAndOrder(Model.Zalvetro_SalesPromotionInfoFields zalvetro_SalesPromotionInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            string sql = "GetZalvetro_SalesPromotionInfoBySortedAndOrder";
            // Both the field and the direction are sent as enum member names. The parameter is
            // named @SortOrderEnum after the enum type, so the command's parameter must carry that
            // same name.
            SqlParameter[] p = {
				new SqlParameter("@orderField",zalvetro_SalesPromotionInfoFields.ToString()), 
				new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString()) };
            DataTable dt = DBHelper.GetTable(sql, p);
            //创建要集合
            List<Model.Zalvetro_SalesPromotionInfo> list = new List<Model.Zalvetro_SalesPromotionInfo>();
            ZalvetroUserInfoService cscUserInfo = new ZalvetroUserInfoService();//实例化操作类
            //将数据表中的数据放入类中
            foreach (DataRow dr in dt.Rows)
            {
                Model.Zalvetro_SalesPromotionInfo zalvetro_SalesPromotionInfo = new Zalvetro_SalesPromotionInfo();
                // This row mapping is repeated in six places in this class, so any change to the
                // columns or their types must be made in every copy.
                zalvetro_SalesPromotionInfo.Zalvetro = cscUserInfo.GetZalvetroUserInfoById((int)dr["zalvetro"]);
                zalvetro_SalesPromotionInfo.Id = (int)dr["id"];
                zalvetro_SalesPromotionInfo.Title = (string)dr["title"];
                zalvetro_SalesPromotionInfo.Content = (string)dr["content"];
                zalvetro_SalesPromotionInfo.RegistTime = (System.DateTime)dr["registTime"];
                list.Add(zalvetro_SalesPromotionInfo);
            }
            //返回销售信息
            return list;
        }
		#endregion  BasicMethod
	}
}
