/*
 * Maps project records between Midalio_ProjectInfo objects and stored procedures named after each
 * operation, passing values as SqlParameters through DBHelper. Inserts read the new id back as a
 * scalar, and updates and deletes return the int from DBHelper.ExecuteCommand. Reads turn each
 * DataTable row into a fresh object by copying the columns id, projectName, projectIntro and
 * finishTime. Each pair of Add and Update overloads sends the same parameters, one taking a model
 * object and one taking loose values. The class keeps no state between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic ;
using Model ;
using IDAL ;
namespace SQLServerDAL
{
	/// <summary>
	// Midalio_ProjectInfo
	/// </summary>
	public class Midalio_ProjectInfoService:IMidalio_ProjectInfoService
	{		
		/// <summary>
		/// Fills in the Id of the object passed in and returns that same instance, so callers
		/// holding a reference see the new id. The procedure's scalar is turned to text and parsed,
		/// so it must be a whole number in int range. A null scalar makes ToString throw
		/// NullReferenceException, and non-numeric text makes int.Parse throw FormatException.
		/// </summary>
		public Midalio_ProjectInfo AddMidalio_ProjectInfo(Midalio_ProjectInfo midalio_ProjectInfo){
			string worksql="AddMidalio_ProjectInfo";
			
			SqlParameter[] parmret=new SqlParameter[]{
				new SqlParameter("@projectName",midalio_ProjectInfo.ProjectName),
				new SqlParameter("@projectIntro",midalio_ProjectInfo.ProjectIntro),
				new SqlParameter("@finishTime",midalio_ProjectInfo.FinishTime)
			};
			
			object t=DBHelper.GetScalar(worksql,parmret);
			midalio_ProjectInfo.Id=int.Parse(t.ToString());
			return midalio_ProjectInfo;
			
		}
		/// <summary>
		/// Builds a new model from the arguments before running the insert, then sets Id from the
		/// returned scalar. finishTime stays a string throughout and is sent as given, with no date
		/// parsing.
		/// </summary>
		public Midalio_ProjectInfo AddMidalio_ProjectInfo(string projectName,string projectIntro,string finishTime){
			string worksql="AddMidalio_ProjectInfo";
			
			SqlParameter[] parmret=new SqlParameter[]{
				new SqlParameter("@projectName",projectName),
				new SqlParameter("@projectIntro",projectIntro),
				new SqlParameter("@finishTime",finishTime)
			};
			Midalio_ProjectInfo midalio_ProjectInfo=new Midalio_ProjectInfo();
			midalio_ProjectInfo.ProjectName=projectName;
			midalio_ProjectInfo.ProjectIntro=projectIntro;
			midalio_ProjectInfo.FinishTime=finishTime;
			object t=DBHelper.GetScalar(worksql,parmret);
			midalio_ProjectInfo.Id=int.Parse(t.ToString());
			
			return midalio_ProjectInfo;
			
		}
		
		
		public int UpdateMidalio_ProjectInfo(Midalio_ProjectInfo midalio_ProjectInfo){
			
			string worksql="UpdateMidalio_ProjectInfo";
			
			SqlParameter[] parmret=new SqlParameter[]{
				new SqlParameter("@id",midalio_ProjectInfo.Id),
				new SqlParameter("@projectName",midalio_ProjectInfo.ProjectName),
				new SqlParameter("@projectIntro",midalio_ProjectInfo.ProjectIntro),
				new SqlParameter("@finishTime",midalio_ProjectInfo.FinishTime)
			};
			
			int r=DBHelper.ExecuteCommand(worksql,parmret);
			return r;
		}
		/// <summary>
		/// Uses the same procedure and parameter names as the object overload, so both must be
		/// changed together if a column is added.
		/// </summary>
		public int UpdateMidalio_ProjectInfo(int id,string projectName,string projectIntro,string finishTime){
			
			string worksql="UpdateMidalio_ProjectInfo";
			
			SqlParameter[] parmret=new SqlParameter[]{
				new SqlParameter("@id",id),
				new SqlParameter("@projectName",projectName),
				new SqlParameter("@projectIntro",projectIntro),
				new SqlParameter("@finishTime",finishTime)
			};
			
			int r=DBHelper.ExecuteCommand(worksql,parmret);
			return r;
		}
		
		
		/// <summary>
		/// Only the id is sent, and the result from DBHelper.ExecuteCommand is passed back
		/// unchanged.
		/// </summary>
		public int DeleteMidalio_ProjectInfoById(int id){
			string worksql="DeleteMidalio_ProjectInfoById";
			
			SqlParameter[] parmret=new SqlParameter[]{
				new SqlParameter("@id",id)
			};
			
			int r=DBHelper.ExecuteCommand(worksql,parmret);
			return r;
		}
		
		
		public Midalio_ProjectInfo GetMidalio_ProjectInfoById(int id){
			string worksql="GetMidalio_ProjectInfoById";
			
			SqlParameter[] parmret=new SqlParameter[]{
				new SqlParameter("@id",id)
			};
			
			DataTable dt=DBHelper.GetTable(worksql,parmret);
			// An id that matches nothing yields null rather than an exception, so callers must
			// check for null.
			if(dt.Rows.Count==0)
				return null;
			
			Midalio_ProjectInfo midalio_ProjectInfo=new Midalio_ProjectInfo();
			// Only the first row is read; any further rows the procedure returns are ignored.
			DataRow row=dt.Rows[0];
			
			// The direct casts require id to come back as int and the text columns as non-null
			// strings. A DBNull value in any of them makes the cast throw InvalidCastException.
			midalio_ProjectInfo.Id=(int)row["id"];
			midalio_ProjectInfo.ProjectName=(string)row["projectName"];
			midalio_ProjectInfo.ProjectIntro=(string)row["projectIntro"];
			midalio_ProjectInfo.FinishTime=(string)row["finishTime"];
			
			return midalio_ProjectInfo;
		}
		
		
		public IList<Midalio_ProjectInfo> GetMidalio_ProjectInfos(){
			string worksql="GetMidalio_ProjectInfos";
			
			// The procedure takes no parameters, so an empty array is passed.
			SqlParameter[] parmret=new SqlParameter[]{
			};
			
			DataTable dt=DBHelper.GetTable(worksql,parmret);
			
			// Returns an empty list, not null, when the table has no rows.
			List<Midalio_ProjectInfo> midalio_ProjectInfos=new List<Midalio_ProjectInfo>();
			
			foreach(DataRow row in dt.Rows){
				Midalio_ProjectInfo midalio_ProjectInfo=new Midalio_ProjectInfo();
			
				midalio_ProjectInfo.Id=(int)row["id"];
				midalio_ProjectInfo.ProjectName=(string)row["projectName"];
				midalio_ProjectInfo.ProjectIntro=(string)row["projectIntro"];
				midalio_ProjectInfo.FinishTime=(string)row["finishTime"];
				midalio_ProjectInfos.Add(midalio_ProjectInfo);
			}
			return midalio_ProjectInfos;
		}
		
		
		public IList<Midalio_ProjectInfo> GetMidalio_ProjectInfoByPages(int pageIndex, int pageSize,out int count){
			string worksql="GetMidalio_ProjectInfoByPages";
			
			// @count is declared as an Int32 output parameter with no value, so the procedure can
			// write into it a number that is handed back through count.
			SqlParameter p=new SqlParameter();
			p.DbType=DbType.Int32;
			p.ParameterName="@count";
			p.Direction=ParameterDirection.Output;
			
			// p must stay at index 2 because count is read later through parmret[2]. Reordering
			// this array would parse the wrong parameter.
			SqlParameter[] parmret=new SqlParameter[]{
				new SqlParameter("@pageIndex",pageIndex),
				new SqlParameter("@pageSize",pageSize),
				p
				
			};
			
			DataTable dt=DBHelper.GetTable(worksql,parmret);
			
			List<Midalio_ProjectInfo> midalio_ProjectInfos=new List<Midalio_ProjectInfo>();
			
			foreach(DataRow row in dt.Rows){
				Midalio_ProjectInfo midalio_ProjectInfo=new Midalio_ProjectInfo();
			
				midalio_ProjectInfo.Id=(int)row["id"];
				midalio_ProjectInfo.ProjectName=(string)row["projectName"];
				midalio_ProjectInfo.ProjectIntro=(string)row["projectIntro"];
				midalio_ProjectInfo.FinishTime=(string)row["finishTime"];
				midalio_ProjectInfos.Add(midalio_ProjectInfo);
			}
			// This is read only after GetTable has run, because an output parameter holds its
			// value only once the command has executed. A null value here makes ToString throw.
			count =int.Parse(parmret[2].Value.ToString());
			return midalio_ProjectInfos;
		}
		
		
		
		public IList<Midalio_ProjectInfo> GetMidalio_ProjectInfoBySorted(Midalio_ProjectInfoFields midalio_ProjectInfoFields){
			string worksql="GetMidalio_ProjectInfoBySorted";
			
			SqlParameter[] parmret=new SqlParameter[]{
				new SqlParameter("@orderField",midalio_ProjectInfoFields.ToString())
			};
			
			DataTable dt=DBHelper.GetTable(worksql,parmret);
			
			List<Midalio_ProjectInfo> midalio_ProjectInfos=new List<Midalio_ProjectInfo>();
			
			foreach(DataRow row in dt.Rows){
				Midalio_ProjectInfo midalio_ProjectInfo=new Midalio_ProjectInfo();
			
				midalio_ProjectInfo.Id=(int)row["id"];
				midalio_ProjectInfo.ProjectName=(string)row["projectName"];
				midalio_ProjectInfo.ProjectIntro=(string)row["projectIntro"];
				midalio_ProjectInfo.FinishTime=(string)row["finishTime"];
				midalio_ProjectInfos.Add(midalio_ProjectInfo);
			}
			return midalio_ProjectInfos;
		}
		
		public IList<Midalio_ProjectInfo> GetMidalio_ProjectInfoBySortedAndOrder(Midalio_ProjectInfoFields midalio_ProjectInfoFields,SortOrderEnum sortOrderEnum){
			string worksql="GetMidalio_ProjectInfoBySortedAndOrder";
			
			SqlParameter[] parmret=new SqlParameter[]{
				new SqlParameter("@orderField",midalio_ProjectInfoFields.ToString()),
				new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
			};
			
			DataTable dt=DBHelper.GetTable(worksql,parmret);
			
			List<Midalio_ProjectInfo> midalio_ProjectInfos=new List<Midalio_ProjectInfo>();
			
			foreach(DataRow row in dt.Rows){
				Midalio_ProjectInfo midalio_ProjectInfo=new Midalio_ProjectInfo();
			
				midalio_ProjectInfo.Id=(int)row["id"];
				midalio_ProjectInfo.ProjectName=(string)row["projectName"];
				midalio_ProjectInfo.ProjectIntro=(string)row["projectIntro"];
				midalio_ProjectInfo.FinishTime=(string)row["finishTime"];
				midalio_ProjectInfos.Add(midalio_ProjectInfo);
			}
			return midalio_ProjectInfos;
		}
		
	}
}
