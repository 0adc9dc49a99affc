/*
 * Maps image records, each linked to a PjypsUserInfo, to and from Pjyps_Img objects through named
 * commands run by DBHelper. Add, update and delete send the fields with the owner's id as @pjyps.
 * Every reader converts DataTable rows into objects and fills the Pjyps property with one
 * GetPjypsUserInfoById call per row. Add methods parse the scalar result into Id, and paging reads
 * a total back from an Int32 output parameter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Model;

namespace SQLServerDAL
{
	/// <summary>
	/// Keeps no state between calls. Each method builds its own parameter array and, for reads, its
	/// own PjypsUserInfoService.
	/// </summary>
	public class Pjyps_ImgService : IDAL.IPjyps_ImgService
	{
		
		/// <summary>
		/// Pjyps must not be null, because its Id is read. The new id parsed from the scalar is
		/// written onto the passed object, and that same object is returned.
		/// </summary>
		public Pjyps_Img AddPjyps_Img(Pjyps_Img pjyps_Img)
		{
			string strSql = "AddPjyps_Img";
			SqlParameter[] parms = { 
											new SqlParameter("@pjyps",pjyps_Img.Pjyps.Id),
											new SqlParameter("@imgUrl",pjyps_Img.ImgUrl),
											new SqlParameter("@intro",pjyps_Img.Intro),
									  };
			object obj = DBHelper.GetScalar(strSql, parms);
			pjyps_Img.Id = int.Parse(obj.ToString());
			return pjyps_Img;
		}
		/// <summary>
		/// Looks up the owner and fills the object before the insert runs. Id is set only after the
		/// scalar comes back, so a failed insert leaves no id.
		/// </summary>
		public Pjyps_Img AddPjyps_Img(int pjyps,string imgUrl,string intro)
		{
			string strSql = "AddPjyps_Img";
			SqlParameter[] parms = { 
											new SqlParameter("@pjyps",pjyps),
											new SqlParameter("@imgUrl",imgUrl),
											new SqlParameter("@intro",intro),
									  };
				Pjyps_Img pjyps_Img = new Pjyps_Img();
			PjypsUserInfoService pjypsUserInfoService = new PjypsUserInfoService();
				pjyps_Img.Pjyps = pjypsUserInfoService.GetPjypsUserInfoById(pjyps);
				pjyps_Img.ImgUrl = imgUrl;
				pjyps_Img.Intro = intro;
			object obj = DBHelper.GetScalar(strSql, parms);
			pjyps_Img.Id = int.Parse(obj.ToString());
			return pjyps_Img;
		}
		
		/// <summary>
		/// Requires a non-null Pjyps and sends every field. Returns the ExecuteCommand count.
		/// </summary>
		public int UpdatePjyps_Img(Pjyps_Img pjyps_Img)
		{
			string strSql = "UpdatePjyps_Img";
			SqlParameter[] parms = { 
											new SqlParameter("@id",pjyps_Img.Id),
											new SqlParameter("@pjyps",pjyps_Img.Pjyps.Id),
											new SqlParameter("@imgUrl",pjyps_Img.ImgUrl),
											new SqlParameter("@intro",pjyps_Img.Intro),
									  };
			int rows = DBHelper.ExecuteCommand(strSql, parms);
			return rows;
		}
		/// <summary>
		/// Takes the owner id directly, so no owner lookup is made.
		/// </summary>
		public int UpdatePjyps_Img(int id,int pjyps,string imgUrl,string intro)
		{
			string strSql = "UpdatePjyps_Img";
			SqlParameter[] parms = { 
											new SqlParameter("@id",id),
											new SqlParameter("@pjyps",pjyps),
											new SqlParameter("@imgUrl",imgUrl),
											new SqlParameter("@intro",intro),
									  };
			int rows = DBHelper.ExecuteCommand(strSql, parms);
			return rows;
		}
		
		public int DeletePjyps_ImgById(int id)
		{
			string strSql = "DeletePjyps_ImgById";
			SqlParameter[] parms = { 
											new SqlParameter("@id",id)};
			int rows = DBHelper.ExecuteCommand(strSql, parms);
			return rows;
		}

		/// <summary>
		/// Deletes by owner id, so one call can remove many images. The count reflects that.
		/// </summary>
		public int DeletePjyps_ImgByPjypsUserInfo(int pjyps)
		{
			string strSql = "DeletePjyps_ImgByPjypsUserInfo";
			SqlParameter[] parms = { 
											new SqlParameter("@pjyps",pjyps)};
			int rows = DBHelper.ExecuteCommand(strSql, parms);
			return rows;
		}
		
		
		/// <summary>
		/// Returns null on an empty result and maps only the first row. imgUrl and intro are cast
		/// straight to string, so a database null in either throws InvalidCastException.
		/// </summary>
		public Pjyps_Img GetPjyps_ImgById(int id)
		{
			string strSql = "GetPjyps_ImgById";
			SqlParameter[] parms = { 
											new SqlParameter("@id",id)};
			DataTable dt = DBHelper.GetTable(strSql, parms);
			if (dt.Rows.Count == 0)
			{
				return null;
			}
			Pjyps_Img pjyps_Img = new Pjyps_Img();
			PjypsUserInfoService pjypsUserInfoService = new PjypsUserInfoService();
			DataRow row = dt.Rows[0];
			pjyps_Img.Pjyps = pjypsUserInfoService.GetPjypsUserInfoById((int)row["pjyps"]);
			pjyps_Img.Id = (int)row["id"];
			pjyps_Img.ImgUrl = (string)row["imgUrl"];
			pjyps_Img.Intro = (string)row["intro"];
			return pjyps_Img;
		}
				
		/// <summary>
		/// Returns an empty list when the owner has no images. The single service instance is
		/// shared across rows.
		/// </summary>
		public IList<Pjyps_Img> GetPjyps_ImgByPjypsUserInfo(int pjyps)
		{
			string strSql = "GetPjyps_ImgByPjypsUserInfo";
			SqlParameter[] parms = { 
											new SqlParameter("@pjyps",pjyps)};
			DataTable dt = DBHelper.GetTable(strSql, parms);
			List<Pjyps_Img> list = new List<Pjyps_Img>();
			PjypsUserInfoService pjypsUserInfoService = new PjypsUserInfoService();
			foreach (DataRow row in dt.Rows)
			{
					Pjyps_Img pjyps_Img = new Pjyps_Img();
					pjyps_Img.Pjyps = pjypsUserInfoService.GetPjypsUserInfoById((int)row["pjyps"]);
					pjyps_Img.Id = (int)row["id"];
					pjyps_Img.ImgUrl = (string)row["imgUrl"];
					pjyps_Img.Intro = (string)row["intro"];
				list.Add(pjyps_Img);
			}
			return list;
		}
		
		
				
		
		public IList<Pjyps_Img>GetPjyps_Imgs()
		{
			string strSql = "GetPjyps_Imgs";
			SqlParameter[] parms = {};
			DataTable dt = DBHelper.GetTable(strSql,parms);
			List<Pjyps_Img> list = new List<Pjyps_Img>();
			PjypsUserInfoService pjypsUserInfoService = new PjypsUserInfoService();
			foreach (DataRow row in dt.Rows)
			{
					Pjyps_Img pjyps_Img = new Pjyps_Img();
					pjyps_Img.Pjyps = pjypsUserInfoService.GetPjypsUserInfoById((int)row["pjyps"]);
					pjyps_Img.Id = (int)row["id"];
					pjyps_Img.ImgUrl = (string)row["imgUrl"];
					pjyps_Img.Intro = (string)row["intro"];
				list.Add(pjyps_Img);
			}

			return list;
		}

		/// <summary>
		/// 根据分页获取数据列表
		/// </summary>
		public IList<Pjyps_Img> GetPjyps_ImgByPages(int pageIndex, int pageSize,out int count) 
		{
			string strSql = "GetPjyps_ImgByPages";
			// The output parameter must stay third, because the total is read as parms[2] after
			// GetTable.
			SqlParameter[] parms = { 
											new SqlParameter("@pageIndex",pageIndex),
											new SqlParameter("@pageSize",pageSize),
											new SqlParameter()
											{
												DbType = DbType.Int32,
												ParameterName = "@count",
												Direction = ParameterDirection.Output
											}
									  };
			DataTable dt = DBHelper.GetTable(strSql, parms);
			List<Pjyps_Img> list = new List<Pjyps_Img>();
			PjypsUserInfoService pjypsUserInfoService = new PjypsUserInfoService();
			foreach (DataRow row in dt.Rows)
			{
					Pjyps_Img pjyps_Img = new Pjyps_Img();
					pjyps_Img.Pjyps = pjypsUserInfoService.GetPjypsUserInfoById((int)row["pjyps"]);
					pjyps_Img.Id = (int)row["id"];
					pjyps_Img.ImgUrl = (string)row["imgUrl"];
					pjyps_Img.Intro = (string)row["intro"];
				list.Add(pjyps_Img);
			}

			// A returned total of 12 becomes "12" and then 12. An unset or DBNull value makes
			// int.Parse throw.
			count = int.Parse(parms[2].Value.ToString());
			return list;
		}
		
		/// <summary>
		/// The field enum is sent as its member name, so renaming a Pjyps_ImgFields member changes
		/// what the command receives.
		/// </summary>
		public IList<Pjyps_Img>GetPjyps_ImgBySorted(Pjyps_ImgFields pjyps_ImgFields)
		{
			string strSql = "GetPjyps_ImgBySorted";
			SqlParameter[] parms = { 
											new SqlParameter("@orderField", pjyps_ImgFields.ToString()),
										};
			DataTable dt = DBHelper.GetTable(strSql, parms);
			List<Pjyps_Img> list = new List<Pjyps_Img>();
			PjypsUserInfoService pjypsUserInfoService = new PjypsUserInfoService();
			foreach (DataRow row in dt.Rows)
			{
					Pjyps_Img pjyps_Img = new Pjyps_Img();
					pjyps_Img.Pjyps = pjypsUserInfoService.GetPjypsUserInfoById((int)row["pjyps"]);
					pjyps_Img.Id = (int)row["id"];
					pjyps_Img.ImgUrl = (string)row["imgUrl"];
					pjyps_Img.Intro = (string)row["intro"];
				list.Add(pjyps_Img);
			}

			return list;

		}
		
		/// <summary>
		/// Both the field and the direction go as enum names, so the command has to recognise those
		/// exact strings.
		/// </summary>
		public IList<Pjyps_Img>GetPjyps_ImgBySortedAndOrder(Pjyps_ImgFields pjyps_ImgFields, SortOrderEnum sortOrderEnum)
		{
			string strSql = "GetPjyps_ImgBySortedAndOrder";
			SqlParameter[] parms = { 
									  new SqlParameter("@orderField", pjyps_ImgFields.ToString()),
									  new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString()),
									};
			DataTable dt = DBHelper.GetTable(strSql, parms);
			List<Pjyps_Img> list = new List<Pjyps_Img>();
			PjypsUserInfoService pjypsUserInfoService = new PjypsUserInfoService();
			foreach (DataRow row in dt.Rows)
			{
					Pjyps_Img pjyps_Img = new Pjyps_Img();
					pjyps_Img.Pjyps = pjypsUserInfoService.GetPjypsUserInfoById((int)row["pjyps"]);
					pjyps_Img.Id = (int)row["id"];
					pjyps_Img.ImgUrl = (string)row["imgUrl"];
					pjyps_Img.Intro = (string)row["intro"];
				list.Add(pjyps_Img);
			}

			return list;
		}
	}
}
