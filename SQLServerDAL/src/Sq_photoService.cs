/*
 * Maps photo records between Model.Sq_photo objects and the database by calling named procedures
 * through DBHelper: GetScalar for inserts, ExecuteCommand for updates and deletes, and GetTable
 * for every read. Writes send only the Id of each related object (photoname, photoclass, cheyou).
 * Reads turn each row's three ids back into full objects by calling Sq_photonameService,
 * Sq_photoclasService and SydaniaUserInfoService once per row. The class has no fields, so each
 * call builds its own parameters and helper services, and an instance can be shared or created
 * freely. Every read method repeats the same column casts, so a column change must be made in each
 * of them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Collections;
using Model;
using IDAL;
namespace SQLServerDAL
{
	/// <summary>
	///数据访问类:Sq_photoService
	///</summary>
	public class Sq_photoService:ISq_photoService
	{
		/// <summary>
		/// The constructor does nothing; every method works only from its arguments and the
		/// database.
		/// </summary>
		public Sq_photoService()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public Model.Sq_photo AddSq_photo(Model.Sq_photo sq_photo)
		{
			// Photoname, Photoclass and Cheyou must be non-null, because their Id is read while
			// the parameter array is built, before any database call is made. The new id is
			// written back into the same object that was passed in, and that object is returned.
			string sql=
			"AddSq_photo";
			SqlParameter[] param={
				new SqlParameter("@photoimg",sq_photo.Photoimg),
				new SqlParameter("@imgname",sq_photo.Imgname),
				new SqlParameter("@photoclick",sq_photo.Photoclick),
				new SqlParameter("@photoname",sq_photo.Photoname.Id),
				new SqlParameter("@photoclass",sq_photo.Photoclass.Id),
				new SqlParameter("@cheyou",sq_photo.Cheyou.Id),
				new SqlParameter("@photodata",sq_photo.Photodata)
				};
			// The scalar returned by the procedure is taken as the new row id, and its ToString()
			// text must parse as an int. For example, a result of 42 gives Id 42. A null result
			// throws NullReferenceException, and a DBNull result gives an empty string that
			// int.Parse rejects with FormatException.
			object obj=DBHelper.GetScalar(sql,param);
			sq_photo.Id=int.Parse(obj.ToString());
			return sq_photo;
		}
		/// <summary>
		/// Performs the same insert from raw values. Unlike the other overload, it also builds the
		/// returned object and loads the three related objects by id, so the caller gets them
		/// filled in rather than just their ids.
		/// </summary>
		public Model.Sq_photo AddSq_photo(string photoimg,string imgname,int photoclick,int photoname,int photoclass,int cheyou,DateTime photodata)
		{

			
			string sql=
			"AddSq_photo";
			SqlParameter[] param={
				
					new SqlParameter("@photoimg",photoimg),
					new SqlParameter("@imgname",imgname),
					new SqlParameter("@photoclick",photoclick),
					new SqlParameter("@photoname",photoname),
					new SqlParameter("@photoclass",photoclass),
					new SqlParameter("@cheyou",cheyou),
					new SqlParameter("@photodata",photodata)
				
				};
				// The three lookups run before the insert, so this overload costs three extra
				// reads. Whatever each lookup returns for the given id is assigned as it is.
				Model.Sq_photo sq_photo=new Model.Sq_photo();
				Sq_photonameService sq_photonameService=new Sq_photonameService();
				Sq_photoclasService sq_photoclasService=new Sq_photoclasService();
				SydaniaUserInfoService sydaniaUserInfoService=new SydaniaUserInfoService();
				
				sq_photo.Photoname=sq_photonameService.GetSq_photonameById(photoname);
				sq_photo.Photoclass=sq_photoclasService.GetSq_photoclasById(photoclass);
				sq_photo.Cheyou=sydaniaUserInfoService.GetSydaniaUserInfoById(cheyou);
			
				sq_photo.Photoimg=photoimg;
				sq_photo.Imgname=imgname;
				sq_photo.Photoclick=photoclick;
				sq_photo.Photodata=photodata;
						
				// The id is parsed as in the other overload. If the insert throws, the exception
				// propagates and the partly built object is never returned.
				object obj=DBHelper.GetScalar(sql,param);
			sq_photo.Id=int.Parse(obj.ToString());
			return sq_photo;
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int UpdateSq_photo(Model.Sq_photo sq_photo)
		{
			// Sends every column including @id, so the stored row is overwritten with the object's
			// current values. Related objects must be non-null so their Id can be read, and the
			// ExecuteCommand result is returned unchanged.
			string sql=
			"UpdateSq_photo";
			SqlParameter[] param={
				new SqlParameter("@id",sq_photo.Id),
				new SqlParameter("@photoimg",sq_photo.Photoimg),
				new SqlParameter("@imgname",sq_photo.Imgname),
				new SqlParameter("@photoclick",sq_photo.Photoclick),
				new SqlParameter("@photoname",sq_photo.Photoname.Id),
				new SqlParameter("@photoclass",sq_photo.Photoclass.Id),
				new SqlParameter("@cheyou",sq_photo.Cheyou.Id),
				new SqlParameter("@photodata",sq_photo.Photodata)
				};
			int result=DBHelper.ExecuteCommand(sql,param);
			return result;
		}
		/// <summary>
		/// Performs the same full-row update from raw ids and values. No related objects are
		/// loaded, since only the ExecuteCommand result is returned.
		/// </summary>
		public int UpdateSq_photo(int id,string photoimg,string imgname,int photoclick,int photoname,int photoclass,int cheyou,DateTime photodata)
		{
			string sql=
			"UpdateSq_photo";
			SqlParameter[] param={
					new SqlParameter("@id",id),
					new SqlParameter("@photoimg",photoimg),			
					new SqlParameter("@imgname",imgname),			
					new SqlParameter("@photoclick",photoclick),			
					new SqlParameter("@photoname",photoname),			
					new SqlParameter("@photoclass",photoclass),			
					new SqlParameter("@cheyou",cheyou),			
					new SqlParameter("@photodata",photodata)			
				    };
			int result=DBHelper.ExecuteCommand(sql,param);
			return result;
		}


		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int DeleteSq_photoById(int id)
		{
			// Deletes by primary key and passes the ExecuteCommand result through unchanged.
			string sql=
			"DeleteSq_photoById";
			SqlParameter[] param={
				new SqlParameter("@id",id)};
			int result=DBHelper.ExecuteCommand(sql,param);
			return result;
		}


		/// <summary>
		/// Filters on the photoname column rather than on the photo's own id. Like the two deletes
		/// below, one call can affect any number of rows, including none.
		/// </summary>
		public int DeleteSq_photoBySq_photoname(int photoname)
		{
			string sql=
			"DeleteSq_photoBySq_photoname";
			SqlParameter[] param={
				new SqlParameter("@photoname",photoname)};
			int result=DBHelper.ExecuteCommand(sql,param);
			return result;
		}

		/// <summary>
		/// Filters on the photoclass column, with the result passed through as in the other
		/// deletes.
		/// </summary>
		public int DeleteSq_photoBySq_photoclas(int photoclass)
		{
			string sql=
			"DeleteSq_photoBySq_photoclas";
			SqlParameter[] param={
				new SqlParameter("@photoclass",photoclass)};
			int result=DBHelper.ExecuteCommand(sql,param);
			return result;
		}

		/// <summary>
		/// Filters on the cheyou column, which holds the id of a SydaniaUserInfo record.
		/// </summary>
		public int DeleteSq_photoBySydaniaUserInfo(int cheyou)
		{
			string sql=
			"DeleteSq_photoBySydaniaUserInfo";
			SqlParameter[] param={
				new SqlParameter("@cheyou",cheyou)};
			int result=DBHelper.ExecuteCommand(sql,param);
			return result;
		}



		/// <summary>
		/// 得到一个对象实体
		/// 过程名："GetSq_photoById"
		/// </summary>
		public Model.Sq_photo GetSq_photoById(int id)
		{
            
			// Builds one complete object, including its three related objects, from the row
			// matching the id.
			string sql="GetSq_photoById";
			SqlParameter[] param={new SqlParameter("@id",id)};
			DataTable dt=DBHelper.GetTable(sql,param);

			    // An unmatched id yields null rather than an exception, so callers must check for
			    // it.
			    if (dt.Rows.Count == 0)
                {
                    return null;
                }
			    else
                {
                        Model.Sq_photo sq_photo=new Model.Sq_photo();
						Sq_photonameService sq_photonameService=new Sq_photonameService();
						Sq_photoclasService sq_photoclasService=new Sq_photoclasService();
						SydaniaUserInfoService sydaniaUserInfoService=new SydaniaUserInfoService();
                        // Only the first row is read, and any further rows the procedure returns
                        // are ignored.
                        DataRow dr = dt.Rows[0];
												// Each cast expects the exact column type, so DBNull
												// or a differently typed value throws
												// InvalidCastException. Each of the three id casts
												// also drives one lookup through a related service.
												sq_photo.Photoname=sq_photonameService.GetSq_photonameById((int)dr["photoname"]);
						sq_photo.Photoclass=sq_photoclasService.GetSq_photoclasById((int)dr["photoclass"]);
						sq_photo.Cheyou=sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["cheyou"]);
						sq_photo.Id=(int)dr["id"];
						sq_photo.Photoimg=(string)dr["photoimg"];
						sq_photo.Imgname=(string)dr["imgname"];
						sq_photo.Photoclick=(int)dr["photoclick"];
						sq_photo.Photodata=(DateTime)dr["photodata"];
						                        return sq_photo;
                }
		}
		/// <summary>
		/// 得到一个对象实体
		/// 过程名："GetSq_photoBySq_photoname"
		/// </summary>
		public IList<Model.Sq_photo> GetSq_photoBySq_photoname(int photoname)
		{
			// Returns every photo whose photoname column equals the given id. When nothing matches
			// the list is empty, never null.
			string sql="GetSq_photoBySq_photoname";
			SqlParameter[] param={new SqlParameter("@photoname",photoname)};
			DataTable dt=DBHelper.GetTable(sql,param);
			List<Model.Sq_photo> lst=new List<Model.Sq_photo>();
				// The helper services are created once and reused for every row, but each row
				// still triggers three lookups. For example, 20 rows mean 60 extra reads.
				Sq_photonameService sq_photonameService=new Sq_photonameService();
						Sq_photoclasService sq_photoclasService=new Sq_photoclasService();
						SydaniaUserInfoService sydaniaUserInfoService=new SydaniaUserInfoService();
			    foreach (DataRow dr in dt.Rows)
                {
                    Model.Sq_photo sq_photo=new Model.Sq_photo();
					                        sq_photo.Photoname=sq_photonameService.GetSq_photonameById((int)dr["photoname"]);
					sq_photo.Photoclass=sq_photoclasService.GetSq_photoclasById((int)dr["photoclass"]);
					sq_photo.Cheyou=sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["cheyou"]);
					sq_photo.Id=(int)dr["id"];
					sq_photo.Photoimg=(string)dr["photoimg"];
					sq_photo.Imgname=(string)dr["imgname"];
					sq_photo.Photoclick=(int)dr["photoclick"];
					sq_photo.Photodata=(DateTime)dr["photodata"];
					                        lst.Add(sq_photo);
                }
				return lst;
		}
		/// <summary>
		/// 得到一个对象实体
		/// 过程名："GetSq_photoBySq_photoclas"
		/// </summary>
		public IList<Model.Sq_photo> GetSq_photoBySq_photoclas(int photoclass)
		{
			// Follows the same pattern as the photoname read but filters on photoclass, so the
			// empty-list and per-row lookup costs are the same.
			string sql="GetSq_photoBySq_photoclas";
			SqlParameter[] param={new SqlParameter("@photoclass",photoclass)};
			DataTable dt=DBHelper.GetTable(sql,param);
			List<Model.Sq_photo> lst=new List<Model.Sq_photo>();
				Sq_photonameService sq_photonameService=new Sq_photonameService();
						Sq_photoclasService sq_photoclasService=new Sq_photoclasService();
						SydaniaUserInfoService sydaniaUserInfoService=new SydaniaUserInfoService();
			    foreach (DataRow dr in dt.Rows)
                {
                    Model.Sq_photo sq_photo=new Model.Sq_photo();
					                        sq_photo.Photoname=sq_photonameService.GetSq_photonameById((int)dr["photoname"]);
					sq_photo.Photoclass=sq_photoclasService.GetSq_photoclasById((int)dr["photoclass"]);
					sq_photo.Cheyou=sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["cheyou"]);
					sq_photo.Id=(int)dr["id"];
					sq_photo.Photoimg=(string)dr["photoimg"];
					sq_photo.Imgname=(string)dr["imgname"];
					sq_photo.Photoclick=(int)dr["photoclick"];
					sq_photo.Photodata=(DateTime)dr["photodata"];
					                        lst.Add(sq_photo);
                }
				return lst;
		}
		/// <summary>
		/// 得到一个对象实体
		/// 过程名："GetSq_photoBySydaniaUserInfo"
		/// </summary>
		public IList<Model.Sq_photo> GetSq_photoBySydaniaUserInfo(int cheyou)
		{
			// Follows the same pattern but filters on cheyou, the owning SydaniaUserInfo id.
			string sql="GetSq_photoBySydaniaUserInfo";
			SqlParameter[] param={new SqlParameter("@cheyou",cheyou)};
			DataTable dt=DBHelper.GetTable(sql,param);
			List<Model.Sq_photo> lst=new List<Model.Sq_photo>();
				Sq_photonameService sq_photonameService=new Sq_photonameService();
						Sq_photoclasService sq_photoclasService=new Sq_photoclasService();
						SydaniaUserInfoService sydaniaUserInfoService=new SydaniaUserInfoService();
			    foreach (DataRow dr in dt.Rows)
                {
                    Model.Sq_photo sq_photo=new Model.Sq_photo();
					                        sq_photo.Photoname=sq_photonameService.GetSq_photonameById((int)dr["photoname"]);
					sq_photo.Photoclass=sq_photoclasService.GetSq_photoclasById((int)dr["photoclass"]);
					sq_photo.Cheyou=sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["cheyou"]);
					sq_photo.Id=(int)dr["id"];
					sq_photo.Photoimg=(string)dr["photoimg"];
					sq_photo.Imgname=(string)dr["imgname"];
					sq_photo.Photoclick=(int)dr["photoclick"];
					sq_photo.Photodata=(DateTime)dr["photodata"];
					                        lst.Add(sq_photo);
                }
				return lst;
		}
		/// <summary>
		/// 得到所有对象实体
		/// </summary>
		public IList<Model.Sq_photo> GetSq_photos()
		{
			// Reads all photos with an empty parameter array. The cost grows with the table, since
			// every row also loads its three related objects.
			string sql="GetSq_photos";
            SqlParameter[] param = {};
		    DataTable dt = DBHelper.GetTable(sql, param);

			List<Model.Sq_photo> lst=new List<Model.Sq_photo>();
				Sq_photonameService sq_photonameService=new Sq_photonameService();
						Sq_photoclasService sq_photoclasService=new Sq_photoclasService();
						SydaniaUserInfoService sydaniaUserInfoService=new SydaniaUserInfoService();
			    foreach (DataRow dr in dt.Rows)
                {
                    Model.Sq_photo sq_photo = new Model.Sq_photo();
					sq_photo.Photoname=sq_photonameService.GetSq_photonameById((int)dr["photoname"]);
					sq_photo.Photoclass=sq_photoclasService.GetSq_photoclasById((int)dr["photoclass"]);
					sq_photo.Cheyou=sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["cheyou"]);
					sq_photo.Id=(int)dr["id"];
					sq_photo.Photoimg=(string)dr["photoimg"];
					sq_photo.Imgname=(string)dr["imgname"];
					sq_photo.Photoclick=(int)dr["photoclick"];
					sq_photo.Photodata=(DateTime)dr["photodata"];
					                        lst.Add(sq_photo);
                }
				return lst;
		}

		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public IList<Model.Sq_photo> GetSq_photoByPages(int pageIndex, int pageSize, out int count)
		{
			// Returns one page of photos and reports the total through the out parameter, using
			// whatever paging rules the procedure applies to pageIndex and pageSize.
			string sql="GetSq_photoByPages";
			// @count is declared as an Int32 output with no input value. The procedure fills it,
			// and the value can be read only after GetTable has executed the command.
			SqlParameter countPara=new SqlParameter();
			countPara.DbType=System.Data.DbType.Int32;
			countPara.ParameterName="@count";
			countPara.Direction=System.Data.ParameterDirection.Output;
			// countPara must stay at index 2, because the count is read back from param[2] below.
			// Reordering the array would read @pageSize's value instead.
			SqlParameter[] param={
					new SqlParameter("@pageIndex", pageIndex),
					new SqlParameter("@pageSize", pageSize), 
					countPara};
			DataTable dt=DBHelper.GetTable(sql,param);
			List<Model.Sq_photo> lst=new List<Model.Sq_photo>();
				Sq_photonameService sq_photonameService=new Sq_photonameService();
						Sq_photoclasService sq_photoclasService=new Sq_photoclasService();
						SydaniaUserInfoService sydaniaUserInfoService=new SydaniaUserInfoService();
			    foreach (DataRow dr in dt.Rows)
                    {   
                        Model.Sq_photo sq_photo = new Model.Sq_photo();
												sq_photo.Photoname=sq_photonameService.GetSq_photonameById((int)dr["photoname"]);
						sq_photo.Photoclass=sq_photoclasService.GetSq_photoclasById((int)dr["photoclass"]);
						sq_photo.Cheyou=sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["cheyou"]);
						sq_photo.Id=(int)dr["id"];
						sq_photo.Photoimg=(string)dr["photoimg"];
						sq_photo.Imgname=(string)dr["imgname"];
						sq_photo.Photoclick=(int)dr["photoclick"];
						sq_photo.Photodata=(DateTime)dr["photodata"];
						                        lst.Add(sq_photo);
                    }
			    // Parses the output's text form. If the procedure leaves @count as DBNull,
			    // ToString() gives an empty string and int.Parse throws FormatException, after the
			    // page list has already been built.
			    count = int.Parse(param[2].Value.ToString());
			    return lst;
        }

		/// <summary>
		/// 获取排序数据列表
		/// </summary>
		public IList<Model.Sq_photo> GetSq_photoBySorted(Model.Sq_photoFields sq_photoFields)
		{
			// Sends the field selector as the text that ToString() yields, so the procedure
			// receives that text rather than a number and must recognise it. Renaming a member of
			// Sq_photoFields would change what is sent.
			string sql="GetSq_photoBySorted";
			SqlParameter[] param = {
					new SqlParameter("@orderField", sq_photoFields.ToString()),                       
                                 };
            DataTable dt = DBHelper.GetTable(sql, param);
			List<Model.Sq_photo> lst=new List<Model.Sq_photo>();
				Sq_photonameService sq_photonameService=new Sq_photonameService();
						Sq_photoclasService sq_photoclasService=new Sq_photoclasService();
						SydaniaUserInfoService sydaniaUserInfoService=new SydaniaUserInfoService();
			    foreach (DataRow dr in dt.Rows)
                {
					
                    Model.Sq_photo sq_photo = new Model.Sq_photo();
					sq_photo.Photoname=sq_photonameService.GetSq_photonameById((int)dr["photoname"]);
					sq_photo.Photoclass=sq_photoclasService.GetSq_photoclasById((int)dr["photoclass"]);
					sq_photo.Cheyou=sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["cheyou"]);
					sq_photo.Id=(int)dr["id"];
					sq_photo.Photoimg=(string)dr["photoimg"];
					sq_photo.Imgname=(string)dr["imgname"];
					sq_photo.Photoclick=(int)dr["photoclick"];
					sq_photo.Photodata=(DateTime)dr["photodata"];
					                        lst.Add(sq_photo);
                }
				return lst;
		}

		/// <summary>
		/// 获取排序数据列表
		/// </summary>
		public IList<Model.Sq_photo> GetSq_photoBySortedAndOrder(Model.Sq_photoFields sq_photoFields,Model.SortOrderEnum sortOrderEnum)
		{
			// Adds the sort direction in the same way, as the ToString() text of sortOrderEnum in
			// @SortOrderEnum. The mapping loop below matches the other list reads, including three
			// lookups per row.
			string sql="GetSq_photoBySortedAndOrder";
			SqlParameter[] param = {
					new SqlParameter("@orderField", sq_photoFields.ToString()),                           
					new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())};
            DataTable dt = DBHelper.GetTable(sql, param);
			List<Model.Sq_photo> lst=new List<Model.Sq_photo>();
				Sq_photonameService sq_photonameService=new Sq_photonameService();
						Sq_photoclasService sq_photoclasService=new Sq_photoclasService();
						SydaniaUserInfoService sydaniaUserInfoService=new SydaniaUserInfoService();
			    foreach (DataRow dr in dt.Rows)
                {
                   Model.Sq_photo sq_photo =new Model.Sq_photo();
					sq_photo.Photoname=sq_photonameService.GetSq_photonameById((int)dr["photoname"]);
					sq_photo.Photoclass=sq_photoclasService.GetSq_photoclasById((int)dr["photoclass"]);
					sq_photo.Cheyou=sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["cheyou"]);
					sq_photo.Id=(int)dr["id"];
					sq_photo.Photoimg=(string)dr["photoimg"];
					sq_photo.Imgname=(string)dr["imgname"];
					sq_photo.Photoclick=(int)dr["photoclick"];
					sq_photo.Photodata=(DateTime)dr["photodata"];
					                        lst.Add(sq_photo);
                }
				return lst;
		}

		#endregion  BasicMethod
		#region  ExtensionMethod

		#endregion  ExtensionMethod
	}
}
