/*
 * Maps Selrolio_CarInfo objects to and from the database through DBHelper, passing each operation
 * a fixed command name plus named SqlParameters. Inserts get back a scalar that becomes the
 * object's Id. Updates and deletes return DBHelper's integer result unchanged. Every read turns
 * each returned row into a new Selrolio_CarInfo, copying its integer columns and resolving the car
 * and selrolio foreign keys into full objects through Selrolio_chexingInfoService and
 * SelrolioUserInfoService. No state is kept between calls: each method creates its own parameters
 * and helper services, so calls can come in any order.
 */
using System;
using IDAL;
using System.Data.SqlClient;
using Model;
using System.Collections.Generic;
using System.Data;


namespace SQLServerDAL
{
	/// <summary>
	/// Selrolio_CarInfo数据访问类:实现ISelrolio_CarInfoService接口
	/// </summary>
	public class Selrolio_CarInfoService:ISelrolio_CarInfoService
	{
#region ISelrolio_CarInfoService成员
		/// <summary>
		/// 增加Zlgs_CarInfo对象
		/// </summary>
		/// <param name="selrolio_CarInfo">要增加的对象</param>
		/// <returns>增加后生成了标识值的Zlgs_CarInfo对象</returns>
        public Selrolio_CarInfo AddSelrolio_CarInfo(Selrolio_CarInfo selrolio_CarInfo)
        {
            // The text is a command name rather than SQL; it must match what DBHelper runs, and
            // the parameter names below must match what that command declares.
            string commandText = "AddSelrolio_CarInfo";
            // Car and Selrolio must both be non-null, because their Id is read here; a null
            // reference throws NullReferenceException before DBHelper is called.
            SqlParameter[] parameters = new SqlParameter[]{
                         new SqlParameter("@car", selrolio_CarInfo.Car.Id),
                         new SqlParameter("@driveType", selrolio_CarInfo.DriveType),
                         new SqlParameter("@dayLicheng", selrolio_CarInfo.DayLicheng),
                         new SqlParameter("@timeFeiyong", selrolio_CarInfo.TimeFeiyong),
                         new SqlParameter("@lichengFeiyong", selrolio_CarInfo.LichengFeiyong),
                         new SqlParameter("@dayPrice", selrolio_CarInfo.DayPrice),
                         new SqlParameter("@monthPrice", selrolio_CarInfo.MonthPrice),
                         new SqlParameter("@selrolio", selrolio_CarInfo.Selrolio.Id),
                         new SqlParameter("@daytime", selrolio_CarInfo.Daytime)};
            // The insert's only result is this scalar, which is expected to carry the new row's
            // identity value.
            object idEntity = DBHelper.GetScalar(commandText, parameters);
            // The scalar goes through ToString and int.Parse, so any numeric type whose text is a
            // plain integer works: a returned 42 gives Id 42. A null scalar throws
            // NullReferenceException, and text such as "42.5" throws FormatException.
            selrolio_CarInfo.Id = int.Parse(idEntity.ToString());
            // The same instance the caller passed in is returned, now with its Id set; no copy is
            // made.
            return selrolio_CarInfo;
        }

        /// <summary>
        /// 增加Zlgs_CarInfo对象
        /// </summary>
        /// <returns>增加后生成了标识值的Zlgs_CarInfo对象</returns>
        public Selrolio_CarInfo AddSelrolio_CarInfo(int car, int driveType, int dayLicheng, int timeFeiyong, int lichengFeiyong, int dayPrice, int monthPrice, int selrolio, int daytime)
        {
            // Same command and parameter set as the object overload, but built from raw
            // foreign-key ints, so no null Car or Selrolio can stop the call here.
            string commandText = "AddSelrolio_CarInfo";
            SqlParameter[] parameters = new SqlParameter[]{
                         new SqlParameter("@car",car),
                         new SqlParameter("@driveType",driveType),
                         new SqlParameter("@dayLicheng",dayLicheng),
                         new SqlParameter("@timeFeiyong",timeFeiyong),
                         new SqlParameter("@lichengFeiyong",lichengFeiyong),
                         new SqlParameter("@dayPrice", dayPrice),
                         new SqlParameter("@monthPrice", monthPrice),
                         new SqlParameter("@selrolio", selrolio),
                         new SqlParameter("@daytime", daytime)};
            // A new object is built for the return value; its Id is only filled in after the
            // insert succeeds.
            Selrolio_CarInfo selrolio_CarInfo = new Selrolio_CarInfo();
            Selrolio_chexingInfoService selrolio_chexingInfoService = new Selrolio_chexingInfoService();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            // These lookups run before the insert, so an exception here leaves no row added; if a
            // lookup returns null the insert still proceeds and Car or Selrolio stays null on the
            // returned object.
            selrolio_CarInfo.Car = selrolio_chexingInfoService.GetSelrolio_chexingInfoById(car);
            selrolio_CarInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById(selrolio);
            selrolio_CarInfo.DriveType = driveType;
            selrolio_CarInfo.DayLicheng = dayLicheng;
            selrolio_CarInfo.TimeFeiyong = timeFeiyong;
            selrolio_CarInfo.LichengFeiyong = lichengFeiyong;
            selrolio_CarInfo.DayPrice = dayPrice;
            selrolio_CarInfo.MonthPrice = monthPrice;
            selrolio_CarInfo.Daytime = daytime;
            // Parameters were built from the method arguments, not from the object, so the row
            // gets the ids given even when a lookup above returned null.
            object idEntity = DBHelper.GetScalar(commandText, parameters);
            // Parsed the same way as the other overload: a returned 7 sets Id to 7, and a null or
            // non-integer scalar throws after the lookups have already run.
            selrolio_CarInfo.Id = int.Parse(idEntity.ToString());
            return selrolio_CarInfo;
        }

        /// <summary>
        /// 更新Zlgs_CarInfo对象,全字段更新
        /// </summary>
        /// <param name="selrolio_CarInfo">被更新的对象</param>
        public int UpdateSelrolio_CarInfo(Selrolio_CarInfo selrolio_CarInfo)
        {
            // Every column is sent, including ones the caller did not change, so the object must
            // be fully loaded first, for example by GetSelrolio_CarInfoById. Car and Selrolio must
            // be non-null.
            string commandText = "UpdateSelrolio_CarInfo";
            SqlParameter[] parameters = new SqlParameter[]{
                         new SqlParameter("@id", selrolio_CarInfo.Id),
                         new SqlParameter("@car", selrolio_CarInfo.Car.Id),
                         new SqlParameter("@driveType", selrolio_CarInfo.DriveType),
                         new SqlParameter("@dayLicheng", selrolio_CarInfo.DayLicheng),
                         new SqlParameter("@timeFeiyong", selrolio_CarInfo.TimeFeiyong),
                         new SqlParameter("@lichengFeiyong", selrolio_CarInfo.LichengFeiyong),
                         new SqlParameter("@dayPrice", selrolio_CarInfo.DayPrice),
                         new SqlParameter("@monthPrice", selrolio_CarInfo.MonthPrice),
                         new SqlParameter("@selrolio", selrolio_CarInfo.Selrolio.Id),
                         new SqlParameter("@daytime", selrolio_CarInfo.Daytime)};
            // DBHelper.ExecuteCommand's result is handed back unchanged; what the number means is
            // defined by that helper.
            int flag = DBHelper.ExecuteCommand(commandText, parameters);
            return flag;
        }

        /// <summary>
        /// 更新Zlgs_CarInfo对象,全字段更新
        /// </summary>
        public int UpdateSelrolio_CarInfo(int id, int car, int driveType, int dayLicheng, int timeFeiyong, int lichengFeiyong, int dayPrice, int monthPrice, int selrolio, int daytime)
        {
            // Raw-int form of the full update: @id picks the row, and every other column is
            // overwritten with the values given here.
            string commandText = "UpdateSelrolio_CarInfo";
            SqlParameter[] parameters = new SqlParameter[]{
                         new SqlParameter("@id", id),
                         new SqlParameter("@car", car),
                         new SqlParameter("@driveType", driveType),
                         new SqlParameter("@dayLicheng", dayLicheng),
                         new SqlParameter("@timeFeiyong", timeFeiyong),
                         new SqlParameter("@lichengFeiyong", lichengFeiyong),
                         new SqlParameter("@dayPrice", dayPrice),
                         new SqlParameter("@monthPrice", monthPrice),
                         new SqlParameter("@selrolio", selrolio),
                         new SqlParameter("@daytime", daytime)};
            // The result is passed through as-is, the same as the object overload.
            int flag = DBHelper.ExecuteCommand(commandText, parameters);
            return flag;
        }


		/// <summary>
		/// 根据Id删除Zlgs_CarInfo表中的记录
		/// </summary>
		public int DeleteSelrolio_CarInfoById(  int  id )
		{
			// Removes a single record by its own id; the return value is DBHelper.ExecuteCommand's
			// result, passed through.
			string commandText = "DeleteSelrolio_CarInfoById";
			SqlParameter[] parameters = new SqlParameter[]{
                         new SqlParameter("@id", id)};
			int flag = DBHelper.ExecuteCommand(commandText,parameters);
			return flag;
		}
		/// <summary>
		/// 根据Zlgs_chexingInfo删除Zlgs_CarInfo表中的记录
		/// </summary>
		public int DeleteSelrolio_CarInfoBySelrolio_chexingInfo(  int  car )
		{
			// Filters on the car foreign key, so a single call can remove every record that points
			// at that car.
			string commandText = "DeleteSelrolio_CarInfoBySelrolio_chexingInfo";
			SqlParameter[] parameters = new SqlParameter[]{
                         new SqlParameter("@car", car)};
			int flag = DBHelper.ExecuteCommand(commandText,parameters);
			return flag;
		}
		/// <summary>
		/// 根据ZlgsUserInfo删除Zlgs_CarInfo表中的记录
		/// </summary>
		public int DeleteSelrolio_CarInfoBySelrolioUserInfo(  int  selrolio )
		{
			// Filters on the selrolio foreign key, so one call can remove every record linked to
			// that user.
			string commandText = "DeleteSelrolio_CarInfoBySelrolioUserInfo";
			SqlParameter[] parameters = new SqlParameter[]{
                         new SqlParameter("@selrolio", selrolio)};
			int flag = DBHelper.ExecuteCommand(commandText,parameters);
			return flag;
		}

	

		/// <summary>
		/// 根据id获得Zlgs_CarInfo对象
		/// </summary>
		/// <param name="id">Id</param>
		/// <returns>Selrolio_CarInfo对象</returns>
        public Selrolio_CarInfo GetSelrolio_CarInfoById(int id)
        {
            // Single-record read: returns one populated object, or null when nothing matches.
            string commandText = "GetSelrolio_CarInfoById";
            SqlParameter[] parameters = new SqlParameter[]{
                         new SqlParameter("@id", id)};
            // Callers must check for null: the empty case returns null rather than throwing or
            // returning an empty object.
            DataTable dt = DBHelper.GetTable(commandText, parameters);
            #region 判断dt的Rows中是否有匹配的行
            if (dt.Rows.Count == 0)//没有匹配查询条件的记录
            {
                return null;
            }
            else    //有匹配查询条件的记录
            {
                Selrolio_CarInfo selrolio_CarInfo = new Selrolio_CarInfo();
                Selrolio_chexingInfoService selrolio_chexingInfoService = new Selrolio_chexingInfoService();
                SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
                // Only the first row is used; if the command returned more than one, the rest are
                // ignored.
                DataRow dr = dt.Rows[0];
                // Each related object costs one more call to its own service. If that service
                // returns null, Car or Selrolio is left null here.
                selrolio_CarInfo.Car = selrolio_chexingInfoService.GetSelrolio_chexingInfoById((int)dr["car"]);
                selrolio_CarInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)dr["selrolio"]);
                // Each unboxing cast needs an Int32 value; a DBNull or a column of another type
                // throws InvalidCastException, and a missing column name throws ArgumentException.
                selrolio_CarInfo.Id = (int)dr["id"];
                selrolio_CarInfo.DriveType = (int)dr["driveType"];
                selrolio_CarInfo.DayLicheng = (int)dr["dayLicheng"];
                selrolio_CarInfo.TimeFeiyong = (int)dr["timeFeiyong"];
                selrolio_CarInfo.LichengFeiyong = (int)dr["lichengFeiyong"];
                selrolio_CarInfo.DayPrice = (int)dr["dayPrice"];
                selrolio_CarInfo.MonthPrice = (int)dr["monthPrice"];
                selrolio_CarInfo.Daytime = (int)dr["daytime"];
                
                return selrolio_CarInfo;
            }
            #endregion
        }

		/// <summary>
		/// 根据Zlgs_chexingInfo得到对象实体集合
		/// </summary>
		public IList<Selrolio_CarInfo> GetSelrolio_CarInfoBySelrolio_chexingInfo(  int  car )
		{
			// List read filtered by car id; each row becomes a full object in the same way as
			// GetSelrolio_CarInfoById.
			string commandText = "GetSelrolio_CarInfoBySelrolio_chexingInfo";
			SqlParameter[] parameters = new SqlParameter[]{
                         new SqlParameter("@car", car)};
			DataTable dt = DBHelper.GetTable(commandText,parameters);
			// When nothing matches, the caller gets this empty list, never null.
			List<Selrolio_CarInfo>  selrolio_CarInfos = new List<Selrolio_CarInfo>();
			// The two lookup services are created once and reused for every row. Each row still
			// makes two lookup calls, so 50 rows mean 100 extra calls.
			Selrolio_chexingInfoService selrolio_chexingInfoService = new Selrolio_chexingInfoService();
			SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
			// Rows are added in the order the command returns them; no sorting happens here.
			foreach(DataRow dr in dt.Rows)
			{
				Selrolio_CarInfo selrolio_CarInfo = new Selrolio_CarInfo();
				selrolio_CarInfo.Car = selrolio_chexingInfoService.GetSelrolio_chexingInfoById((int)dr["car"]);
				selrolio_CarInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)dr["selrolio"]);
				selrolio_CarInfo.Id = (int)dr["id"];
				selrolio_CarInfo.DriveType = (int)dr["driveType"];
				selrolio_CarInfo.DayLicheng = (int)dr["dayLicheng"];
				selrolio_CarInfo.TimeFeiyong = (int)dr["timeFeiyong"];
				selrolio_CarInfo.LichengFeiyong = (int)dr["lichengFeiyong"];
				selrolio_CarInfo.DayPrice = (int)dr["dayPrice"];
				selrolio_CarInfo.MonthPrice = (int)dr["monthPrice"];
				selrolio_CarInfo.Daytime = (int)dr["daytime"];

				// The columns are mapped the same way as in GetSelrolio_CarInfoById; any column
				// change must be made in every read method of this class.
				selrolio_CarInfos.Add(selrolio_CarInfo);
			}
			return selrolio_CarInfos;
		}

		/// <summary>
		/// 根据ZlgsUserInfo得到对象实体集合
		/// </summary>
		public IList<Selrolio_CarInfo> GetSelrolio_CarInfoBySelrolioUserInfo(  int  selrolio )
		{
			// List read filtered by selrolio id; rows are mapped the same way as the car-filtered
			// list, and an empty result gives an empty list.
			string commandText = "GetSelrolio_CarInfoBySelrolioUserInfo";
			SqlParameter[] parameters = new SqlParameter[]{
                         new SqlParameter("@selrolio", selrolio)};
			DataTable dt = DBHelper.GetTable(commandText,parameters);
			List<Selrolio_CarInfo>  selrolio_CarInfos = new List<Selrolio_CarInfo>();
			Selrolio_chexingInfoService selrolio_chexingInfoService = new Selrolio_chexingInfoService();
			SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
			foreach(DataRow dr in dt.Rows)
			{
				Selrolio_CarInfo selrolio_CarInfo = new Selrolio_CarInfo();
				selrolio_CarInfo.Car = selrolio_chexingInfoService.GetSelrolio_chexingInfoById((int)dr["car"]);
				selrolio_CarInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)dr["selrolio"]);
				selrolio_CarInfo.Id = (int)dr["id"];
				selrolio_CarInfo.DriveType = (int)dr["driveType"];
				selrolio_CarInfo.DayLicheng = (int)dr["dayLicheng"];
				selrolio_CarInfo.TimeFeiyong = (int)dr["timeFeiyong"];
				selrolio_CarInfo.LichengFeiyong = (int)dr["lichengFeiyong"];
				selrolio_CarInfo.DayPrice = (int)dr["dayPrice"];
				selrolio_CarInfo.MonthPrice = (int)dr["monthPrice"];
				selrolio_CarInfo.Daytime = (int)dr["daytime"];

				selrolio_CarInfos.Add(selrolio_CarInfo);
			}
			return selrolio_CarInfos;
		}

		
		/// <summary>
		/// 得到所有Zlgs_CarInfo对象
		/// </summary>
		public IList<Selrolio_CarInfo> GetSelrolio_CarInfos()
		{
			// Unfiltered read of every record; the per-row lookup cost grows with table size.
			string commandText = "GetSelrolio_CarInfos";
			// An empty array, not null, is passed, so DBHelper gets a command with no parameters.
			SqlParameter[] parameters = new SqlParameter[]{
};
			DataTable dt = DBHelper.GetTable(commandText,parameters);
			List<Selrolio_CarInfo>  selrolio_CarInfos = new List<Selrolio_CarInfo>();
			Selrolio_chexingInfoService selrolio_chexingInfoService = new Selrolio_chexingInfoService();
			SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
			foreach(DataRow dr in dt.Rows)
			{
				Selrolio_CarInfo selrolio_CarInfo = new Selrolio_CarInfo();
				selrolio_CarInfo.Car = selrolio_chexingInfoService.GetSelrolio_chexingInfoById((int)dr["car"]);
				selrolio_CarInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)dr["selrolio"]);
				selrolio_CarInfo.Id = (int)dr["id"];
				selrolio_CarInfo.DriveType = (int)dr["driveType"];
				selrolio_CarInfo.DayLicheng = (int)dr["dayLicheng"];
				selrolio_CarInfo.TimeFeiyong = (int)dr["timeFeiyong"];
				selrolio_CarInfo.LichengFeiyong = (int)dr["lichengFeiyong"];
				selrolio_CarInfo.DayPrice = (int)dr["dayPrice"];
				selrolio_CarInfo.MonthPrice = (int)dr["monthPrice"];
				selrolio_CarInfo.Daytime = (int)dr["daytime"];

				selrolio_CarInfos.Add(selrolio_CarInfo);
			}
			return selrolio_CarInfos;
		}

		/// <summary>
		/// 分页得到Zlgs_CarInfo对象集合
		/// </summary>
		/// <param name="pageIndex">页码</param>
		/// <param name="pageSize">每页记录数</param>
		/// <param name="count">总记录数</param>
        public IList<Selrolio_CarInfo> GetSelrolio_CarInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // Paged read: the command gets a page index and page size and returns one page of
            // rows, plus the total count through an output parameter.
            string commandText = "GetSelrolio_CarInfoByPages";
            // The output parameter is built by hand because it needs Direction set; the shorthand
            // constructor used elsewhere gives an input parameter.
            SqlParameter parameter = new SqlParameter();
            parameter.DbType = System.Data.DbType.Int32;
            parameter.ParameterName = "@count";
            // With Direction Output, no input value is sent; the value is only filled in once the
            // command has run.
            parameter.Direction = System.Data.ParameterDirection.Output;
            SqlParameter[] parameters = new SqlParameter[]{
                         new SqlParameter("@pageIndex", pageIndex),
                         new SqlParameter("@pageSize", pageSize),
                         parameter};
            // The table holds just the current page, so its row count can be smaller than count.
            DataTable dt = DBHelper.GetTable(commandText, parameters);
            List<Selrolio_CarInfo> selrolio_CarInfos = new List<Selrolio_CarInfo>();
            Selrolio_chexingInfoService selrolio_chexingInfoService = new Selrolio_chexingInfoService();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Selrolio_CarInfo selrolio_CarInfo = new Selrolio_CarInfo();
                selrolio_CarInfo.Car = selrolio_chexingInfoService.GetSelrolio_chexingInfoById((int)dr["car"]);
                selrolio_CarInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)dr["selrolio"]);
                selrolio_CarInfo.Id = (int)dr["id"];
                selrolio_CarInfo.DriveType = (int)dr["driveType"];
                selrolio_CarInfo.DayLicheng = (int)dr["dayLicheng"];
                selrolio_CarInfo.TimeFeiyong = (int)dr["timeFeiyong"];
                selrolio_CarInfo.LichengFeiyong = (int)dr["lichengFeiyong"];
                selrolio_CarInfo.DayPrice = (int)dr["dayPrice"];
                selrolio_CarInfo.MonthPrice = (int)dr["monthPrice"];
                selrolio_CarInfo.Daytime = (int)dr["daytime"];
                
                selrolio_CarInfos.Add(selrolio_CarInfo);
            }
            // parameters[2] is the @count output parameter built above, read only after GetTable
            // returns so that it has a value. If the output reports 37, count is 37 whatever the
            // page size. A null Value throws NullReferenceException, and DBNull's empty text
            // throws FormatException.
            count = int.Parse(parameters[2].Value.ToString());
            return selrolio_CarInfos;
        }


        /// <summary>
        /// 排序
        /// </summary>
        /// <param name="selrolio_CarInfoFields">排序字段</param>
        public IList<Selrolio_CarInfo> GetSelrolio_CarInfoBySorted(Selrolio_CarInfoFields selrolio_CarInfoFields)
        {
            // Sorted read of all records; the sort column is chosen by the caller through the
            // enum.
            string commandText = "GetSelrolio_CarInfoBySorted";
            // The enum member's name, not its number, is sent as @orderField, so renaming a member
            // changes the text sent. A value with no defined member is sent as its digits.
            SqlParameter[] parameters = new SqlParameter[]{
                         new SqlParameter("@orderField", selrolio_CarInfoFields.ToString())};
            DataTable dt = DBHelper.GetTable(commandText, parameters);
            List<Selrolio_CarInfo> selrolio_CarInfos = new List<Selrolio_CarInfo>();
            Selrolio_chexingInfoService selrolio_chexingInfoService = new Selrolio_chexingInfoService();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Selrolio_CarInfo selrolio_CarInfo = new Selrolio_CarInfo();
                selrolio_CarInfo.Car = selrolio_chexingInfoService.GetSelrolio_chexingInfoById((int)dr["car"]);
                selrolio_CarInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)dr["selrolio"]);
                selrolio_CarInfo.Id = (int)dr["id"];
                selrolio_CarInfo.DriveType = (int)dr["driveType"];
                selrolio_CarInfo.DayLicheng = (int)dr["dayLicheng"];
                selrolio_CarInfo.TimeFeiyong = (int)dr["timeFeiyong"];
                selrolio_CarInfo.LichengFeiyong = (int)dr["lichengFeiyong"];
                selrolio_CarInfo.DayPrice = (int)dr["dayPrice"];
                selrolio_CarInfo.MonthPrice = (int)dr["monthPrice"];
                selrolio_CarInfo.Daytime = (int)dr["daytime"];
              
                selrolio_CarInfos.Add(selrolio_CarInfo);
            }
            return selrolio_CarInfos;
        }

        /// <summary>
        /// 排序
        /// </summary>
        /// <param name="selrolio_CarInfoFields">排序字段</param>
        /// <param name="sortOrderEnum">排序方向</param>
        public IList<Selrolio_CarInfo> GetSelrolio_CarInfoBySortedAndOrder(Selrolio_CarInfoFields selrolio_CarInfoFields, SortOrderEnum sortOrderEnum)
        {
            // Like GetSelrolio_CarInfoBySorted, but also sends a sort direction.
            string commandText = "GetSelrolio_CarInfoBySortedAndOrder";
            // Both enums go as their member names; the direction parameter is spelled
            // @SortOrderEnum and must match the command's parameter name.
            SqlParameter[] parameters = new SqlParameter[]{
                  new SqlParameter("@orderField", selrolio_CarInfoFields.ToString()),
                  new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
            };
            // Row order comes from the command; the loop below keeps it and maps rows the same way
            // as every other list method.
            DataTable dt = DBHelper.GetTable(commandText, parameters);
            List<Selrolio_CarInfo> selrolio_CarInfos = new List<Selrolio_CarInfo>();
            Selrolio_chexingInfoService selrolio_chexingInfoService = new Selrolio_chexingInfoService();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Selrolio_CarInfo selrolio_CarInfo = new Selrolio_CarInfo();
                selrolio_CarInfo.Car = selrolio_chexingInfoService.GetSelrolio_chexingInfoById((int)dr["car"]);
                selrolio_CarInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)dr["selrolio"]);
                selrolio_CarInfo.Id = (int)dr["id"];
                selrolio_CarInfo.DriveType = (int)dr["driveType"];
                selrolio_CarInfo.DayLicheng = (int)dr["dayLicheng"];
                selrolio_CarInfo.TimeFeiyong = (int)dr["timeFeiyong"];
                selrolio_CarInfo.LichengFeiyong = (int)dr["lichengFeiyong"];
                selrolio_CarInfo.DayPrice = (int)dr["dayPrice"];
                selrolio_CarInfo.MonthPrice = (int)dr["monthPrice"];
                selrolio_CarInfo.Daytime = (int)dr["daytime"];
               
                selrolio_CarInfos.Add(selrolio_CarInfo);
            }
            return selrolio_CarInfos;
        }
#endregion
	}
}
