/*
 * Moves MediaFlackInfo records between the Model objects and SQL Server. Every method passes a
 * fixed procedure name and a SqlParameter array to DBHelper. Inserts use GetScalar to get the new
 * Id, and updates and deletes use ExecuteCommand and hand back its count. Reads use GetTable and
 * turn each DataRow into a MediaFlackInfo. Province, City, Mo_Admin and Transact travel as integer
 * ids: object-based writes send each related object's Id, and reads rebuild the objects through
 * the matching *InfoService lookup. No state is kept between calls, so the methods need no
 * particular call order.
 */
using System;


using System.Collections.Generic;

using System.Data;

using System.Data.SqlClient;

using Model;



namespace SQLServerDAL

{
    /// <summary>
    /// Has no fields: every method builds its parameters and lookup services as locals, so calls on
    /// one instance do not affect each other and can run in any order.
    /// </summary>
    public class MediaFlackInfoService:IDAL.IMediaFlackInfoService

    {



        #region IMediaFlackInfoService 成员


		/// <summary>

        /// 添加一个新的MediaFlackInfo.

        /// </summary>

        /// <param name="mediaFlackInfo">MediaFlackInfo的实例(不包括Id).</param>

        /// <returns>新添加的MediaFlackInfo.</returns>

        /// <remarks>

        /// 新添加的MediaFlackInfo的Id值取自存储过程返回的标量值.

        /// </remarks>

        public MediaFlackInfo AddMediaFlackInfo(MediaFlackInfo mediaFlackInfo)

        {

            // Holds a procedure name rather than SQL text. The parameter names in the array below
            // must match that procedure's parameter names, because SqlClient binds procedure
            // parameters by name.
            const string sql = "AddMediaFlackInfo";

            // Related objects are reduced to their Id, so Province, City, Mo_Admin and Transact
            // must all be non-null. Otherwise building this array throws NullReferenceException
            // before any database call is made. The object's own Id is not sent, since the stored
            // row gets its Id from the database.
            SqlParameter[] parameters = { 

                new SqlParameter("@branchName", mediaFlackInfo.BranchName),

				new SqlParameter("@province", mediaFlackInfo.Province.Id),

				new SqlParameter("@city", mediaFlackInfo.City.Id),

				new SqlParameter("@address", mediaFlackInfo.Address),

				new SqlParameter("@hasImg", mediaFlackInfo.HasImg),

				new SqlParameter("@hasVideo", mediaFlackInfo.HasVideo),

				new SqlParameter("@hasContext", mediaFlackInfo.HasContext),

				new SqlParameter("@linkMen", mediaFlackInfo.LinkMen),

				new SqlParameter("@linkTel", mediaFlackInfo.LinkTel),

				new SqlParameter("@flackTime", mediaFlackInfo.FlackTime),

				new SqlParameter("@remark", mediaFlackInfo.Remark),

				new SqlParameter("@mo_Admin", mediaFlackInfo.Mo_Admin.Id),

				new SqlParameter("@transact", mediaFlackInfo.Transact.Id)

			};

            // The first column of the first row comes back as an object of unfixed type, which the
            // next line converts through its text.
            object result = DBHelper.GetScalar(sql, parameters);

            // Converting through ToString accepts any scalar whose text is a plain integer: a
            // boxed int 42 prints as "42" and gives Id 42. A null scalar throws on ToString, and
            // text that is not an integer, such as "42.5", makes int.Parse throw FormatException
            // after the row may already have been written.
            mediaFlackInfo.Id = int.Parse(result.ToString());

            // Returns the same instance the caller passed in, now holding the database Id, so the
            // caller's object is changed in place as well.
            return mediaFlackInfo;

        }

		/// <summary>

        /// 添加一个新的MediaFlackInfo.

        /// </summary>

        /// <returns>新添加的MediaFlackInfo.</returns>

        /// <remarks>

        /// 新添加的MediaFlackInfo的Id值取自存储过程返回的标量值.

        /// </remarks>

        public MediaFlackInfo AddMediaFlackInfo(string branchName, int province, int city, string address, bool hasImg, bool hasVideo, bool hasContext, string linkMen, string linkTel, DateTime flackTime, string remark, int mo_Admin, int transact)

        {

            // Uses the same procedure and parameter names as the object overload; only the source
            // of the values differs, so a change to the procedure's parameters must be made in
            // both overloads.
            const string sql = "AddMediaFlackInfo";

            // Related records arrive as raw ids here, so there is no dependence on non-null
            // related objects; each id is sent exactly as given.
            SqlParameter[] parameters = { 

                new SqlParameter("@branchName", branchName),

				new SqlParameter("@province", province),

				new SqlParameter("@city", city),

				new SqlParameter("@address", address),

				new SqlParameter("@hasImg", hasImg),

				new SqlParameter("@hasVideo", hasVideo),

				new SqlParameter("@hasContext", hasContext),

				new SqlParameter("@linkMen", linkMen),

				new SqlParameter("@linkTel", linkTel),

				new SqlParameter("@flackTime", flackTime),

				new SqlParameter("@remark", remark),

				new SqlParameter("@mo_Admin", mo_Admin),

				new SqlParameter("@transact", transact)

			};

            // The returned object is built from the arguments rather than read back from the
            // inserted row, so any value the procedure changes or fills in by default is not
            // reflected, apart from Id.
            MediaFlackInfo mediaFlackInfo = new MediaFlackInfo();

            // One lookup service per related type. Each local has the same name as its type; calls
            // such as ProvinceInfoService.GetProvinceInfoById below resolve to the local instance,
            // because the instance method is the member found.
            ProvinceInfoService ProvinceInfoService = new ProvinceInfoService();

            CityInfoService CityInfoService = new CityInfoService();

            Mo_AdminInfoService Mo_AdminInfoService = new Mo_AdminInfoService();

            TransactInfoService TransactInfoService = new TransactInfoService();

            // The four lookups run before the insert, so they read whatever is already stored for
            // each id. The value each lookup returns for an id with no stored record is assigned
            // unchanged.
            mediaFlackInfo.Province = ProvinceInfoService.GetProvinceInfoById(province);

            mediaFlackInfo.City = CityInfoService.GetCityInfoById(city);

            mediaFlackInfo.Mo_Admin = Mo_AdminInfoService.GetMo_AdminInfoById(mo_Admin);

            mediaFlackInfo.Transact = TransactInfoService.GetTransactInfoById(transact);

            // The plain fields are copied straight from the arguments, so the returned object
            // matches what was sent rather than what the database stored.
            mediaFlackInfo.BranchName = branchName;

            mediaFlackInfo.Address = address;

            mediaFlackInfo.HasImg = hasImg;

            mediaFlackInfo.HasVideo = hasVideo;

            mediaFlackInfo.HasContext = hasContext;

            mediaFlackInfo.LinkMen = linkMen;

            mediaFlackInfo.LinkTel = linkTel;

            mediaFlackInfo.FlackTime = flackTime;

            mediaFlackInfo.Remark = remark;

            // The insert runs only after the object is filled. If GetScalar throws, the partly
            // built object is dropped and the exception reaches the caller.
            object result = DBHelper.GetScalar(sql, parameters);

            // The same conversion as the object overload: the scalar's text must parse as an int,
            // or int.Parse throws.
            mediaFlackInfo.Id = int.Parse(result.ToString());

            return mediaFlackInfo;

        }

		/// <summary>

        /// 更新一个已存在的MediaFlackInfo

        /// </summary>

        /// <param name="mediaFlackInfo">要更新的MediaFlackInfo.</param>

        /// <returns>受影响的行数.</returns>

        public int UpdateMediaFlackInfo(MediaFlackInfo mediaFlackInfo)

        {

            // The row is chosen by mediaFlackInfo.Id, so the object must carry the Id it got from
            // AddMediaFlackInfo or from one of the read methods.
            const string sql = "UpdateMediaFlackInfo";

            // Every column is sent, so the update overwrites all fields with the object's current
            // values. The four related objects must be non-null, because only their Id property is
            // read.
            SqlParameter[] parameters = { 

                new SqlParameter("@id", mediaFlackInfo.Id),

				new SqlParameter("@branchName", mediaFlackInfo.BranchName),

				new SqlParameter("@province", mediaFlackInfo.Province.Id),

				new SqlParameter("@city", mediaFlackInfo.City.Id),

				new SqlParameter("@address", mediaFlackInfo.Address),

				new SqlParameter("@hasImg", mediaFlackInfo.HasImg),

				new SqlParameter("@hasVideo", mediaFlackInfo.HasVideo),

				new SqlParameter("@hasContext", mediaFlackInfo.HasContext),

				new SqlParameter("@linkMen", mediaFlackInfo.LinkMen),

				new SqlParameter("@linkTel", mediaFlackInfo.LinkTel),

				new SqlParameter("@flackTime", mediaFlackInfo.FlackTime),

				new SqlParameter("@remark", mediaFlackInfo.Remark),

				new SqlParameter("@mo_Admin", mediaFlackInfo.Mo_Admin.Id),

				new SqlParameter("@transact", mediaFlackInfo.Transact.Id)

			};

            // DBHelper's count is returned unchanged with no check, so deciding what a 0 means is
            // left to the caller.
            int result = DBHelper.ExecuteCommand(sql, parameters);

            return result;

        }

		/// <summary>

        /// 更新一个已存在的MediaFlackInfo

        /// </summary>

        /// <param name="id">的id值.</param>

        /// <returns>受影响的行数.</returns>

        public int UpdateMediaFlackInfo(int id, string branchName, int province, int city, string address, bool hasImg, bool hasVideo, bool hasContext, string linkMen, string linkTel, DateTime flackTime, string remark, int mo_Admin, int transact)

        {

            // Mirrors the object overload with raw ids. Both parameter lists must stay in step
            // with the procedure's parameters.
            const string sql = "UpdateMediaFlackInfo";

            SqlParameter[] parameters = { 

                new SqlParameter("@id", id),

				new SqlParameter("@branchName", branchName),

				new SqlParameter("@province", province),

				new SqlParameter("@city", city),

				new SqlParameter("@address", address),

				new SqlParameter("@hasImg", hasImg),

				new SqlParameter("@hasVideo", hasVideo),

				new SqlParameter("@hasContext", hasContext),

				new SqlParameter("@linkMen", linkMen),

				new SqlParameter("@linkTel", linkTel),

				new SqlParameter("@flackTime", flackTime),

				new SqlParameter("@remark", remark),

				new SqlParameter("@mo_Admin", mo_Admin),

				new SqlParameter("@transact", transact)

			};

            // Returned unchanged, as in the object overload.
            int result = DBHelper.ExecuteCommand(sql, parameters);

            return result;

        }

		/// <summary>

        /// 删除一个MediaFlackInfo

        /// </summary>

        /// <param name="id">的Id.</param>

        /// <returns>执行结果(0是不成功, 1是成功).</returns>

        public int DeleteMediaFlackInfoById(int id)

        {

            // Deletes by primary key. The result is ExecuteCommand's count passed through
            // unchanged, so the 0/1 meaning in the summary depends on the procedure touching at
            // most one row.
            const string sql = "DeleteMediaFlackInfoById";

            SqlParameter[] parameters = { 

			    new SqlParameter("@id", id)

			};

            // No check is made on the count, so deleting an id that does not exist does not throw
            // here.
            int result = DBHelper.ExecuteCommand(sql, parameters);

            return result;

        }

		/// <summary>

        /// 删除MediaFlackInfo

        /// </summary>

        /// <param name="province">的province.</param>

        /// <returns>受影响的行数.</returns>

        public int DeleteMediaFlackInfoByProvinceInfo(int province)

        {

            // Sends only the province id; the procedure of this name decides which records are
            // removed, and the whole removal happens in one call.
            const string sql = "DeleteMediaFlackInfoByProvinceInfo";

            SqlParameter[] parameters = { 

			    new SqlParameter("@province", province)

			};

            // The count is passed back as is and is not limited to 0 or 1 by this code.
            int result = DBHelper.ExecuteCommand(sql, parameters);

            return result;

        }

		/// <summary>

        /// 删除MediaFlackInfo

        /// </summary>

        /// <param name="city">的city.</param>

        /// <returns>受影响的行数.</returns>

        public int DeleteMediaFlackInfoByCityInfo(int city)

        {

            // Same pattern as the province delete, keyed on the city id.
            const string sql = "DeleteMediaFlackInfoByCityInfo";

            SqlParameter[] parameters = { 

			    new SqlParameter("@city", city)

			};

            int result = DBHelper.ExecuteCommand(sql, parameters);

            return result;

        }

		/// <summary>

        /// 删除MediaFlackInfo

        /// </summary>

        /// <param name="mo_Admin">的mo_Admin.</param>

        /// <returns>受影响的行数.</returns>

        public int DeleteMediaFlackInfoByMo_AdminInfo(int mo_Admin)

        {

            // Same pattern, keyed on the mo_Admin id.
            const string sql = "DeleteMediaFlackInfoByMo_AdminInfo";

            SqlParameter[] parameters = { 

			    new SqlParameter("@mo_Admin", mo_Admin)

			};

            int result = DBHelper.ExecuteCommand(sql, parameters);

            return result;

        }

		/// <summary>

        /// 删除MediaFlackInfo

        /// </summary>

        /// <param name="transact">的transact.</param>

        /// <returns>受影响的行数.</returns>

        public int DeleteMediaFlackInfoByTransactInfo(int transact)

        {

            // Same pattern, keyed on the transact id.
            const string sql = "DeleteMediaFlackInfoByTransactInfo";

            SqlParameter[] parameters = { 

			    new SqlParameter("@transact", transact)

			};

            int result = DBHelper.ExecuteCommand(sql, parameters);

            return result;

        }

		/// <summary>

        /// 获取一个已存在的MediaFlackInfo

        /// </summary>

        /// <param name="id">中假定的Id.</param>

        /// <returns>给定Id的MediaFlackInfo，如果未找到则为Null.</returns>

        public MediaFlackInfo GetMediaFlackInfoById(int id)

        {

            // A single record is read through GetTable, the same path the list methods use.
            const string sql = "GetMediaFlackInfoById";

            SqlParameter[] parameters = { 

			    new SqlParameter("@id", id)

			};

            DataTable table = DBHelper.GetTable(sql, parameters);

            // An empty result gives null rather than an exception. The list methods below instead
            // return an empty list, so callers must check for null only here.
            if (table.Rows.Count == 0) {

                return null;

            }
            else {

                // The object and lookup services are created only when a row exists, so a miss
                // costs just the one query.
                MediaFlackInfo mediaFlackInfo = new MediaFlackInfo();

                ProvinceInfoService ProvinceInfoService = new ProvinceInfoService();

                CityInfoService CityInfoService = new CityInfoService();

                Mo_AdminInfoService Mo_AdminInfoService = new Mo_AdminInfoService();

                TransactInfoService TransactInfoService = new TransactInfoService();

                // Only the first row is mapped; if the procedure returns more than one row, the
                // rest are ignored.
                DataRow row = table.Rows[0];

                // Each related object is rebuilt by its own lookup, so one successful read makes
                // four lookup calls after the GetTable call.
                mediaFlackInfo.Province=ProvinceInfoService.GetProvinceInfoById((int)row["province"]);

                mediaFlackInfo.City=CityInfoService.GetCityInfoById((int)row["city"]);

                mediaFlackInfo.Mo_Admin=Mo_AdminInfoService.GetMo_AdminInfoById((int)row["mo_Admin"]);

                mediaFlackInfo.Transact=TransactInfoService.GetTransactInfoById((int)row["transact"]);

                // The direct casts require each column to be non-NULL and of exactly the cast
                // type. A DBNull.Value in branchName, or an id column that comes back as a boxed
                // long, throws InvalidCastException.
                mediaFlackInfo.Id=(int)row["id"];

                mediaFlackInfo.BranchName=(string)row["branchName"];

                mediaFlackInfo.Address=(string)row["address"];

                mediaFlackInfo.HasImg=(bool)row["hasImg"];

                mediaFlackInfo.HasVideo=(bool)row["hasVideo"];

                mediaFlackInfo.HasContext=(bool)row["hasContext"];

                mediaFlackInfo.LinkMen=(string)row["linkMen"];

                mediaFlackInfo.LinkTel=(string)row["linkTel"];

                mediaFlackInfo.FlackTime=(DateTime)row["flackTime"];

                mediaFlackInfo.Remark=(string)row["remark"];

                return mediaFlackInfo;

            }

        }

		/// <summary>

        /// 获取一个已存在的MediaFlackInfo

        /// </summary>

        /// <param name="province">中假定的province.</param>

        /// <returns>MediaFlackInfo列表.</returns>

        public IList<MediaFlackInfo> GetMediaFlackInfoByProvinceInfo(int province)

        {

            // Returns every record the procedure gives back for the province id, in the order of
            // the rows it returns.
            const string sql = "GetMediaFlackInfoByProvinceInfo";

            SqlParameter[] parameters = { 

			    new SqlParameter("@province", province)

			    };

            // Result rows are mapped in table order; this method adds no sorting or filtering of
            // its own.
            DataTable table = DBHelper.GetTable(sql, parameters);

            // The list is created before the loop, so a query with no rows returns an empty list,
            // never null.
            List<MediaFlackInfo> mediaFlackInfoList = new List<MediaFlackInfo>();

            // The four services are created once and reused for every row, but each row still
            // makes four lookup calls: 25 rows mean 100 lookups on top of the GetTable call.
            ProvinceInfoService ProvinceInfoService = new ProvinceInfoService();

            CityInfoService CityInfoService = new CityInfoService();

            Mo_AdminInfoService Mo_AdminInfoService = new Mo_AdminInfoService();

            TransactInfoService TransactInfoService = new TransactInfoService();

            foreach (DataRow row in table.Rows)

            {

                MediaFlackInfo mediaFlackInfo = new MediaFlackInfo();

                // The same field mapping as GetMediaFlackInfoById. Nine methods in this class
                // contain this block, and a column change has to be made in each of them.
                mediaFlackInfo.Province=ProvinceInfoService.GetProvinceInfoById((int)row["province"]);

                mediaFlackInfo.City=CityInfoService.GetCityInfoById((int)row["city"]);

                mediaFlackInfo.Mo_Admin=Mo_AdminInfoService.GetMo_AdminInfoById((int)row["mo_Admin"]);

                mediaFlackInfo.Transact=TransactInfoService.GetTransactInfoById((int)row["transact"]);

                // The casts have the same rules as in the single read: a NULL column or a column
                // of another type throws InvalidCastException and ends the whole list read.
                mediaFlackInfo.Id=(int)row["id"];

                mediaFlackInfo.BranchName=(string)row["branchName"];

                mediaFlackInfo.Address=(string)row["address"];

                mediaFlackInfo.HasImg=(bool)row["hasImg"];

                mediaFlackInfo.HasVideo=(bool)row["hasVideo"];

                mediaFlackInfo.HasContext=(bool)row["hasContext"];

                mediaFlackInfo.LinkMen=(string)row["linkMen"];

                mediaFlackInfo.LinkTel=(string)row["linkTel"];

                mediaFlackInfo.FlackTime=(DateTime)row["flackTime"];

                mediaFlackInfo.Remark=(string)row["remark"];

                // Records are added in row order, so the list keeps the procedure's ordering.
                mediaFlackInfoList.Add(mediaFlackInfo);

            }

            return mediaFlackInfoList;

        }

		/// <summary>

        /// 获取一个已存在的MediaFlackInfo

        /// </summary>

        /// <param name="city">中假定的city.</param>

        /// <returns>MediaFlackInfo列表.</returns>

        public IList<MediaFlackInfo> GetMediaFlackInfoByCityInfo(int city)

        {

            // The same shape as the province read, filtered by the city id.
            const string sql = "GetMediaFlackInfoByCityInfo";

            SqlParameter[] parameters = { 

			    new SqlParameter("@city", city)

			    };

            // An empty table leads to an empty list below.
            DataTable table = DBHelper.GetTable(sql, parameters);

            List<MediaFlackInfo> mediaFlackInfoList = new List<MediaFlackInfo>();

            ProvinceInfoService ProvinceInfoService = new ProvinceInfoService();

            CityInfoService CityInfoService = new CityInfoService();

            Mo_AdminInfoService Mo_AdminInfoService = new Mo_AdminInfoService();

            TransactInfoService TransactInfoService = new TransactInfoService();

            // Four lookups per row, as in the other list reads.
            foreach (DataRow row in table.Rows)

            {

                MediaFlackInfo mediaFlackInfo = new MediaFlackInfo();

                mediaFlackInfo.Province=ProvinceInfoService.GetProvinceInfoById((int)row["province"]);

                mediaFlackInfo.City=CityInfoService.GetCityInfoById((int)row["city"]);

                mediaFlackInfo.Mo_Admin=Mo_AdminInfoService.GetMo_AdminInfoById((int)row["mo_Admin"]);

                mediaFlackInfo.Transact=TransactInfoService.GetTransactInfoById((int)row["transact"]);

                mediaFlackInfo.Id=(int)row["id"];

                mediaFlackInfo.BranchName=(string)row["branchName"];

                mediaFlackInfo.Address=(string)row["address"];

                mediaFlackInfo.HasImg=(bool)row["hasImg"];

                mediaFlackInfo.HasVideo=(bool)row["hasVideo"];

                mediaFlackInfo.HasContext=(bool)row["hasContext"];

                mediaFlackInfo.LinkMen=(string)row["linkMen"];

                mediaFlackInfo.LinkTel=(string)row["linkTel"];

                mediaFlackInfo.FlackTime=(DateTime)row["flackTime"];

                mediaFlackInfo.Remark=(string)row["remark"];

                mediaFlackInfoList.Add(mediaFlackInfo);

            }

            return mediaFlackInfoList;

        }

		/// <summary>

        /// 获取一个已存在的MediaFlackInfo

        /// </summary>

        /// <param name="mo_Admin">中假定的mo_Admin.</param>

        /// <returns>MediaFlackInfo列表.</returns>

        public IList<MediaFlackInfo> GetMediaFlackInfoByMo_AdminInfo(int mo_Admin)

        {

            // The same shape, filtered by the mo_Admin id.
            const string sql = "GetMediaFlackInfoByMo_AdminInfo";

            SqlParameter[] parameters = { 

			    new SqlParameter("@mo_Admin", mo_Admin)

			    };

            DataTable table = DBHelper.GetTable(sql, parameters);

            List<MediaFlackInfo> mediaFlackInfoList = new List<MediaFlackInfo>();

            ProvinceInfoService ProvinceInfoService = new ProvinceInfoService();

            CityInfoService CityInfoService = new CityInfoService();

            Mo_AdminInfoService Mo_AdminInfoService = new Mo_AdminInfoService();

            TransactInfoService TransactInfoService = new TransactInfoService();

            // Each row's Mo_Admin is looked up again even though every row here was selected by
            // that id.
            foreach (DataRow row in table.Rows)

            {

                MediaFlackInfo mediaFlackInfo = new MediaFlackInfo();

                mediaFlackInfo.Province=ProvinceInfoService.GetProvinceInfoById((int)row["province"]);

                mediaFlackInfo.City=CityInfoService.GetCityInfoById((int)row["city"]);

                mediaFlackInfo.Mo_Admin=Mo_AdminInfoService.GetMo_AdminInfoById((int)row["mo_Admin"]);

                mediaFlackInfo.Transact=TransactInfoService.GetTransactInfoById((int)row["transact"]);

                mediaFlackInfo.Id=(int)row["id"];

                mediaFlackInfo.BranchName=(string)row["branchName"];

                mediaFlackInfo.Address=(string)row["address"];

                mediaFlackInfo.HasImg=(bool)row["hasImg"];

                mediaFlackInfo.HasVideo=(bool)row["hasVideo"];

                mediaFlackInfo.HasContext=(bool)row["hasContext"];

                mediaFlackInfo.LinkMen=(string)row["linkMen"];

                mediaFlackInfo.LinkTel=(string)row["linkTel"];

                mediaFlackInfo.FlackTime=(DateTime)row["flackTime"];

                mediaFlackInfo.Remark=(string)row["remark"];

                mediaFlackInfoList.Add(mediaFlackInfo);

            }

            return mediaFlackInfoList;

        }

		/// <summary>

        /// 获取一个已存在的MediaFlackInfo

        /// </summary>

        /// <param name="transact">中假定的transact.</param>

        /// <returns>MediaFlackInfo列表.</returns>

        public IList<MediaFlackInfo> GetMediaFlackInfoByTransactInfo(int transact)

        {

            // The same shape, filtered by the transact id.
            const string sql = "GetMediaFlackInfoByTransactInfo";

            SqlParameter[] parameters = { 

			    new SqlParameter("@transact", transact)

			    };

            DataTable table = DBHelper.GetTable(sql, parameters);

            List<MediaFlackInfo> mediaFlackInfoList = new List<MediaFlackInfo>();

            ProvinceInfoService ProvinceInfoService = new ProvinceInfoService();

            CityInfoService CityInfoService = new CityInfoService();

            Mo_AdminInfoService Mo_AdminInfoService = new Mo_AdminInfoService();

            TransactInfoService TransactInfoService = new TransactInfoService();

            // As with the other list reads, the mapping block here must stay in step with the
            // others.
            foreach (DataRow row in table.Rows)

            {

                MediaFlackInfo mediaFlackInfo = new MediaFlackInfo();

                mediaFlackInfo.Province=ProvinceInfoService.GetProvinceInfoById((int)row["province"]);

                mediaFlackInfo.City=CityInfoService.GetCityInfoById((int)row["city"]);

                mediaFlackInfo.Mo_Admin=Mo_AdminInfoService.GetMo_AdminInfoById((int)row["mo_Admin"]);

                mediaFlackInfo.Transact=TransactInfoService.GetTransactInfoById((int)row["transact"]);

                mediaFlackInfo.Id=(int)row["id"];

                mediaFlackInfo.BranchName=(string)row["branchName"];

                mediaFlackInfo.Address=(string)row["address"];

                mediaFlackInfo.HasImg=(bool)row["hasImg"];

                mediaFlackInfo.HasVideo=(bool)row["hasVideo"];

                mediaFlackInfo.HasContext=(bool)row["hasContext"];

                mediaFlackInfo.LinkMen=(string)row["linkMen"];

                mediaFlackInfo.LinkTel=(string)row["linkTel"];

                mediaFlackInfo.FlackTime=(DateTime)row["flackTime"];

                mediaFlackInfo.Remark=(string)row["remark"];

                mediaFlackInfoList.Add(mediaFlackInfo);

            }

            return mediaFlackInfoList;

        }

		/// <summary>

        /// 列出所有的MediaFlackInfo. 

        /// </summary>

        /// <returns>一个包含所有MediaFlackInfo的IList实例.</returns>

        /// <code>

        /// IList&lt;MediaFlackInfo&gt; mediaFlackInfos = dao.GetMediaFlackInfos();

        /// </code>

        public IList<MediaFlackInfo> GetMediaFlackInfos()

        {

            const string sql = "GetMediaFlackInfos";

            // An empty array is passed because this procedure takes no parameters. The call
            // returns every record, so both the result size and the number of lookups (four per
            // row) grow with the table.
            SqlParameter[] parameters = { 
			    };

            DataTable table = DBHelper.GetTable(sql, parameters);

            List<MediaFlackInfo> mediaFlackInfoList = new List<MediaFlackInfo>();

            ProvinceInfoService ProvinceInfoService = new ProvinceInfoService();

            CityInfoService CityInfoService = new CityInfoService();

            Mo_AdminInfoService Mo_AdminInfoService = new Mo_AdminInfoService();

            TransactInfoService TransactInfoService = new TransactInfoService();

            // For a table of 1,000 rows this loop makes 4,000 lookup calls.
            foreach (DataRow row in table.Rows)

            {

                MediaFlackInfo mediaFlackInfo = new MediaFlackInfo();

                mediaFlackInfo.Province=ProvinceInfoService.GetProvinceInfoById((int)row["province"]);

                mediaFlackInfo.City=CityInfoService.GetCityInfoById((int)row["city"]);

                mediaFlackInfo.Mo_Admin=Mo_AdminInfoService.GetMo_AdminInfoById((int)row["mo_Admin"]);

                mediaFlackInfo.Transact=TransactInfoService.GetTransactInfoById((int)row["transact"]);

                mediaFlackInfo.Id=(int)row["id"];

                mediaFlackInfo.BranchName=(string)row["branchName"];

                mediaFlackInfo.Address=(string)row["address"];

                mediaFlackInfo.HasImg=(bool)row["hasImg"];

                mediaFlackInfo.HasVideo=(bool)row["hasVideo"];

                mediaFlackInfo.HasContext=(bool)row["hasContext"];

                mediaFlackInfo.LinkMen=(string)row["linkMen"];

                mediaFlackInfo.LinkTel=(string)row["linkTel"];

                mediaFlackInfo.FlackTime=(DateTime)row["flackTime"];

                mediaFlackInfo.Remark=(string)row["remark"];

                mediaFlackInfoList.Add(mediaFlackInfo);

            }

            return mediaFlackInfoList;

        }

		/// <summary>

        /// 分页列出MediaFlackInfo.

        /// </summary>

        /// <param name="pageIndex">页索引.</param>

        /// <param name="pageSize">页记录数.</param>

		/// <param name="count">总数.</param>

        /// <returns>MediaFlackInfo列表</returns>

        /// <example>

        /// 获取总页数并逐页列出所有的MediaFlackInfo.

        /// <code>

        /// int count;

        /// int pageIndex = 1;

        /// int pageSize = 10;

        /// IList&lt;MediaFlackInfo&gt; mediaFlackInfos = dao.GetMediaFlackInfoByPages(pageIndex, pageSize, out count);

        /// int pageCount = (int)Math.Ceiling(count / (float)pageSize);

        /// for (int i = 1; i &lt;= pageCount; i++) {

        ///   mediaFlackInfos = dao.GetMediaFlackInfoByPages(i, pageSize, out count);

        /// }

        /// </code>

        /// </example>

        public IList<MediaFlackInfo> GetMediaFlackInfoByPages(int pageIndex, int pageSize, out int count)

        {

            const string sql = "GetMediaFlackInfoByPages";

            // The output parameter is built separately because it needs DbType and Direction set.
            // It gets no Value, and the procedure supplies one.
            SqlParameter parameter = new SqlParameter();

            parameter.DbType = DbType.Int32;

            parameter.ParameterName = "@count";

            parameter.Direction = ParameterDirection.Output;

            // Order matters: the count is read back later as parameters[2], so this output
            // parameter must stay third in the array.
            SqlParameter[] parameters = {

				new SqlParameter("@pageIndex", pageIndex),

				new SqlParameter("@pageSize", pageSize),

				parameter

			};

            // How pageIndex and pageSize select rows is left to the procedure; the example in the
            // summary starts at page 1.
            DataTable table = DBHelper.GetTable(sql, parameters);

            List<MediaFlackInfo> mediaFlackInfoList = new List<MediaFlackInfo>();

            ProvinceInfoService ProvinceInfoService = new ProvinceInfoService();

            CityInfoService CityInfoService = new CityInfoService();

            Mo_AdminInfoService Mo_AdminInfoService = new Mo_AdminInfoService();

            TransactInfoService TransactInfoService = new TransactInfoService();

            // Only the rows of the requested page are mapped, so the lookups are limited to at
            // most pageSize rows times four.
            foreach (DataRow row in table.Rows)

            {

                MediaFlackInfo mediaFlackInfo = new MediaFlackInfo();

                mediaFlackInfo.Province=ProvinceInfoService.GetProvinceInfoById((int)row["province"]);

                mediaFlackInfo.City=CityInfoService.GetCityInfoById((int)row["city"]);

                mediaFlackInfo.Mo_Admin=Mo_AdminInfoService.GetMo_AdminInfoById((int)row["mo_Admin"]);

                mediaFlackInfo.Transact=TransactInfoService.GetTransactInfoById((int)row["transact"]);

                mediaFlackInfo.Id=(int)row["id"];

                mediaFlackInfo.BranchName=(string)row["branchName"];

                mediaFlackInfo.Address=(string)row["address"];

                mediaFlackInfo.HasImg=(bool)row["hasImg"];

                mediaFlackInfo.HasVideo=(bool)row["hasVideo"];

                mediaFlackInfo.HasContext=(bool)row["hasContext"];

                mediaFlackInfo.LinkMen=(string)row["linkMen"];

                mediaFlackInfo.LinkTel=(string)row["linkTel"];

                mediaFlackInfo.FlackTime=(DateTime)row["flackTime"];

                mediaFlackInfo.Remark=(string)row["remark"];

                mediaFlackInfoList.Add(mediaFlackInfo);

            }

            // Read only after GetTable has run, because an output parameter's value is available
            // only after the command has finished. With a count of 23 and a pageSize of 10, the
            // summary's formula gives Ceiling(2.3) = 3 pages. If Value comes back as DBNull, its
            // ToString is an empty string and int.Parse throws FormatException.
            count = int.Parse(parameters[2].Value.ToString());

            return mediaFlackInfoList;

        }

		/// <summary>

        /// 列出根据排序字段列出MediaFlackInfo. 

        /// </summary>

        /// <param name="mediaFlackInfoFields">排序字段.</param>

        /// <returns>一个包含所有MediaFlackInfo的IList实例.</returns>

        public IList<MediaFlackInfo> GetMediaFlackInfoBySorted(MediaFlackInfoFields mediaFlackInfoFields)

        {

            // The procedure is chosen only by this name; the sort column travels as a parameter.
            const string sql = "GetMediaFlackInfoBySorted";

            // The enum is sent by its member name through ToString, not by its numeric value.
            // Renaming an enum member therefore changes the text the procedure receives.
            SqlParameter[] parameters = { 

			    new SqlParameter("@orderField", mediaFlackInfoFields.ToString())

			    };

            // The rows come back in the procedure's sort order, which the loop keeps.
            DataTable table = DBHelper.GetTable(sql, parameters);

            List<MediaFlackInfo> mediaFlackInfoList = new List<MediaFlackInfo>();

            ProvinceInfoService ProvinceInfoService = new ProvinceInfoService();

            CityInfoService CityInfoService = new CityInfoService();

            Mo_AdminInfoService Mo_AdminInfoService = new Mo_AdminInfoService();

            TransactInfoService TransactInfoService = new TransactInfoService();

            // Mapping and lookups are the same as in every other list read.
            foreach (DataRow row in table.Rows)

            {

                MediaFlackInfo mediaFlackInfo = new MediaFlackInfo();

                mediaFlackInfo.Province=ProvinceInfoService.GetProvinceInfoById((int)row["province"]);

                mediaFlackInfo.City=CityInfoService.GetCityInfoById((int)row["city"]);

                mediaFlackInfo.Mo_Admin=Mo_AdminInfoService.GetMo_AdminInfoById((int)row["mo_Admin"]);

                mediaFlackInfo.Transact=TransactInfoService.GetTransactInfoById((int)row["transact"]);

                mediaFlackInfo.Id=(int)row["id"];

                mediaFlackInfo.BranchName=(string)row["branchName"];

                mediaFlackInfo.Address=(string)row["address"];

                mediaFlackInfo.HasImg=(bool)row["hasImg"];

                mediaFlackInfo.HasVideo=(bool)row["hasVideo"];

                mediaFlackInfo.HasContext=(bool)row["hasContext"];

                mediaFlackInfo.LinkMen=(string)row["linkMen"];

                mediaFlackInfo.LinkTel=(string)row["linkTel"];

                mediaFlackInfo.FlackTime=(DateTime)row["flackTime"];

                mediaFlackInfo.Remark=(string)row["remark"];

                mediaFlackInfoList.Add(mediaFlackInfo);

            }

            // An empty list is returned when no rows come back.
            return mediaFlackInfoList;

        }

		/// <summary>

        /// 列出根据排序字段列出MediaFlackInfo. 

        /// </summary>

        /// <param name="mediaFlackInfoFields">排序字段.</param>

        /// <param name="sortOrderEnum">排序属性.</param>

        /// <returns>一个包含所有MediaFlackInfo的IList实例.</returns>

        public IList<MediaFlackInfo> GetMediaFlackInfoBySortedAndOrder(MediaFlackInfoFields mediaFlackInfoFields, SortOrderEnum sortOrderEnum)

        {

            // The same as the sorted read, with the sort direction added as a second parameter.
            const string sql = "GetMediaFlackInfoBySortedAndOrder";

            // Both enums are sent as member-name text. The direction parameter is named
            // @SortOrderEnum, so the procedure's parameter must have that exact name.
            SqlParameter[] parameters = { 

			    new SqlParameter("@orderField", mediaFlackInfoFields.ToString()),

				new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())

			    };

            // Ordering is applied only by the procedure; this code does not sort again.
            DataTable table = DBHelper.GetTable(sql, parameters);

            List<MediaFlackInfo> mediaFlackInfoList = new List<MediaFlackInfo>();

            ProvinceInfoService ProvinceInfoService = new ProvinceInfoService();

            CityInfoService CityInfoService = new CityInfoService();

            Mo_AdminInfoService Mo_AdminInfoService = new Mo_AdminInfoService();

            TransactInfoService TransactInfoService = new TransactInfoService();

            // The rows are mapped in the order returned, four lookups per row.
            foreach (DataRow row in table.Rows)

            {

                MediaFlackInfo mediaFlackInfo = new MediaFlackInfo();

                mediaFlackInfo.Province=ProvinceInfoService.GetProvinceInfoById((int)row["province"]);

                mediaFlackInfo.City=CityInfoService.GetCityInfoById((int)row["city"]);

                mediaFlackInfo.Mo_Admin=Mo_AdminInfoService.GetMo_AdminInfoById((int)row["mo_Admin"]);

                mediaFlackInfo.Transact=TransactInfoService.GetTransactInfoById((int)row["transact"]);

                mediaFlackInfo.Id=(int)row["id"];

                mediaFlackInfo.BranchName=(string)row["branchName"];

                mediaFlackInfo.Address=(string)row["address"];

                mediaFlackInfo.HasImg=(bool)row["hasImg"];

                mediaFlackInfo.HasVideo=(bool)row["hasVideo"];

                mediaFlackInfo.HasContext=(bool)row["hasContext"];

                mediaFlackInfo.LinkMen=(string)row["linkMen"];

                mediaFlackInfo.LinkTel=(string)row["linkTel"];

                mediaFlackInfo.FlackTime=(DateTime)row["flackTime"];

                mediaFlackInfo.Remark=(string)row["remark"];

                mediaFlackInfoList.Add(mediaFlackInfo);

            }

            // Like the other list reads, returns a List typed as IList, which is empty when no
            // rows match.
            return mediaFlackInfoList;

        }

		

        #endregion

    }

}
