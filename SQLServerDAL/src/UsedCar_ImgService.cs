/*
 * Stores and reads image records for used-car branches by calling named SQL Server stored
 * procedures through DBHelper, with each parameter built as a SqlParameter. Inserts read the new
 * key back from a scalar result, updates and deletes return DBHelper.ExecuteCommand's count, and
 * reads turn each DataTable row into a Model.UsedCar_Img. Each read resolves the row's
 * usedCarBranch column into a branch object through a fresh UsedCarBranchInfoService, with one
 * lookup per row. The model-based and value-based overloads of Add and Update call the same
 * procedures with the same parameter names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Model;
using IDAL;

namespace SQLServerDAL
{
	using System.Data.SqlClient;
	/// <summary>
	/// 数据访问类:UsedCar_ImgService
	/// </summary>
	public class UsedCar_ImgService:IUsedCar_ImgService
	{
		
		/// <summary>
		/// Writes the new key into the object it was given and returns that same object;
		/// UsedCarBranch must be set, because its Id is read while the parameters are built, and a
		/// null reference throws before the procedure runs.
		/// </summary>
		public Model.UsedCar_Img AddUsedCar_Img(Model.UsedCar_Img usedCar_Img){
			                         
            string sqlName="AddUsedCar_Img";
			object reval;

			SqlParameter[] parameters = {
					new SqlParameter("@usedCarBranch", usedCar_Img.UsedCarBranch.Id),
					new SqlParameter("@imgUrl", usedCar_Img.ImgUrl),
					new SqlParameter("@intro", usedCar_Img.Intro)};
				

            reval=DBHelper.GetScalar(sqlName, parameters);
           
            // The scalar is parsed through its text, so 17 becomes "17" and then 17; a null scalar
            // makes ToString throw, and non-integer text makes int.Parse throw FormatException.
            usedCar_Img.Id=int.Parse(reval.ToString());
           
            return  usedCar_Img;
        }

        /// <summary>
        /// Builds a new model from the arguments and fills UsedCarBranch by looking the branch up
        /// before the insert, so the returned branch is whatever that lookup gives for the id.
        /// </summary>
        public Model.UsedCar_Img AddUsedCar_Img(int usedCarBranch, string imgUrl, string intro)
        {
			                         
            string sqlName="AddUsedCar_Img";
			object reval;

			SqlParameter[] parameters = {
					new SqlParameter("@usedCarBranch", usedCarBranch),
					new SqlParameter("@imgUrl", imgUrl),
					new SqlParameter("@intro", intro)};
				
			
			Model.UsedCar_Img  usedCar_Img=new Model.UsedCar_Img();
			
			UsedCarBranchInfoService objUsedCarBranchInfoDAL=new UsedCarBranchInfoService();
			usedCar_Img.UsedCarBranch=objUsedCarBranchInfoDAL.GetUsedCarBranchInfoById(usedCarBranch);
			
			usedCar_Img.ImgUrl=imgUrl;
			usedCar_Img.Intro=intro;
			
            reval=DBHelper.GetScalar(sqlName, parameters);
            usedCar_Img.Id=int.Parse(reval.ToString());
         
            return  usedCar_Img;
        }

		
		/// <summary>
		/// Needs a non-null UsedCarBranch for its Id; the count from DBHelper.ExecuteCommand is
		/// returned unchanged, and nothing here checks whether any row matched.
		/// </summary>
		public int UpdateUsedCar_Img(Model.UsedCar_Img usedCar_Img){

			string sqlName="UpdateUsedCar_Img";
			int reval=0;
			
			SqlParameter[] parameters = {new SqlParameter("@id",usedCar_Img.Id),
					new SqlParameter("@usedCarBranch", usedCar_Img.UsedCarBranch.Id),
					new SqlParameter("@imgUrl", usedCar_Img.ImgUrl),
					new SqlParameter("@intro", usedCar_Img.Intro)};
          	reval =DBHelper.ExecuteCommand(sqlName, parameters);
           
            return reval;
        }

        /// <summary>
        /// Uses the same procedure and parameters as the model-based overload, with the branch
        /// given as a plain id, so no branch object is needed.
        /// </summary>
        public int UpdateUsedCar_Img(int id, int usedCarBranch, string imgUrl, string intro)
        {
            string sqlName="UpdateUsedCar_Img";
			int reval=0;
			
			SqlParameter[] parameters = {new SqlParameter("@id", id),
					new SqlParameter("@usedCarBranch", usedCarBranch),
					new SqlParameter("@imgUrl", imgUrl),
					new SqlParameter("@intro", intro)};
          	reval =DBHelper.ExecuteCommand(sqlName, parameters);
           
            return reval;
        }

		
		public int DeleteUsedCar_ImgById(int id){
			
			string sqlName="DeleteUsedCar_ImgById";
			int reval=0;
			
			SqlParameter[] parameters = {new SqlParameter("@id",id)};
										
            reval =DBHelper.ExecuteCommand(sqlName ,parameters);
          
            return reval;
        }

        public int DeleteUsedCar_ImgByUsedCarBranchInfo(int usedCarBranch)
        {
            string sqlName = "DeleteUsedCar_ImgByUsedCarBranchInfo";
            int reval = 0;
            SqlParameter[] parameters = { new SqlParameter("@usedCarBranch", usedCarBranch) };
            reval = DBHelper.ExecuteCommand(sqlName, parameters);
            return reval;
        }
		
		public Model.UsedCar_Img GetUsedCar_ImgById(int id){
					
            string sqlName="GetUsedCar_ImgById";
			
			SqlParameter[] parameters = {new SqlParameter("@id",id)};


			DataTable dt=DBHelper.GetTable(sqlName,parameters);
			// An unknown id gives an empty table and a null result; if several rows come back,
			// only the first is read.
			if(dt.Rows.Count==0){
				return null;
			}
			Model.UsedCar_Img usedCar_Img=new Model.UsedCar_Img();
			
			UsedCarBranchInfoService objUsedCarBranchInfoDAL=new UsedCarBranchInfoService();
			DataRow row=dt.Rows[0];
			// Columns are read with direct casts, so a DBNull in usedCarBranch, id, imgUrl or
			// intro throws InvalidCastException instead of leaving the field null.
			usedCar_Img.UsedCarBranch=objUsedCarBranchInfoDAL.GetUsedCarBranchInfoById((int)row["usedCarBranch"]);
			usedCar_Img.Id=(int)row["id"];
			usedCar_Img.ImgUrl=(string)row["imgUrl"];
			usedCar_Img.Intro=(string)row["intro"];

			return usedCar_Img;
        }
		
		/// <summary>
		/// Always returns a list, which is empty rather than null when no row matches.
		/// </summary>
		public IList<UsedCar_Img> GetUsedCar_ImgByUsedCarBranchInfo(int usedCarBranch){
			string sqlName="GetUsedCar_ImgByUsedCarBranchInfo";

			SqlParameter[] parameters = {new SqlParameter("@usedCarBranch",usedCarBranch)};
			DataTable dt=DBHelper.GetTable(sqlName,parameters);
			List<Model.UsedCar_Img> usedCar_ImgList=new List<UsedCar_Img>();
			
			UsedCarBranchInfoService objUsedCarBranchInfoDAL=new UsedCarBranchInfoService();
			foreach(DataRow row in dt.Rows){
				Model.UsedCar_Img usedCar_Img=new Model.UsedCar_Img();
				
				usedCar_Img.UsedCarBranch=objUsedCarBranchInfoDAL.GetUsedCarBranchInfoById((int)row["usedCarBranch"]);
				usedCar_Img.Id=(int)row["id"];
				usedCar_Img.ImgUrl=(string)row["imgUrl"];
				usedCar_Img.Intro=(string)row["intro"];
				usedCar_ImgList.Add(usedCar_Img);
			}

			return usedCar_ImgList;
		}
		
		public IList<Model.UsedCar_Img> GetUsedCar_Imgs(){
					
            string sqlName="GetUsedCar_Imgs";
			
			SqlParameter[] parameters = {};


			DataTable dt=DBHelper.GetTable(sqlName,parameters);
			List<Model.UsedCar_Img> usedCar_ImgList=new List<UsedCar_Img>();
			
			UsedCarBranchInfoService objUsedCarBranchInfoDAL=new UsedCarBranchInfoService();
			// Row order is kept as the procedure returns it; each row makes one
			// GetUsedCarBranchInfoById call, so 20 images mean 20 branch lookups even when they
			// share a branch.
			foreach(DataRow row in dt.Rows){
				Model.UsedCar_Img usedCar_Img=new Model.UsedCar_Img();
				
				usedCar_Img.UsedCarBranch=objUsedCarBranchInfoDAL.GetUsedCarBranchInfoById((int)row["usedCarBranch"]);
				usedCar_Img.Id=(int)row["id"];
				usedCar_Img.ImgUrl=(string)row["imgUrl"];
				usedCar_Img.Intro=(string)row["intro"];
				usedCar_ImgList.Add(usedCar_Img);
			}

			return usedCar_ImgList;
        }
		
		public IList<Model.UsedCar_Img> GetUsedCar_ImgByPages(int pageIndex, int pageSize, out int count){
            string sqlName="GetUsedCar_ImgByPages";
			
			// @count is declared as an Int32 output parameter and carries no input; its value is
			// read only after GetTable has run.
			SqlParameter resultCount=new SqlParameter();
			resultCount.DbType =DbType.Int32;
			resultCount.ParameterName ="@count";
			resultCount.Direction=System.Data.ParameterDirection.Output;
			
			
			SqlParameter[] parameters = {
				new SqlParameter("@pageIndex",pageIndex),
					new SqlParameter("@pageSize",pageSize),
					resultCount
			};

			// pageIndex and pageSize go to the procedure unchecked, so page numbering and the
			// effect of zero or negative sizes are decided there.
			DataTable dt=DBHelper.GetTable(sqlName,parameters);
			List<Model.UsedCar_Img> usedCar_ImgList=new List<UsedCar_Img>();
			
			UsedCarBranchInfoService objUsedCarBranchInfoDAL=new UsedCarBranchInfoService();
			foreach(DataRow row in dt.Rows){
				Model.UsedCar_Img usedCar_Img=new Model.UsedCar_Img();
				
				usedCar_Img.UsedCarBranch=objUsedCarBranchInfoDAL.GetUsedCarBranchInfoById((int)row["usedCarBranch"]);
				usedCar_Img.Id=(int)row["id"];
				usedCar_Img.ImgUrl=(string)row["imgUrl"];
				usedCar_Img.Intro=(string)row["intro"];
				usedCar_ImgList.Add(usedCar_Img);
			}

			// parameters[2] is resultCount, so reordering the array above means changing this
			// index; a DBNull value becomes an empty string, and int.Parse throws FormatException.
			count=int.Parse(parameters[2].Value.ToString());
			return usedCar_ImgList;
        }

        public IList<Model.UsedCar_Img> GetUsedCar_ImgBySorted(UsedCar_ImgFields usedCar_ImgFields)
        {
            string sqlName ="GetUsedCar_ImgBySorted";
            SqlParameter[] parameters ={
				                            new SqlParameter ("@orderField", usedCar_ImgFields.ToString())
			                            };

            DataTable dt = DBHelper.GetTable(sqlName, parameters);
            List<Model.UsedCar_Img> usedCar_ImgList = new List<UsedCar_Img>();

            UsedCarBranchInfoService objUsedCarBranchInfoDAL = new UsedCarBranchInfoService();
            foreach (DataRow row in dt.Rows)
            {
                Model.UsedCar_Img usedCar_Img = new Model.UsedCar_Img();

                usedCar_Img.UsedCarBranch = objUsedCarBranchInfoDAL.GetUsedCarBranchInfoById((int)row["usedCarBranch"]);
                usedCar_Img.Id = (int)row["id"];
                usedCar_Img.ImgUrl = (string)row["imgUrl"];
                usedCar_Img.Intro = (string)row["intro"];
                usedCar_ImgList.Add(usedCar_Img);
            }

            return usedCar_ImgList;
        }

        /// <summary>
        /// Both enum values are sent as their member names, so the procedure must accept those
        /// exact names, and renaming a member of UsedCar_ImgFields or SortOrderEnum changes what is
        /// sent.
        /// </summary>
        public IList<Model.UsedCar_Img> GetUsedCar_ImgBySortedAndOrder(UsedCar_ImgFields usedCar_ImgFields, SortOrderEnum sortOrderEnum)
        {
            string sqlName = "GetUsedCar_ImgBySortedAndOrder";
            SqlParameter[] parameters ={
				                            new SqlParameter ("@orderField", usedCar_ImgFields.ToString()),
				                            new SqlParameter ("@SortOrderEnum", sortOrderEnum.ToString())
			                            };

            DataTable dt = DBHelper.GetTable(sqlName, parameters);
            List<Model.UsedCar_Img> usedCar_ImgList = new List<UsedCar_Img>();

            UsedCarBranchInfoService objUsedCarBranchInfoDAL = new UsedCarBranchInfoService();
            foreach (DataRow row in dt.Rows)
            {
                Model.UsedCar_Img usedCar_Img = new Model.UsedCar_Img();

                usedCar_Img.UsedCarBranch = objUsedCarBranchInfoDAL.GetUsedCarBranchInfoById((int)row["usedCarBranch"]);
                usedCar_Img.Id = (int)row["id"];
                usedCar_Img.ImgUrl = (string)row["imgUrl"];
                usedCar_Img.Intro = (string)row["intro"];
                usedCar_ImgList.Add(usedCar_Img);
            }

            return usedCar_ImgList;
        }
	}
}
