/*
 * Maps used-car image records between SQL Server stored procedures and Model.UsedCarImgInfo
 * objects, implementing IDAL.IUsedCarImgInfoService. Writes send the image URL, the intro text and
 * two ids, one for the used car and one for the Zalvetro record, through DBHelper. They return
 * either the new id or an affected-row count. Reads turn each DataTable row into a UsedCarImgInfo
 * and turn both ids into full objects through UsedCarInfoService.GetUsedCarInfoById and
 * ZalvetroUserInfoService.GetZalvetroUserInfoById. Each row read therefore costs two more lookups,
 * and a read's result depends on those services as well as on this table. The class keeps no
 * fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using Model;


namespace SQLServerDAL
{
    public class UsedCarImgInfoService : IDAL.IUsedCarImgInfoService
    {

        #region IUsedCarImgInfoService 成员


        /// <summary>
        /// 添加二手车图片信息
        /// </summary>
        /// <param name="usedCarImgInfo">一个用于封装二手车图片信息字段值的对象</param>
        /// <returns>添加成功后的二手车图片信息</returns>
        public Model.UsedCarImgInfo AddUsedCarImgInfo(Model.UsedCarImgInfo usedCarImgInfo)
        {
            // Only the Id of each related object is sent, as @Zalvetro_UsedCar and @Zalvetro; none
            // of their other fields are written. The scalar result is parsed as the new id, so a
            // null result throws NullReferenceException and non-numeric text throws
            // FormatException.
            string procName = "AddUsedCarImgInfo";
            //arrange parameters
            SqlParameter[] parms = new SqlParameter[]
            {
                new SqlParameter("@imgUrl",usedCarImgInfo.ImgUrl),
                new SqlParameter("@intro",usedCarImgInfo.Intro),
                new SqlParameter("@Zalvetro_UsedCar",usedCarImgInfo.Zalvetro_UsedCar.Id),
                new SqlParameter("@Zalvetro",usedCarImgInfo.Zalvetro.Id),
            };
            //get new id from database 
            object objId = DBHelper.GetScalar(procName, parms);

            //returns value
            usedCarImgInfo.Id = int.Parse(objId.ToString());
            // The same object that was passed in comes back with its Id filled in. Both
            // Zalvetro_UsedCar and Zalvetro must be non-null before the call, because their Id is read to
            // build the parameters.
            return usedCarImgInfo;
        }

        /// <summary>
        /// 添加二手车图片信息
        /// </summary>
        /// <param name="imgUrl">二手车车况（多张）图片的链接</param>
        /// <param name="intro">二手车车况（多张）图片的简介</param>
        /// <param name="zalvetro_UsedCar">二手车图片这条信息属于哪辆二手车</param>
        /// <param name="zalvetro">二手车图片这条信息属于哪个二手车车行</param>
        /// <returns>添加成功后的二手车图片信息</returns>
        public Model.UsedCarImgInfo AddUsedCarImgInfo(string imgUrl, string intro, int zalvetro_UsedCar, int zalvetro)
        {
            // In this overload the raw int ids go straight into the parameters, so no related
            // object is needed to build them.
            string procName = "AddUsedCarImgInfo";
            //arrange parameters
            SqlParameter[] parms = new SqlParameter[]
            {
                new SqlParameter("@imgUrl",imgUrl),
                new SqlParameter("@intro",intro),
                new SqlParameter("@Zalvetro_UsedCar",zalvetro_UsedCar),
                new SqlParameter("@Zalvetro",zalvetro),
            };
            //get new id from database 
            UsedCarImgInfo usedCarImgInfo = new UsedCarImgInfo();
            // Fresh service instances are made for each call. The two lookups run before the
            // insert, so the returned object holds the related records as they were read at that
            // moment. Whatever GetUsedCarInfoById and GetZalvetroUserInfoById return is stored as
            // it is.
            UsedCarInfoService usedCarInfoService = new UsedCarInfoService();
            ZalvetroUserInfoService zalvetroUserInfoService = new ZalvetroUserInfoService();
            usedCarImgInfo.Zalvetro_UsedCar = usedCarInfoService.GetUsedCarInfoById(zalvetro_UsedCar);
            usedCarImgInfo.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById(zalvetro);
            usedCarImgInfo.ImgUrl = imgUrl;
            usedCarImgInfo.Intro = intro;

            // The insert runs only after both lookups and the field assignments finish. If either
            // lookup throws, GetScalar is never reached and nothing is inserted.
            object objId = DBHelper.GetScalar(procName, parms);

            //returns value
            usedCarImgInfo.Id = int.Parse(objId.ToString());
            return usedCarImgInfo;
        }


        /// <summary>
        /// 更新二手车图片信息
        /// </summary>
        /// <param name="usedCarImgInfo">一个用于封装二手车图片信息新字段值的对象</param>
        /// <returns>影响的行数</returns>
        public int UpdateUsedCarImgInfo(Model.UsedCarImgInfo usedCarImgInfo)
        {
            // Zalvetro_UsedCar and Zalvetro must be non-null, because their Id is read here. The procedure
            // matches the row to change on @id.
            string procName = "UpdateUsedCarImgInfo";
            //arrange parameters
            SqlParameter[] parms = new SqlParameter[]
            {
                new SqlParameter("@id",usedCarImgInfo.Id),
                new SqlParameter("@imgUrl",usedCarImgInfo.ImgUrl),
                new SqlParameter("@intro",usedCarImgInfo.Intro),
                new SqlParameter("@Zalvetro_UsedCar",usedCarImgInfo.Zalvetro_UsedCar.Id),
                new SqlParameter("@Zalvetro",usedCarImgInfo.Zalvetro.Id),
            };
            // The row count from DBHelper.ExecuteCommand is returned unchanged.
            int rows = DBHelper.ExecuteCommand(procName, parms);
            return rows;
        }
        /// <summary>
        /// 更新二手车图片信息
        /// </summary>
        /// <param name="id">二手车图片信息的id</param>
        /// <param name="imgUrl">二手车车况（多张）图片的链接</param>
        /// <param name="intro">二手车车况（多张）图片的简介</param>
        /// <param name="zalvetro_UsedCar">二手车图片这条信息属于哪辆二手车</param>
        /// <param name="zalvetro">二手车图片这条信息属于哪个二手车车行</param>
        /// <returns>影响的行数</returns>
        public int UpdateUsedCarImgInfo(int id,string imgUrl, string intro, int zalvetro_UsedCar, int zalvetro)
        {
            // This overload uses the same procedure and parameter names as the object overload but
            // takes raw ids. Unlike the object overload, it needs no related objects in memory and
            // reads no Id from them.
            string procName = "UpdateUsedCarImgInfo";
            //arrange parameters
            SqlParameter[] parms = new SqlParameter[]
            {
                new SqlParameter("@id",id),
                new SqlParameter("@imgUrl",imgUrl),
                new SqlParameter("@intro",intro),
                new SqlParameter("@Zalvetro_UsedCar",zalvetro_UsedCar),
                new SqlParameter("@Zalvetro",zalvetro),
            };
            int rows = DBHelper.ExecuteCommand(procName, parms);
            return rows;
        }
       


        /// <summary>
        /// 通过二手车图片信息的id删除二手车图片信息
        /// </summary>
        /// <param name="id">二手车图片信息的id</param>
        /// <returns>影响的行数</returns>
        public int DeleteUsedCarImgInfoById(int id)
        {
            // Only the image record's own id is sent. Nothing in this method touches the related
            // used-car or Zalvetro records.
            string procName = "DeleteUsedCarImgInfoById";
            //arrange parameters
            SqlParameter[] parms = new SqlParameter[]
            {
                new SqlParameter("@id",id)
            };
            int rows = DBHelper.ExecuteCommand(procName, parms);
            return rows;
        }

        /// <summary>
        /// 通过二手车信息类删除二手车图片信息
        /// </summary>
        /// <param name="zalvetro_UsedCar">二手车图片这条信息属于哪辆二手车</param>
        /// <returns>影响的行数</returns>
        public int DeleteUsedCarImgInfoByUsedCarInfo(int zalvetro_UsedCar)
        {
            // The delete is keyed on the used-car id rather than the image id. Nothing in this
            // method limits the returned count to 0 or 1; it is whatever ExecuteCommand reports.
            string procName = "DeleteUsedCarImgInfoByUsedCarInfo";
            //arrange parameters
            SqlParameter[] parms = new SqlParameter[]
            {
                new SqlParameter("@Zalvetro_UsedCar",zalvetro_UsedCar)
            };
            int rows = DBHelper.ExecuteCommand(procName, parms);
            return rows;
        }

        /// <summary>
        /// 通过二手车车行删除二手车图片信息
        /// </summary>
        /// <param name="zalvetro">二手车图片这条信息属于哪个二手车车行</param>
        /// <returns>影响的行数</returns>
        public int DeleteUsedCarImgInfoByZalvetroUserInfo(int zalvetro)
        {
            // Same shape as the used-car variant, but keyed on the Zalvetro id through @Zalvetro.
            string procName = "DeleteUsedCarImgInfoByZalvetroUserInfo";
            //arrange parameters
            SqlParameter[] parms = new SqlParameter[]
            {
                new SqlParameter("@Zalvetro",zalvetro)
            };
            int rows = DBHelper.ExecuteCommand(procName, parms);
            return rows;
        }

        /// <summary>
        /// 通过二手车图片信息的id获取相应的二手车图片信息
        /// </summary>
        /// <param name="id">二手车图片信息的id</param>
        /// <returns>一个用于封装二手车图片信息字段值的对象</returns>
        public Model.UsedCarImgInfo GetUsedCarImgInfoById(int id)
        {
            string procName = "GetUsedCarImgInfoById";
            //arrange parameters
            SqlParameter[] parms = new SqlParameter[]
            {
                new SqlParameter("@id",id)
            };
            // An empty table gives null. Otherwise only the first row is mapped.
            DataTable dt = DBHelper.GetTable(procName, parms);
            if (dt.Rows.Count == 0)
            {
                //no records
                return null;
            }
            else
            {
                //find it
                UsedCarImgInfo usedCarImgInfo = new UsedCarImgInfo();
                // The two services are created only on the found branch, so a missing id needs
                // neither lookup. A found record involves this query plus one call to each
                // service.
                UsedCarInfoService usedCarInfoService = new UsedCarInfoService();
                ZalvetroUserInfoService zalvetroUserInfoService = new ZalvetroUserInfoService();
                DataRow row = dt.Rows[0];
                // The column casts assume non-null values of the matching SQL types. A DBNull in
                // Zalvetro_UsedCar, Zalvetro, id, imgUrl or intro throws InvalidCastException.
                usedCarImgInfo.Zalvetro_UsedCar = usedCarInfoService.GetUsedCarInfoById((int)row["Zalvetro_UsedCar"]);
                usedCarImgInfo.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById((int)row["Zalvetro"]);
                usedCarImgInfo.Id = (int)row["id"];
                usedCarImgInfo.ImgUrl = (string)row["imgUrl"];
                usedCarImgInfo.Intro = (string)row["intro"];

                return usedCarImgInfo;
            }
        }

        /// <summary>
        /// 通过二手车信息类获取相应的二手车图片信息
        /// </summary>
        /// <param name="zalvetro_UsedCar">二手车图片这条信息属于哪辆二手车</param>
        /// <returns>一个用于封装二手车图片信息字段值的对象</returns>
        public IList<Model.UsedCarImgInfo> GetUsedCarImgInfoByUsedCarInfo(int zalvetro_UsedCar)
        {
            string procName = "GetUsedCarImgInfoByUsedCarInfo";
            //arrange parameters
            SqlParameter[] parms = new SqlParameter[]
            {
                new SqlParameter("@Zalvetro_UsedCar",zalvetro_UsedCar)
            };
            // An empty table gives an empty list, not null, and then neither lookup service is
            // used.
            DataTable dt = DBHelper.GetTable(procName, parms);
            //create collection
            List<UsedCarImgInfo> list = new List<UsedCarImgInfo>();
            // Both services are created once, before the loop, and reused for every row. For 10
            // rows the method makes this one GetTable call plus 20 service lookups, two per row.
            UsedCarInfoService usedCarInfoService = new UsedCarInfoService();
            ZalvetroUserInfoService zalvetroUserInfoService = new ZalvetroUserInfoService();
            foreach (DataRow row in dt.Rows)
            {
                UsedCarImgInfo usedCarImgInfo = new UsedCarImgInfo();
                // The lookups use each row's own Zalvetro_UsedCar and Zalvetro columns, not the
                // zalvetro_UsedCar argument. Each item therefore reflects what its row holds.
                usedCarImgInfo.Zalvetro_UsedCar = usedCarInfoService.GetUsedCarInfoById((int)row["Zalvetro_UsedCar"]);
                usedCarImgInfo.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById((int)row["Zalvetro"]);
                usedCarImgInfo.Id = (int)row["id"];
                usedCarImgInfo.ImgUrl = (string)row["imgUrl"];
                usedCarImgInfo.Intro = (string)row["intro"];

                list.Add(usedCarImgInfo);
            }

            return list;
        }

        /// <summary>
        /// 通过二手车车行获取相应的二手车图片信息
        /// </summary>
        /// <param name="zalvetro">二手车图片这条信息属于哪个二手车车行</param>
        /// <returns>一个用于封装二手车图片信息字段值的对象</returns>
        public IList<Model.UsedCarImgInfo> GetUsedCarImgInfoByZalvetroUserInfo(int zalvetro)
        {
            // Same row mapping as the used-car variant, but filtered by @Zalvetro.
            string procName = "GetUsedCarImgInfoByZalvetroUserInfo";
            //arrange parameters
            SqlParameter[] parms = new SqlParameter[]
            {
                 new SqlParameter("@Zalvetro",zalvetro)
            };
            DataTable dt = DBHelper.GetTable(procName, parms);
            //create collection
            List<UsedCarImgInfo> list = new List<UsedCarImgInfo>();
            UsedCarInfoService usedCarInfoService = new UsedCarInfoService();
            ZalvetroUserInfoService zalvetroUserInfoService = new ZalvetroUserInfoService();
            foreach (DataRow row in dt.Rows)
            {
                UsedCarImgInfo usedCarImgInfo = new UsedCarImgInfo();
                usedCarImgInfo.Zalvetro_UsedCar = usedCarInfoService.GetUsedCarInfoById((int)row["Zalvetro_UsedCar"]);
                usedCarImgInfo.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById((int)row["Zalvetro"]);
                usedCarImgInfo.Id = (int)row["id"];
                usedCarImgInfo.ImgUrl = (string)row["imgUrl"];
                usedCarImgInfo.Intro = (string)row["intro"];

                list.Add(usedCarImgInfo);
            }

            return list;
        }




        /// <summary>
        /// 获取所有的二手车图片信息
        /// </summary>
        /// <returns>一个用于封装二手车图片信息字段值的对象列表</returns>
        public IList<Model.UsedCarImgInfo> GetUsedCarImgInfos()
        {
            string procName = "GetUsedCarImgInfos";
            // The procedure takes no arguments, so an empty parameter array is passed. Every row
            // of the result adds one item and two service lookups.
            SqlParameter[] parms = new SqlParameter[] { };
            DataTable dt = DBHelper.GetTable(procName, parms);
            List<UsedCarImgInfo> list = new List<UsedCarImgInfo>();
            UsedCarInfoService usedCarInfoService = new UsedCarInfoService();
            ZalvetroUserInfoService zalvetroUserInfoService = new ZalvetroUserInfoService();
            foreach (DataRow row in dt.Rows)
            {
                UsedCarImgInfo usedCarImgInfo = new UsedCarImgInfo();
                usedCarImgInfo.Zalvetro_UsedCar = usedCarInfoService.GetUsedCarInfoById((int)row["Zalvetro_UsedCar"]);
                usedCarImgInfo.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById((int)row["Zalvetro"]);
                usedCarImgInfo.Id = (int)row["id"];
                usedCarImgInfo.ImgUrl = (string)row["imgUrl"];
                usedCarImgInfo.Intro = (string)row["intro"];
                list.Add(usedCarImgInfo);
            }
            return list;
        }

        /// <summary>
        /// 分页获取所有的二手车图片信息
        /// </summary>
        /// <param name="pageIndex">当前页索引值</param>
        /// <param name="pageSize">每页显示的记录数</param>
        /// <param name="count">总记录数</param>
        /// <returns>一个用于封装二手车图片信息字段值的对象列表</returns>
        public IList<Model.UsedCarImgInfo> GetUsedCarImgInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string procName = "GetUsedCarImgInfoByPages";
            //arrange params
            SqlParameter outputCount = new SqlParameter();
            outputCount.DbType = DbType.Int32;
            outputCount.ParameterName = "@count";
            outputCount.Direction = ParameterDirection.Output;

            SqlParameter[] parms = new SqlParameter[]{
                new SqlParameter("@pageIndex",pageIndex),
                new SqlParameter("@pageSize",pageSize),
                outputCount,
            };
            // parms[2] must remain the output parameter, because its Value is read by index after
            // GetTable. If the array were reordered, count would be parsed from another parameter,
            // such as pageSize. An unset value fails in int.Parse or ToString.
            DataTable dt = DBHelper.GetTable(procName, parms);
            //create a list
            List<UsedCarImgInfo> list = new List<UsedCarImgInfo>();
            // count is assigned only after every row has been mapped. If a cast or lookup in the
            // loop throws, the caller gets that exception and no count.
            UsedCarInfoService usedCarInfoService = new UsedCarInfoService();
            ZalvetroUserInfoService zalvetroUserInfoService = new ZalvetroUserInfoService();
            foreach (DataRow row in dt.Rows)
            {
                UsedCarImgInfo usedCarImgInfo = new UsedCarImgInfo();
                usedCarImgInfo.Zalvetro_UsedCar = usedCarInfoService.GetUsedCarInfoById((int)row["Zalvetro_UsedCar"]);
                usedCarImgInfo.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById((int)row["Zalvetro"]);
                usedCarImgInfo.Id = (int)row["id"];
                usedCarImgInfo.ImgUrl = (string)row["imgUrl"];
                usedCarImgInfo.Intro = (string)row["intro"];
                list.Add(usedCarImgInfo);
            }
            //gets output params
            count = int.Parse((parms[2].Value.ToString()));

            return list;
        }

        /// <summary>
        /// 获取按指定排序字段排序的二手车图片信息
        /// </summary>
        /// <param name="usedCarImgInfoFields">排序字段</param>
        /// <returns>一个用于封装二手车图片信息字段值的对象列表</returns>
        public IList<Model.UsedCarImgInfo> GetUsedCarImgInfoBySorted(Model.UsedCarImgInfoFields usedCarImgInfoFields)
        {
            // The enum member's name, not its number, is sent as @orderField, and the procedure
            // must recognise that name.
            string procName = "GetUsedCarImgInfoBySorted";
            //arrange parameters
            SqlParameter[] parms = new SqlParameter[]{
                new SqlParameter("@orderField",usedCarImgInfoFields.ToString()),
            };
            DataTable dt = DBHelper.GetTable(procName, parms);
            //create a list
            List<UsedCarImgInfo> list = new List<UsedCarImgInfo>();
            UsedCarInfoService usedCarInfoService = new UsedCarInfoService();
            ZalvetroUserInfoService zalvetroUserInfoService = new ZalvetroUserInfoService();
            foreach (DataRow row in dt.Rows)
            {
                UsedCarImgInfo usedCarImgInfo = new UsedCarImgInfo();
                usedCarImgInfo.Zalvetro_UsedCar = usedCarInfoService.GetUsedCarInfoById((int)row["Zalvetro_UsedCar"]);
                usedCarImgInfo.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById((int)row["Zalvetro"]);
                usedCarImgInfo.Id = (int)row["id"];
                usedCarImgInfo.ImgUrl = (string)row["imgUrl"];
                usedCarImgInfo.Intro = (string)row["intro"];
                list.Add(usedCarImgInfo);
            }
            return list;
        }
        /// <summary>
        /// 获取按指定排序字段与排序方式排序的二手车图片信息
        /// </summary>
        /// <param name="usedCarImgInfoFields">排序字段</param>
        /// <param name="sortOrderEnum">排序方式</param>
        /// <returns>一个用于封装二手车图片信息字段值的对象列表</returns>
        public IList<Model.UsedCarImgInfo> GetUsedCarImgInfoBySortedAndOrder(Model.UsedCarImgInfoFields usedCarImgInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            // Both enums are sent as member names through @orderField and @SortOrderEnum. Ordering
            // happens in the procedure, and the loop keeps the rows in the order they arrive.
            string procName = "GetUsedCarImgInfoBySortedAndOrder";
            //arrange parameters
            SqlParameter[] parms = new SqlParameter[]{
                new SqlParameter("@orderField",usedCarImgInfoFields.ToString()),
                new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
            };
            DataTable dt = DBHelper.GetTable(procName, parms);
            //create a list
            List<UsedCarImgInfo> list = new List<UsedCarImgInfo>();
            UsedCarInfoService usedCarInfoService = new UsedCarInfoService();
            ZalvetroUserInfoService zalvetroUserInfoService = new ZalvetroUserInfoService();
            foreach (DataRow row in dt.Rows)
            {
                UsedCarImgInfo usedCarImgInfo = new UsedCarImgInfo();
                usedCarImgInfo.Zalvetro_UsedCar = usedCarInfoService.GetUsedCarInfoById((int)row["Zalvetro_UsedCar"]);
                usedCarImgInfo.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById((int)row["Zalvetro"]);
                usedCarImgInfo.Id = (int)row["id"];
                usedCarImgInfo.ImgUrl = (string)row["imgUrl"];
                usedCarImgInfo.Intro = (string)row["intro"];
                list.Add(usedCarImgInfo);
            }
            return list;
        }
        #endregion
    }
}
