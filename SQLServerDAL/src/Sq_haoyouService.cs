/*
 * Maps Sq_haoyou entities to and from the database, passing one fixed command name and a
 * SqlParameter array to DBHelper for each operation. Inserts turn the scalar that
 * DBHelper.GetScalar returns into the new id. Updates and deletes return the int from
 * ExecuteCommand. Reads turn each DataTable row into a Sq_haoyou from its id, cheyou and haoyou
 * columns. The haoyou column holds an id that a Mo_AdminInfoService, created inside each such
 * method, resolves into a full object, so every row read costs one more GetMo_AdminInfoById
 * lookup. No state is kept between calls.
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
    /// sq_haoyou数据库访问接口类
    /// </summary>
    public class Sq_haoyouService : ISq_haoyouService
    {
        /// <summary>
        /// 添加新的Sq_haoyou
        /// </summary>
        /// <param name="sq_haoyou">Sq_haoyou实体</param>
        /// <returns>返回Sq_haoyou实体</returns>
        public Sq_haoyou AddSq_haoyou(Sq_haoyou sq_haoyou)
        {
            string cmdText = "AddSq_haoyou";
            // Only Haoyou.Id is sent, so Haoyou must be non-null here or building the array throws
            // before any command runs.
            SqlParameter[] parameters = { 
					    new SqlParameter("@cheyou",sq_haoyou.Cheyou),
					    new SqlParameter("@haoyou",sq_haoyou.Haoyou.Id)};

            // The scalar from the insert is taken as the new row id. It must print as an integer,
            // or int.Parse throws and no entity is returned.
            object o = DBHelper.GetScalar(cmdText, parameters);
            // The caller's own instance gets the id and is handed back, so any other reference to
            // it sees the id as well.
            sq_haoyou.Id = int.Parse(o.ToString());


            return sq_haoyou;



        }

        /// <summary>
        /// 添加新的Sq_haoyou
        /// </summary>
        /// <returns>返回Sq_haoyou实体</returns>
        public Sq_haoyou AddSq_haoyou(int cheyou,int haoyou)
        {
            // Uses the same command name as the entity overload but takes both values as plain
            // ints.
            string cmdText = "AddSq_haoyou";
            SqlParameter[] parameters = { 
					    new SqlParameter("@cheyou",cheyou),
					    new SqlParameter("@haoyou",haoyou)};

            // The entity is filled in before the insert runs: Haoyou comes from a lookup by the
            // given id, so the result carries the full object even though only its id was passed.
            Sq_haoyou sq_haoyou=new Sq_haoyou();
            Mo_AdminInfoService m_Mo_AdminInfoService = new Mo_AdminInfoService();
            sq_haoyou.Haoyou = m_Mo_AdminInfoService.GetMo_AdminInfoById(haoyou);
            sq_haoyou.Cheyou = cheyou;
            // As in the other overload, the scalar is parsed as the new id, and a value that is
            // not an integer makes int.Parse throw.
            object o = DBHelper.GetScalar(cmdText, parameters);
            sq_haoyou.Id = int.Parse(o.ToString());

            return sq_haoyou;



        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <returns>返回int</returns>
        public int UpdateSq_haoyou(Sq_haoyou sq_haoyou)
        {
            string cmdText = "UpdateSq_haoyou";
            // @id selects the row to change, and cheyou and haoyou are overwritten. Haoyou must be
            // non-null because its Id is read here.
            SqlParameter[] parameters = {
                                            new SqlParameter("@id",sq_haoyou.Id),		
					                        new SqlParameter("@cheyou", sq_haoyou.Cheyou),		
					                        new SqlParameter("@haoyou", sq_haoyou.Haoyou.Id)};


            // The int that ExecuteCommand gives back is returned to the caller unchanged.
            int result = DBHelper.ExecuteCommand(cmdText, parameters);
            return result;
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <returns>返回int</returns>
        public int UpdateSq_haoyou(int id, int cheyou, int haoyou)
        {
            // Takes raw ids, so the caller needs no Mo_AdminInfo object to change the haoyou
            // value.
            string cmdText = "UpdateSq_haoyou";
            SqlParameter[] parameters = {
                                            new SqlParameter("@id", id),		
					                        new SqlParameter("@cheyou", cheyou),		
					                        new SqlParameter("@haoyou", haoyou)};


            int result = DBHelper.ExecuteCommand(cmdText, parameters);
            return result;
        }

        /// <summary>
        /// 根据ID 删除数据
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>返回int</returns>
        public int DeleteSq_haoyouById(int id)
        {
            // Deletes by the id key, and the int that ExecuteCommand gives back is returned
            // unchanged.
            string cmdText = "DeleteSq_haoyouById";
            SqlParameter[] parameters = { 
					    new SqlParameter("@id",id)};

            int result = DBHelper.ExecuteCommand(cmdText, parameters);
            return result;
        }

        /// <summary>
        /// 根据haoyou 删除数据
        /// </summary>
        /// <param name="haoyou">Mo_AdminInfo</param>
        /// <returns>返回int</returns>
        public int DeleteSq_haoyouByMo_AdminInfo(int haoyou)
        {
            // Filters on the haoyou column instead of the id key.
            string cmdText = "DeleteSq_haoyouByMo_AdminInfo";
            SqlParameter[] parameters = { 
					    new SqlParameter("@haoyou",haoyou)};

            int result = DBHelper.ExecuteCommand(cmdText, parameters);
            return result;
        }
       
        /// <summary>
        /// 根据id得到Sq_haoyou实体
        /// </summary>
        /// <param name="id"></param>
        /// <returns>返回Sq_haoyou实体</returns>
        public Sq_haoyou GetSq_haoyouById(int id)
        {
            string cmdText = "GetSq_haoyouById";
            SqlParameter[] parameters = { 
					    new SqlParameter("@id",id)};

            DataTable result = DBHelper.GetTable(cmdText, parameters);


            // An empty table means no match and gives null, so callers must check for null. If
            // more than one row comes back, only the first is read.
            if (result.Rows.Count == 0)
            {
                return null;
            }
            else
            {
                Sq_haoyou m_Sq_haoyou = new Sq_haoyou();
                Mo_AdminInfoService m_Mo_AdminInfoService = new Mo_AdminInfoService();
                DataRow row = result.Rows[0];
					// Each column must hold a non-null int. A DBNull value makes the unboxing cast
					// throw InvalidCastException, here and in every list method below.
					m_Sq_haoyou.Haoyou =m_Mo_AdminInfoService.GetMo_AdminInfoById((int)row["haoyou"]); 
				m_Sq_haoyou.Id = (int)row["id"];
                m_Sq_haoyou.Cheyou = (int)row["cheyou"];
                return m_Sq_haoyou;
            }
        }
        /// <summary>
        /// 得到sq_haoyou记录,过滤条件有haoyou
        /// </summary>
        /// <returns>返回Sq_haoyou List {<Sq_haoyou>}</returns>
        public IList<Sq_haoyou> GetSq_haoyouByMo_AdminInfo(int haoyou)
        {
            // Filters rows by the haoyou column and maps each one the same way GetSq_haoyouById
            // does.
            string cmdText = "GetSq_haoyouByMo_AdminInfo";
            SqlParameter[] parameters = {new SqlParameter("@haoyou",haoyou)};

            DataTable result = DBHelper.GetTable(cmdText, parameters);

            List<Sq_haoyou> m_Sq_haoyou_list = new List<Sq_haoyou>();
            // One service instance is shared across the loop, but each row still makes its own
            // GetMo_AdminInfoById call.
            Mo_AdminInfoService m_Mo_AdminInfoService = new Mo_AdminInfoService();
            foreach (DataRow row in result.Rows)
            {
                Sq_haoyou m_Sq_haoyou = new Sq_haoyou();
 				m_Sq_haoyou.Haoyou =m_Mo_AdminInfoService.GetMo_AdminInfoById((int)row["haoyou"]); 
				m_Sq_haoyou.Id = (int)row["id"];
                m_Sq_haoyou.Cheyou = (int)row["cheyou"];
                m_Sq_haoyou_list.Add(m_Sq_haoyou);
            }
            // An empty table gives an empty list, never null.
            return m_Sq_haoyou_list;

        }
        /// <summary>
        /// 得到所有sq_haoyou记录
        /// </summary>
        /// <returns>返回Sq_haoyou List {<Sq_haoyou>}</returns>
        public IList<Sq_haoyou> GetSq_haoyous()
        {
            string cmdText = "GetSq_haoyous";
            // An empty parameter array is passed because this command takes no filter.
            SqlParameter[] parameters = { };

            DataTable result = DBHelper.GetTable(cmdText, parameters);

            List<Sq_haoyou> m_Sq_haoyou_list = new List<Sq_haoyou>();
            Mo_AdminInfoService m_Mo_AdminInfoService = new Mo_AdminInfoService();
            foreach (DataRow row in result.Rows)
            {
                Sq_haoyou m_Sq_haoyou = new Sq_haoyou();
 				m_Sq_haoyou.Haoyou =m_Mo_AdminInfoService.GetMo_AdminInfoById((int)row["haoyou"]); 
				m_Sq_haoyou.Id = (int)row["id"];
                m_Sq_haoyou.Cheyou = (int)row["cheyou"];
                m_Sq_haoyou_list.Add(m_Sq_haoyou);
            }
            return m_Sq_haoyou_list;

        }

        /// <summary>
        /// 分页得到Sq_haoyou记录，并返回记录总数
        /// </summary>
        /// <returns>IList<Sq_haoyou></returns>
        public IList<Sq_haoyou> GetSq_haoyouByPages(int pageIndex, int pageSize, out int count)
        {
            string cmdText = "GetSq_haoyouByPages";
            // @count is an Int32 output parameter with no input value. Its result can only be read
            // after the command has run.
            SqlParameter outParam = new SqlParameter();
            outParam.DbType = DbType.Int32;
            outParam.ParameterName = "@count";
            outParam.Direction = ParameterDirection.Output;
            SqlParameter[] parameters = {
					    new SqlParameter("@pageIndex",pageIndex),
					    new SqlParameter("@pageSize",pageSize),outParam
            };
            // @pageIndex and @pageSize go to the command as given, so which rows make up a page is
            // decided there.
            DataTable result = DBHelper.GetTable(cmdText, parameters);
            List<Sq_haoyou> m_Sq_haoyou_list = new List<Sq_haoyou>();
            Mo_AdminInfoService m_Mo_AdminInfoService = new Mo_AdminInfoService();
            foreach (DataRow row in result.Rows)
            {
                Sq_haoyou m_Sq_haoyou = new Sq_haoyou();
 				m_Sq_haoyou.Haoyou =m_Mo_AdminInfoService.GetMo_AdminInfoById((int)row["haoyou"]); 
				m_Sq_haoyou.Id = (int)row["id"];
                m_Sq_haoyou.Cheyou = (int)row["cheyou"];
                m_Sq_haoyou_list.Add(m_Sq_haoyou);
            }
            // This read has to follow GetTable, because the output value is filled in only when
            // the command executes. parameters[2] is outParam, so reordering the array would break
            // it. A DBNull value prints as an empty string, and int.Parse then throws.
            count = int.Parse(parameters[2].Value.ToString());
            return m_Sq_haoyou_list;

        }

        /// <summary>
        /// 得到所有sq_haoyou记录，带排序函数
        /// </summary>
        /// <returns>IList<Sq_haoyou></returns>
        public IList<Sq_haoyou> GetSq_haoyouBySorted(Sq_haoyouFields sq_haoyouFields)
        {
            string cmdText = "GetSq_haoyouBySorted";
            // The enum member's name, not its number, is sent as @orderField, so renaming a member
            // changes the text the command receives.
            SqlParameter[] parameters = {
					    new SqlParameter("@orderField",sq_haoyouFields.ToString())};
            DataTable result = DBHelper.GetTable(cmdText, parameters);
            List<Sq_haoyou> m_Sq_haoyou_list = new List<Sq_haoyou>();
            Mo_AdminInfoService m_Mo_AdminInfoService = new Mo_AdminInfoService();
            foreach (DataRow row in result.Rows)
            {
                Sq_haoyou m_Sq_haoyou = new Sq_haoyou();
 				m_Sq_haoyou.Haoyou =m_Mo_AdminInfoService.GetMo_AdminInfoById((int)row["haoyou"]); 
				m_Sq_haoyou.Id = (int)row["id"];
                m_Sq_haoyou.Cheyou = (int)row["cheyou"];
                m_Sq_haoyou_list.Add(m_Sq_haoyou);
            }
            return m_Sq_haoyou_list;

        }
        /// <summary>
        /// 得到所有sq_haoyou记录，带排序函数和升序还是降序
        /// </summary>
        /// <returns>IList<Sq_haoyou></returns>
        public IList<Sq_haoyou> GetSq_haoyouBySortedAndOrder(Sq_haoyouFields sq_haoyouFields, SortOrderEnum sortOrderEnum)
        {
            string cmdText = "GetSq_haoyouBySortedAndOrder";
            // Both the sort field and the sort direction are sent as enum member names, so the
            // command must accept those exact strings.
            SqlParameter[] parameters = {
					    new SqlParameter("@orderField",sq_haoyouFields.ToString()),new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())};
            DataTable result = DBHelper.GetTable(cmdText, parameters);
            List<Sq_haoyou> m_Sq_haoyou_list = new List<Sq_haoyou>();
            Mo_AdminInfoService m_Mo_AdminInfoService = new Mo_AdminInfoService();
            foreach (DataRow row in result.Rows)
            {
                Sq_haoyou m_Sq_haoyou = new Sq_haoyou();
 				m_Sq_haoyou.Haoyou =m_Mo_AdminInfoService.GetMo_AdminInfoById((int)row["haoyou"]); 
				m_Sq_haoyou.Id = (int)row["id"];
                m_Sq_haoyou.Cheyou = (int)row["cheyou"];
                m_Sq_haoyou_list.Add(m_Sq_haoyou);
            }
            return m_Sq_haoyou_list;

        }
    }
}
