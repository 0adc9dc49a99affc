/*
 * Runs SQL Server stored procedures for the data-layer services: each public method builds a new
 * connection from the shared connection string, sets the command to stored-procedure mode and
 * attaches the caller's parameters. ExecuteCommand, GetTable and GetScalar each run one procedure,
 * while ExecuteNonQuery runs several in order inside one transaction.
 */
using System;
using System.Data;
using System.Configuration;
using System.Data.SqlClient;

namespace SQLServerDAL
{
    public class DBHelper
    {
        /// <summary>
        /// Read once, on first use of the class; a missing config entry makes that initialization
        /// fail, and then every method here throws.
        /// </summary>
        private static readonly string cnnString
            = ConfigurationManager.ConnectionStrings["SqlServerConntionString"].ConnectionString;  //取得连接字符串，在config文件中编辑


        //执行增加、修改、删除操作
        public static int ExecuteCommand(string procName, SqlParameter[] ps)
        {
            SqlConnection cnn = new SqlConnection(cnnString);
            SqlCommand cmd = cnn.CreateCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = procName;
            cmd.Parameters.AddRange(ps);
            int r;
            try
            {
                cnn.Open();
                // Returns the rows-affected count as SQL Server reports it for the procedure.
                r = cmd.ExecuteNonQuery();
            }
            finally
            {
                // Close runs even when ExecuteNonQuery throws, so the connection is always
                // returned to the pool.
                cnn.Close();
            }
            return r;
        }
        //执行查询操作，返回一个DataTable。
        public static DataTable GetTable(string procName,SqlParameter[] ps)
        {
            SqlConnection cnn = new SqlConnection(cnnString);
            SqlCommand cmd = cnn.CreateCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = procName;
            cmd.Parameters.AddRange(ps);
            // Fill opens the still-closed connection itself and closes it again afterwards, which
            // is why no Open or Close appears in this method.
            SqlDataAdapter adapter = new SqlDataAdapter(cmd);
            DataTable table = new DataTable();
            adapter.Fill(table);
            return table;
        }
        //执行一个查询，返回一个object对象
        public static object GetScalar(string procName,SqlParameter[] ps)
        {
            SqlConnection cnn = new SqlConnection(cnnString);
            SqlCommand cmd = cnn.CreateCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = procName;
            cmd.Parameters.AddRange(ps);
            object r;
            try
            {
                cnn.Open();
                // Yields the first column of the first row, or null when the procedure returns no
                // rows.
                r = cmd.ExecuteScalar();
            }
            finally
            {
                cnn.Close();
            }
            return r;
        }

        /**
         * procNames是过程名的数组，一般出现在执行AB两个过程是它们不具备事务的情况下。
         * ps是与上面的过程名对应的参数数组。
         * 如果过程正常执行则返回0，出现异常（事务性的）则返回-1。
         * */ 
        public static int ExecuteNonQuery(string[] procNames, SqlParameter[][] ps)
        {
            SqlConnection cnn=new SqlConnection(cnnString);
            // Open and BeginTransaction sit outside the try, so their failures propagate as
            // exceptions instead of producing -1.
            cnn.Open();
            SqlTransaction trans=cnn.BeginTransaction();  //开启事务
            SqlCommand[] cmds=new SqlCommand[procNames.Length];
            for(int i=0;i<procNames.Length;i++)
            {
                cmds[i]=cnn.CreateCommand();
                cmds[i].CommandType=CommandType.StoredProcedure;
                cmds[i].CommandText = procNames[i];
                // ps[i] belongs to procNames[i], so ps needs at least as many entries as
                // procNames.
                cmds[i].Parameters.AddRange(ps[i]);
                cmds[i].Transaction=trans;  //把申请的事务交给每个Command对象
            }
            try
            {
                for(int i=0;i<cmds.Length;i++)
                    cmds[i].ExecuteNonQuery();   //依次执行每个过程。
                trans.Commit();  //提交事务
                return 0;
            }
            catch(Exception)
            {
                trans.Rollback();  //撤销事务
                return -1;
            }
            finally
            {
                cnn.Close();
            }

        }

    }
}
