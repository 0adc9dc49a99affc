/*
 * Stores and reads UnionNumInfo records, which hold an id and a unionNum string, by sending a
 * command name and SqlParameter array to DBHelper for each method. Adding goes through
 * DBHelper.GetScalar, whose result becomes the new Id. Updating and deleting go through
 * DBHelper.ExecuteCommand. Every read goes through DBHelper.GetTable, and each row's id and
 * unionNum columns are copied into a new UnionNumInfo. No fields are kept, so methods share no
 * state and need no call order.
 */
using System;
using System.Collections.Generic;
using IDAL;
using Model;
using System.Data;
using System.Data.SqlClient;

namespace SQLServerDAL
{
	public class UnionNumInfoService : IUnionNumInfoService
	{
		#region IUnionNumInfoService 成员

		public UnionNumInfo AddUnionNumInfo(UnionNumInfo unionNumInfo)
        {
            string sql = "AddUnionNumInfo";
            //创建参数
            SqlParameter[] parameters=new SqlParameter[]
            {
                new SqlParameter("@unionNum",unionNumInfo.UnionNum)
            };

            object objResult= DBHelper.GetScalar(sql, parameters);

            // The scalar is parsed from its text form, so it must be an integer that fits in int.
            // A null or non-numeric value throws before Id is set. Otherwise the same instance the
            // caller passed is changed and returned.
            unionNumInfo.Id = int.Parse(objResult.ToString());

            return unionNumInfo;
        }

        public UnionNumInfo AddUnionNumInfo(string unionNum)
        {
            string sql = "AddUnionNumInfo";
            //创建参数
            SqlParameter[] parameters = new SqlParameter[]
            {
                new SqlParameter("@unionNum",unionNum)
            };

            // Here the instance is created locally and given its UnionNum before the insert, so
            // only Id still has to come from the scalar.
            UnionNumInfo unionNumInfo = new UnionNumInfo();
            unionNumInfo.UnionNum = unionNum;


            object objResult = DBHelper.GetScalar(sql, parameters);

            unionNumInfo.Id = int.Parse(objResult.ToString());

            return unionNumInfo;
        }

        public int UpdateUnionNumInfo(UnionNumInfo unionNumInfo)
        {
            string sql = "UpdateUnionNumInfo";
            //创建参数
            SqlParameter[] parameters = new SqlParameter[]
            {
                new SqlParameter("@id",unionNumInfo.Id),
                new SqlParameter("@unionNum",unionNumInfo.UnionNum)
            };

            // Returns the ExecuteCommand value as is; the method does not check it against the row
            // it meant to change.
            int result = DBHelper.ExecuteCommand(sql, parameters);

            return result;
        }

        public int UpdateUnionNumInfo(int id, string unionNum)
        {
            string sql = "UpdateUnionNumInfo";
            //创建参数
            SqlParameter[] parameters = new SqlParameter[]
            {
                new SqlParameter("@id",id),
                new SqlParameter("@unionNum",unionNum)
            };

            int result = DBHelper.ExecuteCommand(sql, parameters);

            return result;
        }

        public int DeleteUnionNumInfoById(int id)
        {
            string sql = "DeleteUnionNumInfoById";
            //创建参数
            SqlParameter[] parameters = new SqlParameter[]
            {
                new SqlParameter("@id",id)
            };

            int result = DBHelper.ExecuteCommand(sql, parameters);

            return result;
        }

        public UnionNumInfo GetUnionNumInfoById(int id)
        {
            string sql = "GetUnionNumInfoById";
            //创建参数
            SqlParameter[] parameters = new SqlParameter[]
            {
                new SqlParameter("@id",id)
            };

            DataTable dt = DBHelper.GetTable(sql, parameters);

            // A missing id yields null, so callers must check for it. When more than one row comes
            // back, only the first is mapped.
            if (dt.Rows.Count == 0)
            {
                return null;
            } 

            UnionNumInfo unionNumInfo = new UnionNumInfo();
            DataRow dr = dt.Rows[0];
            // The casts require id to be an int column and unionNum a string; a DBNull value
            // throws InvalidCastException.
            unionNumInfo.Id = (int)dr["id"];
            unionNumInfo.UnionNum = (string)dr["unionNum"];

            return unionNumInfo;
        }

        public IList<UnionNumInfo> GetUnionNumInfos()
        {
            // The empty parameter array means nothing narrows the query, so the list holds every
            // row the command returns and is empty, not null, when none come back.
            string sql = "GetUnionNumInfos";
            //创建参数
            SqlParameter[] parameters = new SqlParameter[]
            {
            };

            DataTable dt = DBHelper.GetTable(sql, parameters);

            IList<UnionNumInfo> unionNumInfos = new List<UnionNumInfo>();

            foreach (DataRow dr in dt.Rows)
            {
             	UnionNumInfo unionNumInfo = new UnionNumInfo();
                unionNumInfo.Id = (int)dr["id"];
                unionNumInfo.UnionNum = (string)dr["unionNum"];

			    unionNumInfos.Add(unionNumInfo);
            }

            return unionNumInfos;
        }

        public IList<UnionNumInfo> GetUnionNumInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string sql = "GetUnionNumInfoByPages";
            //创建参数
            SqlParameter countParam = new SqlParameter();
			// The count parameter needs explicit Int32 type and Output direction so the command
			// can pass the total back alongside the page rows.
			countParam.DbType = DbType.Int32;
			
            countParam.ParameterName = "@count";
            countParam.Direction = ParameterDirection.Output;

            SqlParameter[] parameters = new SqlParameter[]
            {
                new SqlParameter("@pageIndex",pageIndex),
                new SqlParameter("@pageSize",pageSize),
                countParam
            };



            DataTable dt = DBHelper.GetTable(sql, parameters);

            IList<UnionNumInfo> unionNumInfos = new List<UnionNumInfo>();

            foreach (DataRow dr in dt.Rows)
            {
             	UnionNumInfo unionNumInfo = new UnionNumInfo();
                unionNumInfo.Id = (int)dr["id"];
                unionNumInfo.UnionNum = (string)dr["unionNum"];

			    unionNumInfos.Add(unionNumInfo);
            }

            // Index 2 is countParam's position in the array and must change if the array order
            // does. Its value is set once GetTable has executed the command. A null or DBNull
            // output makes the parse throw, and the caller gets neither count nor rows.
            count=int.Parse(parameters[2].Value.ToString());

            return unionNumInfos;
        }

        public IList<UnionNumInfo> GetUnionNumInfoBySorted(UnionNumInfoFields unionNumInfoFields)
        {
            // The enum's ToString gives the member name, so the ordering field travels as text
            // rather than as a number.
            string sql = "GetUnionNumInfoBySorted";
            //创建参数
            SqlParameter[] parameters = new SqlParameter[]
            {
                new SqlParameter("@orderField",unionNumInfoFields.ToString())
            };

            DataTable dt = DBHelper.GetTable(sql, parameters);

            IList<UnionNumInfo> unionNumInfos = new List<UnionNumInfo>();

            foreach (DataRow dr in dt.Rows)
            {
             	UnionNumInfo unionNumInfo = new UnionNumInfo();
                unionNumInfo.Id = (int)dr["id"];
                unionNumInfo.UnionNum = (string)dr["unionNum"];

			    unionNumInfos.Add(unionNumInfo);
            }

            return unionNumInfos;
        }

        public IList<UnionNumInfo> GetUnionNumInfoBySortedAndOrder(UnionNumInfoFields unionNumInfoFields, SortOrderEnum sortOrderEnum)
        {
            // Both enums are sent by name, the field in @orderField and the sort direction in
            // @SortOrderEnum.
            string sql = "GetUnionNumInfoBySortedAndOrder";
            //创建参数
            SqlParameter[] parameters = new SqlParameter[]
            {
                new SqlParameter("@orderField",unionNumInfoFields.ToString()),
                new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
            };

            DataTable dt = DBHelper.GetTable(sql, parameters);

            IList<UnionNumInfo> unionNumInfos = new List<UnionNumInfo>();

            foreach (DataRow dr in dt.Rows)
            {
             	UnionNumInfo unionNumInfo = new UnionNumInfo();
                unionNumInfo.Id = (int)dr["id"];
                unionNumInfo.UnionNum = (string)dr["unionNum"];

			    unionNumInfos.Add(unionNumInfo);
            }

            return unionNumInfos;
        }

		#endregion
	}
}
