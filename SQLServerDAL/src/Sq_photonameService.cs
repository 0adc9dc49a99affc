/*
 * Maps Sq_photoname records between the model objects and the database through DBHelper,
 * implementing ISq_photonameService. Writes send the scalar fields plus the Id of the related
 * Photoclass and Cheyou objects as SqlParameters. Reads turn each DataTable row into a
 * Sq_photoname and fill its Photoclass and Cheyou by passing the row's integer columns to
 * Sq_photoclasService and SydaniaUserInfoService. The class holds no fields, and each method
 * builds its own parameters and helper services. Adds return the entity with Id set from the
 * scalar result, while updates and deletes return DBHelper.ExecuteCommand's integer.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using IDAL;
using Model;

namespace SQLServerDAL
{
    /// <summary>
    /// 数据访问类：Sq_photoname
    /// </summary>
    public class Sq_photonameService : ISq_photonameService
    {


        #region  成员方法
        /// <summary>
        /// 增加一条数据，返回执行后的对象
        /// </summary>
        public Sq_photoname AddSq_photoname(Sq_photoname sq_photoname)
        {
            //注意，在下面的参数列表中不需要返回参数的，如果需要返回参数需要在参数最后跟上Direction.Output
            SqlParameter[] parameters = {
                new SqlParameter("@photoname", sq_photoname.Photoname),
                new SqlParameter("@photoclass", sq_photoname.Photoclass.Id),
                new SqlParameter("@cheyou", sq_photoname.Cheyou.Id),
            };

            // The object's Photoclass and Cheyou must be non-null, because their Id values are
            // read when the parameter array is built, before this call.
            object result = DBHelper.GetScalar("AddSq_photoname", parameters);

            // The string form of the scalar must be integer text, or int.Parse throws. For
            // example, a result of 42 becomes "42" and then 42. The caller's own instance is
            // changed and returned, not a copy.
            sq_photoname.Id = int.Parse(result.ToString());

            return sq_photoname;
        }
        /// <summary>
        /// 增加一条数据 返回生成对象数据
        /// </summary>
        public Sq_photoname AddSq_photoname(string photoname, int photoclass, int cheyou)
        {
            //注意，在下面的参数列表中不需要返回参数的，如果需要返回参数需要在参数最后跟上Direction.Output
            SqlParameter[] parameters = {
                new SqlParameter("@photoname", photoname),
                new SqlParameter("@photoclass", photoclass),
                new SqlParameter("@cheyou", cheyou),
            };
            // The returned object is assembled in memory rather than read back from the database,
            // so it reflects the arguments plus whatever the two lookups return.
            Sq_photoname sq_photoname = new Sq_photoname();
            Sq_photoclasService sq_photo = new Sq_photoclasService();
            SydaniaUserInfoService chyUser = new SydaniaUserInfoService();

            // The related objects are loaded before the insert runs, so an id with no match still
            // reaches the insert, and these lookups run even if the insert later fails.
            sq_photoname.Photoclass = sq_photo.GetSq_photoclasById(photoclass);
            sq_photoname.Cheyou = chyUser.GetSydaniaUserInfoById(cheyou);
            sq_photoname.Photoname = photoname;

            // Only Id comes from the database in this overload. Photoname is the value passed in,
            // not the stored one.
            object result = DBHelper.GetScalar("AddSq_photoname", parameters);

            sq_photoname.Id = int.Parse(result.ToString());

            return sq_photoname;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int UpdateSq_photoname(Sq_photoname sq_photoname)
        {
            //注意，在下面的参数列表中不需要返回参数的，如果需要返回参数需要在参数最后跟上Direction.Output
            SqlParameter[] parameters = {
                new SqlParameter("@id", sq_photoname.Id),
                new SqlParameter("@photoname", sq_photoname.Photoname),
                new SqlParameter("@photoclass",sq_photoname.Photoclass.Id),
                new SqlParameter("@cheyou", sq_photoname.Cheyou.Id),
            };

            // The interface documents the returned value as the number of affected rows. It is
            // passed through from DBHelper unchanged.
            return DBHelper.ExecuteCommand("UpdateSq_photoname", parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int UpdateSq_photoname(int id, string photoname, int photoclass, int cheyou)
        {
            //注意，在下面的参数列表中不需要返回参数的，如果需要返回参数需要在参数最后跟上Direction.Output
            SqlParameter[] parameters = {
                new SqlParameter("@id", id),
                new SqlParameter("@photoname", photoname),
                new SqlParameter("@photoclass", photoclass),
                new SqlParameter("@cheyou", cheyou),
            };

            // This overload takes raw ids, so unlike the object overload it does not dereference
            // any related objects.
            return DBHelper.ExecuteCommand("UpdateSq_photoname", parameters);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int DeleteSq_photonameById(int id)
        {
            // The parameter name "@id" has to match the name the command named
            // "DeleteSq_photonameById" expects.
            SqlParameter[] parameters = {
                new SqlParameter("@id", id)
            };

            return DBHelper.ExecuteCommand("DeleteSq_photonameById", parameters);
        }
        /// <summary>
        ///  删除数据 
        /// </summary>
        public int DeleteSq_photonameBySq_photoclas(int photoclass)
        {
            // Deletes by the photoclass foreign key, so a single call can affect many rows, and
            // the count returned reflects that.
            SqlParameter[] parameters = {
                new SqlParameter("@photoclass", photoclass)
            };

            return DBHelper.ExecuteCommand("DeleteSq_photonameBySq_photoclas", parameters);
        }

        /// <summary>
        ///  删除数据 
        /// </summary>
        public int DeleteSq_photonameBySydaniaUserInfo(int cheyou)
        {
            // Deletes every row whose cheyou column equals the given user id.
            SqlParameter[] parameters = {
                new SqlParameter("@cheyou", cheyou)
            };

            return DBHelper.ExecuteCommand("DeleteSq_photonameBySydaniaUserInfo", parameters);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Sq_photoname GetSq_photonameById(int id)
        {
            SqlParameter[] parameters = {
                new SqlParameter("@id", id)
            };

            // The row is requested by id, but the method does not check how many rows come back.
            DataTable table = DBHelper.GetTable("GetSq_photonameById", parameters);
            // An empty result gives null rather than an exception, so callers must check for null.
            if (table.Rows.Count == 0)
            {
                return null;
            }

            Sq_photoname sq_photoname = new Sq_photoname();
            Sq_photoclasService sq_photo = new Sq_photoclasService();
            SydaniaUserInfoService chyUser = new SydaniaUserInfoService();
            // If more than one row comes back, only the first is used.
            DataRow row = table.Rows[0];

            // Each unboxing cast requires a non-null int column. A DBNull value would throw
            // InvalidCastException. The photoname cast likewise requires a non-null string.
            sq_photoname.Photoclass = sq_photo.GetSq_photoclasById((int)row["photoclass"]);
            sq_photoname.Cheyou = chyUser.GetSydaniaUserInfoById((int)row["cheyou"]);
            sq_photoname.Id = (int)row["id"];
            sq_photoname.Photoname = (string)row["photoname"];

            return sq_photoname;
        }
        /// <summary>
        ///  得到一个对象实体集 
        /// </summary>
        public IList<Sq_photoname> GetSq_photonameBySq_photoclas(int photoclass)
        {
            SqlParameter[] parameters = {
                new SqlParameter("@photoclass", photoclass)
            };

            // All the list readers share this row-to-object mapping. A change to the column names
            // or types must be made in each copy.
            DataTable table = DBHelper.GetTable("GetSq_photonameBySq_photoclas", parameters);
            List<Sq_photoname> list = new List<Sq_photoname>();
            // The two helper services are created once per call and reused for every row. Each row
            // still costs two extra lookups, so 10 rows mean 1 + 20 database reads.
            Sq_photoclasService sq_photo = new Sq_photoclasService();
            SydaniaUserInfoService chyUser = new SydaniaUserInfoService();

            // An empty table yields an empty list, never null.
            foreach (DataRow row in table.Rows)
            {
                Sq_photoname sq_photoname = new Sq_photoname();
                sq_photoname.Photoclass = sq_photo.GetSq_photoclasById((int)row["photoclass"]);
                sq_photoname.Cheyou = chyUser.GetSydaniaUserInfoById((int)row["cheyou"]);
                sq_photoname.Id = (int)row["id"];
                sq_photoname.Photoname = (string)row["photoname"];
                list.Add(sq_photoname);
            }

            return list;
        }
        /// <summary>
        ///  得到一个对象实体集 
        /// </summary>
        public IList<Sq_photoname> GetSq_photonameBySydaniaUserInfo(int cheyou)
        {
            SqlParameter[] parameters = {
                new SqlParameter("@cheyou", cheyou)
            };

            // Works the same way as the photoclass reader above, filtered by the cheyou column
            // instead.
            DataTable table = DBHelper.GetTable("GetSq_photonameBySydaniaUserInfo", parameters);
            List<Sq_photoname> list = new List<Sq_photoname>();
            Sq_photoclasService sq_photo = new Sq_photoclasService();
            SydaniaUserInfoService chyUser = new SydaniaUserInfoService();

            foreach (DataRow row in table.Rows)
            {
                Sq_photoname sq_photoname = new Sq_photoname();
                sq_photoname.Photoclass = sq_photo.GetSq_photoclasById((int)row["photoclass"]);
                sq_photoname.Cheyou = chyUser.GetSydaniaUserInfoById((int)row["cheyou"]);
                sq_photoname.Id = (int)row["id"];
                sq_photoname.Photoname = (string)row["photoname"];
                list.Add(sq_photoname);
            }

            return list;
        }

        /// <summary>
        /// 得到一个对象实体集
        /// </summary>
        public IList<Sq_photoname> GetSq_photonames()
        {
            // An empty parameter array is passed because this command takes no inputs.
            DataTable table = DBHelper.GetTable("GetSq_photonames", new SqlParameter[] { });
            List<Sq_photoname> list = new List<Sq_photoname>();
            Sq_photoclasService sq_photo = new Sq_photoclasService();
            SydaniaUserInfoService chyUser = new SydaniaUserInfoService();

            foreach (DataRow row in table.Rows)
            {
                Sq_photoname sq_photoname = new Sq_photoname();
                sq_photoname.Photoclass = sq_photo.GetSq_photoclasById((int)row["photoclass"]);
                sq_photoname.Cheyou = chyUser.GetSydaniaUserInfoById((int)row["cheyou"]);
                sq_photoname.Id = (int)row["id"];
                sq_photoname.Photoname = (string)row["photoname"];
                list.Add(sq_photoname);
            }

            return list;
        }
        /// <summary>
        ///  得到一个分页实体 
        /// </summary>
        public IList<Sq_photoname> GetSq_photonameByPages(int pageIndex, int pageSize, out int count)
        {

            // The total record count comes back through this output parameter rather than in the
            // result table. DbType must be set because an output parameter has no input value to
            // infer its type from.
            SqlParameter parameter1 = new SqlParameter();
            parameter1.DbType = DbType.Int32;
            parameter1.ParameterName = "@count";
            parameter1.Direction = ParameterDirection.Output;

            // The output parameter must stay at index 2, because the count is read back by that
            // position after the query.
            SqlParameter[] parameters = {
                new SqlParameter("@pageIndex", pageIndex),
                new SqlParameter("@pageSize",pageSize),
                parameter1
            };

            // The value of pageIndex is passed through unchanged, and its base and range are set
            // by the command, not here.
            DataTable table = DBHelper.GetTable("GetSq_photonameByPages", parameters);
            List<Sq_photoname> list = new List<Sq_photoname>();
            Sq_photoclasService sq_photo = new Sq_photoclasService();
            SydaniaUserInfoService chyUser = new SydaniaUserInfoService();

            foreach (DataRow row in table.Rows)
            {
                Sq_photoname sq_photoname = new Sq_photoname();
                sq_photoname.Photoclass = sq_photo.GetSq_photoclasById((int)row["photoclass"]);
                sq_photoname.Cheyou = chyUser.GetSydaniaUserInfoById((int)row["cheyou"]);
                sq_photoname.Id = (int)row["id"];
                sq_photoname.Photoname = (string)row["photoname"];
                list.Add(sq_photoname);
            }

            // The output value is read only after GetTable returns, once the command has run. Its
            // string form is parsed, so a value of 57 gives count = 57.
            count = int.Parse(parameters[2].Value.ToString());
            return list;

        }
        /// <summary>
        ///  得到一个排序实体 
        /// </summary>
        public IList<Sq_photoname> GetSq_photonameBySorted(Sq_photonameFields sq_photonameFields)
        {

            // The enum is sent as the name of its member, via ToString, not as its number. The
            // command therefore receives a column name such as the member's own text.
            SqlParameter[] parameters = {
                new SqlParameter("@orderField", sq_photonameFields.ToString())
            };

            DataTable table = DBHelper.GetTable("GetSq_photonameBySorted", parameters);
            List<Sq_photoname> list = new List<Sq_photoname>();
            Sq_photoclasService sq_photo = new Sq_photoclasService();
            SydaniaUserInfoService chyUser = new SydaniaUserInfoService();

            foreach (DataRow row in table.Rows)
            {
                Sq_photoname sq_photoname = new Sq_photoname();
                sq_photoname.Photoclass = sq_photo.GetSq_photoclasById((int)row["photoclass"]);
                sq_photoname.Cheyou = chyUser.GetSydaniaUserInfoById((int)row["cheyou"]);
                sq_photoname.Id = (int)row["id"];
                sq_photoname.Photoname = (string)row["photoname"];
                list.Add(sq_photoname);
            }

            return list;

        }
        /// <summary>
        ///  得到一个排序实体 
        /// </summary>
        public IList<Sq_photoname> GetSq_photonameBySortedAndOrder(Sq_photonameFields sq_photonameFields, SortOrderEnum sortOrderEnum)
        {

            // The sort direction is also sent as the enum member's name under "@SortOrderEnum".
            // The command has to recognise those names.
            SqlParameter[] parameters = {
                new SqlParameter("@orderField", sq_photonameFields.ToString()),
                new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
            };

            // The rows are mapped in the order the command returns them. No further sorting is
            // done here.
            DataTable table = DBHelper.GetTable("GetSq_photonameBySortedAndOrder", parameters);
            List<Sq_photoname> list = new List<Sq_photoname>();
            Sq_photoclasService sq_photo = new Sq_photoclasService();
            SydaniaUserInfoService chyUser = new SydaniaUserInfoService();

            foreach (DataRow row in table.Rows)
            {
                Sq_photoname sq_photoname = new Sq_photoname();
                sq_photoname.Photoclass = sq_photo.GetSq_photoclasById((int)row["photoclass"]);
                sq_photoname.Cheyou = chyUser.GetSydaniaUserInfoById((int)row["cheyou"]);
                sq_photoname.Id = (int)row["id"];
                sq_photoname.Photoname = (string)row["photoname"];
                list.Add(sq_photoname);
            }

            return list;

        }
        #endregion
    }
}
