/*
 * Maps club information records to and from the database through the DBHelper methods, one named
 * database command per operation. Each method builds SqlParameter values from an Sq_clubinfo or
 * from loose arguments, passes them with the command name to DBHelper, and turns the returned
 * scalar, count or DataTable into model objects. Rows carry only the club's id, so every read
 * calls Sq_clubService.GetSq_clubById to attach the full club object. Inserts write the generated
 * id back onto the object they return.
 */
using System; 
using System.Collections.Generic; 
using System.Data; 
using System.Data.SqlClient;
using IDAL; 
using Model;  
namespace SQLServerDAL{
    /// <summary>
    /// Holds no fields, so every call builds its own parameters and helper service objects, and
    /// instances share no state.
    /// </summary>
    public class Sq_clubinfoService:ISq_clubinfoService {
		    #region  成员方法
	    /// <summary>
	    /// 增加一条数据
	    /// </summary>
        public Sq_clubinfo AddSq_clubinfo(Sq_clubinfo sq_clubinfo){
            // Sq_clubinfo.Club must be set before this call, because its Id is read while the
            // parameters are built; a null Club throws NullReferenceException before the database
            // is reached.
            string spName = "AddSq_clubinfo";
            SqlParameter[] parms={ 
								new SqlParameter("@clubinfotitle",sq_clubinfo.Clubinfotitle),
    							new SqlParameter("@clubinfocontent",sq_clubinfo.Clubinfocontent),
    							new SqlParameter("@club",sq_clubinfo.Club.Id),
    							new SqlParameter("@clubinfodata",sq_clubinfo.Clubinfodata)		  };
            // The scalar result is taken as the new row's id. Going through ToString and int.Parse
            // turns a boxed decimal 17 into the int 17, where an (int) cast would throw. A null
            // result or non-numeric text throws instead.
            object obj = DBHelper.GetScalar(spName,parms);
            sq_clubinfo.Id=int.Parse(obj.ToString());
            // The caller's own instance is returned, now holding the new Id, so the argument and
            // the result are the same object.
            return  sq_clubinfo; 
        }
        /// <summary>
	    /// 增加一条数据
	    /// </summary>
        public Sq_clubinfo AddSq_clubinfo(string clubinfotitle, string clubinfocontent, int club, DateTime clubinfodata)
        {
            string spName = "AddSq_clubinfo";
            SqlParameter[] parms={ 
								new SqlParameter("@clubinfotitle",clubinfotitle),
                new SqlParameter("@clubinfocontent", clubinfocontent), 
                new SqlParameter("@club", club), 
                new SqlParameter("@clubinfodata", clubinfodata)		  };
            // The object is filled from the arguments before the insert runs. If the insert
            // throws, the object is discarded and nothing is returned.
            Sq_clubinfo sq_clubinfo = new Sq_clubinfo();
            Sq_clubService sq_ClubService = new Sq_clubService();
            // The club is looked up by id through a separate call before the insert, so this
            // overload makes one more database call than the entity overload.
            sq_clubinfo.Club = sq_ClubService.GetSq_clubById(club);
            sq_clubinfo.Clubinfotitle = clubinfotitle;
            sq_clubinfo.Clubinfocontent = clubinfocontent;
            sq_clubinfo.Clubinfodata = clubinfodata;
            // Same id handling as the entity overload: the scalar is parsed through its string
            // form into an int.
            object obj = DBHelper.GetScalar(spName,parms);
            sq_clubinfo.Id=int.Parse(obj.ToString());
            return sq_clubinfo;
        }
        /// <summary>
        /// 修改数据
        /// </summary>
        public int UpdateSq_clubinfo(Sq_clubinfo sq_clubinfo)
        {
            // The entity overload reads Club.Id, so Club must not be null, and Id selects the row
            // to change.
            string spName = "UpdateSq_clubinfo";
            SqlParameter[] parms = { 
					       new SqlParameter("@id",sq_clubinfo.Id),        
                           new SqlParameter("@clubinfotitle",sq_clubinfo.Clubinfotitle),
    				       new SqlParameter("@clubinfocontent",sq_clubinfo.Clubinfocontent),
    				       new SqlParameter("@club",sq_clubinfo.Club.Id),
    				       new SqlParameter("@clubinfodata",sq_clubinfo.Clubinfodata)		  		};
            // The count comes back unchanged from DBHelper.ExecuteCommand, and the caller can
            // check it to see whether the update took effect.
            int count = DBHelper.ExecuteCommand(spName, parms);
            return count;
        }
        /// <summary>
        /// 修改数据
        /// </summary>
        public int UpdateSq_clubinfo(int id,string clubinfotitle,string clubinfocontent,int club,DateTime clubinfodata)
        {
            string spName = "UpdateSq_clubinfo";
            SqlParameter[] parms = { 
								new SqlParameter("@id",id),
                new SqlParameter("@clubinfotitle",clubinfotitle),
                new SqlParameter("@clubinfocontent",clubinfocontent),
                new SqlParameter("@club",club),
                new SqlParameter("@clubinfodata",clubinfodata)		  };
            int count = DBHelper.ExecuteCommand(spName,parms);            
            return count;
        }
        /// <summary>
        /// 删除数据
        /// </summary>
         public int DeleteSq_clubinfoById(int id)
        {
            string spName = "DeleteSq_clubinfoById";
            SqlParameter[] parms = { 
								new SqlParameter("@id",id)		  };
            int count = DBHelper.ExecuteCommand(spName,parms);            
            return count;
        }
        
        /// <summary>
        /// 多对一关系删除
        /// </summary>
         public int DeleteSq_clubinfoBySq_club(int club) 
        {
            // Removes the records that belong to the given club id and returns the count from
            // ExecuteCommand.
            string spName = "DeleteSq_clubinfoBySq_club";
            SqlParameter[] parms = { new SqlParameter("@club",club)};
            int count = DBHelper.ExecuteCommand(spName,parms);            
            return count;
        }
        /// <summary>
        /// 根据Id查询
        /// </summary>
        public Sq_clubinfo GetSq_clubinfoById(int id)
        {
            string spName = "GetSq_clubinfoById";
            SqlParameter[] parms = { 
								new SqlParameter("@id",id)		  };
            DataTable table = DBHelper.GetTable(spName, parms);
            // An id with no matching row gives null, not an exception, so callers must check the
            // result.
            if (table.Rows.Count == 0)
            {
                return null;
            }
            Sq_clubinfo sq_clubinfo = new Sq_clubinfo();
            Sq_clubService sq_ClubService = new Sq_clubService();
            // Only the first row is read, and any further rows with the same id are ignored.
            DataRow row = table.Rows[0];
            // The club column holds an id, which is resolved into a full club object by a second
            // lookup.
            sq_clubinfo.Club = sq_ClubService.GetSq_clubById((int)row["club"]);
		            	              // These direct casts need every column to hold a value. A
		            	              // DBNull in id, club, clubinfotitle, clubinfocontent or
		            	              // clubinfodata throws InvalidCastException.
		            	              sq_clubinfo.Id = (int)row["id"];
		            	              	              sq_clubinfo.Clubinfotitle = (string)row["clubinfotitle"];
		            	              		              		            	              sq_clubinfo.Clubinfocontent = (string)row["clubinfocontent"];
		            	              		              		            	              sq_clubinfo.Clubinfodata = (DateTime)row["clubinfodata"];
		            		            return sq_clubinfo;
        }
        /// <summary>
        /// 根据所属社团查询
        /// </summary>
        public IList<Sq_clubinfo> GetSq_clubinfoBySq_club(int club)
        {
            string spName = "GetSq_clubinfoBySq_club";
            SqlParameter[] parms = new SqlParameter[]{new SqlParameter("@club",club)};
            DataTable table = DBHelper.GetTable(spName,parms);
            // The list starts empty, so a query with no rows returns an empty list, never null.
            List<Sq_clubinfo> list = new List<Sq_clubinfo>();
            // One Sq_clubService serves the whole loop, but each row still makes its own
            // GetSq_clubById call. Twenty rows mean twenty club lookups after the main query.
            Sq_clubService sq_ClubService = new Sq_clubService();
            foreach (DataRow row in table.Rows)
            {
                Sq_clubinfo sq_clubinfo = new Sq_clubinfo();
                sq_clubinfo.Club = sq_ClubService.GetSq_clubById((int)row["club"]);
                
		            	              sq_clubinfo.Id = (int)row["id"];
		            	              	              sq_clubinfo.Clubinfotitle = (string)row["clubinfotitle"];
		            	              		              		            	              sq_clubinfo.Clubinfocontent = (string)row["clubinfocontent"];
		            	              		              		            	              sq_clubinfo.Clubinfodata = (DateTime)row["clubinfodata"];
		            		            
                list.Add(sq_clubinfo);
            }
            return list;
        }
        /// <summary>
        /// 获取所有数据
        /// </summary>
        public IList<Sq_clubinfo> GetSq_clubinfos()
        {
            string spName = "GetSq_clubinfos";
            // An empty array is passed, so the command gets no parameters.
            SqlParameter[] parms = {};
            DataTable table = DBHelper.GetTable(spName,parms);
            List<Sq_clubinfo> list = new List<Sq_clubinfo>();
            Sq_clubService sq_ClubService = new Sq_clubService();
            foreach (DataRow row in table.Rows)
            {
                Sq_clubinfo sq_clubinfo = new Sq_clubinfo();
                sq_clubinfo.Club = sq_ClubService.GetSq_clubById((int)row["club"]);
                
		            	              sq_clubinfo.Id = (int)row["id"];
		            	              	              sq_clubinfo.Clubinfotitle = (string)row["clubinfotitle"];
		            	              		              		            	              sq_clubinfo.Clubinfocontent = (string)row["clubinfocontent"];
		            	              		              		            	              sq_clubinfo.Clubinfodata = (DateTime)row["clubinfodata"];
		            		            
                list.Add(sq_clubinfo);
            }
            return list;
        }
        /// <summary>
        /// 分页查询
        /// </summary>
        public IList<Sq_clubinfo> GetSq_clubinfoByPages(Int32 pageIndex, Int32 pageSize,out Int32 count)
        {
            string spName = "GetSq_clubinfoByPages";
            // The @count parameter is output-only. The database fills it in, and its value is read
            // back once the query has run.
            SqlParameter count_p=new SqlParameter();
            count_p.DbType=DbType.Int32;
            count_p.ParameterName="@count";
            count_p.Direction=ParameterDirection.Output;
            SqlParameter [] parms = { 
								new SqlParameter("@pageIndex",pageIndex),
    							new SqlParameter("@pageSize",pageSize),
    							count_p			              };
            // The table holds only the requested page, while @count is returned separately through
            // the output parameter.
            DataTable table = DBHelper.GetTable(spName, parms);
            List<Sq_clubinfo> list = new List<Sq_clubinfo>();
            Sq_clubService sq_ClubService = new Sq_clubService();
            foreach (DataRow row in table.Rows)
            {
                Sq_clubinfo sq_clubinfo = new Sq_clubinfo();                
                sq_clubinfo.Club = sq_ClubService.GetSq_clubById((int)row["club"]);
		            	              sq_clubinfo.Id = (int)row["id"];
		            	              	              sq_clubinfo.Clubinfotitle = (string)row["clubinfotitle"];
		            	              		              		            	              sq_clubinfo.Clubinfocontent = (string)row["clubinfocontent"];
		            	              		              		            	              sq_clubinfo.Clubinfodata = (DateTime)row["clubinfodata"];
		            		            
                list.Add(sq_clubinfo);
            }
            // parms[2] is count_p, so the order of the array above must keep @count in third
            // place. If the database leaves the output without a number, the parse throws.
            count=int.Parse(parms[2].Value.ToString());
            return list;
        }
        /// <summary>
        /// 根据条件查询
        /// </summary>
        public IList<Sq_clubinfo> GetSq_clubinfoBySorted(Sq_clubinfoFields sq_clubinfoFields)
        {
            string spName = "GetSq_clubinfoBySorted";
            SqlParameter[] parms = {
                                       new SqlParameter("@orderField", sq_clubinfoFields.ToString())                
                                   };
            DataTable table = DBHelper.GetTable(spName, parms);
            List<Sq_clubinfo> list = new List<Sq_clubinfo>();
            Sq_clubService sq_ClubService = new Sq_clubService();
            foreach (DataRow row in table.Rows)
            {
                Sq_clubinfo sq_clubinfo = new Sq_clubinfo();
                sq_clubinfo.Club = sq_ClubService.GetSq_clubById((int)row["club"]);
				              sq_clubinfo.Id = (int)row["id"];
				              				              sq_clubinfo.Clubinfotitle = (string)row["clubinfotitle"];
				              				              				              sq_clubinfo.Clubinfocontent = (string)row["clubinfocontent"];
				              				              				              sq_clubinfo.Clubinfodata = (DateTime)row["clubinfodata"];
				              				           
                list.Add(sq_clubinfo);
            }
            return list;
        }
        /// <summary>
        /// 根据条件查询
        /// </summary>
        public IList<Sq_clubinfo> GetSq_clubinfoBySortedAndOrder(Sq_clubinfoFields sq_clubinfoFields, SortOrderEnum sortOrderEnum)
        {
            string spName = "GetSq_clubinfoBySortedAndOrder";
            SqlParameter[] parms = {
                                       new SqlParameter("@orderField", sq_clubinfoFields.ToString()), 
                                       new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
                                   };
            DataTable table = DBHelper.GetTable(spName, parms);
            List<Sq_clubinfo> list = new List<Sq_clubinfo>();
            Sq_clubService sq_ClubService = new Sq_clubService();
            foreach (DataRow row in table.Rows)
            {
                Sq_clubinfo sq_clubinfo = new Sq_clubinfo();
                sq_clubinfo.Club = sq_ClubService.GetSq_clubById((int)row["club"]);
				              sq_clubinfo.Id = (int)row["id"];
				              				              sq_clubinfo.Clubinfotitle = (string)row["clubinfotitle"];
				              				              				              sq_clubinfo.Clubinfocontent = (string)row["clubinfocontent"];
				              				              				              sq_clubinfo.Clubinfodata = (DateTime)row["clubinfodata"];
				              				           
                list.Add(sq_clubinfo);
            }
            return list;
        }
		#endregion
}} 
