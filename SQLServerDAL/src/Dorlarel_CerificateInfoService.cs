/*
 * Maps certificate records tied to an insured person between the database and the
 * Dorlarel_CerificateInfo model. Every read and write goes through DBHelper with a command name
 * and a SqlParameter array: writes use ExecuteCommand, and reads use GetTable. Each read turns
 * table rows into model objects with the same column-by-column copy. The linked person is not
 * built from the certificate row itself. Only the stored dorlarel id is taken, and a
 * Dorlarel_UserInfoService lookup loads the full person, so each returned certificate costs one
 * more lookup. No state is kept between calls; each method builds its own parameters and service
 * instances.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using IDAL;
using Model;

namespace SQLServerDAL
{
    /// <summary>
    /// 数据访问类：Dorlarel_CerificateInfoService
    /// </summary>
    public class Dorlarel_CerificateInfoService : IDorlarel_CerificateInfoService
    {

        #region Model
            #region 添加

        ///<summary>
        /// 向数据库中添加一条新记录
        /// </summary>
        /// <param name="dorlarel_CerificateInfo">数据模型hyrc_CerificateInfo</param>
        /// <returns>返回添加的Hyrc_CerificateInfo对象</returns>
       public Dorlarel_CerificateInfo AddDorlarel_CerificateInfo(Dorlarel_CerificateInfo dorlarel_CerificateInfo)
        {
            // Both Add overloads send the same four parameters, including @id, so the caller
            // supplies the key instead of receiving one back from the database.
            string procedure = "AddDorlarel_CerificateInfo";
            // Dorlarel must be set on the model before the call, because its Id is read here; a
            // null Dorlarel throws NullReferenceException before anything reaches the database.
            SqlParameter[] paramArray = new SqlParameter[]{
				new SqlParameter("@id",dorlarel_CerificateInfo.Id),
				new SqlParameter("@dorlarel",dorlarel_CerificateInfo.Dorlarel.Id),
				new SqlParameter("@dorlarelImg",dorlarel_CerificateInfo.DorlarelImg),
				new SqlParameter("@cerificateName",dorlarel_CerificateInfo.CerificateName)};

                // The value returned by ExecuteCommand is discarded, so the caller cannot tell
                // from this method's result whether a row was written.
                DBHelper.ExecuteCommand(procedure, paramArray);
           
            // Returns the very object that was passed in, with no field refreshed from the
            // database.
            return dorlarel_CerificateInfo;
        }




        ///<summary>
        /// 向数据库中添加一条新记录
        /// </summary>
        /// <param name="id">Id</param>
        /// <param name="dorlarel">字段描述：设保人ID</param>
        /// <param name="dorlarelImg">字段描述：保险照片</param>
        /// <param name="cerificateName">字段描述：卷宗名称</param>
        /// <returns>返回添加的Hyrc_CerificateInfo对象</returns>
       public Dorlarel_CerificateInfo AddDorlarel_CerificateInfo(int id, int dorlarel, string dorlarelImg, string cerificateName)
       {
           // Same command and parameter names as the model overload, but the raw arguments go
           // straight into the parameters, and a model is built separately only to serve as the
           // return value.
           string procedure = "AddDorlarel_CerificateInfo";
           SqlParameter[] paramArray = new SqlParameter[]{
				new SqlParameter("@id",id),
				new SqlParameter("@dorlarel",dorlarel),
				new SqlParameter("@dorlarelImg",dorlarelImg),
				new SqlParameter("@cerificateName",cerificateName)};
           Dorlarel_CerificateInfo dorlarel_CerificateInfo = new Dorlarel_CerificateInfo(); 
                                // The linked person is loaded before the insert, so an id with no
                                // matching person still inserts while Dorlarel holds whatever the
                                // lookup returns for a missing row.
                                dorlarel_CerificateInfo.Dorlarel=new Dorlarel_UserInfoService().GetDorlarel_UserInfoById(dorlarel);
                                 // The remaining fields are copied from the arguments unchanged,
                                 // so the returned object mirrors what was sent rather than what
                                 // was stored.
                                 dorlarel_CerificateInfo.Id=id;
                                 dorlarel_CerificateInfo.DorlarelImg=dorlarelImg;
                                 dorlarel_CerificateInfo.CerificateName=cerificateName;
                // The insert runs only after the person lookup above has finished, so if that
                // lookup throws, no insert is attempted.
                DBHelper.ExecuteCommand(procedure, paramArray);
         
            return dorlarel_CerificateInfo;
        }
        #endregion 
        #region 更新

        ///<summary>
        /// 更新数据库中的信息
        /// </summary>
        /// <param name="dorlarel_CerificateInfo">数据模型hyrc_CerificateInfo</param>
        /// <returns>返回更新的记录数</returns>
        public int UpdateDorlarel_CerificateInfo(Dorlarel_CerificateInfo dorlarel_CerificateInfo)
        {
            // Uses the same four parameters as the Add overloads; Dorlarel.Id is read here, so
            // Dorlarel must not be null.
            string procedure = "UpdateDorlarel_CerificateInfo";
            SqlParameter[] paramArray = new SqlParameter[]{
				new SqlParameter("@id",dorlarel_CerificateInfo.Id),
				new SqlParameter("@dorlarel",dorlarel_CerificateInfo.Dorlarel.Id),
				new SqlParameter("@dorlarelImg",dorlarel_CerificateInfo.DorlarelImg),
				new SqlParameter("@cerificateName",dorlarel_CerificateInfo.CerificateName)};
            // The count from ExecuteCommand is passed back unchanged; the summary describes it as
            // the number of records updated.
            int count = DBHelper.ExecuteCommand(procedure, paramArray);
            return count;
        }




        ///<summary>
        /// 更新数据库中的信息
        /// </summary>
        /// <param name="id">Id</param>
        /// <param name="dorlarel">字段描述：设保人ID</param>
        /// <param name="dorlarelImg">字段描述：保险照片</param>
        /// <param name="cerificateName">字段描述：卷宗名称</param>
        /// <returns>返回更新的记录数</returns>
       public int UpdateDorlarel_CerificateInfo(int id, int dorlarel, string dorlarelImg, string cerificateName)
       {
           // Takes only the raw ids and values, so it updates a certificate without building a
           // model and without loading the linked person.
           string procedure = "UpdateDorlarel_CerificateInfo";
           SqlParameter[] paramArray = new SqlParameter[]{
				new SqlParameter("@id",id),       
				new SqlParameter("@dorlarel",dorlarel),
				new SqlParameter("@dorlarelImg",dorlarelImg),
				new SqlParameter("@cerificateName",cerificateName)};
           int count = DBHelper.ExecuteCommand(procedure, paramArray);
           return count;
       }
       #endregion

       #region 删除
        ///<summary>
        /// 根据主键删除数据库中的信息
        /// </summary>
        /// <param name="id">Id</param>
        /// <returns>返回删除的记录数</returns>
       public int DeleteDorlarel_CerificateInfoById(int id)
       {
           // Only the primary key is sent, and the reported count is returned as-is.
           string procedure = "DeleteDorlarel_CerificateInfoById";
           SqlParameter[] paramArray = new SqlParameter[]{
				new SqlParameter("@id",id)};
           int count = DBHelper.ExecuteCommand(procedure, paramArray);
           return count;
       }


        ///<summary>
        /// 根据外键删除数据库中的信息
        /// </summary>
        /// <param name="dorlarel">字段描述：设保人ID</param>
        /// <returns>返回删除的记录数</returns>
       public int DeleteDorlarel_CerificateInfoByDorlarel_UserInfo(int dorlarel)
       {
           // Keyed on the person id rather than the certificate id, so a single call can remove
           // every certificate of that person, and the returned count may exceed one.
           string procedure = "DeleteDorlarel_CerificateInfoByDorlarel_UserInfo";
           SqlParameter[] paramArray = new SqlParameter[]{
				new SqlParameter("@dorlarel",dorlarel)};
           int count = DBHelper.ExecuteCommand(procedure, paramArray);
           return count;
       }
        #endregion 
        #region 查询Model

        ///<summary>
        /// 根据主键得到一条记录实体
        /// </summary>
        /// <param name="id">Id</param>
        /// <returns>返回Hyrc_CerificateInfo对象</returns>
       public Dorlarel_CerificateInfo GetDorlarel_CerificateInfoById(int id)
       {
           string procedure = "GetDorlarel_CerificateInfoById";
           SqlParameter[] paramArray = new SqlParameter[]{
				new SqlParameter("@id",id)};
           DataTable dt = DBHelper.GetTable(procedure, paramArray);
           // An empty table is treated as "no such record", and the caller receives null instead
           // of an exception.
           if (dt.Rows.Count == 0)
           {
               return null;
           }
           else
           {
               Dorlarel_CerificateInfo dorlarel_CerificateInfo = new Dorlarel_CerificateInfo();
                    // Only row 0 is read. The person comes from a new Dorlarel_UserInfoService
                    // call made with the stored dorlarel id, which is cast to int first.
                    dorlarel_CerificateInfo.Dorlarel=new Dorlarel_UserInfoService().GetDorlarel_UserInfoById((int)dt.Rows[0]["dorlarel"]);
                                dorlarel_CerificateInfo.Id = (int)dt.Rows[0]["id"];
                                // These direct casts need non-null columns: a database NULL
                                // arrives in a DataTable as DBNull.Value, and casting that to
                                // string or int throws InvalidCastException.
                                dorlarel_CerificateInfo.DorlarelImg = (string)dt.Rows[0]["dorlarelImg"];
                                dorlarel_CerificateInfo.CerificateName = (string)dt.Rows[0]["cerificateName"];

               return dorlarel_CerificateInfo;
           }

       }



        ///<summary>
        /// 根据外键得到一个数据列表
        /// </summary>
        /// <param name="dorlarel">字段描述：设保人ID</param>
        /// <returns>数据列表IList<Dorlarel_CerificateInfo></returns>
       public IList<Dorlarel_CerificateInfo> GetDorlarel_CerificateInfoByDorlarel_UserInfo(int dorlarel)
       {
           string procedure = "GetDorlarel_CerificateInfoByDorlarel_UserInfo";
           SqlParameter[] paramArray = new SqlParameter[]{
				new SqlParameter("@dorlarel",dorlarel)};
           DataTable dt = DBHelper.GetTable(procedure, paramArray);
           List<Dorlarel_CerificateInfo> dorlarel_CerificateInfos = new List<Dorlarel_CerificateInfo>();
           // One person service is created before the loop and reused for every row, whereas
           // GetDorlarel_CerificateInfoById creates its own per call.
           Dorlarel_UserInfoService IDorlarel_UserInfoDAL = new Dorlarel_UserInfoService();
           // An empty table yields an empty list, never null, so callers can iterate without a
           // null check.
           foreach (DataRow dr in dt.Rows)
           {
               Dorlarel_CerificateInfo dorlarel_CerificateInfo = new Dorlarel_CerificateInfo();
                // One person lookup runs per row, so 10 certificates belonging to the same person
                // lead to 10 identical lookups with the same id.
                dorlarel_CerificateInfo.Dorlarel=IDorlarel_UserInfoDAL.GetDorlarel_UserInfoById((int)dr["dorlarel"]);
                               dorlarel_CerificateInfo.Id = (int)dr["id"];
                                dorlarel_CerificateInfo.DorlarelImg = (string)dr["dorlarelImg"];
                                dorlarel_CerificateInfo.CerificateName = (string)dr["cerificateName"];

               dorlarel_CerificateInfos.Add(dorlarel_CerificateInfo);
           }

           return dorlarel_CerificateInfos;
       }




        ///<summary>
        /// 得到全部的数据列表
        /// </summary>
        /// <returns>数据列表IList<Dorlarel_CerificateInfo></returns>
       public IList<Dorlarel_CerificateInfo> GetDorlarel_CerificateInfos()
       {
           string procedure = "GetDorlarel_CerificateInfos";
           // An empty array is sent, because this command takes no parameters and returns the
           // whole set.
           SqlParameter[] paramArray = new SqlParameter[] { };
           DataTable dt = DBHelper.GetTable(procedure, paramArray);
           List<Dorlarel_CerificateInfo> dorlarel_CerificateInfos = new List<Dorlarel_CerificateInfo>();
           Dorlarel_UserInfoService IDorlarel_UserInfoDAL = new Dorlarel_UserInfoService();
           // Same row-to-model mapping as the other list readers; a change to the column mapping
           // has to be repeated in each of them.
           foreach (DataRow dr in dt.Rows)
           {
               Dorlarel_CerificateInfo dorlarel_CerificateInfo = new Dorlarel_CerificateInfo();
                dorlarel_CerificateInfo.Dorlarel=IDorlarel_UserInfoDAL.GetDorlarel_UserInfoById((int)dr["dorlarel"]);
                               dorlarel_CerificateInfo.Id = (int)dr["id"];
                                dorlarel_CerificateInfo.DorlarelImg = (string)dr["dorlarelImg"];
                                dorlarel_CerificateInfo.CerificateName = (string)dr["cerificateName"];

               dorlarel_CerificateInfos.Add(dorlarel_CerificateInfo);
           }

           return dorlarel_CerificateInfos;
       }



        ///<summary>
        /// 分页得到数据列表
        /// </summary>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">每页记录数</param>
        /// <param name="count">总记录数</param>
        /// <returns>数据列表IList<Dorlarel_CerificateInfo></returns>
       public IList<Dorlarel_CerificateInfo> GetDorlarel_CerificateInfoByPages(int pageIndex, int pageSize, out  int count)
       {
           string procedure = "GetDorlarel_CerificateInfoByPages";
           // The total count comes back through an Int32 output parameter, separate from the page
           // rows returned in the table.
           SqlParameter countParam = new SqlParameter();
           countParam.DbType = DbType.Int32;
           countParam.ParameterName = "@count";
           countParam.Direction = ParameterDirection.Output;
           // countParam sits at index 2 of this array, and the count read below depends on that
           // position; reordering the array would read a different parameter.
           SqlParameter[] paramArray = new SqlParameter[]{
				new SqlParameter("@pageIndex",pageIndex),
				new SqlParameter("@pageSize",pageSize),countParam};
           DataTable dt = DBHelper.GetTable(procedure, paramArray);
           List<Dorlarel_CerificateInfo> dorlarel_CerificateInfos = new List<Dorlarel_CerificateInfo>();
                  Dorlarel_UserInfoService IDorlarel_UserInfoDAL = new Dorlarel_UserInfoService();
                  foreach (DataRow dr in dt.Rows)
                  {
               Dorlarel_CerificateInfo dorlarel_CerificateInfo = new Dorlarel_CerificateInfo();
                    dorlarel_CerificateInfo.Dorlarel=IDorlarel_UserInfoDAL.GetDorlarel_UserInfoById((int)dr["dorlarel"]);
                                dorlarel_CerificateInfo.Id = (int)dr["id"];
                                dorlarel_CerificateInfo.DorlarelImg = (string)dr["dorlarelImg"];
                                dorlarel_CerificateInfo.CerificateName = (string)dr["cerificateName"];

               dorlarel_CerificateInfos.Add(dorlarel_CerificateInfo);
           }
           // Read only after GetTable, because the output value is filled in once the command has
           // run, and @count must be set by then for the parse to succeed. For example, with
           // pageSize 10 and 35 records in total, at most 10 rows are mapped into the list while
           // count reports 35.
           count = int.Parse(paramArray[2].Value.ToString());
           return dorlarel_CerificateInfos;
       }




        ///<summary>
        /// 按照某种排序规则得到数据列表
        /// </summary>
        /// <param name="dorlarel_CerificateInfoFields">Dorlarel_CerificateInfoFields枚举类型</param>
        /// <returns>数据列表IList<Dorlarel_CerificateInfo></returns>
       public IList<Dorlarel_CerificateInfo> GetDorlarel_CerificateInfoBySorted(Dorlarel_CerificateInfoFields dorlarel_CerificateInfoFields)
       {
           string procedure = "GetDorlarel_CerificateInfoBySorted";
           SqlParameter[] paramArray = new SqlParameter[] {
			new SqlParameter("@orderField",dorlarel_CerificateInfoFields.ToString())};
           DataTable dt = DBHelper.GetTable(procedure, paramArray);
           List<Dorlarel_CerificateInfo> dorlarel_CerificateInfos = new List<Dorlarel_CerificateInfo>();
                  Dorlarel_UserInfoService IDorlarel_UserInfoDAL = new Dorlarel_UserInfoService();
                  foreach (DataRow dr in dt.Rows)
                  {
               Dorlarel_CerificateInfo dorlarel_CerificateInfo = new Dorlarel_CerificateInfo();
                    dorlarel_CerificateInfo.Dorlarel=IDorlarel_UserInfoDAL.GetDorlarel_UserInfoById((int)dr["dorlarel"]);
                                dorlarel_CerificateInfo.Id = (int)dr["id"];
                                dorlarel_CerificateInfo.DorlarelImg = (string)dr["dorlarelImg"];
                                dorlarel_CerificateInfo.CerificateName = (string)dr["cerificateName"];

               dorlarel_CerificateInfos.Add(dorlarel_CerificateInfo);
           }

           return dorlarel_CerificateInfos;
       }




        ///<summary>
        /// 按照某种排序规则并升序或降序得到数据列表
        /// </summary>
        /// <param name="dorlarel_CerificateInfoFields">Dorlarel_CerificateInfoFields枚举类型</param>
        /// <param name="sortOrderEnum">SortOrderEnum枚举类型</param>
        /// <returns>数据列表IList<Dorlarel_CerificateInfo></returns>
       public IList<Dorlarel_CerificateInfo> GetDorlarel_CerificateInfoBySortedAndOrder(Dorlarel_CerificateInfoFields dorlarel_CerificateInfoFields, SortOrderEnum sortOrderEnum)
       {
           string procedure = "GetDorlarel_CerificateInfoBySortedAndOrder";
           SqlParameter[] paramArray = new SqlParameter[] {
			new SqlParameter("@orderField",dorlarel_CerificateInfoFields.ToString()),
			new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())};
           DataTable dt = DBHelper.GetTable(procedure, paramArray);
           List<Dorlarel_CerificateInfo> dorlarel_CerificateInfos = new List<Dorlarel_CerificateInfo>();
                  Dorlarel_UserInfoService IDorlarel_UserInfoDAL = new Dorlarel_UserInfoService();
                  foreach (DataRow dr in dt.Rows)
                  {
               Dorlarel_CerificateInfo dorlarel_CerificateInfo = new Dorlarel_CerificateInfo();
                    // Rows are added to the list in the order the table returns them, so the
                    // ordering produced by the command carries over to the caller.
                    dorlarel_CerificateInfo.Dorlarel=IDorlarel_UserInfoDAL.GetDorlarel_UserInfoById((int)dr["dorlarel"]);
                                dorlarel_CerificateInfo.Id = (int)dr["id"];
                                dorlarel_CerificateInfo.DorlarelImg = (string)dr["dorlarelImg"];
                                dorlarel_CerificateInfo.CerificateName = (string)dr["cerificateName"];

               dorlarel_CerificateInfos.Add(dorlarel_CerificateInfo);
           }

           return dorlarel_CerificateInfos;
       }

        #endregion



        #endregion
    }
}
