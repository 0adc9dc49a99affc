 //-------------------------------------------------------------- 
 //Decription:Bxgs_InformationService的数据操作实现类，用于实现Bxgs_Information表的CRUD操作。 
 //Table Name: Bxgs_Information 
 //--------------------------------------------------------------
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using IDAL;
using Model;

namespace SQLServerDAL
{
	///<summary>
	///Bxgs_InformationService的数据操作实现类
	///</summary>
	public class Bxgs_InformationService : IBxgs_InformationService
	{
	#region IBxgs_InformationService 成员
	
		//Add
		public Model.Bxgs_Information AddBxgs_Information(Model.Bxgs_Information bxgs_Information)
		{
			// The command text is only the name AddBxgs_Information, passed to DBHelper.GetScalar
			// with @title, @content and @replyTime. Both Add overloads use the same name and
			// parameter names, so a change to one must be made in the other.
			string sqlStr = "AddBxgs_Information";
			SqlParameter[] param = new SqlParameter[]{
			new SqlParameter("@title",bxgs_Information.Title),
			new SqlParameter("@content",bxgs_Information.Content),
			new SqlParameter("@replyTime",bxgs_Information.ReplyTime)};
			// The single value the command returns becomes the new row's id. If it is null,
			// ToString throws a NullReferenceException; if its text is not an integer, int.Parse
			// throws a FormatException and no id is set.
			object returnValue = DBHelper.GetScalar(sqlStr,param);
			bxgs_Information.Id = int.Parse(returnValue.ToString());
			 // The caller's own object is handed back with Id now filled in.
			 return bxgs_Information;
		}
		
		public Model.Bxgs_Information AddBxgs_Information(string title,string content,string replyTime)
		{
			string sqlStr = "AddBxgs_Information";
			SqlParameter[] param = new SqlParameter[]{
			new SqlParameter("@title",title),
			new SqlParameter("@content",content),
			new SqlParameter("@replyTime",replyTime)};
			// The model is filled from the arguments before the insert runs, so if GetScalar or
			// int.Parse throws, the partly built object is dropped and nothing is returned.
			Model.Bxgs_Information bxgs_Information = new Model.Bxgs_Information();
			bxgs_Information.Title=title;
			bxgs_Information.Content=content;
			bxgs_Information.ReplyTime=replyTime;
			object returnValue = DBHelper.GetScalar(sqlStr,param);
			bxgs_Information.Id=int.Parse(returnValue.ToString());
			return bxgs_Information;
		}
		
		//ModifBy
		public int UpdateBxgs_Information(Model.Bxgs_Information bxgs_Information)
		{
			string sqlStr = "UpdateBxgs_Information";
			SqlParameter[] param = new SqlParameter[]{
			new SqlParameter("@id",bxgs_Information.Id),
			new SqlParameter("@title",bxgs_Information.Title),
			new SqlParameter("@content",bxgs_Information.Content),
			new SqlParameter("@replyTime",bxgs_Information.ReplyTime)};
			// The count from ExecuteCommand is passed back unchanged; this method does no check of
			// its own on whether any row matched @id.
			int rows = DBHelper.ExecuteCommand(sqlStr,param);
			return rows;
		}
		
		public int UpdateBxgs_Information(int id,string title,string content,string replyTime)
		{
			string sqlStr = "UpdateBxgs_Information";
			SqlParameter[] param = new SqlParameter[]{
			new SqlParameter("@id",id),
			new SqlParameter("@title",title),
			new SqlParameter("@content",content),
			new SqlParameter("@replyTime",replyTime)};
			int rows = DBHelper.ExecuteCommand(sqlStr,param);
			return rows;
		}
		
		//Delete
		public int DeleteBxgs_InformationById(int id)
		{
			string sqlStr = "DeleteBxgs_InformationById";
			SqlParameter[] param = new SqlParameter[]{new SqlParameter("@id",id)};
			int rows = DBHelper.ExecuteCommand(sqlStr,param);
			return rows;
		}
		//GetModel
		public Model.Bxgs_Information GetBxgs_InformationById(int id)
		{
			string sqlStr = "GetBxgs_InformationById";
			SqlParameter[] param = new SqlParameter[]{new SqlParameter("@id",id)};
			DataTable dt = DBHelper.GetTable(sqlStr,param);
			// An empty result table means no row had that id, and null is returned, so callers
			// must test for null before using the model.
			if (dt.Rows.Count == 0)
			{
				return null;
			}
			else 
			{
				Model.Bxgs_Information bxgs_Information = new Model.Bxgs_Information();
				// Only the first row is read, and any further rows the command returns are
				// ignored.
				DataRow dr = dt.Rows[0];
				// The direct casts require each column to be present and non-null, since a DBNull
				// value fails the cast with InvalidCastException. Because replyTime is cast to
				// string, it must be stored as text.
				bxgs_Information.Id = (int)dr["id"];
				bxgs_Information.Title = (string)dr["title"];
				bxgs_Information.Content = (string)dr["content"];
				bxgs_Information.ReplyTime = (string)dr["replyTime"];
				 return bxgs_Information;
			}
		}
		
		//GetModelList
		public IList<Model.Bxgs_Information> GetBxgs_Informations()
		{
			string sqlStr = "GetBxgs_Informations";
			// GetBxgs_Informations takes no parameters, so an empty array is passed rather than
			// null.
			SqlParameter[] param = new SqlParameter[]{};
			DataTable dt = DBHelper.GetTable(sqlStr,param);
			// When the table has no rows, the loop never runs and an empty list, never null, is
			// returned.
			IList<Model.Bxgs_Information> bxgs_Informations=new List<Model.Bxgs_Information>();
			foreach (DataRow dr in dt.Rows)
			{
				Model.Bxgs_Information bxgs_Information = new Model.Bxgs_Information();
				bxgs_Information.Id = (int)dr["id"];
				bxgs_Information.Title = (string)dr["title"];
				bxgs_Information.Content = (string)dr["content"];
				bxgs_Information.ReplyTime = (string)dr["replyTime"];
				bxgs_Informations.Add(bxgs_Information);
			}
			return bxgs_Informations;
		}
		
		public IList<Model.Bxgs_Information> GetBxgs_InformationByPages(int pageIndex,int pageSize,out int count)
		{
			string sqlStr = "GetBxgs_InformationByPages";
			// @count is declared as an Int32 output parameter so the command can hand back a
			// number alongside the page of rows.
			SqlParameter countParam= new SqlParameter();
			countParam.DbType = DbType.Int32;
			countParam.ParameterName = "@count";
			countParam.Direction = ParameterDirection.Output;
			
			// countParam must stay at index 2, because the count is read back later as param[2].
			SqlParameter[] param = new SqlParameter[]{
			new SqlParameter("@pageIndex",pageIndex),
			new SqlParameter("@pageSize",pageSize),
			countParam
			};
			DataTable dt = DBHelper.GetTable(sqlStr,param);
			IList<Model.Bxgs_Information> bxgs_Informations=new List<Model.Bxgs_Information>();
			foreach (DataRow dr in dt.Rows)
			{
				Model.Bxgs_Information bxgs_Information = new Model.Bxgs_Information();
				bxgs_Information.Id = (int)dr["id"];
				bxgs_Information.Title = (string)dr["title"];
				bxgs_Information.Content = (string)dr["content"];
				bxgs_Information.ReplyTime = (string)dr["replyTime"];
				bxgs_Informations.Add(bxgs_Information);
			}
			// The output value is only there after GetTable has run. If the command leaves @count
			// unset, Value is DBNull, whose ToString gives an empty string, and int.Parse then
			// throws a FormatException.
			count=int.Parse(param[2].Value.ToString());
			return bxgs_Informations;
		}
		
		public IList<Model.Bxgs_Information> GetBxgs_InformationBySorted(Bxgs_InformationFields bxgs_InformationFields)
		{
			string sqlStr = "GetBxgs_InformationBySorted";
			// Calling ToString on the enum sends the member's name, not its number, as
			// @orderField, so the command must recognise those names.
			SqlParameter[] param = new SqlParameter[]{new SqlParameter("@orderField",bxgs_InformationFields.ToString())};
			DataTable dt = DBHelper.GetTable(sqlStr,param);
			IList<Model.Bxgs_Information> bxgs_Informations=new List<Model.Bxgs_Information>();
			foreach (DataRow dr in dt.Rows)
			{
				Model.Bxgs_Information bxgs_Information = new Model.Bxgs_Information();
				bxgs_Information.Id = (int)dr["id"];
				bxgs_Information.Title = (string)dr["title"];
				bxgs_Information.Content = (string)dr["content"];
				bxgs_Information.ReplyTime = (string)dr["replyTime"];
				bxgs_Informations.Add(bxgs_Information);
			}
			return bxgs_Informations;
		}
		
		public IList<Model.Bxgs_Information> GetBxgs_InformationBySortedAndOrder(Bxgs_InformationFields bxgs_InformationFields,SortOrderEnum sortOrderEnum)
		{
			string sqlStr = "GetBxgs_InformationBySortedAndOrder";
			// Both enums are sent by name: the field as @orderField and the sort direction as
			// @SortOrderEnum.
			SqlParameter[] param = new SqlParameter[]{
			new SqlParameter("@orderField",bxgs_InformationFields.ToString()),
			new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())};
			DataTable dt = DBHelper.GetTable(sqlStr,param);
			IList<Model.Bxgs_Information> bxgs_Informations=new List<Model.Bxgs_Information>();
			foreach (DataRow dr in dt.Rows)
			{
				Model.Bxgs_Information bxgs_Information = new Model.Bxgs_Information();
				bxgs_Information.Id = (int)dr["id"];
				bxgs_Information.Title = (string)dr["title"];
				bxgs_Information.Content = (string)dr["content"];
				bxgs_Information.ReplyTime = (string)dr["replyTime"];
				bxgs_Informations.Add(bxgs_Information);
			}
			return bxgs_Informations;
		}
	#endregion

	}

}
