/*
 * Maps Sydania_OtherInfo entities to and from SQL Server through named stored procedures, each
 * called through DBHelper with a SqlParameter array whose names must match the procedure's
 * declarations. Writes send the entity's fields plus the linked user's id as @sydania. Inserts
 * read the new id back as a scalar, while updates and deletes return the count from
 * ExecuteCommand. Every read fills a DataTable and maps each row with the same column-to-property
 * casts, then loads the linked user through a separate SydaniaUserInfoService lookup keyed by the
 * row's sydania column. No fields are kept, so the methods can be called in any order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using IDAL;    //引入IDAL层的命名空间
using Model;   //引入Model层的命名空间
using System.Collections.Generic;

namespace SQLServerDAL
{
	/// <summary>
	/// Sydania_OtherInfoService
	/// </summary>	
	public class Sydania_OtherInfoService:ISydania_OtherInfoService  //引用接口
	{   
		#region  BasicMethod
		///<summary>
		/// 增加
		///</summary>
		///<param name="sydania_OtherInfo">实体</param>
		///<returns>添加成功后，带id的实体</returns>
		public Sydania_OtherInfo AddSydania_OtherInfo(Sydania_OtherInfo sydania_OtherInfo)
		{
			// Inserts a row from an existing entity and writes the generated id back onto that
			// same instance.
			string commandText="AddSydania_OtherInfo";
			// Parameter names must match the stored procedure's declarations. Sydania must be
			// non-null, because its Id is read here.
			SqlParameter[] parameters = {
					new SqlParameter("@nickName", sydania_OtherInfo.NickName),
					new SqlParameter("@hobby", sydania_OtherInfo.Hobby),
					new SqlParameter("@sydania", sydania_OtherInfo.Sydania.Id),
					new SqlParameter("@star", sydania_OtherInfo.Star),
					new SqlParameter("@bloodType", sydania_OtherInfo.BloodType),
					new SqlParameter("@favouriteCars", sydania_OtherInfo.FavouriteCars),
					new SqlParameter("@intro", sydania_OtherInfo.Intro),
					new SqlParameter("@marryInfo", sydania_OtherInfo.MarryInfo),
					new SqlParameter("@logo", sydania_OtherInfo.Logo)			
			};
			// GetScalar must yield the new row's id. Going through ToString before int.Parse
			// accepts either an int or a whole-number decimal such as 42, which becomes "42" and
			// then 42. A null result throws before Id is set.
			object obj=DBHelper.GetScalar(commandText,parameters);
			sydania_OtherInfo.Id = int.Parse(obj.ToString());
			// The caller's own instance is returned, so any other reference to it also sees the
			// new Id.
			return sydania_OtherInfo; 
		}
		
		///<summary>
		///增加
		///</summary>
		///<param name="nickName">昵称</param>
		///<param name="hobby">爱好</param>
		///<param name="sydania">用户外键id</param>
		///<param name="star">星座</param>
		///<param name="bloodType">血型</param>
		///<param name="favouriteCars">爱好汽车</param>
		///<param name="intro">个性签名</param>
		///<param name="marryInfo">是否显示婚恋信息</param>
		///<param name="logo">我的头像</param>
		///<returns>添加成功后，带id的实体</returns>
		public Sydania_OtherInfo AddSydania_OtherInfo(string nickName, string hobby, int sydania, string star, string bloodType, string favouriteCars, string intro, bool marryInfo, string logo)
		{
			// Takes raw values and the user's id instead of an entity, then builds and returns the
			// entity itself.
			string commandText="AddSydania_OtherInfo";
			SqlParameter[] parameters = {
					new SqlParameter("@nickName", nickName),
					new SqlParameter("@hobby", hobby),
					new SqlParameter("@sydania", sydania),
					new SqlParameter("@star", star),
					new SqlParameter("@bloodType", bloodType),
					new SqlParameter("@favouriteCars", favouriteCars),
					new SqlParameter("@intro", intro),
					new SqlParameter("@marryInfo", marryInfo),
					new SqlParameter("@logo", logo)			
			};
			//创建实体类
			Sydania_OtherInfo sydania_OtherInfo=new Sydania_OtherInfo();
			//实例化相关的服务
			SydaniaUserInfoService sydaniaUserInfoService=new SydaniaUserInfoService();
			// The user object comes from this lookup, not from the insert, so the returned Sydania
			// reflects what the user table held before the insert ran.
			sydania_OtherInfo.Sydania=sydaniaUserInfoService.GetSydaniaUserInfoById(sydania);
			sydania_OtherInfo.NickName=nickName;
			sydania_OtherInfo.Hobby=hobby;
			sydania_OtherInfo.Star=star;
			sydania_OtherInfo.BloodType=bloodType;
			sydania_OtherInfo.FavouriteCars=favouriteCars;
			sydania_OtherInfo.Intro=intro;
			sydania_OtherInfo.MarryInfo=marryInfo;
			sydania_OtherInfo.Logo=logo;
			// The insert runs only after the entity is fully filled. If GetScalar throws, the
			// built entity is dropped and nothing is returned.
			object obj=DBHelper.GetScalar(commandText,parameters);
			// This is the same rule as the other overload: the scalar must be the new id. The
			// entity's Sydania was already loaded by its own query before the insert, so it may be
			// null if that user id does not exist.
			sydania_OtherInfo.Id = int.Parse(obj.ToString());
			return sydania_OtherInfo; 
		}
		///<summary>
		/// 修改
		///</summary>
		///<param name="sydania_OtherInfo">实体</param>
		///<returns>影响的行数</returns>	
		public int UpdateSydania_OtherInfo(Sydania_OtherInfo sydania_OtherInfo)
		{
			// Every property is sent, not only the changed ones, so each must hold the value the
			// row should end up with. Sydania must be non-null because its Id is read.
			string commandText="UpdateSydania_OtherInfo";
			SqlParameter[] parameters = {
					new SqlParameter("@id", sydania_OtherInfo.Id),
					new SqlParameter("@nickName", sydania_OtherInfo.NickName),
					new SqlParameter("@hobby", sydania_OtherInfo.Hobby),
					new SqlParameter("@sydania", sydania_OtherInfo.Sydania.Id),
					new SqlParameter("@star", sydania_OtherInfo.Star),
					new SqlParameter("@bloodType", sydania_OtherInfo.BloodType),
					new SqlParameter("@favouriteCars", sydania_OtherInfo.FavouriteCars),
					new SqlParameter("@intro", sydania_OtherInfo.Intro),
					new SqlParameter("@marryInfo", sydania_OtherInfo.MarryInfo),
					new SqlParameter("@logo", sydania_OtherInfo.Logo)	
			};
		    // The count from ExecuteCommand is passed back to the caller unchanged.
		    int result = DBHelper.ExecuteCommand(commandText,parameters);
			return result;
		}
		
		///<summary>
		///修改
		///</summary>
		///<param name="id">id</param>
		///<param name="nickName">昵称</param>
		///<param name="hobby">爱好</param>
		///<param name="sydania">用户外键id</param>
		///<param name="star">星座</param>
		///<param name="bloodType">血型</param>
		///<param name="favouriteCars">爱好汽车</param>
		///<param name="intro">个性签名</param>
		///<param name="marryInfo">是否显示婚恋信息</param>
		///<param name="logo">我的头像</param>
		///<returns>影响的行数</returns>	
		public int UpdateSydania_OtherInfo(int id, string nickName, string hobby, int sydania, string star, string bloodType, string favouriteCars, string intro, bool marryInfo, string logo)
		{
			// Same procedure and parameter names as the entity overload, but it takes the user id
			// directly, so no user lookup is made.
			string commandText="UpdateSydania_OtherInfo";
			SqlParameter[] parameters = {
					new SqlParameter("@id", id),
					new SqlParameter("@nickName", nickName),
					new SqlParameter("@hobby", hobby),
					new SqlParameter("@sydania", sydania),
					new SqlParameter("@star", star),
					new SqlParameter("@bloodType", bloodType),
					new SqlParameter("@favouriteCars", favouriteCars),
					new SqlParameter("@intro", intro),
					new SqlParameter("@marryInfo", marryInfo),
					new SqlParameter("@logo", logo)			
			};
		    int result = DBHelper.ExecuteCommand(commandText,parameters);
			return result;
		}
		///<summary>
		///删除
		///</summary>
		///<param name="id">id</param>
		///<returns>影响的行数</returns>
		public int DeleteSydania_OtherInfoById(int id)
		{
			// Removes by primary key through the id-only procedure.
			string commandText="DeleteSydania_OtherInfoById";
			SqlParameter[] parameters = {
				new SqlParameter("@id", id)
			};
		    int result = DBHelper.ExecuteCommand(commandText,parameters);
			return result;
		}
		
		///<summary>
		///删除根据cyhy用户表
		///</summary>
		///<param name="sydania">sydania</param>
		///<returns>影响的行数</returns>
		public int DeleteSydania_OtherInfoBySydaniaUserInfo(int sydania)
		{
			// Keyed on the user's id rather than the row's own id, so one call covers every row
			// the procedure matches for that user.
			string commandText="DeleteSydania_OtherInfoBySydaniaUserInfo";
			SqlParameter[] parameters = {
				new SqlParameter("@sydania", sydania)
			};
		    int result = DBHelper.ExecuteCommand(commandText,parameters);
			return result;
		}		
						
		/// <summary>
		/// 根据主键id获取cyhy_OtherInfo实体类
		/// </summary>
		/// <param name="id"> id</param>
		public Sydania_OtherInfo GetSydania_OtherInfoById(int id)
		{
		    string commandText="GetSydania_OtherInfoById";
			SqlParameter[] parameters = {
				new SqlParameter("@id", id)			
			};		
			// Reads by primary key. The table comes back even when nothing matches, so the row
			// count decides the result.
			DataTable dt= DBHelper.GetTable(commandText,parameters);
			if (dt.Rows.Count==0)
			{
				// No matching row gives null rather than an empty entity, so callers must check
				// for null.
				return null;
			}
            else
            { 
			    Sydania_OtherInfo sydania_OtherInfo=new Sydania_OtherInfo();
			    SydaniaUserInfoService sydaniaUserInfoService=new SydaniaUserInfoService();
			    // Only the first row is read, even if the procedure returns more than one.
			    DataRow rows=dt.Rows[0];
				// The casts are direct, so each column must hold a non-null value of exactly that
				// type: DBNull cannot be cast to int, string or bool. The user lookup runs first
				// and makes one extra query.
				sydania_OtherInfo.Sydania=sydaniaUserInfoService.GetSydaniaUserInfoById((int)rows["sydania"]);
			    sydania_OtherInfo.Id=(int)rows["id"];
				sydania_OtherInfo.NickName=(string)rows["nickName"];
				sydania_OtherInfo.Hobby=(string)rows["hobby"];
				sydania_OtherInfo.Star=(string)rows["star"];
				sydania_OtherInfo.BloodType=(string)rows["bloodType"];
				sydania_OtherInfo.FavouriteCars=(string)rows["favouriteCars"];
				sydania_OtherInfo.Intro=(string)rows["intro"];
				sydania_OtherInfo.MarryInfo=(bool)rows["marryInfo"];
				sydania_OtherInfo.Logo=(string)rows["logo"];
			    return sydania_OtherInfo;
            }
        }		
        
		/// <summary>
		/// 根据外键用户表获取cyhy_OtherInfo实体类
		/// </summary>
		/// <param name="sydania"> 用户外键id</param>
		public IList<Sydania_OtherInfo> GetSydania_OtherInfoBySydaniaUserInfo(int sydania)
		{
		    // Lists every info row whose user foreign key equals the given id.
		    string commandText="GetSydania_OtherInfoBySydaniaUserInfo";
			SqlParameter[] parameters = {
				new SqlParameter("@sydania", sydania)			
			};		
			DataTable dt= DBHelper.GetTable(commandText,parameters);
			// An empty table leaves this list empty, so the method never returns null.
			IList<Sydania_OtherInfo> sydania_OtherInfoList=new List<Sydania_OtherInfo>();
			// One service instance is shared by all rows, but each row still makes its own user
			// lookup. Ten rows means ten extra queries.
			SydaniaUserInfoService sydaniaUserInfoService=new SydaniaUserInfoService();
            foreach(DataRow rows in dt.Rows)
            {
				Sydania_OtherInfo sydania_OtherInfo=new Sydania_OtherInfo();
				sydania_OtherInfo.Sydania=sydaniaUserInfoService.GetSydaniaUserInfoById((int)rows["sydania"]);
			    sydania_OtherInfo.Id=(int)rows["id"];
				sydania_OtherInfo.NickName=(string)rows["nickName"];
				sydania_OtherInfo.Hobby=(string)rows["hobby"];
				sydania_OtherInfo.Star=(string)rows["star"];
				sydania_OtherInfo.BloodType=(string)rows["bloodType"];
				sydania_OtherInfo.FavouriteCars=(string)rows["favouriteCars"];
				sydania_OtherInfo.Intro=(string)rows["intro"];
				sydania_OtherInfo.MarryInfo=(bool)rows["marryInfo"];
				sydania_OtherInfo.Logo=(string)rows["logo"];
				// Rows are added in the order the procedure returned them. No sorting is done
				// here.
				sydania_OtherInfoList.Add(sydania_OtherInfo);
            }
            return sydania_OtherInfoList;
        }		
		
        
		/// <summary>
		/// 获取所有实体类的集合
		/// </summary>
		public IList<Sydania_OtherInfo> GetSydania_OtherInfos()
		{
		    // Returns every row. The procedure takes no arguments, so an empty parameter array is
		    // passed.
		    string commandText="GetSydania_OtherInfos";
			SqlParameter[] parameters ={
			};		
			DataTable dt= DBHelper.GetTable(commandText,parameters);
			IList<Sydania_OtherInfo> sydania_OtherInfoList=new List<Sydania_OtherInfo>();
			SydaniaUserInfoService sydaniaUserInfoService=new SydaniaUserInfoService();
            // The mapping is the same as in the other list readers. A change to a column must be
            // made in each copy.
            foreach(DataRow rows in dt.Rows)
            {
				Sydania_OtherInfo sydania_OtherInfo=new Sydania_OtherInfo();
				sydania_OtherInfo.Sydania=sydaniaUserInfoService.GetSydaniaUserInfoById((int)rows["sydania"]);
			    sydania_OtherInfo.Id=(int)rows["id"];
				sydania_OtherInfo.NickName=(string)rows["nickName"];
				sydania_OtherInfo.Hobby=(string)rows["hobby"];
				sydania_OtherInfo.Star=(string)rows["star"];
				sydania_OtherInfo.BloodType=(string)rows["bloodType"];
				sydania_OtherInfo.FavouriteCars=(string)rows["favouriteCars"];
				sydania_OtherInfo.Intro=(string)rows["intro"];
				sydania_OtherInfo.MarryInfo=(bool)rows["marryInfo"];
				sydania_OtherInfo.Logo=(string)rows["logo"];
				sydania_OtherInfoList.Add(sydania_OtherInfo);
            }
            return sydania_OtherInfoList;
		}
		#endregion  BasicMethod
		
		#region  ExtensionMethod
		///<summary>
        ///分页获取数据列表
        ///</summary>
        ///<param name="pageIndex">页数</param>
        ///<param name="pageSize">显示数目</param>
        ///<param name="count">返回总记录数</param>
		public IList<Sydania_OtherInfo> GetSydania_OtherInfoByPages(int pageIndex, int pageSize, out int count)
		{
		    // Pages rows through the procedure, which also reports a total through an output
		    // parameter.
		    string commandText="GetSydania_OtherInfoByPages";
			// The output parameter is typed Int32 and given no value, and the procedure fills it
			// in. It must stay at index 2 of the array, because it is read back by position below.
			SqlParameter par=new SqlParameter();
			par.DbType=DbType.Int32;
			par.ParameterName="@count";
			par.Direction=ParameterDirection.Output;
			SqlParameter[] Parameters={
				new SqlParameter("@pageIndex",pageIndex),
				new SqlParameter("@pageSize",pageSize),
				par
			};
			// The page's rows come back in the table. The output value is set on par by the time
			// the command has run.
			DataTable dt= DBHelper.GetTable(commandText,Parameters);
			IList<Sydania_OtherInfo> sydania_OtherInfoList=new List<Sydania_OtherInfo>();
			SydaniaUserInfoService sydaniaUserInfoService=new SydaniaUserInfoService();
            foreach(DataRow rows in dt.Rows)
            {
				Sydania_OtherInfo sydania_OtherInfo=new Sydania_OtherInfo();
				sydania_OtherInfo.Sydania=sydaniaUserInfoService.GetSydaniaUserInfoById((int)rows["sydania"]);
			    sydania_OtherInfo.Id=(int)rows["id"];
				sydania_OtherInfo.NickName=(string)rows["nickName"];
				sydania_OtherInfo.Hobby=(string)rows["hobby"];
				sydania_OtherInfo.Star=(string)rows["star"];
				sydania_OtherInfo.BloodType=(string)rows["bloodType"];
				sydania_OtherInfo.FavouriteCars=(string)rows["favouriteCars"];
				sydania_OtherInfo.Intro=(string)rows["intro"];
				sydania_OtherInfo.MarryInfo=(bool)rows["marryInfo"];
				sydania_OtherInfo.Logo=(string)rows["logo"];
				sydania_OtherInfoList.Add(sydania_OtherInfo);
            }
			// Parameters[2] is par. If the procedure leaves @count unset, Value is null or DBNull,
			// and the parse throws instead of returning a count.
			count = int.Parse(Parameters[2].Value.ToString());
			return sydania_OtherInfoList;
		}
		///<summary>
        /// 指定列排序
        ///</summary>
        ///<param name= "sydania_OtherInfoFields">要排序的字段</param>
		public IList<Sydania_OtherInfo> GetSydania_OtherInfoBySorted(Sydania_OtherInfoFields sydania_OtherInfoFields)
		{
		    // The enum value is sent as its member name. For example, a member named Id goes as
		    // the text "Id", so the procedure must recognise each member name.
		    string commandText="GetSydania_OtherInfoBySorted";
			SqlParameter[] parameters = {
				new SqlParameter("@orderField",sydania_OtherInfoFields.ToString())		
			};		
			// The ordering is whatever the procedure applies for that name. The rows are mapped
			// here in the order received.
			DataTable dt= DBHelper.GetTable(commandText,parameters);
			IList<Sydania_OtherInfo> sydania_OtherInfoList=new List<Sydania_OtherInfo>();
			SydaniaUserInfoService sydaniaUserInfoService=new SydaniaUserInfoService();
            foreach(DataRow rows in dt.Rows)
            {
				Sydania_OtherInfo sydania_OtherInfo=new Sydania_OtherInfo();
				sydania_OtherInfo.Sydania=sydaniaUserInfoService.GetSydaniaUserInfoById((int)rows["sydania"]);
			    sydania_OtherInfo.Id=(int)rows["id"];
				sydania_OtherInfo.NickName=(string)rows["nickName"];
				sydania_OtherInfo.Hobby=(string)rows["hobby"];
				sydania_OtherInfo.Star=(string)rows["star"];
				sydania_OtherInfo.BloodType=(string)rows["bloodType"];
				sydania_OtherInfo.FavouriteCars=(string)rows["favouriteCars"];
				sydania_OtherInfo.Intro=(string)rows["intro"];
				sydania_OtherInfo.MarryInfo=(bool)rows["marryInfo"];
				sydania_OtherInfo.Logo=(string)rows["logo"];
				sydania_OtherInfoList.Add(sydania_OtherInfo);
            }
			// The list is empty when the procedure returns no rows.
			return sydania_OtherInfoList;
		}		
		
		///<summary>
        /// 带条件和排序规则显示表
        ///</summary>
        ///<param name= "sydania_OtherInfoFields">要排序的列</param>
        ///<param name= "sortOrderEnum">枚举类型升序和降序</param>
		public IList<Sydania_OtherInfo> GetSydania_OtherInfoBySortedAndOrder(Sydania_OtherInfoFields sydania_OtherInfoFields,SortOrderEnum sortOrderEnum)
		{
		    // The sort column and the direction are both sent as enum member names, under
		    // @orderField and @SortOrderEnum.
		    string commandText="GetSydania_OtherInfoBySortedAndOrder";
			SqlParameter[] parameters = {
				new SqlParameter("@orderField",sydania_OtherInfoFields.ToString()),
				new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())		
			};		
			// Renaming a member of either enum changes the text sent, so the procedure's matching
			// must follow any rename.
			DataTable dt= DBHelper.GetTable(commandText,parameters);
			IList<Sydania_OtherInfo> sydania_OtherInfoList=new List<Sydania_OtherInfo>();
			SydaniaUserInfoService sydaniaUserInfoService=new SydaniaUserInfoService();
            foreach(DataRow rows in dt.Rows)
            {
				Sydania_OtherInfo sydania_OtherInfo=new Sydania_OtherInfo();
				sydania_OtherInfo.Sydania=sydaniaUserInfoService.GetSydaniaUserInfoById((int)rows["sydania"]);
			    sydania_OtherInfo.Id=(int)rows["id"];
				sydania_OtherInfo.NickName=(string)rows["nickName"];
				sydania_OtherInfo.Hobby=(string)rows["hobby"];
				sydania_OtherInfo.Star=(string)rows["star"];
				sydania_OtherInfo.BloodType=(string)rows["bloodType"];
				sydania_OtherInfo.FavouriteCars=(string)rows["favouriteCars"];
				sydania_OtherInfo.Intro=(string)rows["intro"];
				sydania_OtherInfo.MarryInfo=(bool)rows["marryInfo"];
				sydania_OtherInfo.Logo=(string)rows["logo"];
				sydania_OtherInfoList.Add(sydania_OtherInfo);
            }
			// The rows keep the order the procedure produced from the column and direction names.
			return sydania_OtherInfoList;
		}
		#endregion  ExtensionMethod
	}
}
