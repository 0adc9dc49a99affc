/*
 * Maps admin account records (an integer id, a login name and a login password) between
 * Model.Sys_AdminInfo objects and the database through named commands passed to DBHelper. Inserts
 * use GetScalar, which yields the new id; updates and deletes use ExecuteCommand, whose int result
 * is returned unchanged. Reads use GetTable and turn each row into a new Sys_AdminInfo by casting
 * the id, loginName and loginPass columns. The methods share no state, so they can be called in
 * any order.
 */
namespace SQLServerDAL
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Data;
    using Model;

    /// <summary>
    /// Module : Sys_AdminInfoService.cs
    /// </summary>

    public class Sys_AdminInfoService : IDAL.ISys_AdminInfoService
    {
        /// <summary>
        /// Writes the scalar returned by AddSys_AdminInfo back into the same instance as its Id, so
        /// the caller's object is changed as well as returned. The scalar's string form must be
        /// accepted by int.Parse: a result of 12 gives Id 12, while a null result makes ToString
        /// throw.
        /// </summary>
        public Model.Sys_AdminInfo AddSys_AdminInfo(Model.Sys_AdminInfo sys_AdminInfo)
        {
            string cmdText = "AddSys_AdminInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@loginName", sys_AdminInfo.LoginName),
					new SqlParameter("@loginPass", sys_AdminInfo.LoginPass)};

            object obj = DBHelper.GetScalar(cmdText, parameters);
            sys_AdminInfo.Id = int.Parse(obj.ToString());
            return sys_AdminInfo;
        }

        /// <summary>
        /// Does the same insert as the overload above, but builds the Sys_AdminInfo itself from the
        /// two strings.
        /// </summary>
        public Model.Sys_AdminInfo AddSys_AdminInfo(string loginName, string loginPass)
        {
            string cmdText = "AddSys_AdminInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@loginName", loginName),
					new SqlParameter("@loginPass", loginPass)};

            Model.Sys_AdminInfo sys_AdminInfo = new Model.Sys_AdminInfo();
            sys_AdminInfo.LoginName = loginName;
            sys_AdminInfo.LoginPass = loginPass;
            object obj = DBHelper.GetScalar(cmdText, parameters);
            sys_AdminInfo.Id = int.Parse(obj.ToString());
            return sys_AdminInfo;
        }
        /// <summary>
        /// Sends id, name and password together, so both text columns are overwritten on each call.
        /// </summary>
        public int UpdateSys_AdminInfo(Model.Sys_AdminInfo sys_AdminInfo)
        {
            string cmdText = "UpdateSys_AdminInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@id", sys_AdminInfo.Id),
					new SqlParameter("@loginName", sys_AdminInfo.LoginName),
					new SqlParameter("@loginPass", sys_AdminInfo.LoginPass)};

            return DBHelper.ExecuteCommand(cmdText, parameters);
        }

        /// <summary>
        /// Does the same update as the method above, taking separate fields; no model object is
        /// created.
        /// </summary>
        public int UpdateSys_AdminInfo(int id,string loginName, string loginPass)
        {
            string cmdText = "UpdateSys_AdminInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@id", id),
					new SqlParameter("@loginName", loginName),
					new SqlParameter("@loginPass", loginPass)};

            return DBHelper.ExecuteCommand(cmdText, parameters);
        }

        /// <summary>
        /// The method does not check the int from ExecuteCommand before returning it.
        /// </summary>
        public int DeleteSys_AdminInfoById(int id)
        {
            string cmdText = "DeleteSys_AdminInfoById";
            SqlParameter[] parameters = { new SqlParameter("@id", id) };
            return DBHelper.ExecuteCommand(cmdText, parameters);
        }

        /// <summary>
        /// Returns null when the command yields no rows; if there are several, only the first is
        /// read. A cast throws InvalidCastException on a DBNull column, and a missing column name
        /// throws ArgumentException.
        /// </summary>
        public Model.Sys_AdminInfo GetSys_AdminInfoById(int id)
        {
            string cmdText = "GetSys_AdminInfoById";
            SqlParameter[] parameters = { new SqlParameter("@id", id)
				, };
            DataTable dt = DBHelper.GetTable(cmdText, parameters);
            if (dt.Rows.Count == 0)
                return null;
            Model.Sys_AdminInfo sys_AdminInfo = new Model.Sys_AdminInfo();
            DataRow dataRow = dt.Rows[0];
            sys_AdminInfo.Id = (int)dataRow["id"];
            sys_AdminInfo.LoginName = (string)dataRow["loginName"];
            sys_AdminInfo.LoginPass = (string)dataRow["loginPass"];

            return sys_AdminInfo;
        }

        /// <summary>
        /// Sends an empty parameter array. An empty table gives an empty list, never null.
        /// </summary>
        public IList<Model.Sys_AdminInfo> GetSys_AdminInfos()
        {
            string cmdText = "GetSys_AdminInfos";
            SqlParameter[] parameters = new SqlParameter[] { };
            DataTable dt = DBHelper.GetTable(cmdText, parameters);

            List<Model.Sys_AdminInfo> sys_AdminInfos = new List<Model.Sys_AdminInfo>();
            foreach (DataRow dataRow in dt.Rows)
            {
                Model.Sys_AdminInfo sys_AdminInfo = new Model.Sys_AdminInfo();
                
                  sys_AdminInfo.Id = (int)dataRow["id"];
                  sys_AdminInfo.LoginName = (string)dataRow["loginName"];
                  sys_AdminInfo.LoginPass = (string)dataRow["loginPass"];
                sys_AdminInfos.Add(sys_AdminInfo);
            }

            return sys_AdminInfos;
        }


        public IList<Model.Sys_AdminInfo> GetSys_AdminInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string cmdText = "GetSys_AdminInfoByPages";

            SqlParameter param = new SqlParameter();
            param.DbType = DbType.Int32;
            param.ParameterName = "@count";
            param.Direction = ParameterDirection.Output;

            SqlParameter[] parameters = new SqlParameter[]
                {
                    new SqlParameter("@pageIndex", pageIndex),
                    new SqlParameter("@pageSize", pageSize), 
                    param
                };

            DataTable dt = DBHelper.GetTable( cmdText, parameters);
            List<Model.Sys_AdminInfo> sys_AdminInfos = new List<Model.Sys_AdminInfo>();
            foreach (DataRow dataRow in dt.Rows)
            {
                Model.Sys_AdminInfo sys_AdminInfo = new Model.Sys_AdminInfo();

                  sys_AdminInfo.Id = (int)dataRow["id"];
                  sys_AdminInfo.LoginName = (string)dataRow["loginName"];
                  sys_AdminInfo.LoginPass = (string)dataRow["loginPass"];
                sys_AdminInfos.Add(sys_AdminInfo);
            }
            // Reads the output through parameters[2], so @count must stay third in the array. A
            // null Value throws NullReferenceException, and DBNull makes int.Parse throw
            // FormatException.
            count = int.Parse(parameters[2].Value.ToString());
            return sys_AdminInfos;
        }

        public IList<Model.Sys_AdminInfo> GetSys_AdminInfoBySorted(Sys_AdminInfoFields sys_AdminInfoFields)
        {
            string cmdText = "GetSys_AdminInfoBySorted";
            SqlParameter[] parameters = {
					new SqlParameter("@orderField", sys_AdminInfoFields.ToString())};
            DataTable dt = DBHelper.GetTable(cmdText, parameters);
            List<Model.Sys_AdminInfo> sys_AdminInfos = new List<Model.Sys_AdminInfo>();
            foreach (DataRow dataRow in dt.Rows)
            {
                Model.Sys_AdminInfo sys_AdminInfo = new Model.Sys_AdminInfo();

                sys_AdminInfo.Id = (int)dataRow["id"];
                sys_AdminInfo.LoginName = (string)dataRow["loginName"];
                sys_AdminInfo.LoginPass = (string)dataRow["loginPass"];
                sys_AdminInfos.Add(sys_AdminInfo);
            }

            return sys_AdminInfos;
        }


        /// <summary>
        /// Both enums are sent as their member names. Rows are mapped the same way as in
        /// GetSys_AdminInfoBySorted.
        /// </summary>
        public IList<Model.Sys_AdminInfo> GetSys_AdminInfoBySortedAndOrder(Sys_AdminInfoFields sys_AdminInfoFields, SortOrderEnum sortOrderEnum)
        {
            string cmdText = "GetSys_AdminInfoBySortedAndOrder";
            SqlParameter[] parameters = {
					new SqlParameter("@orderField", sys_AdminInfoFields.ToString()),
					new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())};
            DataTable dt = DBHelper.GetTable(cmdText, parameters);
            List<Model.Sys_AdminInfo> sys_AdminInfos = new List<Model.Sys_AdminInfo>();
            foreach (DataRow dataRow in dt.Rows)
            {
                Model.Sys_AdminInfo sys_AdminInfo = new Model.Sys_AdminInfo();

                sys_AdminInfo.Id = (int)dataRow["id"];
                sys_AdminInfo.LoginName = (string)dataRow["loginName"];
                sys_AdminInfo.LoginPass = (string)dataRow["loginPass"];
                sys_AdminInfos.Add(sys_AdminInfo);
            }

            return sys_AdminInfos;
        }
    }
}
