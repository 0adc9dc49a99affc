/*
 * Maps rows of one table to and from Model.Sq_rizhi by passing a command name and a SqlParameter
 * array to DBHelper. Inserts use GetScalar, updates and deletes use ExecuteCommand, and reads use
 * GetTable. Each read turns every returned DataRow into a model and fills its two related objects,
 * Rizhifenlei and Cheyou, through Sq_rizhifenleiService and SydaniaUserInfoService. Writes send
 * only the related objects' Id values, so those objects must be set before a model-based write,
 * while reads rebuild them by Id. No state is kept between calls; each method creates the helper
 * services it needs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

/// <summary>
/// 日志表数据访问类Sq_rizhiService 的摘要说明
/// </summary>
namespace SQLServerDAL
{
    /// <summary>
    /// Implements IDAL.ISq_rizhiService and has no fields, so an instance holds no state and can be
    /// created wherever it is needed.
    /// </summary>
    public class Sq_rizhiService : IDAL.ISq_rizhiService
    {
        #region ISq_rizhiService 成员

        /// <summary>
        /// Inserts the fields of an existing model and writes the scalar from DBHelper back into
        /// its Id, so the caller's own object is changed and returned. Rizhifenlei and Cheyou must
        /// be non-null because their Id is read while the parameter array is built; a null one
        /// throws NullReferenceException before any database call.
        /// </summary>
        public Model.Sq_rizhi AddSq_rizhi(Model.Sq_rizhi sq_rizhi)
        {
            string sql = "AddSq_rizhi";
            SqlParameter[] parms = 
            {
					new SqlParameter("@rizhiname",sq_rizhi.Rizhiname),
                    new SqlParameter("@rizhicontent",sq_rizhi.Rizhicontent),
                    new SqlParameter("@rizhiclick",sq_rizhi.Rizhiclick),
                    new SqlParameter("@rizhifenlei",sq_rizhi.Rizhifenlei.Id),
                    new SqlParameter("@cheyou",sq_rizhi.Cheyou.Id),
                    new SqlParameter("@rizhidata",sq_rizhi.Rizhidata)
            };
            object obj = DBHelper.GetScalar(sql, parms);
            // The scalar is parsed from its text, so a returned 42 becomes Id 42. A null scalar
            // throws NullReferenceException at ToString, and non-numeric text throws
            // FormatException, after GetScalar has already run the insert.
            sq_rizhi.Id = int.Parse(obj.ToString());
            return sq_rizhi;
        }
        /// <summary>
        /// Runs the same insert from raw values but returns a new model. Both related objects are
        /// looked up by Id before the insert, so these two reads happen even if the insert then
        /// fails. The model keeps whatever those lookups return for an unknown Id.
        /// </summary>
        public Model.Sq_rizhi AddSq_rizhi(string rizhiname, string rizhicontent, int rizhiclick, int rizhifenlei, int cheyou, DateTime rizhidata)
        {
            string sql = "AddSq_rizhi";
            SqlParameter[] parms = 
            {
					new SqlParameter("@rizhiname",rizhiname),
                    new SqlParameter("@rizhicontent",rizhicontent),
                    new SqlParameter("@rizhiclick",rizhiclick),
                    new SqlParameter("@rizhifenlei",rizhifenlei),
                    new SqlParameter("@cheyou",cheyou),
                    new SqlParameter("@rizhidata",rizhidata)
            };
            Model.Sq_rizhi model = new Model.Sq_rizhi();
            Sq_rizhifenleiService ltypesv = new Sq_rizhifenleiService();
            SydaniaUserInfoService writersv = new SydaniaUserInfoService();
            model.Rizhifenlei = ltypesv.GetSq_rizhifenleiById(rizhifenlei);
            model.Cheyou = writersv.GetSydaniaUserInfoById(cheyou);
            model.Rizhiname = rizhiname;
            model.Rizhicontent = rizhicontent;
            model.Rizhiclick = rizhiclick;
            model.Rizhidata = rizhidata;

            object obj = DBHelper.GetScalar(sql, parms);
            model.Id = int.Parse(obj.ToString());
            return model;
        }
        /// <summary>
        /// Sends all seven values, with Id selecting the row, and returns the integer from
        /// DBHelper.ExecuteCommand unchanged. As with the insert, a null Rizhifenlei or Cheyou
        /// throws before the call.
        /// </summary>
        public int UpdateSq_rizhi(Model.Sq_rizhi sq_rizhi)
        {

            string sql = "UpdateSq_rizhi";
            SqlParameter[] parms = 
            {
					new SqlParameter("@id",sq_rizhi.Id),
					new SqlParameter("@rizhiname",sq_rizhi.Rizhiname),
                    new SqlParameter("@rizhicontent",sq_rizhi.Rizhicontent),
                    new SqlParameter("@rizhiclick",sq_rizhi.Rizhiclick),
                    new SqlParameter("@rizhifenlei",sq_rizhi.Rizhifenlei.Id),
                    new SqlParameter("@cheyou",sq_rizhi.Cheyou.Id),
                    new SqlParameter("@rizhidata",sq_rizhi.Rizhidata)
            };

            return DBHelper.ExecuteCommand(sql, parms);
        }
        /// <summary>
        /// Raw-value form of the update. It needs no related lookups because only Ids are sent.
        /// </summary>
        public int UpdateSq_rizhi(int id, string rizhiname, string rizhicontent, int rizhiclick, int rizhifenlei, int cheyou, DateTime rizhidata)
        {

            string sql = "UpdateSq_rizhi";
            SqlParameter[] parms = 
            {
					new SqlParameter("@id",id),
					new SqlParameter("@rizhiname",rizhiname),
                    new SqlParameter("@rizhicontent",rizhicontent),
                    new SqlParameter("@rizhiclick",rizhiclick),
                    new SqlParameter("@rizhifenlei",rizhifenlei),
                    new SqlParameter("@cheyou",cheyou),
                    new SqlParameter("@rizhidata",rizhidata)
            };

            return DBHelper.ExecuteCommand(sql, parms);
        }
        /// <summary>
        /// Removes the row matched by Id and passes through the ExecuteCommand result.
        /// </summary>
        public int DeleteSq_rizhiById(int id)
        {
            string sql = "DeleteSq_rizhiById";
            SqlParameter[] parms = { new SqlParameter("@id", id) };
            return DBHelper.ExecuteCommand(sql, parms);
        }
        public int DeleteSq_rizhiBySq_rizhifenlei(int rizhifenlei)
        {
            string sql = "DeleteSq_rizhiBySq_rizhifenlei";
            SqlParameter[] parms = { 
									new SqlParameter("@rizhifenlei", rizhifenlei)};
            return DBHelper.ExecuteCommand(sql, parms);
        }
        public int DeleteSq_rizhiBySydaniaUserInfo(int cheyou)
        {
            string sql = "DeleteSq_rizhiBySydaniaUserInfo";
            SqlParameter[] parms = { 
									new SqlParameter("@cheyou", cheyou)};
            return DBHelper.ExecuteCommand(sql, parms);
        }
        /// <summary>
        /// 根据id获取单条日志数据，若没有数据则返回null
        /// </summary>
        /// <returns></returns>
        public Model.Sq_rizhi GetSq_rizhiById(int id)
        {
            // Only the first row is mapped if the command returns several. Each column is cast
            // directly, so a DBNull in any mapped column throws InvalidCastException instead of
            // leaving a null field.
            string sql = "GetSq_rizhiById";
            SqlParameter[] parms ={
									new SqlParameter("@id",id)
            };
            System.Data.DataTable dt = DBHelper.GetTable(sql, parms);
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            Model.Sq_rizhi model = new Model.Sq_rizhi();
            Sq_rizhifenleiService ltypesv = new Sq_rizhifenleiService();
            SydaniaUserInfoService writersv = new SydaniaUserInfoService();
            System.Data.DataRow dr = dt.Rows[0];
            // The related objects are resolved through two separate service calls, one for the
            // rizhifenlei value and one for cheyou. A single fetch therefore makes three
            // data-access calls in total.
            model.Rizhifenlei = ltypesv.GetSq_rizhifenleiById((int)dr["rizhifenlei"]);
            model.Cheyou = writersv.GetSydaniaUserInfoById((int)dr["cheyou"]);
            model.Id = (int)dr["id"];
            model.Rizhiname = (string)dr["rizhiname"];
            model.Rizhicontent = (string)dr["rizhicontent"];
            model.Rizhiclick = (int)dr["rizhiclick"];
            model.Rizhidata = (DateTime)dr["rizhidata"];


            return model;

        }

        /// <summary>
        /// 根据Sq_rizhifenlei获取日志数据
        /// 对应一对多
        /// </summary>
        /// <returns></returns>
        public IList<Model.Sq_rizhi> GetSq_rizhiBySq_rizhifenlei(int rizhifenlei)
        {
            // Builds one model per row, in the order the rows come back. An empty table gives an
            // empty list, never null.
            string sql = "GetSq_rizhiBySq_rizhifenlei";
            SqlParameter[] parms = 
            {
					new SqlParameter("@rizhifenlei", rizhifenlei)
            };
            System.Data.DataTable dt = DBHelper.GetTable(sql, parms);
            List<Model.Sq_rizhi> list = new List<Model.Sq_rizhi>();
            // The two helper services are created once and reused for every row, but each row
            // still triggers two lookups. For example, 25 rows mean one query plus 50 related
            // lookups.
            Sq_rizhifenleiService ltypesv = new Sq_rizhifenleiService();
            SydaniaUserInfoService writersv = new SydaniaUserInfoService();
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                Model.Sq_rizhi model = new Model.Sq_rizhi();

                model.Rizhifenlei = ltypesv.GetSq_rizhifenleiById((int)dr["rizhifenlei"]);
                model.Cheyou = writersv.GetSydaniaUserInfoById((int)dr["cheyou"]);
                model.Id = (int)dr["id"];
                model.Rizhiname = (string)dr["rizhiname"];
                model.Rizhicontent = (string)dr["rizhicontent"];
                model.Rizhiclick = (int)dr["rizhiclick"];
                model.Rizhidata = (DateTime)dr["rizhidata"];

                list.Add(model);
            }
            return list;

        }

        /// <summary>
        /// 根据CyhyUserInfo获取日志数据
        /// 对应一对多
        /// </summary>
        /// <returns></returns>
        public IList<Model.Sq_rizhi> GetSq_rizhiBySydaniaUserInfo(int cheyou)
        {
            // Uses the same row mapping as the @rizhifenlei query but filters by the @cheyou
            // value.
            string sql = "GetSq_rizhiBySydaniaUserInfo";
            SqlParameter[] parms = 
            {
					new SqlParameter("@cheyou", cheyou)
            };
            System.Data.DataTable dt = DBHelper.GetTable(sql, parms);
            List<Model.Sq_rizhi> list = new List<Model.Sq_rizhi>();
            Sq_rizhifenleiService ltypesv = new Sq_rizhifenleiService();
            SydaniaUserInfoService writersv = new SydaniaUserInfoService();
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                Model.Sq_rizhi model = new Model.Sq_rizhi();

                model.Rizhifenlei = ltypesv.GetSq_rizhifenleiById((int)dr["rizhifenlei"]);
                model.Cheyou = writersv.GetSydaniaUserInfoById((int)dr["cheyou"]);
                model.Id = (int)dr["id"];
                model.Rizhiname = (string)dr["rizhiname"];
                model.Rizhicontent = (string)dr["rizhicontent"];
                model.Rizhiclick = (int)dr["rizhiclick"];
                model.Rizhidata = (DateTime)dr["rizhidata"];

                list.Add(model);
            }
            return list;

        }
        /// <summary>
        /// 获取所有日志数据，若没有数据返回0条数据的List&lt;Model.Sq_rizhi&gt;
        /// </summary>
        /// <returns></returns>
        public IList<Model.Sq_rizhi> GetSq_rizhis()
        {
            // Reads with no filter, so the number of related lookups grows with the size of the
            // whole table: two per row.
            string sql = "GetSq_rizhis";
            SqlParameter[] parms = { };
            System.Data.DataTable dt = DBHelper.GetTable(sql, parms);
            List<Model.Sq_rizhi> list = new List<Model.Sq_rizhi>();
            Sq_rizhifenleiService ltypesv = new Sq_rizhifenleiService();
            SydaniaUserInfoService writersv = new SydaniaUserInfoService();
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                Model.Sq_rizhi model = new Model.Sq_rizhi();

                model.Rizhifenlei = ltypesv.GetSq_rizhifenleiById((int)dr["rizhifenlei"]);
                model.Cheyou = writersv.GetSydaniaUserInfoById((int)dr["cheyou"]);
                model.Id = (int)dr["id"];
                model.Rizhiname = (string)dr["rizhiname"];
                model.Rizhicontent = (string)dr["rizhicontent"];
                model.Rizhiclick = (int)dr["rizhiclick"];
                model.Rizhidata = (DateTime)dr["rizhidata"];

                list.Add(model);
            }
            return list;


        }
        /// <summary>
        /// 分页获取日志列表
        /// </summary>
        /// <param name="pageIndex">页码 [1...n]</param>
        /// <param name="pageSize">每页行数</param>
        /// <param name="count">总行数</param>
        /// <returns></returns>
        public IList<Model.Sq_rizhi> GetSq_rizhiByPages(int pageIndex, int pageSize, out int count)
        {
            // p3 is an Int32 output parameter with no input value. Its Value is read as the total
            // count after GetTable returns.
            string sql = "GetSq_rizhiByPages";
            SqlParameter p3 = new SqlParameter();
            p3.DbType = DbType.Int32;
            p3.ParameterName = "@count";
            p3.Direction = ParameterDirection.Output;

            // p3 must stay in the third position because count is read through parms[2]. Adding a
            // parameter before it would make count parse a different parameter's value.
            SqlParameter[] parms = { 
                                        new SqlParameter("@pageIndex",pageIndex),
                                        new SqlParameter("@pageSize",pageSize),
        								p3
                                   };
            System.Data.DataTable dt = DBHelper.GetTable(sql, parms);
            List<Model.Sq_rizhi> list = new List<Model.Sq_rizhi>();
            Sq_rizhifenleiService ltypesv = new Sq_rizhifenleiService();
            SydaniaUserInfoService writersv = new SydaniaUserInfoService();
            // Only the rows of the requested page are mapped here, so the lookup cost is two per
            // row on the page, not per row in the table.
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                Model.Sq_rizhi model = new Model.Sq_rizhi();

                model.Rizhifenlei = ltypesv.GetSq_rizhifenleiById((int)dr["rizhifenlei"]);
                model.Cheyou = writersv.GetSydaniaUserInfoById((int)dr["cheyou"]);
                model.Id = (int)dr["id"];
                model.Rizhiname = (string)dr["rizhiname"];
                model.Rizhicontent = (string)dr["rizhicontent"];
                model.Rizhiclick = (int)dr["rizhiclick"];
                model.Rizhidata = (DateTime)dr["rizhidata"];

                list.Add(model);
            }
            // Parsed from text after the rows are mapped, so a Value of 37 gives count 37. A null
            // Value throws NullReferenceException, and DBNull becomes an empty string that makes
            // int.Parse throw FormatException.
            count = int.Parse(parms[2].Value.ToString());
            return list;
        }

        /// <summary>
        /// 获取排序后的日志列表
        /// </summary>
        /// <param name="sq_rizhiFields"></param>
        /// <returns></returns>
        public IList<Model.Sq_rizhi> GetSq_rizhiBySorted(Model.Sq_rizhiFields sq_rizhiFields)
        {
            // The enum is sent as text. ToString gives the member's name, or the number as digits
            // for a value that matches no member, and the command receives that string as
            // @orderField.
            string sql = "GetSq_rizhiBySorted";
            SqlParameter[] parms = { 
									new SqlParameter("@orderField",sq_rizhiFields.ToString())
                                   };
            DataTable dt = DBHelper.GetTable(sql, parms);
            List<Model.Sq_rizhi> list = new List<Model.Sq_rizhi>();
            Sq_rizhifenleiService ltypesv = new Sq_rizhifenleiService();
            SydaniaUserInfoService writersv = new SydaniaUserInfoService();
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                Model.Sq_rizhi model = new Model.Sq_rizhi();

                model.Rizhifenlei = ltypesv.GetSq_rizhifenleiById((int)dr["rizhifenlei"]);
                model.Cheyou = writersv.GetSydaniaUserInfoById((int)dr["cheyou"]);
                model.Id = (int)dr["id"];
                model.Rizhiname = (string)dr["rizhiname"];
                model.Rizhicontent = (string)dr["rizhicontent"];
                model.Rizhiclick = (int)dr["rizhiclick"];
                model.Rizhidata = (DateTime)dr["rizhidata"];

                list.Add(model);
            }
            return list;
        }
        /// <summary>
        /// 获取排序后的日志列表
        /// </summary>
        /// <param name="sq_rizhiFields">排序字段</param>
        /// <param name="sortOrderEnum">排序方式</param>
        /// <returns></returns>
        public IList<Model.Sq_rizhi> GetSq_rizhiBySortedAndOrder(Model.Sq_rizhiFields sq_rizhiFields, Model.SortOrderEnum sortOrderEnum)
        {
            // Both enums are sent as their ToString text: the field goes in @orderField and the
            // direction in @SortOrderEnum. Rows are then mapped as in the other list reads,
            // keeping the order in which they come back.
            string sql = "GetSq_rizhiBySortedAndOrder";
            SqlParameter[] parms = { 
									new SqlParameter("@orderField",sq_rizhiFields.ToString()),		       
                                    new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
                                   };
            DataTable dt = DBHelper.GetTable(sql, parms);
            List<Model.Sq_rizhi> list = new List<Model.Sq_rizhi>();
            Sq_rizhifenleiService ltypesv = new Sq_rizhifenleiService();
            SydaniaUserInfoService writersv = new SydaniaUserInfoService();
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                Model.Sq_rizhi model = new Model.Sq_rizhi();

                model.Rizhifenlei = ltypesv.GetSq_rizhifenleiById((int)dr["rizhifenlei"]);
                model.Cheyou = writersv.GetSydaniaUserInfoById((int)dr["cheyou"]);
                model.Id = (int)dr["id"];
                model.Rizhiname = (string)dr["rizhiname"];
                model.Rizhicontent = (string)dr["rizhicontent"];
                model.Rizhiclick = (int)dr["rizhiclick"];
                model.Rizhidata = (DateTime)dr["rizhidata"];

                list.Add(model);
            }
            return list;

        }

        #endregion ISq_rizhiService 成员
    }
}
