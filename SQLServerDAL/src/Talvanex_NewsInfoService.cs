/*
 * Wraps each news operation in a call to a stored procedure of the same name: every method builds
 * a SqlParameter array whose names must match that procedure's parameters, then hands it to
 * DBHelper. Inserts read the new key back as a scalar, updates and deletes return
 * DBHelper.ExecuteCommand's value unchanged, and reads turn each DataTable row into a
 * Talvanex_NewsInfo. The class keeps no fields, so every call builds its own parameters and its
 * own TalvanexUserInfoService, and the methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using IDAL;
using System.Data;
using System.Data.SqlClient;
using Model;
namespace SQLServerDAL
{
    /// <summary>
    /// Stored-procedure data access for news items; every read also loads the posting member
    /// through TalvanexUserInfoService, so one listing costs one extra member lookup per row.
    /// </summary>
    public class Talvanex_NewsInfoService :ITalvanex_NewsInfoService
    {
        //【增】带整个对象的增
        public Talvanex_NewsInfo AddTalvanex_NewsInfo(Talvanex_NewsInfo talvanex_NewsInfo)
        {
            //构造参数 
            string sqlstr = "AddTalvanex_NewsInfo";
            // Talvanex must already be set on the object, because its Id is read here and a null
            // member throws before any query runs.
            SqlParameter[] parameters ={ 
         new SqlParameter("@title", talvanex_NewsInfo.Title),
new SqlParameter("@content", talvanex_NewsInfo.Content),
new SqlParameter("@applyTime", talvanex_NewsInfo.ApplyTime),
new SqlParameter("@talvanex", talvanex_NewsInfo.Talvanex.Id)
};
            //返回添加后的自动编号，把编号即时赋值到cfcm_NewsInfo对象上 
            object Obj = DBHelper.GetScalar(sqlstr, parameters);
            // The scalar is turned into text and parsed, so the procedure must return an integer
            // key; a null or non-numeric result throws. The caller's own object gets the key and
            // is returned, so the caller and the result are the same instance: a scalar of 15
            // leaves the passed object with Id 15.
            talvanex_NewsInfo.Id = int.Parse(Obj.ToString());
            return talvanex_NewsInfo;
        }
        //【增】带对象所有属性的增
        public Talvanex_NewsInfo AddTalvanex_NewsInfo(string title, string content, System.DateTime applyTime, int talvanex)
        {
            //构造参数 
            string sqlstr = "AddTalvanex_NewsInfo";
            // These are the same four parameter names as in the object overload, so both overloads
            // insert through the same procedure.
            SqlParameter[] parameters ={ 
         new SqlParameter("@title", title),
         new SqlParameter("@content", content),
         new SqlParameter("@applyTime", applyTime),
         new SqlParameter("@talvanex", talvanex)
};
            Talvanex_NewsInfo talvanex_NewsInfo = new Talvanex_NewsInfo();
            // Only the member key is passed in, so the member is loaded here with its own query
            // before the insert. That lets the returned object carry the whole member, but the
            // lookup runs even if the insert then fails.
            TalvanexUserInfoService talvanexUserInfoService = new TalvanexUserInfoService();
            talvanex_NewsInfo.Talvanex = talvanexUserInfoService.GetTalvanexUserInfoById(talvanex);
            talvanex_NewsInfo.Title = title;
            talvanex_NewsInfo.Content = content;
            talvanex_NewsInfo.ApplyTime = applyTime;
            //返回添加后的自动编号，把编号即时赋值到cfcm_NewsInfo对象上 
            object Obj = DBHelper.GetScalar(sqlstr, parameters);
            // This parses the same way as the object overload, but here it fills the new object
            // built above, not one the caller owns.
            talvanex_NewsInfo.Id = int.Parse(Obj.ToString());
            return talvanex_NewsInfo;
        }
        //【改】
        public int UpdateTalvanex_NewsInfo(Talvanex_NewsInfo talvanex_NewsInfo)
        {
            //构造参数 
            string sqlstr = "UpdateTalvanex_NewsInfo";
            // @id picks the row to change and the other four values overwrite it. As with the
            // insert, Talvanex must not be null.
            SqlParameter[] parameters ={ 
                    new SqlParameter("@id", talvanex_NewsInfo.Id),
                    new SqlParameter("@title", talvanex_NewsInfo.Title),
new SqlParameter("@content", talvanex_NewsInfo.Content),
new SqlParameter("@applyTime", talvanex_NewsInfo.ApplyTime),
new SqlParameter("@talvanex", talvanex_NewsInfo.Talvanex.Id)
};
            return (DBHelper.ExecuteCommand(sqlstr, parameters));
        }
        /// <summary>
        /// This overload takes the member key directly, so unlike the insert overload it needs no
        /// member lookup.
        /// </summary>
        public int UpdateTalvanex_NewsInfo(int id, string title, string content, System.DateTime applyTime, int talvanex)
        {
            //构造参数 
            string sqlstr = "UpdateTalvanex_NewsInfo";
            SqlParameter[] parameters ={ 
                    new SqlParameter("@id", id),
         new SqlParameter("@title", title),
         new SqlParameter("@content", content),
         new SqlParameter("@applyTime", applyTime),
         new SqlParameter("@talvanex", talvanex)
};
            return (DBHelper.ExecuteCommand(sqlstr, parameters));
        }
        //【删】
        public int DeleteTalvanex_NewsInfoById(int id)
        {
            //构造参数 
            string sqlstr = "DeleteTalvanex_NewsInfoById";
            // This deletes by primary key; the result is whatever ExecuteCommand reports, passed
            // on unchanged.
            SqlParameter[] parameters ={ 
                        new SqlParameter("@id", id)
            };
            return (DBHelper.ExecuteCommand(sqlstr, parameters));
        }
        public int DeleteTalvanex_NewsInfoByTalvanexUserInfo(int talvanex)
        {
            //构造参数 
            string sqlstr = "DeleteTalvanex_NewsInfoByTalvanexUserInfo";
            // The member key goes under @talvanex, the same name the insert and update use for the
            // posting member.
            SqlParameter[] parameters ={ 
            new SqlParameter("@talvanex", talvanex)
              };
            return (DBHelper.ExecuteCommand(sqlstr, parameters));
        }
        //【查】
        //按主键编号得到对象
        public Talvanex_NewsInfo GetTalvanex_NewsInfoById(int id)
        {
            //构造参数 
            string sqlstr = "GetTalvanex_NewsInfoById";
            SqlParameter[] parameters ={ 
                        new SqlParameter("@id", id)
            };
            DataTable dt = DBHelper.GetTable(sqlstr, parameters);
            // No matching row gives null rather than an exception. If the procedure returned
            // several rows, only the first would be mapped.
            if (dt.Rows.Count == 0)
                return null;
            //存在 
            Talvanex_NewsInfo talvanex_NewsInfo = new Talvanex_NewsInfo();
            TalvanexUserInfoService talvanexUserInfoService = new TalvanexUserInfoService();
            DataRow dr = dt.Rows[0];
            // The member is fetched with its own query by the talvanex key on the row, so the row's
            // talvanex column must be a non-null int or the cast throws.
            talvanex_NewsInfo.Talvanex = talvanexUserInfoService.GetTalvanexUserInfoById(((int)dr["talvanex"]));
            // Each direct cast needs a non-null column of exactly that type; a DBNull title or
            // date throws InvalidCastException instead of giving null.
            talvanex_NewsInfo.Id = (int)dr["id"];
            talvanex_NewsInfo.Title = (string)dr["title"];
            talvanex_NewsInfo.Content = (string)dr["content"];
            talvanex_NewsInfo.ApplyTime = (DateTime)dr["applyTime"];

            return talvanex_NewsInfo;
        }
        /// <summary>
        /// Unlike the lookup by id, this returns an empty list, not null, when the member has no
        /// news.
        /// </summary>
        public IList<Talvanex_NewsInfo> GetTalvanex_NewsInfoByTalvanexUserInfo(int talvanex)
        {
            //构造参数 
            string sqlstr = "GetTalvanex_NewsInfoByTalvanexUserInfo";
            SqlParameter[] parameters ={ 
                        new SqlParameter("@talvanex", talvanex)
            };
            DataTable dt = DBHelper.GetTable(sqlstr, parameters);
            List<Talvanex_NewsInfo> talvanex_NewsInfos = new List<Talvanex_NewsInfo>();
            // One service instance is reused for every row, but each row still gets its own member
            // query.
            TalvanexUserInfoService talvanexUserInfoService = new TalvanexUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Talvanex_NewsInfo talvanex_NewsInfo = new Talvanex_NewsInfo();
                talvanex_NewsInfo.Talvanex = talvanexUserInfoService.GetTalvanexUserInfoById(((int)dr["talvanex"]));
                talvanex_NewsInfo.Id = (int)dr["id"];
                talvanex_NewsInfo.Title = (string)dr["title"];
                talvanex_NewsInfo.Content = (string)dr["content"];
                talvanex_NewsInfo.ApplyTime = (DateTime)dr["applyTime"];
                talvanex_NewsInfos.Add(talvanex_NewsInfo);
            }
            return talvanex_NewsInfos;
        }
        public IList<Talvanex_NewsInfo> GetTalvanex_NewsInfos()
        {
            //构造参数 
            string sqlstr = "GetTalvanex_NewsInfos";
            // An empty array is still passed, so DBHelper gets the same call shape as the other
            // reads.
            SqlParameter[] parameters =
            {
            
            };
            DataTable dt = DBHelper.GetTable(sqlstr, parameters);
            List<Talvanex_NewsInfo> talvanex_NewsInfos = new List<Talvanex_NewsInfo>();
            TalvanexUserInfoService talvanexUserInfoService = new TalvanexUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Talvanex_NewsInfo talvanex_NewsInfo = new Talvanex_NewsInfo();
                talvanex_NewsInfo.Talvanex = talvanexUserInfoService.GetTalvanexUserInfoById(((int)dr["talvanex"]));
                talvanex_NewsInfo.Id = (int)dr["id"];
                talvanex_NewsInfo.Title = (string)dr["title"];
                talvanex_NewsInfo.Content = (string)dr["content"];
                talvanex_NewsInfo.ApplyTime = (DateTime)dr["applyTime"];
                talvanex_NewsInfos.Add(talvanex_NewsInfo);
            }

            return talvanex_NewsInfos;
        }
        /// <summary>
        /// count is filled from an output parameter, so callers get the total size alongside one
        /// page of rows.
        /// </summary>
        public IList<Talvanex_NewsInfo> GetTalvanex_NewsInfoByPages(int pageIndex, int pageSize, out int count)
        {
            //构造参数
            string sqlstr = "GetTalvanex_NewsInfoByPages";
            SqlParameter[] parameters ={    
                    new SqlParameter("@pageIndex",pageIndex),
                    new SqlParameter("@pageSize", pageSize),
                    new SqlParameter ("@count",SqlDbType.Int,4)
                    {
                        Direction=ParameterDirection.Output
                    }
                                    };
            DataTable dt = DBHelper.GetTable(sqlstr, parameters);
            List<Talvanex_NewsInfo> talvanex_NewsInfos = new List<Talvanex_NewsInfo>();
            TalvanexUserInfoService talvanexUserInfoService = new TalvanexUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Talvanex_NewsInfo talvanex_NewsInfo = new Talvanex_NewsInfo();
                talvanex_NewsInfo.Talvanex = talvanexUserInfoService.GetTalvanexUserInfoById(((int)dr["talvanex"]));
                talvanex_NewsInfo.Id = (int)dr["id"];
                talvanex_NewsInfo.Title = (string)dr["title"];
                talvanex_NewsInfo.Content = (string)dr["content"];
                talvanex_NewsInfo.ApplyTime = (DateTime)dr["applyTime"];
                
                talvanex_NewsInfos.Add(talvanex_NewsInfo);
            }
            // An output parameter only gets its value once the command has run, which is why it is
            // read after GetTable and not before. A non-numeric value makes int.Parse throw.
            count = int.Parse(parameters[2].Value.ToString());
            return talvanex_NewsInfos;
        }
        //【排序】 
        public IList<Talvanex_NewsInfo> GetTalvanex_NewsInfoBySorted(Talvanex_NewsInfoFields talvanex_NewsInfoFields)
        {
            //构造参数 
            string sqlstr = "GetTalvanex_NewsInfoBySorted";
            // For a defined enum member, ToString sends the member's name, not its number, so the
            // procedure must match the column by that text.
            SqlParameter[] parameters ={ 
                    new SqlParameter("@orderField", talvanex_NewsInfoFields.ToString())
            };
            DataTable dt = DBHelper.GetTable(sqlstr, parameters);
            List<Talvanex_NewsInfo> talvanex_NewsInfos = new List<Talvanex_NewsInfo>();
            TalvanexUserInfoService talvanexUserInfoService = new TalvanexUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Talvanex_NewsInfo talvanex_NewsInfo = new Talvanex_NewsInfo();
                talvanex_NewsInfo.Talvanex = talvanexUserInfoService.GetTalvanexUserInfoById(((int)dr["talvanex"]));
                talvanex_NewsInfo.Id = (int)dr["id"];
                talvanex_NewsInfo.Title = (string)dr["title"];
                talvanex_NewsInfo.Content = (string)dr["content"];
                talvanex_NewsInfo.ApplyTime = (DateTime)dr["applyTime"];
                talvanex_NewsInfos.Add(talvanex_NewsInfo);
            }
            return talvanex_NewsInfos;
        }
        //【排序，升序或者降序】
        public IList<Talvanex_NewsInfo> GetTalvanex_NewsInfoBySortedAndOrder(Talvanex_NewsInfoFields talvanex_NewsInfoFields, SortOrderEnum sortOrderEnum)
        {
            //构造参数 
            string sqlstr = "GetTalvanex_NewsInfoBySortedAndOrder";
            SqlParameter[] parameters ={ 
                    new SqlParameter("@orderField", talvanex_NewsInfoFields.ToString()),
                    new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
            };
            // Rows are mapped exactly as in the other list reads, so the order the procedure
            // returns is kept in the list.
            DataTable dt = DBHelper.GetTable(sqlstr, parameters);
            List<Talvanex_NewsInfo> talvanex_NewsInfos = new List<Talvanex_NewsInfo>();
            TalvanexUserInfoService talvanexUserInfoService = new TalvanexUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Talvanex_NewsInfo talvanex_NewsInfo = new Talvanex_NewsInfo();
                talvanex_NewsInfo.Talvanex = talvanexUserInfoService.GetTalvanexUserInfoById(((int)dr["talvanex"]));
                talvanex_NewsInfo.Id = (int)dr["id"];
                talvanex_NewsInfo.Title = (string)dr["title"];
                talvanex_NewsInfo.Content = (string)dr["content"];
                talvanex_NewsInfo.ApplyTime = (DateTime)dr["applyTime"];
                talvanex_NewsInfos.Add(talvanex_NewsInfo);
            }
            return talvanex_NewsInfos;
        }
    }
}
