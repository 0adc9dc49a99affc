/*
 * Moves photo-class records between the Sq_photoclas model and the database, one named command per
 * method, each sent to DBHelper with a SqlParameter array. Inserts use DBHelper.GetScalar and take
 * the new Id from its result, updates and deletes use DBHelper.ExecuteCommand, and reads use
 * DBHelper.GetTable and then copy each row's id and classname columns into a new Sq_photoclas. The
 * class has no fields, so calls share no state and can come in any order. Each overload pair
 * builds the same parameters, either from an object or from loose values.
 */
using System;
using System.Collections.Generic;
using IDAL;
using Model;
using System.Data;
using System.Data.SqlClient;

namespace SQLServerDAL
{
	public class Sq_photoclasService : ISq_photoclasService
	{
		#region ISq_photoclasService 成员

		public Sq_photoclas AddSq_photoclas(Sq_photoclas sq_photoclas)
        {
            string sql = "AddSq_photoclas";
            //创建参数
            SqlParameter[] parameters=new SqlParameter[]
            {
                new SqlParameter("@classname",sq_photoclas.Classname)
            };

            object objResult= DBHelper.GetScalar(sql, parameters);

            // The insert's scalar is turned into text and parsed, so it must be a whole number in
            // int range. A null or non-numeric result throws here, and the caller's object keeps
            // its old Id. On success the caller's own instance is changed and returned, not a
            // copy.
            sq_photoclas.Id = int.Parse(objResult.ToString());

            return sq_photoclas;
        }

        public Sq_photoclas AddSq_photoclas(string classname)
        {
            string sql = "AddSq_photoclas";
            //创建参数
            SqlParameter[] parameters = new SqlParameter[]
            {
                new SqlParameter("@classname",classname)
            };

            // This overload builds a fresh instance and sets Classname before the insert, so the
            // object is complete once Id is filled from the scalar.
            Sq_photoclas sq_photoclas = new Sq_photoclas();
            sq_photoclas.Classname = classname;


            object objResult = DBHelper.GetScalar(sql, parameters);

            sq_photoclas.Id = int.Parse(objResult.ToString());

            return sq_photoclas;
        }

        public int UpdateSq_photoclas(Sq_photoclas sq_photoclas)
        {
            string sql = "UpdateSq_photoclas";
            //创建参数
            SqlParameter[] parameters = new SqlParameter[]
            {
                new SqlParameter("@id",sq_photoclas.Id),
                new SqlParameter("@classname",sq_photoclas.Classname)
            };

            // Whatever DBHelper.ExecuteCommand reports is handed back unchanged; this method adds
            // no check on it.
            int result = DBHelper.ExecuteCommand(sql, parameters);

            return result;
        }

        public int UpdateSq_photoclas(int id, string classname)
        {
            string sql = "UpdateSq_photoclas";
            //创建参数
            SqlParameter[] parameters = new SqlParameter[]
            {
                new SqlParameter("@id",id),
                new SqlParameter("@classname",classname)
            };

            int result = DBHelper.ExecuteCommand(sql, parameters);

            return result;
        }

        public int DeleteSq_photoclasById(int id)
        {
            string sql = "DeleteSq_photoclasById";
            //创建参数
            SqlParameter[] parameters = new SqlParameter[]
            {
                new SqlParameter("@id",id)
            };

            int result = DBHelper.ExecuteCommand(sql, parameters);

            return result;
        }

        public Sq_photoclas GetSq_photoclasById(int id)
        {
            string sql = "GetSq_photoclasById";
            //创建参数
            SqlParameter[] parameters = new SqlParameter[]
            {
                new SqlParameter("@id",id)
            };

            DataTable dt = DBHelper.GetTable(sql, parameters);

            // An id with no row gives null rather than an empty object, so callers must test for
            // null. If several rows come back, only the first is read.
            if (dt.Rows.Count == 0)
            {
                return null;
            } 

            Sq_photoclas sq_photoclas = new Sq_photoclas();
            DataRow dr = dt.Rows[0];
            // Direct casts need an int id and a string classname; a DBNull in either column throws
            // InvalidCastException instead of yielding a default.
            sq_photoclas.Id = (int)dr["id"];
            sq_photoclas.Classname = (string)dr["classname"];

            return sq_photoclas;
        }

        public IList<Sq_photoclas> GetSq_photoclass()
        {
            // No filter is sent because the parameter array is empty, so every row the command
            // returns is mapped, and an empty table gives an empty list, not null.
            string sql = "GetSq_photoclass";
            //创建参数
            SqlParameter[] parameters = new SqlParameter[]
            {
            };

            DataTable dt = DBHelper.GetTable(sql, parameters);

            IList<Sq_photoclas> sq_photoclass = new List<Sq_photoclas>();

            foreach (DataRow dr in dt.Rows)
            {
             	Sq_photoclas sq_photoclas = new Sq_photoclas();
                sq_photoclas.Id = (int)dr["id"];
                sq_photoclas.Classname = (string)dr["classname"];

			    sq_photoclass.Add(sq_photoclas);
            }

            return sq_photoclass;
        }

        public IList<Sq_photoclas> GetSq_photoclasByPages(int pageIndex, int pageSize, out int count)
        {
            string sql = "GetSq_photoclasByPages";
            //创建参数
            SqlParameter countParam = new SqlParameter();
			// countParam is built by hand because it must be an Int32 output parameter, which lets
			// the command write the total back; the constructor-made input parameters cannot do
			// that.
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

            IList<Sq_photoclas> sq_photoclass = new List<Sq_photoclas>();

            foreach (DataRow dr in dt.Rows)
            {
             	Sq_photoclas sq_photoclas = new Sq_photoclas();
                sq_photoclas.Id = (int)dr["id"];
                sq_photoclas.Classname = (string)dr["classname"];

			    sq_photoclass.Add(sq_photoclas);
            }

            // parameters[2] is countParam, so this index must follow its place in the array. Count
            // is read only after GetTable has run the command. A null or DBNull output makes the
            // parse throw, and then neither count nor the page list reaches the caller.
            count=int.Parse(parameters[2].Value.ToString());

            return sq_photoclass;
        }

        public IList<Sq_photoclas> GetSq_photoclasBySorted(Sq_photoclasFields sq_photoclasFields)
        {
            // The enum is sent as its member name from ToString, not its numeric value, so the
            // command receives text naming the ordering field.
            string sql = "GetSq_photoclasBySorted";
            //创建参数
            SqlParameter[] parameters = new SqlParameter[]
            {
                new SqlParameter("@orderField",sq_photoclasFields.ToString())
            };

            DataTable dt = DBHelper.GetTable(sql, parameters);

            IList<Sq_photoclas> sq_photoclass = new List<Sq_photoclas>();

            foreach (DataRow dr in dt.Rows)
            {
             	Sq_photoclas sq_photoclas = new Sq_photoclas();
                sq_photoclas.Id = (int)dr["id"];
                sq_photoclas.Classname = (string)dr["classname"];

			    sq_photoclass.Add(sq_photoclas);
            }

            return sq_photoclass;
        }

        public IList<Sq_photoclas> GetSq_photoclasBySortedAndOrder(Sq_photoclasFields sq_photoclasFields, SortOrderEnum sortOrderEnum)
        {
            // Both enums travel as name text: the field name in @orderField and the SortOrderEnum
            // member name in @SortOrderEnum.
            string sql = "GetSq_photoclasBySortedAndOrder";
            //创建参数
            SqlParameter[] parameters = new SqlParameter[]
            {
                new SqlParameter("@orderField",sq_photoclasFields.ToString()),
                new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
            };

            DataTable dt = DBHelper.GetTable(sql, parameters);

            IList<Sq_photoclas> sq_photoclass = new List<Sq_photoclas>();

            foreach (DataRow dr in dt.Rows)
            {
             	Sq_photoclas sq_photoclas = new Sq_photoclas();
                sq_photoclas.Id = (int)dr["id"];
                sq_photoclas.Classname = (string)dr["classname"];

			    sq_photoclass.Add(sq_photoclas);
            }

            return sq_photoclass;
        }

		#endregion
	}
}
