/*
 * Maps the Fs_OrderCarInfo table to and from stored procedures, with every database call going
 * through DBHelper. Writes pass entity fields or plain values as named parameters; adds read the
 * new id back as a scalar, while updates and deletes return the affected-row count. Reads turn
 * each DataRow into a Fs_OrderCarInfo and replace the transact and fs foreign-key ids with full
 * objects fetched from TransactInfoService and FsUserInfoService, so a result of N rows costs 2N
 * further lookups. The same column-to-property mapping appears in every read method.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

using IDAL;
using Model;

namespace SQLServerDAL
{
	///<summary>
	///表Fs_OrderCarInfo的数据层
	///</summary>
    public class Fs_OrderCarInfoService : IFs_OrderCarInfoService
    {
    	#region IFs_OrderCarInfoService成员
		/// <summary>
        /// 增加Fs_OrderCarInfo
        /// </summary>
        public Fs_OrderCarInfo AddFs_OrderCarInfo(Fs_OrderCarInfo fs_OrderCarInfo)
        {
            // Transact and Fs must be set on the entity, since only their Id values are sent; if
            // either is null, the read of its Id throws before the database is reached.
            string procName="AddFs_OrderCarInfo";
            SqlParameter[] ps={
				new SqlParameter("@name",fs_OrderCarInfo.Name),
				new SqlParameter("@linkTel",fs_OrderCarInfo.LinkTel),
				new SqlParameter("@address",fs_OrderCarInfo.Address),
				new SqlParameter("@content",fs_OrderCarInfo.Content),
				new SqlParameter("@transact",fs_OrderCarInfo.Transact.Id),
				new SqlParameter("@registTime",fs_OrderCarInfo.RegistTime),
				new SqlParameter("@fs",fs_OrderCarInfo.Fs.Id)
			};
			// The procedure must return the new row's id as the first column of the first row; its
			// text is parsed, so a scalar 42 becomes Id 42 on the very instance the caller passed
			// in, which is also the one returned.
			object result=DBHelper.GetScalar(procName,ps);
			fs_OrderCarInfo.Id=int.Parse(result.ToString());
			return fs_OrderCarInfo;

        }

        /// <summary>
        /// 增加Fs_OrderCarInfo
        /// </summary>
        public Fs_OrderCarInfo AddFs_OrderCarInfo(string name, string linkTel, string address, string content, int transact, DateTime registTime, int fs)
        {
            string procName="AddFs_OrderCarInfo";
            SqlParameter[] ps={
				new SqlParameter("@name",name),
				new SqlParameter("@linkTel",linkTel),
				new SqlParameter("@address",address),
				new SqlParameter("@content",content),
				new SqlParameter("@transact",transact),
				new SqlParameter("@registTime",registTime),
				new SqlParameter("@fs",fs)
			};
			// Unlike the entity overload, this one loads the full Transact and Fs objects by id,
			// costing two reads before the insert itself runs.
			Fs_OrderCarInfo orm=new Fs_OrderCarInfo();
			TransactInfoService refTransactInfoService=new TransactInfoService();
			orm.Transact=refTransactInfoService.GetTransactInfoById(transact);
			FsUserInfoService refFsUserInfoService=new FsUserInfoService();
			orm.Fs=refFsUserInfoService.GetFsUserInfoById(fs);
			orm.Name=name;
			orm.LinkTel=linkTel;
			orm.Address=address;
			orm.Content=content;
			orm.RegistTime=registTime;
			// The Id is taken from the returned scalar exactly as in the entity overload.
			object result=DBHelper.GetScalar(procName,ps);
			orm.Id=int.Parse(result.ToString());
			return orm;
        }

        /// <summary>
        /// 更新Fs_OrderCarInfo
        /// </summary>
        public int UpdateFs_OrderCarInfo(Fs_OrderCarInfo fs_OrderCarInfo)
        {
            string procName="UpdateFs_OrderCarInfo";
            // Transact and Fs must be non-null here too, because their Id values are read while
            // the parameters are built.
            SqlParameter[] ps={
				new SqlParameter("@id",fs_OrderCarInfo.Id),
				new SqlParameter("@name",fs_OrderCarInfo.Name),
				new SqlParameter("@linkTel",fs_OrderCarInfo.LinkTel),
				new SqlParameter("@address",fs_OrderCarInfo.Address),
				new SqlParameter("@content",fs_OrderCarInfo.Content),
				new SqlParameter("@transact",fs_OrderCarInfo.Transact.Id),
				new SqlParameter("@registTime",fs_OrderCarInfo.RegistTime),
				new SqlParameter("@fs",fs_OrderCarInfo.Fs.Id)
			};
			// Returns whatever row count ExecuteCommand reports for the procedure, without
			// checking it.
			return DBHelper.ExecuteCommand(procName,ps);

        }

        /// <summary>
        /// 更新Fs_OrderCarInfo
        /// </summary>
        public int UpdateFs_OrderCarInfo(int id, string name, string linkTel, string address, string content, int transact, DateTime registTime, int fs)
        {
            string procName="UpdateFs_OrderCarInfo";
            SqlParameter[] ps={
				new SqlParameter("@id",id),
				new SqlParameter("@name",name),
				new SqlParameter("@linkTel",linkTel),
				new SqlParameter("@address",address),
				new SqlParameter("@content",content),
				new SqlParameter("@transact",transact),
				new SqlParameter("@registTime",registTime),
				new SqlParameter("@fs",fs)
			};
			// Same procedure as the entity overload; the caller supplies raw foreign-key ids
			// instead of objects.
			return DBHelper.ExecuteCommand(procName,ps);
        }

        /// <summary>
        /// 根据Id删除Fs_OrderCarInfo
        /// </summary>
        public int DeleteFs_OrderCarInfoById(int id)
        {
            string procName="DeleteFs_OrderCarInfoById";
            SqlParameter[] ps={
				new SqlParameter("@id",id)
			};
			// Keyed on the row id, so the returned count reflects that single key.
			return DBHelper.ExecuteCommand(procName,ps);
        }



		/// <summary>
        /// 根据transact删除Fs_OrderCarInfo
        /// </summary>
        public int DeleteFs_OrderCarInfoByTransactInfo(int transact)
        {
            string procName="DeleteFs_OrderCarInfoByTransactInfo";
            SqlParameter[] ps={
				new SqlParameter("@transact",transact)
			};
			// Keyed on the transact foreign key rather than the row id, so one call can affect
			// several rows and the count covers them all.
			return DBHelper.ExecuteCommand(procName,ps);
        }

		/// <summary>
        /// 根据fs删除Fs_OrderCarInfo
        /// </summary>
        public int DeleteFs_OrderCarInfoByFsUserInfo(int fs)
        {
            string procName="DeleteFs_OrderCarInfoByFsUserInfo";
            SqlParameter[] ps={
				new SqlParameter("@fs",fs)
			};
			// Keyed on the fs foreign key, so like the transact variant one call can affect
			// several rows.
			return DBHelper.ExecuteCommand(procName,ps);
        }


        /// <summary>
        /// 根据Id获取Fs_OrderCarInfo
        /// </summary>
        public Fs_OrderCarInfo GetFs_OrderCarInfoById(int id)
        {
            string procName="GetFs_OrderCarInfoById";
            SqlParameter[] ps={
				new SqlParameter("@id",id)
			};
			// Only the first row is used; an empty result gives null rather than an exception.
			DataTable dt=DBHelper.GetTable(procName,ps);
			if(dt.Rows.Count==0)
				return null;
			Fs_OrderCarInfo orm=new Fs_OrderCarInfo();
			// Both lookup services are created fresh on every call, not kept by the class.
			TransactInfoService ormtransact=new TransactInfoService();
			FsUserInfoService ormfs=new FsUserInfoService();
			DataRow row=dt.Rows[0];
			// Direct casts need each column to be non-null and of the exact CLR type; a DBNull
			// value, or a bigint column arriving as long, makes the cast throw
			// InvalidCastException.
			orm.Transact=ormtransact.GetTransactInfoById((int)row["transact"]);
			orm.Fs=ormfs.GetFsUserInfoById((int)row["fs"]);
			orm.Id=(int)row["id"];
			orm.Name=(string)row["name"];
			orm.LinkTel=(string)row["linkTel"];
			orm.Address=(string)row["address"];
			orm.Content=(string)row["content"];
			orm.RegistTime=(DateTime)row["registTime"];
			return orm;
        }


        /// <summary>
        /// 根据transact获取Fs_OrderCarInfo
        /// </summary>
        public IList<Fs_OrderCarInfo> GetFs_OrderCarInfoByTransactInfo(int transact)
        {
            string procName="GetFs_OrderCarInfoByTransactInfo";
            SqlParameter[] ps={
				new SqlParameter("@transact",transact)
			};
			DataTable dt=DBHelper.GetTable(procName,ps);
			List<Fs_OrderCarInfo> list=new List<Fs_OrderCarInfo>();
			// Created once before the loop and reused for every row, though each row still
			// triggers its own two lookups.
			TransactInfoService ormtransact=new TransactInfoService();
			FsUserInfoService ormfs=new FsUserInfoService();
			foreach(DataRow row in dt.Rows)
			{
				Fs_OrderCarInfo orm=new Fs_OrderCarInfo();
				orm.Transact=ormtransact.GetTransactInfoById((int)row["transact"]);
				orm.Fs=ormfs.GetFsUserInfoById((int)row["fs"]);
				orm.Id=(int)row["id"];
				orm.Name=(string)row["name"];
				orm.LinkTel=(string)row["linkTel"];
				orm.Address=(string)row["address"];
				orm.Content=(string)row["content"];
				orm.RegistTime=(DateTime)row["registTime"];
				list.Add(orm);
			}
			// An empty result yields an empty list, never null.
			return list;
        }
        /// <summary>
        /// 根据fs获取Fs_OrderCarInfo
        /// </summary>
        public IList<Fs_OrderCarInfo> GetFs_OrderCarInfoByFsUserInfo(int fs)
        {
            string procName="GetFs_OrderCarInfoByFsUserInfo";
            SqlParameter[] ps={
				new SqlParameter("@fs",fs)
			};
			// Same mapping as the transact query; only the filtering parameter differs.
			DataTable dt=DBHelper.GetTable(procName,ps);
			List<Fs_OrderCarInfo> list=new List<Fs_OrderCarInfo>();
			TransactInfoService ormtransact=new TransactInfoService();
			FsUserInfoService ormfs=new FsUserInfoService();
			foreach(DataRow row in dt.Rows)
			{
				Fs_OrderCarInfo orm=new Fs_OrderCarInfo();
				orm.Transact=ormtransact.GetTransactInfoById((int)row["transact"]);
				orm.Fs=ormfs.GetFsUserInfoById((int)row["fs"]);
				orm.Id=(int)row["id"];
				orm.Name=(string)row["name"];
				orm.LinkTel=(string)row["linkTel"];
				orm.Address=(string)row["address"];
				orm.Content=(string)row["content"];
				orm.RegistTime=(DateTime)row["registTime"];
				list.Add(orm);
			}
			return list;
        }


        /// <summary>
        /// 获取全部Fs_OrderCarInfo
        /// </summary>
        public IList<Fs_OrderCarInfo> GetFs_OrderCarInfos()
        {
            string procName="GetFs_OrderCarInfos";
            SqlParameter[] ps={
			};
			// An empty parameter array is allowed; AddRange simply adds nothing.
			DataTable dt=DBHelper.GetTable(procName,ps);
			List<Fs_OrderCarInfo> list=new List<Fs_OrderCarInfo>();
			TransactInfoService ormtransact=new TransactInfoService();
			FsUserInfoService ormfs=new FsUserInfoService();
			foreach(DataRow row in dt.Rows)
			{
				Fs_OrderCarInfo orm=new Fs_OrderCarInfo();
				orm.Transact=ormtransact.GetTransactInfoById((int)row["transact"]);
				orm.Fs=ormfs.GetFsUserInfoById((int)row["fs"]);
				orm.Id=(int)row["id"];
				orm.Name=(string)row["name"];
				orm.LinkTel=(string)row["linkTel"];
				orm.Address=(string)row["address"];
				orm.Content=(string)row["content"];
				orm.RegistTime=(DateTime)row["registTime"];
				list.Add(orm);
			}
			return list;
        }
        
        public IList<Fs_OrderCarInfo> GetFs_OrderCarInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string procName="GetFs_OrderCarInfoByPages";
            // The output parameter must stay at index 2, because the total count is read back by
            // that position after the query.
            SqlParameter[] ps={	
				new SqlParameter("@pageIndex", pageIndex),
				new SqlParameter("@pageSize", pageSize),
				new SqlParameter(){DbType = DbType.Int32,ParameterName="@count",Direction = ParameterDirection.Output}};
            // The @count value is only filled in once the result set has been fully read, which
            // Fill completes before returning.
            DataTable dt = DBHelper.GetTable(procName, ps);
			List<Fs_OrderCarInfo> list=new List<Fs_OrderCarInfo>();
			TransactInfoService ormtransact=new TransactInfoService();
			FsUserInfoService ormfs=new FsUserInfoService();
			foreach(DataRow row in dt.Rows)
			{
				Fs_OrderCarInfo orm=new Fs_OrderCarInfo();
				orm.Transact=ormtransact.GetTransactInfoById((int)row["transact"]);
				orm.Fs=ormfs.GetFsUserInfoById((int)row["fs"]);
				orm.Id=(int)row["id"];
				orm.Name=(string)row["name"];
				orm.LinkTel=(string)row["linkTel"];
				orm.Address=(string)row["address"];
				orm.Content=(string)row["content"];
				orm.RegistTime=(DateTime)row["registTime"];
				list.Add(orm);
			}
            // Reads the output value by position and parses its text into the out argument, so a
            // returned count of 23 sets count to 23.
            count = int.Parse(ps[2].Value.ToString());
			return list;
        }

        public IList<Fs_OrderCarInfo> GetFs_OrderCarInfoBySorted(Fs_OrderCarInfoFields fs_OrderCarInfoFields)
        {
            string procName="GetFs_OrderCarInfoBySorted";
            SqlParameter[] ps={	
				new SqlParameter("@orderField", fs_OrderCarInfoFields.ToString())};
            DataTable dt = DBHelper.GetTable(procName, ps);
			List<Fs_OrderCarInfo> list=new List<Fs_OrderCarInfo>();
			TransactInfoService ormtransact=new TransactInfoService();
			FsUserInfoService ormfs=new FsUserInfoService();
			foreach(DataRow row in dt.Rows)
			{
				Fs_OrderCarInfo orm=new Fs_OrderCarInfo();
				orm.Transact=ormtransact.GetTransactInfoById((int)row["transact"]);
				orm.Fs=ormfs.GetFsUserInfoById((int)row["fs"]);
				orm.Id=(int)row["id"];
				orm.Name=(string)row["name"];
				orm.LinkTel=(string)row["linkTel"];
				orm.Address=(string)row["address"];
				orm.Content=(string)row["content"];
				orm.RegistTime=(DateTime)row["registTime"];
				list.Add(orm);
			}
			return list;
        }

        public IList<Fs_OrderCarInfo> GetFs_OrderCarInfoBySortedAndOrder(Fs_OrderCarInfoFields fs_OrderCarInfoFields, SortOrderEnum sortOrderEnum)
        {
            string procName="GetFs_OrderCarInfoBySortedAndOrder";
            SqlParameter[] ps={	
				new SqlParameter("@orderField", fs_OrderCarInfoFields.ToString()),
				new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())};
            DataTable dt = DBHelper.GetTable(procName, ps);
			List<Fs_OrderCarInfo> list=new List<Fs_OrderCarInfo>();
			TransactInfoService ormtransact=new TransactInfoService();
			FsUserInfoService ormfs=new FsUserInfoService();
			foreach(DataRow row in dt.Rows)
			{
				// Rows arrive in the order the procedure returns them, and the list keeps that
				// order.
				Fs_OrderCarInfo orm=new Fs_OrderCarInfo();
				orm.Transact=ormtransact.GetTransactInfoById((int)row["transact"]);
				orm.Fs=ormfs.GetFsUserInfoById((int)row["fs"]);
				orm.Id=(int)row["id"];
				orm.Name=(string)row["name"];
				orm.LinkTel=(string)row["linkTel"];
				orm.Address=(string)row["address"];
				orm.Content=(string)row["content"];
				orm.RegistTime=(DateTime)row["registTime"];
				list.Add(orm);
			}
			return list;
        }
        #endregion
    }
}
