/*
 * Stores and reads voucher-type records, each holding an Id and a VoucherName, through DBHelper
 * with one named database command for each operation. Adds send the name and parse the returned
 * scalar as the new Id. Updates and deletes return DBHelper's count unchanged. Reads turn each
 * DataRow into a Selrolio_voucherTypeInfo directly, with no lookups of related records, so each
 * list costs a single GetTable call.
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
    /// Selrolio_voucherTypeInfo表数据访问
    /// </summary>
   public class Selrolio_voucherTypeInfoService:ISelrolio_voucherTypeInfoService
    {
       /// <summary>
       /// 增加一条Zlgs_voucherTypeInfo数据
       /// </summary>
       /// <param name="selrolio_voucherTypeInfo">
       /// Selrolio_voucherTypeInfo对象实体
       /// </param>
       /// <returns>
       /// 返回对象
       /// </returns>
       public Selrolio_voucherTypeInfo AddSelrolio_voucherTypeInfo(Selrolio_voucherTypeInfo selrolio_voucherTypeInfo) {

           // VoucherName is the only value sent. A null name gives a SqlParameter whose Value is
           // null, which ADO.NET treats as not supplied.
           string sql = @"AddSelrolio_voucherTypeInfo";
           SqlParameter[] para ={new SqlParameter("@voucherName",selrolio_voucherTypeInfo.VoucherName)};
           // The scalar is parsed as the new Id. A null result throws NullReferenceException on
           // ToString, and a non-numeric one throws FormatException in int.Parse.
           object obj = DBHelper.GetScalar(sql, para);
           // The caller's own instance receives the Id and is returned, so the object passed in
           // carries the Id afterwards.
           selrolio_voucherTypeInfo.Id = int.Parse(obj.ToString());
           return selrolio_voucherTypeInfo;
       }


       /// <summary>
       /// 函数重载增加一条Zlgs_voucherTypeInfo数据
       /// </summary>
       /// selrolio_voucherTypeInfo中除Id以外字段的值
       /// <returns>
       /// 返回对象
       /// </returns>
       public Selrolio_voucherTypeInfo AddSelrolio_voucherTypeInfo(string voucherName)
       {

           string sql = @"AddSelrolio_voucherTypeInfo";
           SqlParameter[] para = { new SqlParameter("@voucherName", voucherName) };
           // A fresh model is built from the name alone; it holds no Id until the scalar below is
           // parsed.
           var selrolio_voucherTypeInfo = new Selrolio_voucherTypeInfo();
           selrolio_voucherTypeInfo.VoucherName = voucherName;
           object obj = DBHelper.GetScalar(sql, para);
           selrolio_voucherTypeInfo.Id = int.Parse(obj.ToString());
           return selrolio_voucherTypeInfo;
       }


       /// <summary>
       /// 更新一条Zlgs_voucherTypeInfo数据
       /// </summary>
       ///  <param name="selrolio_voucherTypeInfo">
       /// Selrolio_voucherTypeInfo对象实体
       /// </param>
       /// <returns>负整数代表失败</returns>
       public int UpdateSelrolio_voucherTypeInfo(Selrolio_voucherTypeInfo selrolio_voucherTypeInfo) {
            string sql = @"UpdateSelrolio_voucherTypeInfo";
            // @id selects the row, and voucherName is the only other value sent.
            SqlParameter[] para ={
                                   new SqlParameter("@id",selrolio_voucherTypeInfo.Id),
                                   new SqlParameter("@voucherName",selrolio_voucherTypeInfo.VoucherName)};
            int count = DBHelper.ExecuteCommand(sql, para);
            return count;
        }


       /// <summary>
       /// 函数重载更新一条Zlgs_voucherTypeInfo数据
       /// </summary>
       ///  <param name="id">
       /// Id
       /// </param>
       /// <param name="voucherName">
       /// VoucherName
       /// </param>
       /// <returns>负整数代表失败</returns>
       public int UpdateSelrolio_voucherTypeInfo(int id, string voucherName)
       {
           // Same routine and parameters as the entity overload, taken as plain values.
           string sql = @"UpdateSelrolio_voucherTypeInfo";
           SqlParameter[] para ={
                                   new SqlParameter("@id",id),
                                   new SqlParameter("@voucherName",voucherName)};
           int count = DBHelper.ExecuteCommand(sql, para);
           return count;
       }

       /// <summary>
       /// 根据Id删除Zlgs_voucherTypeInfo数据
       /// </summary>
       /// <param name="id">
       /// Id
       /// </param>
       /// <returns>负整数代表失败</returns>
       public int DeleteSelrolio_voucherTypeInfoById(int id) {
           // Only the Id is sent; the count is returned as ExecuteCommand gives it.
           string sql = @"DeleteSelrolio_voucherTypeInfoById";
           SqlParameter[] para ={
                                   new SqlParameter("@id",id)};
           int count = DBHelper.ExecuteCommand(sql, para);
           return count;
       }


       /// <summary>
       /// 根据Id查询Zlgs_voucherTypeInfo数据
       /// </summary>
       /// <param name="id">
       /// Id
       /// </param>
       /// <returns>Selrolio_voucherTypeInfo对象实体</returns>
       public Selrolio_voucherTypeInfo GetSelrolio_voucherTypeInfoById(int id) {
            string sql = @"GetSelrolio_voucherTypeInfoById";
            SqlParameter[] para ={
                                   new SqlParameter("@id",id)};
           DataTable dt=DBHelper.GetTable(sql, para);
           // No matching row returns null, so callers must check for null before use.
           if (dt.Rows.Count == 0)
           {
               return null;
           }
           var selrolio_voucherTypeInfo = new Selrolio_voucherTypeInfo();
               // Only the first row is read. A DBNull voucherName throws InvalidCastException on
               // the string cast.
               DataRow dr = dt.Rows[0];
                       selrolio_voucherTypeInfo.Id=(int)dr["id"];
                       selrolio_voucherTypeInfo.VoucherName=(string)dr["voucherName"];
               return selrolio_voucherTypeInfo;
        }



       /// <summary>
       /// 查询所有Zlgs_voucherTypeInfo数据
       /// </summary>
       /// <returns>Selrolio_voucherTypeInfo对象实体IList列表</returns>
       public IList<Selrolio_voucherTypeInfo> GetSelrolio_voucherTypeInfos() {
            string sql = @"GetSelrolio_voucherTypeInfos";
            // The routine takes no arguments, so an empty parameter array is passed.
            SqlParameter[] para ={};
           DataTable dt=DBHelper.GetTable(sql, para);
           IList<Selrolio_voucherTypeInfo> selrolio_voucherTypeInfos = new List<Selrolio_voucherTypeInfo>();
           
           // An empty table gives an empty list, never null, and rows keep the table's order.
           foreach(DataRow dr in dt.Rows)
               {
                   var selrolio_voucherTypeInfo= new Selrolio_voucherTypeInfo();
                       selrolio_voucherTypeInfo.Id=(int)dr["id"];
                       selrolio_voucherTypeInfo.VoucherName=(string)dr["voucherName"];
               selrolio_voucherTypeInfos.Add(selrolio_voucherTypeInfo);
               }
            return selrolio_voucherTypeInfos;
        }

        /// <summary>
       /// 分页查询Zlgs_voucherTypeInfo数据
       /// </summary>
       /// <param name="pageIndex">
       /// 页码索引
       /// </param>
       /// <param name="pageSize">
       /// 页容量大小
       /// </param>
       /// <returns>Selrolio_voucherTypeInfo对象实体IList列表</returns>
       public IList<Selrolio_voucherTypeInfo> GetSelrolio_voucherTypeInfoByPages(int pageIndex, int pageSize, out int count)
       {
           string sql = @"GetSelrolio_voucherTypeInfoByPages";
           // @count is an output-only Int32 parameter. The database call fills it, and it is read
           // after GetTable returns.
           SqlParameter outp = new SqlParameter();
           outp.DbType = DbType.Int32;
           outp.ParameterName = "@count";
           outp.Direction = ParameterDirection.Output; 
           SqlParameter[] para = {new SqlParameter("@pageIndex",pageIndex),
                                     new SqlParameter("@pageSize",pageSize),
                                     outp};
           // pageIndex and pageSize are sent as given, so their base and bounds are set by the
           // database routine.
           DataTable dt = DBHelper.GetTable(sql, para);           
           IList<Selrolio_voucherTypeInfo> selrolio_voucherTypeInfos = new List<Selrolio_voucherTypeInfo>();

           foreach (DataRow dr in dt.Rows)
           {
               var selrolio_voucherTypeInfo = new Selrolio_voucherTypeInfo();
               selrolio_voucherTypeInfo.Id = (int)dr["id"];
               selrolio_voucherTypeInfo.VoucherName = (string)dr["voucherName"];
               selrolio_voucherTypeInfos.Add(selrolio_voucherTypeInfo);
           }

           // para[2] refers to outp only because of its position in the array. If the routine
           // leaves it without a number, ToString or int.Parse throws.
           count = int.Parse(para[2].Value.ToString());
           
           return selrolio_voucherTypeInfos;
       }

       /// <summary>
       /// 根据排序查询数据
       /// </summary>
       /// <param name="selrolio_voucherTypeInfoFields">
       /// 排序模糊查询选项
       /// </param>
       /// <returns>Selrolio_voucherTypeInfo对象实体IList列表</returns>
       public IList<Selrolio_voucherTypeInfo> GetSelrolio_voucherTypeInfoBySorted(Selrolio_voucherTypeInfoFields selrolio_voucherTypeInfoFields) {
           string sql = @"GetSelrolio_voucherTypeInfoBySorted";
           // The field enum is sent by member name through ToString(), so renaming a member
           // changes the value @orderField receives.
           SqlParameter[] para ={new SqlParameter("@orderField",selrolio_voucherTypeInfoFields.ToString())};
           DataTable dt=DBHelper.GetTable(sql, para);
           IList<Selrolio_voucherTypeInfo> selrolio_voucherTypeInfos = new List<Selrolio_voucherTypeInfo>();
           
           foreach(DataRow dr in dt.Rows)
               {
                   var selrolio_voucherTypeInfo= new Selrolio_voucherTypeInfo();
                       selrolio_voucherTypeInfo.Id=(int)dr["id"];
                       selrolio_voucherTypeInfo.VoucherName=(string)dr["voucherName"];
               selrolio_voucherTypeInfos.Add(selrolio_voucherTypeInfo);
               }
            return selrolio_voucherTypeInfos;
        }

       /// <summary>
       /// 根据排序顺序和排序查询数据
       /// </summary>
       /// <param name="selrolio_voucherTypeInfoFields">
       /// 排序模糊查询选项
       /// </param>
       /// <param name="sortOrderEnum">
       /// 排序顺序枚举
       /// </param>
       /// <returns>Selrolio_voucherTypeInfo对象实体IList列表</returns>
       public IList<Selrolio_voucherTypeInfo> GetSelrolio_voucherTypeInfoBySortedAndOrder(Selrolio_voucherTypeInfoFields selrolio_voucherTypeInfoFields, SortOrderEnum sortOrderEnum)
       {
           string sql = @"GetSelrolio_voucherTypeInfoBySortedAndOrder";
           // Both enums are sent as member-name strings; the second parameter is named
           // @SortOrderEnum.
           SqlParameter[] para ={new SqlParameter("@orderField",selrolio_voucherTypeInfoFields.ToString()),
                                     new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())};
           DataTable dt = DBHelper.GetTable(sql, para);
           IList<Selrolio_voucherTypeInfo> selrolio_voucherTypeInfos = new List<Selrolio_voucherTypeInfo>();

           // Results keep the order the routine returns, with the same direct Id and VoucherName
           // casts as the other readers.
           foreach (DataRow dr in dt.Rows)
           {
               var selrolio_voucherTypeInfo = new Selrolio_voucherTypeInfo();
               selrolio_voucherTypeInfo.Id = (int)dr["id"];
               selrolio_voucherTypeInfo.VoucherName = (string)dr["voucherName"];
               selrolio_voucherTypeInfos.Add(selrolio_voucherTypeInfo);
           }
           return selrolio_voucherTypeInfos;
       }

    }
}
