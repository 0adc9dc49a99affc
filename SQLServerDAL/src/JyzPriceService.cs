/*
 * Stores and reads JyzPrice records, each an Id plus five decimal prices, by passing a command
 * name and a SqlParameter array to DBHelper for every operation. Adding takes the command's scalar
 * result as the new Id. Updating and deleting pass back DBHelper's affected-row count. Reads turn
 * DataTable rows into JyzPrice objects by casting id to int and the five price columns to decimal.
 * No other service is called and nothing is shared between calls, so each method runs exactly one
 * DBHelper command.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using IDAL;
using Model;
using System.Collections.Generic;
using System.Collections;

namespace SQLServerDAL
{
    /// <summary>
    /// JyzPrice数据访问层
    /// </summary>
    public class JyzPriceService : IJyzPriceService
    {

        #region 添加

        /// <summary>
        /// 添加
        /// </summary>
        /// <returns>返回JyzPrice实例</returns>
        public JyzPrice AddJyzPrice(JyzPrice jyzPrice)
        {
            // All five prices are passed by name, and Id is left out because the scalar returned
            // below supplies it.
            string sqlName = "AddJyzPrice";
            SqlParameter[] parameters = { 
                new SqlParameter("@ninetyPrice",jyzPrice.NinetyPrice),
                new SqlParameter("@ninetyThreePrice",jyzPrice.NinetyThreePrice),
                new SqlParameter("@ninetySevenPrice",jyzPrice.NinetySevenPrice),
                new SqlParameter("@dieselPrice",jyzPrice.DieselPrice),
                new SqlParameter("@naturalPrice",jyzPrice.NaturalPrice)  
                };
            // Only the single value from GetScalar is used from the insert.
            object val = DBHelper.GetScalar(sqlName, parameters);
            // The value is converted through ToString and int.Parse, so 7 becomes Id 7. A null
            // result throws NullReferenceException, and text such as "7.5" throws FormatException.
            jyzPrice.Id = int.Parse(val.ToString());
            // The caller's own object is returned with its Id set.
            return jyzPrice;
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <returns>返回JyzPrice实例</returns>
        public JyzPrice AddJyzPrice(decimal ninetyPrice, decimal ninetyThreePrice, decimal ninetySevenPrice, decimal dieselPrice, decimal naturalPrice)
        {
            // This overload takes the five prices as separate arguments and runs the same command
            // as the object overload.
            string sqlName = "AddJyzPrice";
            SqlParameter[] parameters = { 
                new SqlParameter("@ninetyPrice",ninetyPrice),
                new SqlParameter("@ninetyThreePrice",ninetyThreePrice),
                new SqlParameter("@ninetySevenPrice",ninetySevenPrice),
                new SqlParameter("@dieselPrice",dieselPrice),
                new SqlParameter("@naturalPrice",naturalPrice)  
                };
            // The object is built from the arguments before the insert. If GetScalar throws, this
            // new object is dropped and nothing is returned.
            JyzPrice jyzPrice = new JyzPrice();
            jyzPrice.NinetyPrice = ninetyPrice;
            jyzPrice.NinetyThreePrice = ninetyThreePrice;
            jyzPrice.NinetySevenPrice = ninetySevenPrice;
            jyzPrice.DieselPrice = dieselPrice;
            jyzPrice.NaturalPrice = naturalPrice;
            object val = DBHelper.GetScalar(sqlName, parameters);
            // The parse works the same way as in the object overload.
            jyzPrice.Id = int.Parse(val.ToString());
            return jyzPrice;
        }

        #endregion

        #region 修改

        /// <summary>
        /// 修改
        /// </summary>
        /// <returns>返回受影响行数</returns>
        public int UpdateJyzPrice(JyzPrice jyzPrice)
        {

            string sqlName = "UpdateJyzPrice";
            // @id selects the row, and all five price columns are replaced with the object's
            // values, so a price never set on the object keeps the decimal default of 0m and is
            // written as 0.
            SqlParameter[] parameters = { 
                new SqlParameter("@id",jyzPrice.Id),
                new SqlParameter("@ninetyPrice",jyzPrice.NinetyPrice),
                new SqlParameter("@ninetyThreePrice",jyzPrice.NinetyThreePrice),
                new SqlParameter("@ninetySevenPrice",jyzPrice.NinetySevenPrice),
                new SqlParameter("@dieselPrice",jyzPrice.DieselPrice),
                new SqlParameter("@naturalPrice",jyzPrice.NaturalPrice)  
                };

            // The affected-row count from ExecuteCommand is returned unchanged.
            return DBHelper.ExecuteCommand(sqlName, parameters);
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <returns>返回受影响行数</returns>
        public int UpdateJyzPrice(int id, decimal ninetyPrice, decimal ninetyThreePrice, decimal ninetySevenPrice, decimal dieselPrice, decimal naturalPrice)
        {

            // Same command as the object overload, with the key and prices passed separately.
            string sqlName = "UpdateJyzPrice";
            SqlParameter[] parameters = { 
                new SqlParameter("@id",id),
                new SqlParameter("@ninetyPrice",ninetyPrice),
                new SqlParameter("@ninetyThreePrice",ninetyThreePrice),
                new SqlParameter("@ninetySevenPrice",ninetySevenPrice),
                new SqlParameter("@dieselPrice",dieselPrice),
                new SqlParameter("@naturalPrice",naturalPrice)  
                };

            // DBHelper's count is passed straight back.
            return DBHelper.ExecuteCommand(sqlName, parameters);
        }

        #endregion

        #region 删除

        /// <summary>
        /// 删除
        /// </summary>
        /// <returns>返回受影响行数</returns>
        public int DeleteJyzPriceById(int id)
        {

            // Deletes by key, and DBHelper's affected-row count is the result.
            string sqlName = "DeleteJyzPriceById";
            SqlParameter[] parameters = { 
                new SqlParameter("@id",id)  
                };

            return DBHelper.ExecuteCommand(sqlName, parameters);
        }

        #endregion

        #region 获取

        /// <summary>
        /// 获取单个实体
        /// </summary>
        /// <returns>返回JyzPrice实例</returns>
        public JyzPrice GetJyzPriceById(int id)
        {

            string sqlName = "GetJyzPriceById";
            SqlParameter[] parameters = { 
                new SqlParameter("@id",id)  
                };

            // GetTable fills a complete DataTable before any mapping starts.
            DataTable dt = DBHelper.GetTable(sqlName, parameters);
            // An id with no row returns null, so callers must check the result before use.
            if (dt.Rows.Count == 0)
            {
                return null;
            }

            JyzPrice jyzPrice = new JyzPrice();
            // Only the first row is mapped, and any extra rows are ignored.
            DataRow row = dt.Rows[0];

            jyzPrice.Id = (int)row["id"];
            // A (decimal) cast unboxes and needs a boxed decimal. A DBNull or a double in a price
            // column throws InvalidCastException.
            jyzPrice.NinetyPrice = (decimal)row["ninetyPrice"];
            jyzPrice.NinetyThreePrice = (decimal)row["ninetyThreePrice"];
            jyzPrice.NinetySevenPrice = (decimal)row["ninetySevenPrice"];
            jyzPrice.DieselPrice = (decimal)row["dieselPrice"];
            jyzPrice.NaturalPrice = (decimal)row["naturalPrice"];

            return jyzPrice;
        }

        /// <summary>
        /// 获取所有实体
        /// </summary>
        /// <returns>返回JyzPrice实例List</returns>
        public IList<JyzPrice> GetJyzPrices()
        {

            // No filter is sent, so the parameter array is empty and every returned row is listed.
            string sqlName = "GetJyzPrices";
            SqlParameter[] parameters = { 
            };

            DataTable dt = DBHelper.GetTable(sqlName, parameters);
            // When there are no rows the result is an empty list, never null.
            List<JyzPrice> list = new List<JyzPrice>();
            foreach (DataRow row in dt.Rows)
            {
                JyzPrice jyzPrice = new JyzPrice();

                jyzPrice.Id = (int)row["id"];
                jyzPrice.NinetyPrice = (decimal)row["ninetyPrice"];
                jyzPrice.NinetyThreePrice = (decimal)row["ninetyThreePrice"];
                jyzPrice.NinetySevenPrice = (decimal)row["ninetySevenPrice"];
                jyzPrice.DieselPrice = (decimal)row["dieselPrice"];
                jyzPrice.NaturalPrice = (decimal)row["naturalPrice"];
                list.Add(jyzPrice);

            }
            return list;
        }


        /// <summary>
        /// 获取分页所有实体
        /// </summary>
        /// <returns>返回JyzPrice分页实例List</returns>
        public IList<JyzPrice> GetJyzPriceByPages(int pageIndex, int pageSize, out int count)
        {
            string sqlName = "GetJyzPriceByPages";
            // @count is an Int32 output parameter that the command fills with a total alongside
            // the page rows.
            SqlParameter outPar = new SqlParameter();
            outPar.DbType = DbType.Int32;
            outPar.ParameterName = "@count";
            outPar.Direction = ParameterDirection.Output;
            // outPar must stay at index 2, because the total is read back through parameters[2].
            SqlParameter[] parameters = { 
                new SqlParameter("@pageIndex",pageIndex),
                new SqlParameter("@pageSize",pageSize),
                outPar
            };

            DataTable dt = DBHelper.GetTable(sqlName, parameters);
            List<JyzPrice> list = new List<JyzPrice>();
            foreach (DataRow row in dt.Rows)
            {
                JyzPrice jyzPrice = new JyzPrice();

                jyzPrice.Id = (int)row["id"];
                jyzPrice.NinetyPrice = (decimal)row["ninetyPrice"];
                jyzPrice.NinetyThreePrice = (decimal)row["ninetyThreePrice"];
                jyzPrice.NinetySevenPrice = (decimal)row["ninetySevenPrice"];
                jyzPrice.DieselPrice = (decimal)row["dieselPrice"];
                jyzPrice.NaturalPrice = (decimal)row["naturalPrice"];
                list.Add(jyzPrice);

            }
            // The total is read after GetTable has returned. A null Value throws, and count is the
            // command's figure, not list.Count.
            count = int.Parse(parameters[2].Value.ToString());
            return list;
        }


        /// <summary>
        /// 获取指定排序实体
        /// </summary>
        /// <returns>返回JyzPrice实例List</returns>
        public IList<JyzPrice> GetJyzPriceBySorted(JyzPriceFields jyzPriceFields)
        {

            string sqlName = "GetJyzPriceBySorted";
            // The sort field is sent as the enum member's name, so renaming a member changes the
            // text the command receives.
            SqlParameter[] parameters = { 
                new SqlParameter("@orderField",jyzPriceFields.ToString())
            };

            DataTable dt = DBHelper.GetTable(sqlName, parameters);
            List<JyzPrice> list = new List<JyzPrice>();
            foreach (DataRow row in dt.Rows)
            {
                JyzPrice jyzPrice = new JyzPrice();

                jyzPrice.Id = (int)row["id"];
                jyzPrice.NinetyPrice = (decimal)row["ninetyPrice"];
                jyzPrice.NinetyThreePrice = (decimal)row["ninetyThreePrice"];
                jyzPrice.NinetySevenPrice = (decimal)row["ninetySevenPrice"];
                jyzPrice.DieselPrice = (decimal)row["dieselPrice"];
                jyzPrice.NaturalPrice = (decimal)row["naturalPrice"];
                list.Add(jyzPrice);

            }
            return list;
        }

        /// <summary>
        /// 获取指定排序实体
        /// </summary>
        /// <returns>返回JyzPrice实例List</returns>
        public IList<JyzPrice> GetJyzPriceBySortedAndOrder(JyzPriceFields jyzPriceFields, SortOrderEnum sortOrderEnum)
        {

            string sqlName = "GetJyzPriceBySortedAndOrder";
            // Field and direction both go over as enum names, and an undefined numeric value of
            // either enum would go over as digits.
            SqlParameter[] parameters = { 
                new SqlParameter("@orderField",jyzPriceFields.ToString()),
                new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
            };

            DataTable dt = DBHelper.GetTable(sqlName, parameters);
            List<JyzPrice> list = new List<JyzPrice>();
            foreach (DataRow row in dt.Rows)
            {
                JyzPrice jyzPrice = new JyzPrice();

                jyzPrice.Id = (int)row["id"];
                jyzPrice.NinetyPrice = (decimal)row["ninetyPrice"];
                jyzPrice.NinetyThreePrice = (decimal)row["ninetyThreePrice"];
                jyzPrice.NinetySevenPrice = (decimal)row["ninetySevenPrice"];
                jyzPrice.DieselPrice = (decimal)row["dieselPrice"];
                jyzPrice.NaturalPrice = (decimal)row["naturalPrice"];
                list.Add(jyzPrice);

            }
            // Rows keep the order the command returned them in.
            return list;
        }

        #endregion
    }
}
