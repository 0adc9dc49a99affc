/*
 * Reads and writes photo comment records through named database commands that DBHelper runs with a
 * SqlParameter array, mapping between table rows and the Model.Sq_photopinglun type. Writes send
 * the model's scalar fields along with the Id of its Photo and Cheyou objects. Reads turn each
 * returned row into a new model, then fill Photo and Cheyou by looking the ids up through
 * Sq_photoService and SydaniaUserInfoService. Each method creates its own parameters and helper
 * services and keeps nothing between calls, so the methods can be called in any order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Model;
using IDAL;
namespace SQLServerDAL
{
    /// <summary>
    /// Has no fields; every method works only on its arguments and its local variables.
    /// </summary>
    public class Sq_photopinglunService : ISq_photopinglunService
    {
        /// <summary>
        /// Photo and Cheyou must both be non-null, because their Id is read while the parameters
        /// are built. The method returns the same instance it was given, with Id set from the
        /// command's scalar result.
        /// </summary>
        public Model.Sq_photopinglun AddSq_photopinglun(Model.Sq_photopinglun sq_photopinglun)
        {
            string safeSql = @"AddSq_photopinglun";
            SqlParameter[] para = 
		    { 
                new SqlParameter("@pinglun",sq_photopinglun.Pinglun),
			    new SqlParameter("@photo",sq_photopinglun.Photo.Id),
			    new SqlParameter("@cheyou",sq_photopinglun.Cheyou.Id),
			    new SqlParameter("@photopinglundata",sq_photopinglun.Photopinglundata)
		    };
            object obj = DBHelper.GetScalar(safeSql, para);
            // The scalar goes through ToString and int.Parse, so text such as "42" becomes Id 42,
            // while "42.5" would throw FormatException; a null result throws at the ToString call.
            sq_photopinglun.Id = int.Parse(obj.ToString());
            return sq_photopinglun;
        }
		/// <summary>
		/// Builds the model from raw ids instead of taking one, so the photo and user lookups run
		/// first and only then the insert. If the insert throws, the partly built model is
		/// discarded.
		/// </summary>
		public Model.Sq_photopinglun AddSq_photopinglun(string pinglun,int photo,int cheyou,DateTime photopinglundata)
        {
            string safeSql = @"AddSq_photopinglun";
            SqlParameter[] para = 
		    { 
                new SqlParameter("@pinglun",pinglun),
			    new SqlParameter("@photo",photo),
			    new SqlParameter("@cheyou",cheyou),
			    new SqlParameter("@photopinglundata",photopinglundata)
		    };
            Model.Sq_photopinglun sq_photopinglun= new Model.Sq_photopinglun();
			Sq_photoService sq_photoService=new Sq_photoService(); 
			SydaniaUserInfoService sydaniaUserInfoService=new SydaniaUserInfoService(); 
			// These lookups fill the navigation properties so the caller gets a complete model
			// back, not just the ids it passed in.
			sq_photopinglun.Photo= sq_photoService.GetSq_photoById(photo);
			sq_photopinglun.Cheyou= sydaniaUserInfoService.GetSydaniaUserInfoById(cheyou);
			sq_photopinglun.Pinglun=pinglun;
			sq_photopinglun.Photopinglundata=photopinglundata;
            object obj = DBHelper.GetScalar(safeSql, para);
            sq_photopinglun.Id = int.Parse(obj.ToString());
            return sq_photopinglun;
        }
        
        /// <summary>
        /// Returns the count that ExecuteCommand reports for the update. Like the insert, it
        /// dereferences Photo and Cheyou to get their ids.
        /// </summary>
        public int UpdateSq_photopinglun(Model.Sq_photopinglun sq_photopinglun)
        {
            string safeSql = @"UpdateSq_photopinglun";
            SqlParameter[] para = 
		    { 
			    new SqlParameter("@id",sq_photopinglun.Id),
                new SqlParameter("@pinglun",sq_photopinglun.Pinglun),
			    new SqlParameter("@photo",sq_photopinglun.Photo.Id),
			    new SqlParameter("@cheyou",sq_photopinglun.Cheyou.Id),
			    new SqlParameter("@photopinglundata",sq_photopinglun.Photopinglundata)
		    };
            int count = DBHelper.ExecuteCommand(safeSql, para);
            return count;
        }
		/// <summary>
		/// Sends the raw ids straight through with no lookups, so it costs a single command.
		/// </summary>
		public int UpdateSq_photopinglun(int id,string pinglun,int photo,int cheyou,DateTime photopinglundata)
        {
            string safeSql = @"UpdateSq_photopinglun";
            SqlParameter[] para = 
		    { 
			    new SqlParameter("@id",id),
			    new SqlParameter("@pinglun",pinglun),
			    new SqlParameter("@photo",photo),
			    new SqlParameter("@cheyou",cheyou),
			    new SqlParameter("@photopinglundata",photopinglundata)
		    };
            int count = DBHelper.ExecuteCommand(safeSql, para);
            return count;
        }
        /// <summary>
        /// Returns the number ExecuteCommand reports; a caller can treat 0 as "no such id".
        /// </summary>
        public int DeleteSq_photopinglunById(int id)
        {
            string safeSql = @"DeleteSq_photopinglunById";
            SqlParameter[] para = 
		    { 
                new SqlParameter("@id",id)
		    };
            int count = DBHelper.ExecuteCommand(safeSql, para);
            return count;
        }  
		 /// <summary>
		 /// Removes comments by photo id rather than by comment id, so one call can affect many
		 /// rows; the returned count reflects that.
		 /// </summary>
		 public int DeleteSq_photopinglunBySq_photo(int photo)
        {
            string safeSql = @"DeleteSq_photopinglunBySq_photo";
            SqlParameter[] para = 
		    { 
                new SqlParameter("@photo",photo)
		    };
            int count = DBHelper.ExecuteCommand(safeSql, para);
            return count;
         } 
		 public int DeleteSq_photopinglunBySydaniaUserInfo(int cheyou)
        {
            string safeSql = @"DeleteSq_photopinglunBySydaniaUserInfo";
            SqlParameter[] para = 
		    { 
                new SqlParameter("@cheyou",cheyou)
		    };
            int count = DBHelper.ExecuteCommand(safeSql, para);
            return count;
         } 
       
         /// <summary>
         /// Returns null when the command yields no rows. Only Rows[0] is read, so if several rows
         /// come back, the rest are ignored.
         /// </summary>
         public Model.Sq_photopinglun GetSq_photopinglunById(int id)
        {
            string safeSql = @"GetSq_photopinglunById";
            SqlParameter[] para = 
		    { 
                new SqlParameter("@id",id)
		    };
            DataTable dataTable = DBHelper.GetTable(safeSql, para);
            if (dataTable.Rows.Count == 0)
            {
                return null;
            }
            Model.Sq_photopinglun sq_photopinglun= new Model.Sq_photopinglun();
			// The two lookup services are created only after the empty check, so a miss costs
			// nothing beyond the query.
			Sq_photoService sq_photoService=new Sq_photoService(); 
			SydaniaUserInfoService sydaniaUserInfoService=new SydaniaUserInfoService(); 
            DataRow dataRow = dataTable.Rows[0];
			// The unboxing casts need each column to hold exactly that type: a DBNull or a bigint
			// in photo or cheyou throws InvalidCastException. The same holds for pinglun and
			// photopinglundata further down.
			sq_photopinglun.Photo= sq_photoService.GetSq_photoById((int)dataRow["photo"]);
			sq_photopinglun.Cheyou= sydaniaUserInfoService.GetSydaniaUserInfoById((int)dataRow["cheyou"]);
			sq_photopinglun.Id=(int)dataRow["id"];	
			sq_photopinglun.Pinglun=(string)dataRow["pinglun"];	
			sq_photopinglun.Photopinglundata=(DateTime)dataRow["photopinglundata"];	
            return sq_photopinglun;
        }  
		/// <summary>
		/// Returns an empty list, never null, when no rows match. Each row costs two more lookup
		/// calls, so 10 comments mean 20 lookups after the query.
		/// </summary>
		public IList<Model.Sq_photopinglun> GetSq_photopinglunBySq_photo(int photo)
        {
            string safeSql = @"GetSq_photopinglunBySq_photo";
            SqlParameter[] para = 
		    { 
                new SqlParameter("@photo",photo)
		    };
            DataTable dataTable = DBHelper.GetTable(safeSql, para);
            List<Model.Sq_photopinglun> listsq_photopinglun = new List<Model.Sq_photopinglun>();
			// Created once per call and reused for every row in the loop below.
			Sq_photoService sq_photoService=new Sq_photoService(); 
			SydaniaUserInfoService sydaniaUserInfoService=new SydaniaUserInfoService(); 
			 foreach (DataRow dataRow in dataTable.Rows)
            {
				Model.Sq_photopinglun sq_photopinglun= new Model.Sq_photopinglun();
				sq_photopinglun.Photo= sq_photoService.GetSq_photoById((int)dataRow["photo"]);
				sq_photopinglun.Cheyou= sydaniaUserInfoService.GetSydaniaUserInfoById((int)dataRow["cheyou"]);
				sq_photopinglun.Id=(int)dataRow["id"];	
				sq_photopinglun.Pinglun=(string)dataRow["pinglun"];	
				sq_photopinglun.Photopinglundata=(DateTime)dataRow["photopinglundata"];	
               listsq_photopinglun.Add(sq_photopinglun);
            }
            return listsq_photopinglun;
        }  
		public IList<Model.Sq_photopinglun> GetSq_photopinglunBySydaniaUserInfo(int cheyou)
        {
            string safeSql = @"GetSq_photopinglunBySydaniaUserInfo";
            SqlParameter[] para = 
		    { 
                new SqlParameter("@cheyou",cheyou)
		    };
            DataTable dataTable = DBHelper.GetTable(safeSql, para);
            List<Model.Sq_photopinglun> listsq_photopinglun = new List<Model.Sq_photopinglun>();
			Sq_photoService sq_photoService=new Sq_photoService(); 
			SydaniaUserInfoService sydaniaUserInfoService=new SydaniaUserInfoService(); 
			 foreach (DataRow dataRow in dataTable.Rows)
            {
				Model.Sq_photopinglun sq_photopinglun= new Model.Sq_photopinglun();
				sq_photopinglun.Photo= sq_photoService.GetSq_photoById((int)dataRow["photo"]);
				sq_photopinglun.Cheyou= sydaniaUserInfoService.GetSydaniaUserInfoById((int)dataRow["cheyou"]);
				sq_photopinglun.Id=(int)dataRow["id"];	
				sq_photopinglun.Pinglun=(string)dataRow["pinglun"];	
				sq_photopinglun.Photopinglundata=(DateTime)dataRow["photopinglundata"];	
               listsq_photopinglun.Add(sq_photopinglun);
            }
            return listsq_photopinglun;
        }  
          /// <summary>
          /// Passes an empty parameter array, since the command takes no arguments; every row it
          /// returns is mapped with two lookups each.
          /// </summary>
          public IList<Model.Sq_photopinglun> GetSq_photopingluns()
        {
            string safeSql = @"GetSq_photopingluns";
            SqlParameter[] para = 
		    { 
		    };
            DataTable dataTable = DBHelper.GetTable(safeSql, para);
            List<Model.Sq_photopinglun> listsq_photopinglun = new List<Model.Sq_photopinglun>();
			Sq_photoService sq_photoService=new Sq_photoService(); 
			SydaniaUserInfoService sydaniaUserInfoService=new SydaniaUserInfoService(); 
			foreach (DataRow dataRow in dataTable.Rows)
            {
				Model.Sq_photopinglun sq_photopinglun= new Model.Sq_photopinglun();
				sq_photopinglun.Photo= sq_photoService.GetSq_photoById((int)dataRow["photo"]);
				sq_photopinglun.Cheyou= sydaniaUserInfoService.GetSydaniaUserInfoById((int)dataRow["cheyou"]);
				sq_photopinglun.Id=(int)dataRow["id"];	
				sq_photopinglun.Pinglun=(string)dataRow["pinglun"];	
				sq_photopinglun.Photopinglundata=(DateTime)dataRow["photopinglundata"];	
               listsq_photopinglun.Add(sq_photopinglun);
            }
            return listsq_photopinglun;
        }
		public System.Collections.Generic.IList<Model.Sq_photopinglun> GetSq_photopinglunByPages(int pageIndex, int pageSize, out int count)
        {
            string safeSql = @"GetSq_photopinglunByPages";
            // DbType and Direction are set by hand because an output parameter has no input value
            // from which its type could be inferred.
            SqlParameter outParameter = new SqlParameter();
            outParameter.DbType = DbType.Int32;
            outParameter.ParameterName = "@count";
            outParameter.Direction = ParameterDirection.Output;
            SqlParameter[] para = 
		    { 
				new SqlParameter("@pageIndex",pageIndex),
			    new SqlParameter("@pageSize",pageSize),
                outParameter
		    };
            DataTable dataTable = DBHelper.GetTable(safeSql, para);
            List<Model.Sq_photopinglun> listsq_photopinglun = new List<Model.Sq_photopinglun>();
			Sq_photoService sq_photoService=new Sq_photoService(); 
			SydaniaUserInfoService sydaniaUserInfoService=new SydaniaUserInfoService(); 
			foreach (DataRow dataRow in dataTable.Rows)
            {
				Model.Sq_photopinglun sq_photopinglun= new Model.Sq_photopinglun();
				sq_photopinglun.Photo= sq_photoService.GetSq_photoById((int)dataRow["photo"]);
				sq_photopinglun.Cheyou= sydaniaUserInfoService.GetSydaniaUserInfoById((int)dataRow["cheyou"]);
				sq_photopinglun.Id=(int)dataRow["id"];	
				sq_photopinglun.Pinglun=(string)dataRow["pinglun"];	
				sq_photopinglun.Photopinglundata=(DateTime)dataRow["photopinglundata"];	
               listsq_photopinglun.Add(sq_photopinglun);
            }             
            // The output is read by position, so outParameter must stay third in the array. It is
            // read only after GetTable has returned, and its text is then parsed with int.Parse.
            count = int.Parse(para[2].Value.ToString());
            return listsq_photopinglun;
        }
        /// <summary>
        /// The enum value is sent as its member name via ToString, so the command receives a field
        /// name as text and chooses the order from it.
        /// </summary>
        public IList<Model.Sq_photopinglun> GetSq_photopinglunBySorted(Model.Sq_photopinglunFields sq_photopinglunFields)
        {
            string safeSql = @"GetSq_photopinglunBySorted";
            SqlParameter[] para = 
		    { 
                  new SqlParameter("@orderField",sq_photopinglunFields.ToString())
		    };
            DataTable dataTable = DBHelper.GetTable(safeSql, para); 
            List<Model.Sq_photopinglun> listsq_photopinglun = new List<Model.Sq_photopinglun>();
			Sq_photoService sq_photoService=new Sq_photoService(); 
			SydaniaUserInfoService sydaniaUserInfoService=new SydaniaUserInfoService(); 
			foreach (DataRow dataRow in dataTable.Rows)
            {
				Model.Sq_photopinglun sq_photopinglun= new Model.Sq_photopinglun();
				sq_photopinglun.Photo= sq_photoService.GetSq_photoById((int)dataRow["photo"]);
				sq_photopinglun.Cheyou= sydaniaUserInfoService.GetSydaniaUserInfoById((int)dataRow["cheyou"]);
				sq_photopinglun.Id=(int)dataRow["id"];	
				sq_photopinglun.Pinglun=(string)dataRow["pinglun"];	
				sq_photopinglun.Photopinglundata=(DateTime)dataRow["photopinglundata"];	
               listsq_photopinglun.Add(sq_photopinglun);
            }            
            return listsq_photopinglun;
        }
        /// <summary>
        /// Both the field and the direction are sent as enum member names; renaming a member of
        /// either enum changes the text the command receives.
        /// </summary>
        public IList<Model.Sq_photopinglun> GetSq_photopinglunBySortedAndOrder(Model.Sq_photopinglunFields sq_photopinglunFields, Model.SortOrderEnum sortOrderEnum)
        {
            string safeSql = @"GetSq_photopinglunBySortedAndOrder";
            SqlParameter[] para = 
		    { 
                 new SqlParameter("@orderField",sq_photopinglunFields.ToString()),
                 new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
		    };
            DataTable dataTable = DBHelper.GetTable(safeSql, para);
            List<Model.Sq_photopinglun> listsq_photopinglun = new List<Model.Sq_photopinglun>(); 
			Sq_photoService sq_photoService=new Sq_photoService(); 
			SydaniaUserInfoService sydaniaUserInfoService=new SydaniaUserInfoService(); 
			foreach (DataRow dataRow in dataTable.Rows)
            {
				Model.Sq_photopinglun sq_photopinglun= new Model.Sq_photopinglun();
				sq_photopinglun.Photo= sq_photoService.GetSq_photoById((int)dataRow["photo"]);
				sq_photopinglun.Cheyou= sydaniaUserInfoService.GetSydaniaUserInfoById((int)dataRow["cheyou"]);
				sq_photopinglun.Id=(int)dataRow["id"];	
				sq_photopinglun.Pinglun=(string)dataRow["pinglun"];	
				sq_photopinglun.Photopinglundata=(DateTime)dataRow["photopinglundata"];	
               listsq_photopinglun.Add(sq_photopinglun);
            }
            return listsq_photopinglun;
        }         
    }
}
