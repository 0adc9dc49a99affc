/*
 * Reads and writes Sq_tiebazhuti records by passing a command name and a SqlParameter array to
 * DBHelper: GetScalar for inserts, ExecuteCommand for updates and deletes, and GetTable for reads.
 * Every read turns each DataRow into a new model object. The stored tieba and cheyou ids become
 * full objects through Sq_tiebaService.GetSq_tiebaById and
 * SydaniaUserInfoService.GetSydaniaUserInfoById, so each returned row costs two extra lookup
 * calls. The class keeps no fields, and each method creates its own helper services, so calls can
 * be made in any order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using IDAL;
using Model;
 namespace  SQLServerDAL
{		
	/// <summary>
	/// 数据访问类:Sq_tiebazhutiService
	/// </summary>
	public class Sq_tiebazhutiService : ISq_tiebazhutiService
	{
		/// <summary>
        /// 增加数据
        /// </summary>
		public Sq_tiebazhuti AddSq_tiebazhuti(Sq_tiebazhuti sq_tiebazhuti)
        {
			// Tieba and Cheyou must be non-null, because their Id is read while the parameters are
			// built; a null one throws NullReferenceException before any database call. The
			// caller's own instance gets the new Id and is returned, so no copy is made.
			string commandText = "AddSq_tiebazhuti";
            SqlParameter[] parameters =
			{
				new SqlParameter("@tbzttitle", sq_tiebazhuti.Tbzttitle),
                new SqlParameter("@tbztcontent", sq_tiebazhuti.Tbztcontent),
                new SqlParameter("@tieba", sq_tiebazhuti.Tieba.Id),
                new SqlParameter("@cheyou", sq_tiebazhuti.Cheyou.Id),
                new SqlParameter("@tbztclick", sq_tiebazhuti.Tbztclick),
                new SqlParameter("@zhutidata", sq_tiebazhuti.Zhutidata)
			};

            // The scalar result is taken as the new row's id by parsing its text. For example, a
            // result whose text is "42" sets Id to 42. A null result throws
            // NullReferenceException, and text that is not an integer throws FormatException.
            object obj = DBHelper.GetScalar(commandText, parameters);
            sq_tiebazhuti.Id = int.Parse(obj.ToString());
            return sq_tiebazhuti;
            
        }

		/// <summary>
        /// 增加数据
        /// </summary>        
        public Sq_tiebazhuti AddSq_tiebazhuti(string tbzttitle,string tbztcontent,int tieba,int cheyou,int tbztclick,DateTime zhutidata)
        {
			// The parameters use the raw ids exactly as given. The returned model is filled
			// separately, so the insert does not depend on the lookups below finding anything.
			string commandText = "AddSq_tiebazhuti";
            SqlParameter[] parameters =
			{
				new SqlParameter("@tbzttitle",tbzttitle),
                new SqlParameter("@tbztcontent",tbztcontent),
                new SqlParameter("@tieba",tieba),
                new SqlParameter("@cheyou",cheyou),
                new SqlParameter("@tbztclick",tbztclick),
                new SqlParameter("@zhutidata",zhutidata)
			 };
            Sq_tiebazhuti sq_tiebazhuti = new Sq_tiebazhuti();
            // Both lookups run before the insert. An id that the lookup does not resolve still
            // reaches the database unchanged, and the model gets whatever the lookup returned for
            // it.
            Sq_tiebaService sq_tiebaService = new Sq_tiebaService();
            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();

            sq_tiebazhuti.Tieba = sq_tiebaService.GetSq_tiebaById(tieba);

            sq_tiebazhuti.Cheyou = sydaniaUserInfoService.GetSydaniaUserInfoById(cheyou);

            sq_tiebazhuti.Tbzttitle = tbzttitle;

            sq_tiebazhuti.Tbztcontent = tbztcontent;

            sq_tiebazhuti.Tbztclick = tbztclick;

            sq_tiebazhuti.Zhutidata = zhutidata;

            // The insert runs only after the model is fully populated. Id is then set from the
            // scalar in the same way as in the model-based overload, with the same parse failures.
            object obj = DBHelper.GetScalar(commandText, parameters);
            sq_tiebazhuti.Id = int.Parse(obj.ToString());
            return sq_tiebazhuti;
            
        }

		/// <summary>
        /// 更新数据
        /// </summary>
		public int UpdateSq_tiebazhuti(Sq_tiebazhuti sq_tiebazhuti)
		{
			// This sends the same fields as the insert plus @id, which selects the row to change.
			// Tieba and Cheyou must be non-null for the same reason as in the insert.
			// ExecuteCommand's integer result is returned unchanged.
			string commandText="UpdateSq_tiebazhuti";
			SqlParameter[] parameters =
			{
				new SqlParameter("@id", sq_tiebazhuti.Id),
                new SqlParameter("@tbzttitle", sq_tiebazhuti.Tbzttitle),
                new SqlParameter("@tbztcontent", sq_tiebazhuti.Tbztcontent),
                new SqlParameter("@tieba", sq_tiebazhuti.Tieba.Id),
                new SqlParameter("@cheyou", sq_tiebazhuti.Cheyou.Id),
                new SqlParameter("@tbztclick", sq_tiebazhuti.Tbztclick),
                new SqlParameter("@zhutidata", sq_tiebazhuti.Zhutidata)
			};

			int result = DBHelper.ExecuteCommand(commandText, parameters);
			return result;
            
		}

		/// <summary>
        /// 更新数据
        /// </summary>
		public int UpdateSq_tiebazhuti(int id,string tbzttitle,string tbztcontent,int tieba,int cheyou,int tbztclick,DateTime zhutidata)
		{
			// This takes raw ids, so it needs no model and performs no tieba or user lookups.
			string commandText="UpdateSq_tiebazhuti";
			SqlParameter[] parameters =
			{
				new SqlParameter("@id",id),
                new SqlParameter("@tbzttitle",tbzttitle),
                new SqlParameter("@tbztcontent",tbztcontent),
                new SqlParameter("@tieba",tieba),
                new SqlParameter("@cheyou",cheyou),
                new SqlParameter("@tbztclick",tbztclick),
                new SqlParameter("@zhutidata",zhutidata)
			 };

			int result = DBHelper.ExecuteCommand(commandText,parameters);
			return result;
   
		}

		/// <summary>
        /// 删除一条数据
        /// </summary>
		public int DeleteSq_tiebazhutiById(int id)
		{
			// This deletes by primary id and passes back ExecuteCommand's result as is.
			string commandText="DeleteSq_tiebazhutiById";
			SqlParameter[] parameters = {	
											new SqlParameter("@id",id)			};

			int result=DBHelper.ExecuteCommand(commandText,parameters);
			return result;
			
		}
		/// <summary>
        /// 根据Sq_tieba删除相关数据
        /// </summary>
		public int DeleteSq_tiebazhutiBySq_tieba(int tieba)
		{
			// The filter is the tieba id, so every record belonging to that tieba is targeted in
			// one call.
			string commandText="DeleteSq_tiebazhutiBySq_tieba";
			SqlParameter[] parameters = {	
											new SqlParameter("@tieba",tieba)			};

			int result=DBHelper.ExecuteCommand(commandText,parameters);
			return result;
			
		}
		/// <summary>
        /// 根据CyhyUserInfo删除相关数据
        /// </summary>
		public int DeleteSq_tiebazhutiBySydaniaUserInfo(int cheyou)
		{
			// This is the same as the tieba delete, but it filters on the cheyou id under the
			// @cheyou parameter.
			string commandText="DeleteSq_tiebazhutiBySydaniaUserInfo";
			SqlParameter[] parameters = {	
											new SqlParameter("@cheyou",cheyou)			};

			int result=DBHelper.ExecuteCommand(commandText,parameters);
			return result;
			
		}

		/// <summary>
		/// 根据Id获取一条数据
		/// </summary>
        public Sq_tiebazhuti GetSq_tiebazhutiById(int id)
        {
		    // A single-record read that returns null instead of throwing when nothing matches.
		    string commandText="GetSq_tiebazhutiById";
			SqlParameter[] parameters = {	
											new SqlParameter("@id",id)			};

			DataTable dt=DBHelper.GetTable(commandText,parameters);
            // An empty table means no match, so callers must check for null before using the
            // result.
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            else
            {
                Sq_tiebazhuti sq_tiebazhuti= new Sq_tiebazhuti();

                Sq_tiebaService sq_tiebaService = new Sq_tiebaService();

                SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();

                // Only the first row is mapped; any further rows in the table are ignored.
                DataRow dr=dt.Rows[0];

                // Each cast unboxes the column value directly. A DBNull value, or a column whose
                // CLR type differs (for example long instead of int), throws InvalidCastException.
                // That applies to every field read below as well.
                sq_tiebazhuti.Tieba = sq_tiebaService.GetSq_tiebaById((int)dr["tieba"]);

                sq_tiebazhuti.Cheyou = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["cheyou"]);

                sq_tiebazhuti.Id = (int)dr["id"];

                sq_tiebazhuti.Tbzttitle = (string)dr["tbzttitle"];

                sq_tiebazhuti.Tbztcontent = (string)dr["tbztcontent"];

                sq_tiebazhuti.Tbztclick = (int)dr["tbztclick"];

                sq_tiebazhuti.Zhutidata = (DateTime)dr["zhutidata"];

                return sq_tiebazhuti;

            }

        }
        /// <summary>
        /// 根据Sq_tieba获取相关对象列表
        /// </summary>
        public IList<Sq_tiebazhuti> GetSq_tiebazhutiBySq_tieba(int tieba)
        {
		    // A list read that returns an empty list, not null, when the table has no rows.
		    string commandText="GetSq_tiebazhutiBySq_tieba";
			SqlParameter[] parameters = {	
											new SqlParameter("@tieba",tieba)			};

			 DataTable dt=DBHelper.GetTable(commandText,parameters);
             List<Sq_tiebazhuti> sq_tiebazhutiList=new List<Sq_tiebazhuti>();
             // The helper services are created once and reused inside the loop. Each row still
             // makes its own pair of lookup calls, so 10 rows mean 20 lookups.
             Sq_tiebaService sq_tiebaService = new Sq_tiebaService();
             SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
			 foreach(DataRow dr in dt.Rows)
			{
                 Sq_tiebazhuti sq_tiebazhuti = new Sq_tiebazhuti();
                // The field mapping matches GetSq_tiebazhutiById and has the same cast rules. If
                // the column set changes, every copy of this block must be changed together.
                sq_tiebazhuti.Tieba = sq_tiebaService.GetSq_tiebaById((int)dr["tieba"]);
                sq_tiebazhuti.Cheyou = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["cheyou"]);
                sq_tiebazhuti.Id = (int)dr["id"];
                sq_tiebazhuti.Tbzttitle = (string)dr["tbzttitle"];
                sq_tiebazhuti.Tbztcontent = (string)dr["tbztcontent"];
                sq_tiebazhuti.Tbztclick = (int)dr["tbztclick"];
                sq_tiebazhuti.Zhutidata = (DateTime)dr["zhutidata"];
                 sq_tiebazhutiList.Add(sq_tiebazhuti);
            }
             return sq_tiebazhutiList;
            
        }

        /// <summary>
        /// 根据CyhyUserInfo获取相关对象列表
        /// </summary>
        public IList<Sq_tiebazhuti> GetSq_tiebazhutiBySydaniaUserInfo(int cheyou)
        {
		    // This has the same shape as the tieba list read, filtered by the cheyou id.
		    string commandText="GetSq_tiebazhutiBySydaniaUserInfo";
			SqlParameter[] parameters = {	
											new SqlParameter("@cheyou",cheyou)			};

			 DataTable dt=DBHelper.GetTable(commandText,parameters);
             List<Sq_tiebazhuti> sq_tiebazhutiList=new List<Sq_tiebazhuti>();
             Sq_tiebaService sq_tiebaService = new Sq_tiebaService();
             SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
			 // An empty table gives an empty list; each row maps exactly as in the other readers.
			 foreach(DataRow dr in dt.Rows)
			{
                 Sq_tiebazhuti sq_tiebazhuti = new Sq_tiebazhuti();
                sq_tiebazhuti.Tieba = sq_tiebaService.GetSq_tiebaById((int)dr["tieba"]);
                sq_tiebazhuti.Cheyou = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["cheyou"]);
                sq_tiebazhuti.Id = (int)dr["id"];
                sq_tiebazhuti.Tbzttitle = (string)dr["tbzttitle"];
                sq_tiebazhuti.Tbztcontent = (string)dr["tbztcontent"];
                sq_tiebazhuti.Tbztclick = (int)dr["tbztclick"];
                sq_tiebazhuti.Zhutidata = (DateTime)dr["zhutidata"];
                 sq_tiebazhutiList.Add(sq_tiebazhuti);
            }
             return sq_tiebazhutiList;
            
        }

        /// <summary>
        /// 获取所有数据列表
        /// </summary>
        public IList<Sq_tiebazhuti> GetSq_tiebazhutis()
        {
		    // An empty parameter array is passed because this command takes no arguments.
		    string commandText="GetSq_tiebazhutis";
			SqlParameter[] parameters = {};

			 DataTable dt=DBHelper.GetTable(commandText,parameters);
             // Every returned row is mapped, with two lookups per row, so the cost grows with the
             // whole table.
             List<Sq_tiebazhuti> sq_tiebazhutiList=new List<Sq_tiebazhuti>();
			 Sq_tiebaService sq_tiebaService = new Sq_tiebaService();
             SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
			 foreach(DataRow dr in dt.Rows)
			{
                 Sq_tiebazhuti sq_tiebazhuti = new Sq_tiebazhuti();
                sq_tiebazhuti.Tieba = sq_tiebaService.GetSq_tiebaById((int)dr["tieba"]);
                sq_tiebazhuti.Cheyou = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["cheyou"]);
                sq_tiebazhuti.Id = (int)dr["id"];
                sq_tiebazhuti.Tbzttitle = (string)dr["tbzttitle"];
                sq_tiebazhuti.Tbztcontent = (string)dr["tbztcontent"];
                sq_tiebazhuti.Tbztclick = (int)dr["tbztclick"];
                sq_tiebazhuti.Zhutidata = (DateTime)dr["zhutidata"];
                 sq_tiebazhutiList.Add(sq_tiebazhuti);
            }
             return sq_tiebazhutiList;
        
        }

        /// <summary>
        /// 根据页码和大小获取数据列表
        /// </summary>
        public IList<Sq_tiebazhuti> GetSq_tiebazhutiByPages(int pageIndex, int pageSize, out int count)
        {
		    // This returns one page of rows and reports a separate total through count. The values
		    // of pageIndex and pageSize are sent unchanged, so their meaning is set by the
		    // command, not here.
		    string commandText="GetSq_tiebazhutiByPages";
			// This parameter is declared Int32 with Output direction, so the command can write the
			// total into it. It carries no input value.
			SqlParameter output=new SqlParameter();

			output.DbType=DbType.Int32;

			output.ParameterName="@count";

			output.Direction=ParameterDirection.Output;

  
			// The output parameter is the third element. The read below fetches it by index 2, so
			// reordering this array would read the wrong parameter.
			SqlParameter[] parameters = {	new SqlParameter("@pageIndex",pageIndex),
			new SqlParameter("@pageSize",pageSize),
			output
			};

			// The rows come from the table. The count comes from the output parameter once
			// GetTable has run the command.
			DataTable dt=DBHelper.GetTable(commandText,parameters);
			List<Sq_tiebazhuti> sq_tiebazhutiList = new List<Sq_tiebazhuti>();
			Sq_tiebaService sq_tiebaService = new Sq_tiebaService();
            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();

			foreach (DataRow dr in dt.Rows)
			{
                Sq_tiebazhuti sq_tiebazhuti = new Sq_tiebazhuti();
                 sq_tiebazhuti.Tieba = sq_tiebaService.GetSq_tiebaById((int)dr["tieba"]);
                sq_tiebazhuti.Cheyou = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["cheyou"]);
                sq_tiebazhuti.Id = (int)dr["id"];
                sq_tiebazhuti.Tbzttitle = (string)dr["tbzttitle"];
                sq_tiebazhuti.Tbztcontent = (string)dr["tbztcontent"];
                sq_tiebazhuti.Tbztclick = (int)dr["tbztclick"];
                sq_tiebazhuti.Zhutidata = (DateTime)dr["zhutidata"];
                sq_tiebazhutiList.Add(sq_tiebazhuti);
			}
			  // The total is read after the rows are mapped and parsed from its text form. For
			  // example, a value of 57 sets count to 57. If the value is DBNull, its text is empty
			  // and int.Parse throws FormatException.
			  count = int.Parse(parameters[2].Value.ToString());
    
			  return sq_tiebazhutiList;
            
        }
        /// <summary>
        /// 获取排序后的数据列表
        /// </summary>
        public IList<Sq_tiebazhuti> GetSq_tiebazhutiBySorted(Sq_tiebazhutiFields sq_tiebazhutiFields)
        {
		    // The enum member's name, not its numeric value, is sent as @orderField. Renaming a
		    // member therefore changes the text the command receives.
		    string commandText="GetSq_tiebazhutiBySorted";
			SqlParameter[] parameters = {
			new SqlParameter("@orderField",sq_tiebazhutiFields.ToString())			};

			 // The rows are mapped in table order, so any sorting the command applied is kept in
			 // the returned list.
			 DataTable dt=DBHelper.GetTable(commandText,parameters);
             List<Sq_tiebazhuti> sq_tiebazhutiList=new List<Sq_tiebazhuti>();
             Sq_tiebaService sq_tiebaService = new Sq_tiebaService();
             SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
			 foreach(DataRow dr in dt.Rows)
			{
                 Sq_tiebazhuti sq_tiebazhuti = new Sq_tiebazhuti();
                sq_tiebazhuti.Tieba = sq_tiebaService.GetSq_tiebaById((int)dr["tieba"]);
                sq_tiebazhuti.Cheyou = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["cheyou"]);
                sq_tiebazhuti.Id = (int)dr["id"];
                sq_tiebazhuti.Tbzttitle = (string)dr["tbzttitle"];
                sq_tiebazhuti.Tbztcontent = (string)dr["tbztcontent"];
                sq_tiebazhuti.Tbztclick = (int)dr["tbztclick"];
                sq_tiebazhuti.Zhutidata = (DateTime)dr["zhutidata"];
                 sq_tiebazhutiList.Add(sq_tiebazhuti);
            }
             return sq_tiebazhutiList;
			
        }
		/// <summary>
        /// 获取排序后的数据列表
        /// </summary>
        public IList<Sq_tiebazhuti> GetSq_tiebazhutiBySortedAndOrder(Sq_tiebazhutiFields sq_tiebazhutiFields,Model.SortOrderEnum sortOrderEnum)
        {
		    // Both enums are sent by member name, one as the field and one as the direction, under
		    // @orderField and @SortOrderEnum.
		    string commandText="GetSq_tiebazhutiBySortedAndOrder";
			SqlParameter[] parameters = {
				new SqlParameter("@orderField",sq_tiebazhutiFields.ToString()),
			    new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())}
			;

			 // The mapping is the same as in the other list reads and keeps the order the command
			 // returned.
			 DataTable dt=DBHelper.GetTable(commandText,parameters);
             List<Sq_tiebazhuti> sq_tiebazhutiList=new List<Sq_tiebazhuti>();
             Sq_tiebaService sq_tiebaService = new Sq_tiebaService();
             SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
			 foreach(DataRow dr in dt.Rows)
			{
                 Sq_tiebazhuti sq_tiebazhuti = new Sq_tiebazhuti();
                sq_tiebazhuti.Tieba = sq_tiebaService.GetSq_tiebaById((int)dr["tieba"]);
                sq_tiebazhuti.Cheyou = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["cheyou"]);
                sq_tiebazhuti.Id = (int)dr["id"];
                sq_tiebazhuti.Tbzttitle = (string)dr["tbzttitle"];
                sq_tiebazhuti.Tbztcontent = (string)dr["tbztcontent"];
                sq_tiebazhuti.Tbztclick = (int)dr["tbztclick"];
                sq_tiebazhuti.Zhutidata = (DateTime)dr["zhutidata"];
                 sq_tiebazhutiList.Add(sq_tiebazhuti);
            }
             return sq_tiebazhutiList;
			
        }
	}
}
