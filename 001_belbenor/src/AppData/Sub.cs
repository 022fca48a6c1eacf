using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace AppData
{
    public partial class Sub
    {
        #region 加解密
        /// <summary>
        /// 明文
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public byte[] getbyte(string str)
        {
            // Both cipher methods encode the key and the text through this helper, so changing the
            // encoding here changes every ciphertext they produce and stops text encrypted before
            // the change from decrypting. A null str makes Encoding.GetBytes throw
            // ArgumentNullException; an empty string gives an empty array.
            return Encoding.UTF8.GetBytes(str);
        }
        /// <summary>
        /// 加密方法
        /// </summary>
        /// <param name="tmpstr"></param>
        /// <returns></returns>
        public string Tomiwen(string tmpstr)
        {
            // Tomingwen holds the same literal; the two must stay identical or text produced here
            // no longer decrypts there.
            string key = "YOUR_ENCRYPTION_KEY";
            // Input that is empty or only whitespace returns an empty string without being
            // encrypted, and Tomingwen treats blank input the same way, so both map blank text to
            // an empty string rather than to ciphertext. A null argument throws
            // NullReferenceException on Trim before the try block is reached.
            if (tmpstr.Trim() == "")
            {
                return "";
            }
            string str = null;
            byte[] bytes = this.getbyte(key);
            try
            {
                byte[] buffer2 = this.getbyte(tmpstr);
                byte[] buffer = null;
                MD5CryptoServiceProvider provider = new MD5CryptoServiceProvider();
                // The key bytes are hashed with MD5 into 16 bytes, which TripleDES accepts as a
                // 128-bit key, so key text of any length yields a key of the size the provider
                // needs.
                buffer = provider.ComputeHash(bytes);
                provider = null;
                TripleDESCryptoServiceProvider provider2 = new TripleDESCryptoServiceProvider();
                provider2.Key = buffer;
                // ECB mode uses no IV, so the same text under the same key always gives the same
                // Base64 output, which lets two ciphertexts be compared as plain strings. With the
                // provider's default PKCS7 padding the ciphertext is the UTF-8 length rounded up
                // to the next multiple of 8: a 5-byte text becomes 8 bytes, which is 12 Base64
                // characters, and an 8-byte text gains a whole padding block and becomes 16 bytes,
                // 24 characters.
                provider2.Mode = CipherMode.ECB;
                // TransformFinalBlock encrypts the whole text in one call including padding, so
                // text of any length works, and the Base64 form lets the result be stored and
                // compared as ordinary text.
                str = Convert.ToBase64String(provider2.CreateEncryptor().TransformFinalBlock(buffer2, 0, buffer2.Length));
            }
            catch (Exception exception)
            {
                // throw; rethrows the original exception with its stack trace intact, so callers
                // see the cryptographic or encoding error itself.
                string message = exception.Message;
                throw;
            }
            return str;
        }
        /// <summary>
        /// 解密方法  
        /// </summary>
        /// <param name="tmpstr"></param>
        /// <returns></returns>
        public string Tomingwen(string tmpstr)
        {
            string key = "YOUR_ENCRYPTION_KEY";
            if (tmpstr.Trim() == "")
            {
                return "";
            }
            string str = null;
            byte[] buffer = null;
            byte[] bytes = this.getbyte(key);
            try
            {
                // Text that is not valid Base64 throws FormatException here; a wrong key or
                // damaged ciphertext normally fails at TransformFinalBlock with a
                // CryptographicException about the padding. Both leave through the rethrow below
                // unchanged.
                buffer = Convert.FromBase64String(tmpstr);
                byte[] buffer2 = null;
                MD5CryptoServiceProvider provider = new MD5CryptoServiceProvider();
                // The key is derived exactly as in Tomiwen, MD5 of the UTF-8 key text, and the
                // mode must match as well, or the decrypted bytes will not be the original text.
                buffer2 = provider.ComputeHash(bytes);
                provider = null;
                TripleDESCryptoServiceProvider provider2 = new TripleDESCryptoServiceProvider();
                provider2.Key = buffer2;
                provider2.Mode = CipherMode.ECB;
                // The decrypted bytes are read back as UTF-8, the inverse of getbyte; byte
                // sequences that are not valid UTF-8 become replacement characters rather than
                // raising an error.
                str = Encoding.UTF8.GetString(provider2.CreateDecryptor().TransformFinalBlock(buffer, 0, buffer.Length));
            }
            catch (Exception exception)
            {
                string message = exception.Message;
                throw;
            }
            return str;
        }
        #endregion
        #region 数据库操作
        /// <summary>
        /// 检查连接状态
        /// </summary>
        public static void OpenConnection()
        {
            try
            {
                // Chooses the shared connection by AppConfig.CnDbType: Access uses AppConfig.oleCn
                // and every other type uses AppConfig.sqlCn. The connection string is reapplied
                // from AppConfig.cnStr only when the connection is not already open, so a change
                // to cnStr takes effect at the next reopen, not while the connection stays open.
                if (AppConfig.CnDbType == MiNiPb.DataModel.DbType.Access)
                {
                    if (AppConfig.oleCn.State != ConnectionState.Open)
                    {
                        AppConfig.oleCn.ConnectionString = AppConfig.cnStr;
                        AppConfig.oleCn.Open();
                    }
                }
                else
                {
                    if (AppConfig.sqlCn.State != ConnectionState.Open)
                    {
                        AppConfig.sqlCn.ConnectionString = AppConfig.cnStr;
                        AppConfig.sqlCn.Open();
                    }
                }
                // Forces a full blocking garbage collection on every call; the same call ends most
                // of the helpers below and costs time on each of them.
                GC.Collect();
            }
            catch (Exception)
            {
                // The catch only rethrows, so open failures such as an unreachable database reach
                // the caller unchanged.
                throw;
            }

        }
        /// <summary>
        /// 检查连接状态
        /// </summary>
        public static void CnDb_oledb()
        {

            // Unlike OpenConnection, this ignores AppConfig.CnDbType and always opens the OleDb
            // connection.
            if (AppConfig.oleCn.State != ConnectionState.Open)
            {
                AppConfig.oleCn.ConnectionString = AppConfig.cnStr;
                AppConfig.oleCn.Open();
            }
            GC.Collect();
        }
        /// <summary>
        /// 关闭连接释放资源
        /// </summary>
        public static void CloseDb()
        {
            try
            {
                // Closes both the shared and the temporary connection of the active provider only;
                // the other provider's connections are left as they are. ExeSqlNonQuery calls this
                // in its finally, so every batch leaves the shared connection closed and the next
                // OpenConnection reopens it.
                if (AppConfig.CnDbType == MiNiPb.DataModel.DbType.Access)
                {
                    if (AppConfig.oleCn.State != ConnectionState.Closed)
                    {
                        AppConfig.oleCn.Close();
                    }
                    if (AppConfig.oleCnTemp.State != ConnectionState.Closed)
                    {
                        AppConfig.oleCnTemp.Close();
                    }
                }
                else
                {
                    if (AppConfig.sqlCn.State != ConnectionState.Closed)
                    {
                        AppConfig.sqlCn.Close();
                    }
                    if (AppConfig.sqlCnTemp.State != ConnectionState.Closed)
                    {
                        AppConfig.sqlCnTemp.Close();
                    }
                }
                GC.Collect();
            }
            catch (Exception)
            {
                throw;
            }

        }
        /// <summary>
        /// 关闭连接释放资源
        /// </summary>
        public static void CloseTempDb()
        {
            try
            {
                if (AppConfig.CnDbType == MiNiPb.DataModel.DbType.Access)
                {
                    // Only the temporary connection used by the reader helpers is closed here.
                    // Readers opened with CommandBehavior.CloseConnection have normally closed it
                    // already when the reader was closed, and the state check then skips the
                    // second close.
                    if (AppConfig.oleCnTemp.State != ConnectionState.Closed)
                    {
                        AppConfig.oleCnTemp.Close();
                    }
                }
                else
                {
                    if (AppConfig.sqlCnTemp.State != ConnectionState.Closed)
                    {
                        AppConfig.sqlCnTemp.Close();
                    }
                }
                GC.Collect();
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// 批量执行sql
        /// </summary>
        /// <param name="sqlStrLst"></param>
        public static void ExecuteSqlList(ArrayList sqlStrLst)
        {
            // Runs every statement in one transaction on a connection made for this call alone, so
            // it neither touches nor depends on the shared AppConfig connections. The first
            // failure rolls back the whole batch and the exception is rethrown; an empty list
            // commits an empty transaction. Each item is turned into SQL through ToString, so a
            // null item fails with NullReferenceException and rolls the batch back.
            if (AppConfig.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                OleDbConnection oleCn = new OleDbConnection(AppConfig.cnStr);
                // The connection must be open before BeginTransaction; an open failure propagates
                // before any statement runs and nothing is rolled back because nothing started.
                oleCn.Open();
                using (OleDbTransaction oleTran = oleCn.BeginTransaction())
                {
                    OleDbCommand oleCmd = oleCn.CreateCommand();
                    lock (oleCmd)
                    {
                        oleCmd.Transaction = oleTran;
                        try
                        {
                            // Statements share the one command and transaction and run in list
                            // order, so a later statement sees the effects of the earlier ones
                            // within the same transaction.
                            for (int i = 0; i < sqlStrLst.Count; i++)
                            {
                                oleCmd.CommandText = sqlStrLst[i].ToString();
                                oleCmd.ExecuteNonQuery();
                            }
                            // Commit is reached only after every statement has succeeded; until
                            // then each change is held by the transaction.
                            oleTran.Commit();
                        }
                        catch (Exception oleEx)
                        {
                            oleTran.Rollback();
                            throw oleEx;
                        }
                        finally
                        {
                            // The connection is closed and disposed here on success and on
                            // failure, before the using block disposes the transaction.
                            oleCn.Close();
                            oleCn.Dispose();
                        }
                    }
                    GC.Collect();
                }

            }
            else
            {
                SqlConnection sqlCn = new SqlConnection(AppConfig.cnStr);
                sqlCn.Open();
                // The SqlClient branch does the same work; its transaction is disposed in the
                // outer finally instead of by a using block.
                SqlTransaction sqlTran = sqlCn.BeginTransaction();
                try
                {
                    SqlCommand sqlCom = sqlCn.CreateCommand();
                    lock (sqlCom)
                    {
                        sqlCom.Transaction = sqlTran;
                        try
                        {
                            for (int i = 0; i < sqlStrLst.Count; i++)
                            {
                                sqlCom.CommandText = sqlStrLst[i].ToString();
                                sqlCom.ExecuteNonQuery();
                            }
                            sqlTran.Commit();
                        }
                        catch (Exception sqlEx)
                        {
                            sqlTran.Rollback();
                            throw sqlEx;
                        }
                        finally
                        {
                            sqlCn.Close();
                            sqlCn.Dispose();
                        }
                    }
                    GC.Collect();
                }
                finally
                {
                    if (sqlTran != null)
                    {
                        sqlTran.Dispose();
                    }
                }
            }
        }
        /// <summary>
        /// 批量执行sql
        /// </summary>
        /// <param name="sqlStrLst"></param>
        public static int ExeSqlNonQuery(ArrayList sqlStrLst)
        {
            // Runs the list as one transaction on the shared connection. Because a failure rolls
            // back and then rethrows, a normal return is always 1 and callers learn of failure
            // only through the exception. The finally calls CloseDb, which also closes the
            // temporary reader connection, so this must not run while a reader from GetOleDbReader
            // or GetSqlReader is still being read.
            try
            {
                // OpenConnection reopens the shared connection, which a previous call's CloseDb
                // left closed.
                OpenConnection();
                int ret = 0;
                if (AppConfig.CnDbType == MiNiPb.DataModel.DbType.Access)
                {
                    using (OleDbTransaction oleTran = AppConfig.oleCn.BeginTransaction())
                    {
                        OleDbCommand oleCmd = AppConfig.oleCn.CreateCommand();
                        lock (oleCmd)
                        {
                            oleCmd.Transaction = oleTran;
                            try
                            {
                                for (int i = 0; i < sqlStrLst.Count; i++)
                                {
                                    oleCmd.CommandText = sqlStrLst[i].ToString();
                                    oleCmd.ExecuteNonQuery();
                                }
                                oleTran.Commit();
                                ret = 1;
                            }
                            catch (Exception oleEx)
                            {
                                oleTran.Rollback();
                                ret = 2;
                                throw oleEx;
                            }
                            finally
                            {
                                CloseDb();
                            }
                        }
                        GC.Collect();
                        return ret;
                    }
                }
                else
                {
                    // The SqlClient branch keeps the same order: begin, run each statement, commit
                    // and return 1, or roll back and rethrow; the transaction is disposed in the
                    // outer finally after CloseDb has run.
                    SqlTransaction sqlTran = AppConfig.sqlCn.BeginTransaction();
                    try
                    {
                        SqlCommand sqlCom = AppConfig.sqlCn.CreateCommand();
                        lock (sqlCom)
                        {
                            sqlCom.Transaction = sqlTran;
                            try
                            {
                                for (int i = 0; i < sqlStrLst.Count; i++)
                                {
                                    sqlCom.CommandText = sqlStrLst[i].ToString();
                                    sqlCom.ExecuteNonQuery();
                                }
                                sqlTran.Commit();
                                ret = 1;
                            }
                            catch (Exception sqlEx)
                            {
                                sqlTran.Rollback();
                                ret = 2;
                                throw sqlEx;
                            }
                            finally
                            {
                                CloseDb();
                            }
                        }
                        GC.Collect();
                        return ret;
                    }
                    finally
                    {
                        if (sqlTran != null)
                        {
                            sqlTran.Dispose();
                        }
                    }
                }

            }
            catch (Exception)
            {
                throw;
            }

        }
        /// <summary>
        /// 判断当前sql返回结果在数据库中是否存在
        /// </summary>
        /// <param name="sqlStr"></param>
        /// <returns></returns>
        public static bool Exist(string sqlStr)
        {
            // Runs a scalar query on the shared connection and leaves that connection open. The
            // result is true when the first column of the first row converts to a non-zero int: no
            // row gives null, which Convert.ToInt32 turns into 0 and so false, while a DBNull or
            // non-numeric result throws. A query such as select count(*) that returns 3 gives
            // true; one that returns 0 gives false.
            OpenConnection();
            object count = null;
            if (AppConfig.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                using (OleDbCommand oleCmd = AppConfig.oleCn.CreateCommand())
                {
                    oleCmd.CommandText = sqlStr;
                    count = oleCmd.ExecuteScalar();
                }
            }
            else
            {
                using (SqlCommand sqlCmd = AppConfig.sqlCn.CreateCommand())
                {
                    sqlCmd.CommandText = sqlStr;
                    count = sqlCmd.ExecuteScalar();
                }

            }
            if (Convert.ToInt32(count) == 0)
            {
                GC.Collect();
                return false;
            }
            else
            {
                GC.Collect();
                return true;
            }
        }
        /// <summary>
        /// 获取SqlDataReader对象
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public static SqlDataReader GetSqlReader(string sql)
        {
            // Each call stores a brand-new connection in AppConfig.sqlCnTemp, replacing the
            // field's earlier value, so a later CloseTempDb reaches only the latest connection.
            // When two readers are open at once, the earlier one's connection is released only
            // through that reader's own Close.
            AppConfig.sqlCnTemp = new SqlConnection(AppConfig.cnStr);
            if (AppConfig.sqlCnTemp.State != ConnectionState.Open)
            {
                AppConfig.sqlCnTemp.Open();
            }
            using (SqlCommand sqlCmd = AppConfig.sqlCnTemp.CreateCommand())
            {
                sqlCmd.CommandText = sql;
                // CommandBehavior.CloseConnection ties the connection to the reader, so closing
                // the reader closes sqlCnTemp. Disposing the command at the end of the using block
                // leaves the returned reader usable, which is why callers must close it
                // themselves.
                return sqlCmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
        }
        /// <summary>
        /// 获取OleDbDataReader对象
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public static OleDbDataReader GetOleDbReader(string sql)
        {
            // Same pattern as GetSqlReader for OleDb: a new AppConfig.oleCnTemp per call, and the
            // returned reader closes it when it is closed.
            AppConfig.oleCnTemp = new OleDbConnection(AppConfig.cnStr);
            if (AppConfig.oleCnTemp.State != ConnectionState.Open)
            {
                AppConfig.oleCnTemp.Open();
            }
            using (OleDbCommand oleCmd = AppConfig.oleCnTemp.CreateCommand())
            {
                oleCmd.CommandText = sql;
                return oleCmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
        }
        /// <summary>
        /// 获取字符串集合
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public static ArrayList GetStrLst(string sql)
        {
            // Collects the first column of every row as text in query order, duplicates included.
            // A DBNull cell becomes an empty string through ToString, so NULL values appear as
            // empty entries rather than being skipped.
            ArrayList retLst = new ArrayList();
            try
            {
                if (AppConfig.CnDbType == MiNiPb.DataModel.DbType.Access)
                {
                    OleDbDataReader reader = Sub.GetOleDbReader(sql);
                    while (reader.Read())
                    {
                        retLst.Add(reader[0].ToString());
                    }
                    // Closing the reader also closes its temporary connection through
                    // CommandBehavior.CloseConnection.
                    reader.Close();
                }
                else
                {
                    SqlDataReader reader = Sub.GetSqlReader(sql);
                    while (reader.Read())
                    {
                        retLst.Add(reader[0].ToString());
                    }
                    reader.Close();
                }
                CloseTempDb();
                GC.Collect();
                return retLst;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取DataTable
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public static DataTable GetDt(string sql)
        {
            // The adapter opens and closes its own connection from AppConfig.cnStr, so this
            // neither needs nor disturbs the shared connections. Only the first result table is
            // returned; a statement that yields no result set leaves the DataSet without tables
            // and Tables[0] throws.
            DataSet ds = new DataSet();
            if (AppConfig.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                OleDbDataAdapter oleAdp = new OleDbDataAdapter(sql, AppConfig.cnStr);
                oleAdp.Fill(ds);
            }
            else
            {
                SqlDataAdapter sqlAdp = new SqlDataAdapter(sql, AppConfig.cnStr);
                sqlAdp.Fill(ds);
            }
            GC.Collect();
            return ds.Tables[0];
        }
        /// <summary>
        /// 获取DataSet
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public static DataSet GetDs(string sql, string tbName)
        {
            // Fills the first result set into a table named tbName; further result sets are added
            // by the adapter as tbName1, tbName2 and so on. Like GetDt it works on a connection of
            // its own.
            DataSet ds = new DataSet();
            if (AppConfig.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                OleDbDataAdapter oleAdp = new OleDbDataAdapter(sql, AppConfig.cnStr);
                oleAdp.Fill(ds, tbName);
            }
            else
            {
                SqlDataAdapter sqlAdp = new SqlDataAdapter(sql, AppConfig.cnStr);
                sqlAdp.Fill(ds, tbName);
            }
            GC.Collect();
            return ds;
        }
        /// <summary>
        /// 货品ID集合
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public static List<int> gethpidlst(string sql)
        {
            // GetInt32 requires the first column to hold a non-null 32-bit integer; a DBNull or a
            // value of another type throws instead of being converted.
            List<int> retLst = new List<int>();
            try
            {
                if (AppConfig.CnDbType == MiNiPb.DataModel.DbType.Access)
                {
                    OleDbDataReader reader = Sub.GetOleDbReader(sql);
                    while (reader.Read())
                    {
                        retLst.Add(reader.GetInt32(0));
                    }
                    reader.Close();
                }
                else
                {
                    SqlDataReader reader = Sub.GetSqlReader(sql);
                    while (reader.Read())
                    {
                        retLst.Add(reader.GetInt32(0));
                    }
                    reader.Close();
                }
                CloseTempDb();
                GC.Collect();
                return retLst;
            }
            catch (Exception ex)


            {
                throw ex;
            }
        }
        /// <summary>
        /// 生成批次货品ID集合
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public static List<AppConfig.ScInfo> GetScinfoLst(string sql)
        {
            // Expects, in order, an int column, a column Convert.ToDecimal accepts, and two
            // non-null string columns. A NULL in column 2 or 3, or a first column that is not int,
            // throws; column 1 may be any numeric type because it goes through Convert.
            List<AppConfig.ScInfo> retLst = new List<AppConfig.ScInfo>();
            try
            {
                if (AppConfig.CnDbType == MiNiPb.DataModel.DbType.Access)
                {
                    OleDbDataReader reader = Sub.GetOleDbReader(sql);
                    while (reader.Read())
                    {
                        AppConfig.ScInfo info = new AppConfig.ScInfo();
                        info.hpid = reader.GetInt32(0);
                        info.ProducedQuantity = Convert.ToDecimal(reader[1]);
                        info.ProductionNo = reader.GetString(2);
                        info.Status = reader.GetString(3);
                        retLst.Add(info);
                    }
                    reader.Close();
                }
                else
                {
                    SqlDataReader reader = Sub.GetSqlReader(sql);
                    while (reader.Read())
                    {
                        AppConfig.ScInfo info = new AppConfig.ScInfo();
                        info.hpid = reader.GetInt32(0);
                        info.ProducedQuantity = Convert.ToDecimal(reader[1]);
                        info.ProductionNo = reader.GetString(2);
                        info.Status = reader.GetString(3);
                        retLst.Add(info);
                    }
                    reader.Close();
                }
                CloseTempDb();
                GC.Collect();
                return retLst;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 生成 工序 周转箱装量 及 容器
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public static List<AppConfig.ProductPrice> GetGxLst(string sql)
        {
            // Reads each row into AppConfig.ProductPrice: column 0 to ProductName, column 1 to
            // UnitPrice and column 2 to Remark; columns 0 and 1 must be non-null.
            List<AppConfig.ProductPrice> retLst = new List<AppConfig.ProductPrice>();
            try
            {
                if (AppConfig.CnDbType == MiNiPb.DataModel.DbType.Access)
                {
                    OleDbDataReader reader = Sub.GetOleDbReader(sql);
                    while (reader.Read())
                    {
                        AppConfig.ProductPrice info = new AppConfig.ProductPrice();
                        info.ProductName = reader.GetString(0);
                        info.UnitPrice = Convert.ToDecimal(reader[1]);
                        // Only the Remark column may be NULL; it is tested against DBNull.Value
                        // and replaced with an empty string, since GetString on a NULL cell would
                        // throw.
                        if (reader[2] == DBNull.Value)
                        {
                            info.Remark = "";
                        }
                        else
                        {
                            info.Remark = reader.GetString(2);
                        }
                        retLst.Add(info);
                    }
                    reader.Close();
                }
                else
                {
                    SqlDataReader reader = Sub.GetSqlReader(sql);
                    while (reader.Read())
                    {
                        AppConfig.ProductPrice info = new AppConfig.ProductPrice();
                        info.ProductName = reader.GetString(0);
                        info.UnitPrice = Convert.ToDecimal(reader[1]);
                        if (reader[2] == DBNull.Value)
                        {
                            info.Remark = "";
                        }
                        else
                        {
                            info.Remark = reader.GetString(2);
                        }
                        retLst.Add(info);
                    }
                    reader.Close();
                }
                CloseTempDb();
                GC.Collect();
                return retLst;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 由sql取第一个字段的值
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public static string GetOneStr(string sql)
        {
            // Returns the first column of the first row as text, or string.Empty when there is no
            // row or the cell is DBNull, because DBNull's text is empty; it never returns null.
            // GetOneDecimal, GetOneInt and the number builders rely on this empty-string result to
            // detect a missing value.
            string ret = string.Empty;
            if (AppConfig.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                OleDbDataReader reader = Sub.GetOleDbReader(sql);
                if (reader.Read())
                {
                    // A second IsNullOrEmpty test is what filters the DBNull case, leaving ret as
                    // string.Empty.
                    if (!string.IsNullOrEmpty(reader[0].ToString()))
                    {
                        ret = reader[0].ToString();
                    }
                }
                reader.Close();
            }
            else
            {
                SqlDataReader reader = Sub.GetSqlReader(sql);
                if (reader.Read())
                {
                    if (!string.IsNullOrEmpty(reader[0].ToString()))
                    {
                        ret = reader[0].ToString();
                    }
                }
                reader.Close();
            }
            CloseTempDb();
            GC.Collect();
            return ret;
        }
        /// <summary>
        /// 通过st取最新的库存
        /// </summary>
        /// <param name="hpId"></param>
        /// <param name="st"></param>
        /// <returns></returns>
        public static AppConfig.ProductStock getnewkcByst(int hpId, string st, decimal jcsl, decimal jcje, int jclx)
        {
            // Produces a stock snapshot for hpId from the latest ledger row before st plus the
            // extra jcsl and jcje passed in. The base row is the newest tb_05b row with st below
            // the given one, i99 = 0 and s01 not '-1'; if none exists, the row with s01 = '-1' at
            // the fixed st literal is used; if that is missing too, sl, dj and je stay 0. jclx
            // then picks one of two ways to merge the base with the extra figures, traced below.
            AppConfig.ProductStock hpku = new AppConfig.ProductStock();
            hpku.Quantity = 0;
            hpku.UnitPrice = 0;
            hpku.Amount = 0;
            decimal sl = 0;
            decimal dj = 0;
            decimal je = 0;
            if (AppConfig.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                // top 1 with order by st desc picks the closest earlier row, because the text
                // order of st follows the date prefix, then document number, then row.
                OleDbDataReader reader = Sub.GetOleDbReader(string.Format("select top 1 d04,d05,d06 from tb_05b where i02={0} and st<'{1}' and i99=0 and s01<>'-1' order by st desc", hpId, st));
                if (reader.Read())
                {
                    sl = Math.Round(Convert.ToDecimal(reader[0]), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                    dj = Math.Round(Convert.ToDecimal(reader[1]), AppConfig.XswDj, MidpointRounding.AwayFromZero);
                    je = Math.Round(Convert.ToDecimal(reader[2]), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                }
                else
                {
                    // The first reader is closed before the fallback query because GetOleDbReader
                    // replaces AppConfig.oleCnTemp; closing it here releases its own connection,
                    // which CloseTempDb would no longer reach.
                    reader.Close();
                    reader = Sub.GetOleDbReader(string.Format("select d04,d05,d06 from tb_05b where i99=0 and s01='-1' and st='B00000000000000001' and i02={0}", hpId));
                    if (reader.Read())
                    {
                        sl = Math.Round(Convert.ToDecimal(reader[0]), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                        dj = Math.Round(Convert.ToDecimal(reader[1]), AppConfig.XswDj, MidpointRounding.AwayFromZero);
                        je = Math.Round(Convert.ToDecimal(reader[2]), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                    }
                }
                reader.Close();
                // jclx 1 simply adds and divides: with sl 10, je 100, jcsl 5 and jcje 60, Amount
                // is 160, Quantity 15 and UnitPrice 160 / 15 = 10.67 when the rounding places are
                // 2. When sl + jcsl is 0 all three fields stay 0.
                if (jclx == 1)
                {
                    if ((sl + jcsl) != 0)
                    {
                        hpku.Amount = Math.Round((je + jcje), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                        hpku.Quantity = Math.Round((sl + jcsl), AppConfig.XswDj, MidpointRounding.AwayFromZero);
                        hpku.UnitPrice = Math.Round(hpku.Amount / hpku.Quantity, AppConfig.XswJe, MidpointRounding.AwayFromZero);
                    }
                }
                else
                {
                    // Any other jclx keeps the base row's unit price: with sl 10, je 100, jcsl -4
                    // and jcje -40 the sum 6 is neither 0 nor 1, so Amount is 60, Quantity 6 and
                    // UnitPrice 100 / 10 = 10. If sl is 0 there is no base price to divide by, so
                    // UnitPrice and Amount are both set to 0 while Quantity keeps the sum.
                    if ((sl + jcsl) != 0 && (sl + jcsl) != 1)
                    {
                        hpku.Amount = Math.Round((je + jcje), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                        hpku.Quantity = Math.Round((sl + jcsl), AppConfig.XswSl, MidpointRounding.AwayFromZero);

                        if ((sl) != 0)
                        {
                            hpku.UnitPrice = Math.Round(je / sl, AppConfig.XswDj, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            hpku.UnitPrice = 0;
                            hpku.Amount = 0;
                        }
                        
                    }
                    else if ((sl + jcsl) == 1)
                    {
                        // A resulting quantity of exactly 1 makes UnitPrice equal the total
                        // amount: sl 3, je 30, jcsl -2 and jcje -20 give Amount 10, Quantity 1 and
                        // UnitPrice 10.
                        hpku.Amount = Math.Round((je + jcje), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                        hpku.Quantity = Math.Round((sl + jcsl), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                        hpku.UnitPrice = Math.Round((je + jcje), AppConfig.XswDj, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        // A resulting quantity of 0 leaves Quantity and Amount at 0 and reports
                        // the base row's dj as UnitPrice, so an emptied stock still carries its
                        // last price.
                        hpku.UnitPrice = Math.Round(dj, AppConfig.XswDj, MidpointRounding.AwayFromZero);
                    }
                }
            }
            else
            {
                // The SqlClient branch issues the same two queries and applies the same arithmetic
                // to the same fields.
                SqlDataReader reader = Sub.GetSqlReader(string.Format("select top 1 d04,d05,d06 from tb_05b where i02={0} and st<'{1}' and i99=0 and s01<>'-1' order by st desc", hpId, st));
                if (reader.Read())
                {
                    sl = Math.Round(Convert.ToDecimal(reader[0]), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                    dj = Math.Round(Convert.ToDecimal(reader[1]), AppConfig.XswDj, MidpointRounding.AwayFromZero);
                    je = Math.Round(Convert.ToDecimal(reader[2]), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                }
                else
                {
                    reader.Close();
                    reader = Sub.GetSqlReader(string.Format("select d04,d05,d06 from tb_05b where i99=0 and s01='-1' and st='B00000000000000001' and i02={0}", hpId));
                    if (reader.Read())
                    {
                        sl = Math.Round(Convert.ToDecimal(reader[0]), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                        dj = Math.Round(Convert.ToDecimal(reader[1]), AppConfig.XswDj, MidpointRounding.AwayFromZero);
                        je = Math.Round(Convert.ToDecimal(reader[2]), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                    }
                }
                reader.Close();
                if (jclx == 1)
                {
                    if ((sl + jcsl) != 0)
                    {
                        hpku.Amount = Math.Round((je + jcje), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                        hpku.Quantity = Math.Round((sl + jcsl), AppConfig.XswDj, MidpointRounding.AwayFromZero);
                        hpku.UnitPrice = Math.Round(hpku.Amount / hpku.Quantity, AppConfig.XswJe, MidpointRounding.AwayFromZero);
                    }
                }
                else
                {
                    if ((sl + jcsl) != 0 && (sl + jcsl) != 1)
                    {
                        hpku.Amount = Math.Round((je + jcje), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                        hpku.Quantity = Math.Round((sl + jcsl), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                        

                        if ((sl) != 0)
                        {
                            hpku.UnitPrice = Math.Round(je / sl, AppConfig.XswDj, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            hpku.UnitPrice = 0;
                            hpku.Amount = 0;
                        }
                        
                    }
                    else if ((sl + jcsl) == 1)
                    {
                        hpku.Amount = Math.Round((je + jcje), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                        hpku.Quantity = Math.Round((sl + jcsl), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                        hpku.UnitPrice = Math.Round((je + jcje), AppConfig.XswDj, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        hpku.UnitPrice = Math.Round(dj, AppConfig.XswDj, MidpointRounding.AwayFromZero);
                    }
                }
            }
            CloseTempDb();
            GC.Collect();
            return hpku;
        }
        /// <summary>
        /// 通过st取库存
        /// </summary>
        /// <param name="hpid"></param>
        /// <param name="st"></param>
        /// <param name="lx">1-本身 2-前后</param>
        /// <param name="qh">0--lx=1:取当前行信息 1--lx=1: 取大于当前st行信息  lx=2:取当前行信息  -1--lx=1: 取小于当前st行信息 lx=2:取当前行信息</param>
        /// <returns></returns>
        public static AppConfig.ProductStock getkcByst(int hpid, string st, int lx, int qh)
        {
            // Reads one ledger row of hpid into a ProductStock. lx 1 reads d04, d05 and d06; any
            // other lx reads d01, d02 and d03; both read i09 into StockType. qh 0 takes the row at
            // exactly st, 1 the first row after it and -1 the last row before it, comparing st as
            // text; any other qh, or no matching row, returns zeros with ProductId and StockType
            // left at their defaults.
            AppConfig.ProductStock hpku = new AppConfig.ProductStock();
            hpku.UnitPrice = 0;
            hpku.Quantity = 0;
            hpku.Amount = 0;
            if (AppConfig.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                if (lx == 1)
                {
                    if (qh == 0)
                    {
                        OleDbDataReader reader = Sub.GetOleDbReader(string.Format("select i02 as id, d04 as sl,d05 as dj,d06 as je,i09 as jclx from tb_05b where i99=0 and st='{0}' and i02={1}", st, hpid));
                        if (reader.Read())
                        {
                            hpku.ProductId = Convert.ToInt32(reader["id"].ToString());
                            hpku.Quantity = Math.Round(Convert.ToDecimal(Convert.ToDouble(reader["sl"].ToString())), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                            hpku.UnitPrice = Math.Round(Convert.ToDecimal(Convert.ToDouble(reader["dj"].ToString())), AppConfig.XswDj, MidpointRounding.AwayFromZero);
                            hpku.Amount = Math.Round(Convert.ToDecimal(Convert.ToDouble(reader["je"].ToString())), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                            hpku.StockType = Convert.ToInt16(reader["jclx"].ToString());
                        }
                        reader.Close();
                    }
                    else if (qh == 1)
                    {
                        // Ascending order with st greater than the given one picks the nearest
                        // later row; the qh -1 case below uses descending order to pick the
                        // nearest earlier one.
                        OleDbDataReader reader = Sub.GetOleDbReader(string.Format("select top 1 i02 as id, d04 as sl,d05 as dj,d06 as je,i09 as jclx from tb_05b where i99=0 and st>'{0}' and i02={1} order by st", st, hpid));
                        if (reader.Read())
                        {
                            hpku.ProductId = Convert.ToInt32(reader["id"].ToString());
                            hpku.Quantity = Math.Round(Convert.ToDecimal(Convert.ToDouble(reader["sl"].ToString())), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                            hpku.UnitPrice = Math.Round(Convert.ToDecimal(Convert.ToDouble(reader["dj"].ToString())), AppConfig.XswDj, MidpointRounding.AwayFromZero);
                            hpku.Amount = Math.Round(Convert.ToDecimal(Convert.ToDouble(reader["je"].ToString())), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                            hpku.StockType = Convert.ToInt16(reader["jclx"].ToString());
                        }
                        reader.Close();
                    }
                    else if (qh == -1)
                    {
                        OleDbDataReader reader = Sub.GetOleDbReader(string.Format("select top 1 i02 as id, d04 as sl,d05 as dj,d06 as je,i09 as jclx from tb_05b where i99=0 and st<'{0}' and i02={1} order by st desc", st, hpid));
                        if (reader.Read())
                        {
                            hpku.ProductId = Convert.ToInt32(reader["id"].ToString());
                            hpku.Quantity = Math.Round(Convert.ToDecimal(Convert.ToDouble(reader["sl"].ToString())), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                            hpku.UnitPrice = Math.Round(Convert.ToDecimal(Convert.ToDouble(reader["dj"].ToString())), AppConfig.XswDj, MidpointRounding.AwayFromZero);
                            hpku.Amount = Math.Round(Convert.ToDecimal(Convert.ToDouble(reader["je"].ToString())), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                            hpku.StockType = Convert.ToInt16(reader["jclx"].ToString());
                        }
                        reader.Close();
                    }
                }
                else
                {
                    if (qh == 0)
                    {
                        OleDbDataReader reader = Sub.GetOleDbReader(string.Format("select i02 as id, d01 as sl,d02 as dj,d03 as je,i09 as jclx from tb_05b where i99=0 and st='{0}' and i02={1}", st, hpid));
                        if (reader.Read())
                        {
                            hpku.ProductId = Convert.ToInt32(reader["id"].ToString());
                            hpku.Quantity = Math.Round(Convert.ToDecimal(Convert.ToDouble(reader["sl"].ToString())), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                            hpku.UnitPrice = Math.Round(Convert.ToDecimal(Convert.ToDouble(reader["dj"].ToString())), AppConfig.XswDj, MidpointRounding.AwayFromZero);
                            hpku.Amount = Math.Round(Convert.ToDecimal(Convert.ToDouble(reader["je"].ToString())), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                            hpku.StockType = Convert.ToInt16(reader["jclx"].ToString());
                        }
                        reader.Close();
                    }
                    else if (qh == 1)
                    {
                        OleDbDataReader reader = Sub.GetOleDbReader(string.Format("select top 1 i02 as id, d01 as sl,d02 as dj,d03 as je,i09 as jclx from tb_05b where i99=0 and st>'{0}' and i02={1} order by st", st, hpid));
                        if (reader.Read())
                        {
                            hpku.ProductId = Convert.ToInt32(reader["id"].ToString());
                            hpku.Quantity = Math.Round(Convert.ToDecimal(Convert.ToDouble(reader["sl"].ToString())), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                            hpku.UnitPrice = Math.Round(Convert.ToDecimal(Convert.ToDouble(reader["dj"].ToString())), AppConfig.XswDj, MidpointRounding.AwayFromZero);
                            hpku.Amount = Math.Round(Convert.ToDecimal(Convert.ToDouble(reader["je"].ToString())), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                            hpku.StockType = Convert.ToInt16(reader["jclx"].ToString());
                        }
                        reader.Close();
                    }
                    else if (qh == -1)
                    {
                        OleDbDataReader reader = Sub.GetOleDbReader(string.Format("select top 1 i02 as id, d01 as sl,d02 as dj,d03 as je,i09 as jclx from tb_05b where i99=0 and st<'{0}' and i02={1} order by st desc", st, hpid));
                        if (reader.Read())
                        {
                            hpku.ProductId = Convert.ToInt32(reader["id"].ToString());
                            hpku.Quantity = Math.Round(Convert.ToDecimal(Convert.ToDouble(reader["sl"].ToString())), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                            hpku.UnitPrice = Math.Round(Convert.ToDecimal(Convert.ToDouble(reader["dj"].ToString())), AppConfig.XswDj, MidpointRounding.AwayFromZero);
                            hpku.Amount = Math.Round(Convert.ToDecimal(Convert.ToDouble(reader["je"].ToString())), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                            hpku.StockType = Convert.ToInt16(reader["jclx"].ToString());
                        }
                        reader.Close();
                    }
                }
            }
            else
            {
                // The SqlClient branch repeats the same six queries and the same field mapping.
                if (lx == 1)
                {
                    if (qh == 0)
                    {
                        SqlDataReader reader = Sub.GetSqlReader(string.Format("select i02 as id, d04 as sl,d05 as dj,d06 as je,i09 as jclx from tb_05b where i99=0 and st='{0}' and i02={1}", st, hpid));
                        if (reader.Read())
                        {
                            hpku.ProductId = Convert.ToInt32(reader["id"].ToString());
                            hpku.Quantity = Math.Round(Convert.ToDecimal(Convert.ToDouble(reader["sl"].ToString())), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                            hpku.UnitPrice = Math.Round(Convert.ToDecimal(Convert.ToDouble(reader["dj"].ToString())), AppConfig.XswDj, MidpointRounding.AwayFromZero);
                            hpku.Amount = Math.Round(Convert.ToDecimal(Convert.ToDouble(reader["je"].ToString())), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                            hpku.StockType = Convert.ToInt16(reader["jclx"].ToString());
                        }
                        reader.Close();
                    }
                    else if (qh == 1)
                    {
                        SqlDataReader reader = Sub.GetSqlReader(string.Format("select top 1 i02 as id, d04 as sl,d05 as dj,d06 as je,i09 as jclx from tb_05b where i99=0 and st>'{0}' and i02={1} order by st", st, hpid));
                        if (reader.Read())
                        {
                            hpku.ProductId = Convert.ToInt32(reader["id"].ToString());
                            hpku.Quantity = Math.Round(Convert.ToDecimal(Convert.ToDouble(reader["sl"].ToString())), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                            hpku.UnitPrice = Math.Round(Convert.ToDecimal(Convert.ToDouble(reader["dj"].ToString())), AppConfig.XswDj, MidpointRounding.AwayFromZero);
                            hpku.Amount = Math.Round(Convert.ToDecimal(Convert.ToDouble(reader["je"].ToString())), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                            hpku.StockType = Convert.ToInt16(reader["jclx"].ToString());
                        }
                        reader.Close();
                    }
                    else if (qh == -1)
                    {
                        SqlDataReader reader = Sub.GetSqlReader(string.Format("select top 1 i02 as id, d04 as sl,d05 as dj,d06 as je,i09 as jclx from tb_05b where i99=0 and st<'{0}' and i02={1} order by st desc", st, hpid));
                        if (reader.Read())
                        {
                            hpku.ProductId = Convert.ToInt32(reader["id"].ToString());
                            hpku.Quantity = Math.Round(Convert.ToDecimal(Convert.ToDouble(reader["sl"].ToString())), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                            hpku.UnitPrice = Math.Round(Convert.ToDecimal(Convert.ToDouble(reader["dj"].ToString())), AppConfig.XswDj, MidpointRounding.AwayFromZero);
                            hpku.Amount = Math.Round(Convert.ToDecimal(Convert.ToDouble(reader["je"].ToString())), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                            hpku.StockType = Convert.ToInt16(reader["jclx"].ToString());
                        }
                        reader.Close();
                    }
                }
                else
                {
                    if (qh == 0)
                    {
                        SqlDataReader reader = Sub.GetSqlReader(string.Format("select i02 as id, d01 as sl,d02 as dj,d03 as je,i09 as jclx from tb_05b where i99=0 and st='{0}' and i02={1}", st, hpid));
                        if (reader.Read())
                        {
                            hpku.ProductId = Convert.ToInt32(reader["id"].ToString());
                            hpku.Quantity = Math.Round(Convert.ToDecimal(Convert.ToDouble(reader["sl"].ToString())), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                            hpku.UnitPrice = Math.Round(Convert.ToDecimal(Convert.ToDouble(reader["dj"].ToString())), AppConfig.XswDj, MidpointRounding.AwayFromZero);
                            hpku.Amount = Math.Round(Convert.ToDecimal(Convert.ToDouble(reader["je"].ToString())), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                            hpku.StockType = Convert.ToInt16(reader["jclx"].ToString());
                        }
                        reader.Close();
                    }
                    else if (qh == 1)
                    {
                        SqlDataReader reader = Sub.GetSqlReader(string.Format("select top 1 i02 as id, d01 as sl,d02 as dj,d03 as je,i09 as jclx from tb_05b where i99=0 and st>'{0}' and i02={1} order by st", st, hpid));
                        if (reader.Read())
                        {
                            hpku.ProductId = Convert.ToInt32(reader["id"].ToString());
                            hpku.Quantity = Math.Round(Convert.ToDecimal(Convert.ToDouble(reader["sl"].ToString())), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                            hpku.UnitPrice = Math.Round(Convert.ToDecimal(Convert.ToDouble(reader["dj"].ToString())), AppConfig.XswDj, MidpointRounding.AwayFromZero);
                            hpku.Amount = Math.Round(Convert.ToDecimal(Convert.ToDouble(reader["je"].ToString())), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                            hpku.StockType = Convert.ToInt16(reader["jclx"].ToString());
                        }
                        reader.Close();
                    }
                    else if (qh == -1)
                    {
                        SqlDataReader reader = Sub.GetSqlReader(string.Format("select top 1 i02 as id, d01 as sl,d02 as dj,d03 as je,i09 as jclx from tb_05b where i99=0 and st<'{0}' and i02={1} order by st desc", st, hpid));
                        if (reader.Read())
                        {
                            hpku.ProductId = Convert.ToInt32(reader["id"].ToString());
                            hpku.Quantity = Math.Round(Convert.ToDecimal(Convert.ToDouble(reader["sl"].ToString())), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                            hpku.UnitPrice = Math.Round(Convert.ToDecimal(Convert.ToDouble(reader["dj"].ToString())), AppConfig.XswDj, MidpointRounding.AwayFromZero);
                            hpku.Amount = Math.Round(Convert.ToDecimal(Convert.ToDouble(reader["je"].ToString())), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                            hpku.StockType = Convert.ToInt16(reader["jclx"].ToString());
                        }
                        reader.Close();
                    }
                }
            }
            CloseTempDb();
            GC.Collect();
            return hpku;
        }
        /// <summary>
        /// 库存所有信息
        /// </summary>
        /// <param name="hpid"></param>
        /// <param name="st"></param>
        /// <param name="qh"></param>
        /// <returns></returns>
        public static AppConfig.hpkcAllInfo getAllkcByst(int hpid, string st, int qh)
        {

            // Reads all nine d-columns plus i09 of one row; the values come in three triplets
            // rounded with XswSl, XswDj and XswJe places in turn. StockType stays -8 when no row
            // matched or qh is not 0, 1 or -1, so callers can detect that case; ProductId is taken
            // from column id, not from i02.
            AppConfig.hpkcAllInfo hpku = new AppConfig.hpkcAllInfo();
            hpku.Value01 = 0;
            hpku.Value02 = 0;
            hpku.Value03 = 0;
            hpku.Value04 = 0;
            hpku.Value05 = 0;
            hpku.Value06 = 0;
            hpku.Value07 = 0;
            hpku.Value08 = 0;
            hpku.Value09 = 0;
            hpku.StockType = -8;
            if (AppConfig.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                if (qh == 0)
                {
                    OleDbDataReader reader = Sub.GetOleDbReader(string.Format("select id,d01,d02,d03,d04,d05,d06,d07,d08,d09,i09 from tb_05b where i99=0 and st='{0}' and i02={1}", st, hpid));
                    if (reader.Read())
                    {
                        // Convert.ToDecimal on a DBNull cell throws InvalidCastException, so every
                        // d-column of the matched row must be non-null.
                        hpku.ProductId = Convert.ToInt32(reader["id"]);
                        hpku.Value01 = Math.Round(Convert.ToDecimal(reader["d01"]), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                        hpku.Value02 = Math.Round(Convert.ToDecimal(reader["d02"]), AppConfig.XswDj, MidpointRounding.AwayFromZero);
                        hpku.Value03 = Math.Round(Convert.ToDecimal(reader["d03"]), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                        hpku.Value04 = Math.Round(Convert.ToDecimal(reader["d04"]), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                        hpku.Value05 = Math.Round(Convert.ToDecimal(reader["d05"]), AppConfig.XswDj, MidpointRounding.AwayFromZero);
                        hpku.Value06 = Math.Round(Convert.ToDecimal(reader["d06"]), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                        hpku.Value07 = Math.Round(Convert.ToDecimal(reader["d07"]), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                        hpku.Value08 = Math.Round(Convert.ToDecimal(reader["d08"]), AppConfig.XswDj, MidpointRounding.AwayFromZero);
                        hpku.Value09 = Math.Round(Convert.ToDecimal(reader["d09"]), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                        hpku.StockType = Convert.ToInt16(reader["i09"]);
                    }
                    reader.Close();
                }
                else
                    if (qh == 1)
                    {
                        OleDbDataReader reader = Sub.GetOleDbReader(string.Format("select top 1 id,d01,d02,d03,d04,d05,d06,d07,d08,d09,i09 from tb_05b where i99=0 and st>'{0}' and i02={1} order by st", st, hpid));
                        if (reader.Read())
                        {
                            hpku.ProductId = Convert.ToInt32(reader["id"]);
                            hpku.Value01 = Math.Round(Convert.ToDecimal(reader["d01"]), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                            hpku.Value02 = Math.Round(Convert.ToDecimal(reader["d02"]), AppConfig.XswDj, MidpointRounding.AwayFromZero);
                            hpku.Value03 = Math.Round(Convert.ToDecimal(reader["d03"]), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                            hpku.Value04 = Math.Round(Convert.ToDecimal(reader["d04"]), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                            hpku.Value05 = Math.Round(Convert.ToDecimal(reader["d05"]), AppConfig.XswDj, MidpointRounding.AwayFromZero);
                            hpku.Value06 = Math.Round(Convert.ToDecimal(reader["d06"]), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                            hpku.Value07 = Math.Round(Convert.ToDecimal(reader["d07"]), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                            hpku.Value08 = Math.Round(Convert.ToDecimal(reader["d08"]), AppConfig.XswDj, MidpointRounding.AwayFromZero);
                            hpku.Value09 = Math.Round(Convert.ToDecimal(reader["d09"]), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                            hpku.StockType = Convert.ToInt16(reader["i09"]);
                        }
                        reader.Close();
                    }
                    else
                        if (qh == -1)
                        {
                            OleDbDataReader reader = Sub.GetOleDbReader(string.Format("select top 1 id,d01,d02,d03,d04,d05,d06,d07,d08,d09,i09 from tb_05b where i99=0 and st<'{0}' and i02={1} order by st desc", st, hpid));
                            if (reader.Read())
                            {
                                hpku.ProductId = Convert.ToInt32(reader["id"]);
                                hpku.Value01 = Math.Round(Convert.ToDecimal(reader["d01"]), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                                hpku.Value02 = Math.Round(Convert.ToDecimal(reader["d02"]), AppConfig.XswDj, MidpointRounding.AwayFromZero);
                                hpku.Value03 = Math.Round(Convert.ToDecimal(reader["d03"]), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                                hpku.Value04 = Math.Round(Convert.ToDecimal(reader["d04"]), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                                hpku.Value05 = Math.Round(Convert.ToDecimal(reader["d05"]), AppConfig.XswDj, MidpointRounding.AwayFromZero);
                                hpku.Value06 = Math.Round(Convert.ToDecimal(reader["d06"]), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                                hpku.Value07 = Math.Round(Convert.ToDecimal(reader["d07"]), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                                hpku.Value08 = Math.Round(Convert.ToDecimal(reader["d08"]), AppConfig.XswDj, MidpointRounding.AwayFromZero);
                                hpku.Value09 = Math.Round(Convert.ToDecimal(reader["d09"]), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                                hpku.StockType = Convert.ToInt16(reader["i09"]);
                            }
                            reader.Close();
                        }
            }
            else
            {
                if (qh == 0)
                {
                    SqlDataReader reader = Sub.GetSqlReader(string.Format("select id,d01,d02,d03,d04,d05,d06,d07,d08,d09,i09 from tb_05b where i99=0 and st='{0}' and i02={1}", st, hpid));
                    if (reader.Read())
                    {
                        hpku.ProductId = Convert.ToInt32(reader["id"]);
                        hpku.Value01 = Math.Round(Convert.ToDecimal(reader["d01"]), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                        hpku.Value02 = Math.Round(Convert.ToDecimal(reader["d02"]), AppConfig.XswDj, MidpointRounding.AwayFromZero);
                        hpku.Value03 = Math.Round(Convert.ToDecimal(reader["d03"]), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                        hpku.Value04 = Math.Round(Convert.ToDecimal(reader["d04"]), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                        hpku.Value05 = Math.Round(Convert.ToDecimal(reader["d05"]), AppConfig.XswDj, MidpointRounding.AwayFromZero);
                        hpku.Value06 = Math.Round(Convert.ToDecimal(reader["d06"]), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                        hpku.Value07 = Math.Round(Convert.ToDecimal(reader["d07"]), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                        hpku.Value08 = Math.Round(Convert.ToDecimal(reader["d08"]), AppConfig.XswDj, MidpointRounding.AwayFromZero);
                        hpku.Value09 = Math.Round(Convert.ToDecimal(reader["d09"]), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                        hpku.StockType = Convert.ToInt16(reader["i09"]);
                    }
                    reader.Close();
                }
                else
                    if (qh == 1)
                    {
                        SqlDataReader reader = Sub.GetSqlReader(string.Format("select top 1 id,d01,d02,d03,d04,d05,d06,d07,d08,d09,i09 from tb_05b where i99=0 and st>'{0}' and i02={1} order by st", st, hpid));
                        if (reader.Read())
                        {
                            hpku.ProductId = Convert.ToInt32(reader["id"]);
                            hpku.Value01 = Math.Round(Convert.ToDecimal(reader["d01"]), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                            hpku.Value02 = Math.Round(Convert.ToDecimal(reader["d02"]), AppConfig.XswDj, MidpointRounding.AwayFromZero);
                            hpku.Value03 = Math.Round(Convert.ToDecimal(reader["d03"]), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                            hpku.Value04 = Math.Round(Convert.ToDecimal(reader["d04"]), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                            hpku.Value05 = Math.Round(Convert.ToDecimal(reader["d05"]), AppConfig.XswDj, MidpointRounding.AwayFromZero);
                            hpku.Value06 = Math.Round(Convert.ToDecimal(reader["d06"]), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                            hpku.Value07 = Math.Round(Convert.ToDecimal(reader["d07"]), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                            hpku.Value08 = Math.Round(Convert.ToDecimal(reader["d08"]), AppConfig.XswDj, MidpointRounding.AwayFromZero);
                            hpku.Value09 = Math.Round(Convert.ToDecimal(reader["d09"]), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                            hpku.StockType = Convert.ToInt16(reader["i09"]);
                        }
                        reader.Close();
                    }
                    else
                        if (qh == -1)
                        {
                            SqlDataReader reader = Sub.GetSqlReader(string.Format("select top 1 id,d01,d02,d03,d04,d05,d06,d07,d08,d09,i09 from tb_05b where i99=0 and st<'{0}' and i02={1} order by st desc", st, hpid));
                            if (reader.Read())
                            {
                                hpku.ProductId = Convert.ToInt32(reader["id"]);
                                hpku.Value01 = Math.Round(Convert.ToDecimal(reader["d01"]), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                                hpku.Value02 = Math.Round(Convert.ToDecimal(reader["d02"]), AppConfig.XswDj, MidpointRounding.AwayFromZero);
                                hpku.Value03 = Math.Round(Convert.ToDecimal(reader["d03"]), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                                hpku.Value04 = Math.Round(Convert.ToDecimal(reader["d04"]), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                                hpku.Value05 = Math.Round(Convert.ToDecimal(reader["d05"]), AppConfig.XswDj, MidpointRounding.AwayFromZero);
                                hpku.Value06 = Math.Round(Convert.ToDecimal(reader["d06"]), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                                hpku.Value07 = Math.Round(Convert.ToDecimal(reader["d07"]), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                                hpku.Value08 = Math.Round(Convert.ToDecimal(reader["d08"]), AppConfig.XswDj, MidpointRounding.AwayFromZero);
                                hpku.Value09 = Math.Round(Convert.ToDecimal(reader["d09"]), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                                hpku.StockType = Convert.ToInt16(reader["i09"]);
                            }
                            reader.Close();
                        }
            }
            CloseTempDb();
            GC.Collect();
            return hpku;
        }
        /// <summary>
        /// 获取货品的库存信息,根据hpId与日期dtRq
        /// </summary>
        /// <param name="hpId">货品id</param>
        /// <param name="all">dtRq截至时间或全部时间</param>
        /// <param name="dtRq">日期</param>
        /// <returns></returns>
        public static AppConfig.ProductStock GetKcBySum(int hpId, DateTime dtRq, bool all, int qianhou)
        {
            // Sums d01 and d03 over every live row (i99 = 0) of hpId. With all set no date bound
            // applies; otherwise the first nine characters of st, "B" plus yyyyMMdd, are compared
            // as text with the same prefix built for dtRq, strictly before it when qianhou is -1
            // and up to and including it for any other value. StockType is always 88.
            AppConfig.ProductStock hpku = new AppConfig.ProductStock();
            decimal sl = 0;
            decimal je = 0;
            decimal dj = 0;
            if (AppConfig.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                OleDbDataReader reader;
                if (!all)
                {
                    if (qianhou==-1)
                    {
                        reader = Sub.GetOleDbReader(string.Format("select sum(d01) as sl,sum(d03) as je from tb_05b where i99=0 and i02={0} and left(st,9)<'{1}'", hpId, String.Concat("B", dtRq.ToString("yyyyMMdd"))));
                    }
                    else
                    {
                        reader = Sub.GetOleDbReader(string.Format("select sum(d01) as sl,sum(d03) as je from tb_05b where i99=0 and i02={0} and left(st,9)<='{1}'", hpId, String.Concat("B", dtRq.ToString("yyyyMMdd"))));
                    }
                }
                else
                {
                    reader = Sub.GetOleDbReader(string.Format("select sum(d01) as sl,sum(d03) as je from tb_05b where i99=0 and i02={0}", hpId));
                }
                if (reader.Read())
                {
                    // A sum over no rows comes back as DBNull, whose text is empty, so sl and je
                    // stay 0 instead of failing conversion.
                    if (!string.IsNullOrEmpty(reader["sl"].ToString()))
                    {
                        sl = Math.Round(Convert.ToDecimal(reader["sl"]), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                    }
                    if (!string.IsNullOrEmpty(reader["je"].ToString()))
                    {
                        je = Math.Round(Convert.ToDecimal(reader["je"]), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                    }
                    // UnitPrice is je / sl only when both are non-zero, which also avoids dividing
                    // by zero: sums of 12 and 150 give 12.5, while a zero in either gives 0.
                    if (sl == 0 || je == 0)
                    {
                        dj = Math.Round(Convert.ToDecimal(0), AppConfig.XswDj, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        sl = Math.Round(sl, AppConfig.XswSl, MidpointRounding.AwayFromZero);
                        dj = Math.Round(Convert.ToDecimal(je / sl), AppConfig.XswDj, MidpointRounding.AwayFromZero);
                        je = Math.Round(je, AppConfig.XswJe, MidpointRounding.AwayFromZero);
                    }
                }
                reader.Close();
            }
            else
            {
                SqlDataReader reader;
                if (!all)
                {
                    if (qianhou==-1)
                    {
                        reader = Sub.GetSqlReader(string.Format("select sum(d01) as sl,sum(d03) as je from tb_05b where i99=0 and i02={0} and left(st,9)<'{1}'", hpId, String.Concat("B", dtRq.ToString("yyyyMMdd"))));
                    }
                    else
                    {
                        reader = Sub.GetSqlReader(string.Format("select sum(d01) as sl,sum(d03) as je from tb_05b where i99=0 and i02={0} and left(st,9)<='{1}'", hpId, String.Concat("B", dtRq.ToString("yyyyMMdd"))));
                    }
                }
                else
                {
                    reader = Sub.GetSqlReader(string.Format("select sum(d01) as sl,sum(d03) as je from tb_05b where i99=0 and i02={0}", hpId));
                }
                if (reader.Read())
                {
                    if (!string.IsNullOrEmpty(reader["sl"].ToString()))
                    {
                        sl = Math.Round(Convert.ToDecimal(reader["sl"]), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                    }
                    if (!string.IsNullOrEmpty(reader["je"].ToString()))
                    {
                        je = Math.Round(Convert.ToDecimal(reader["je"]), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                    }
                    if (sl == 0 || je == 0)
                    {
                        dj = Math.Round(Convert.ToDecimal(0), AppConfig.XswDj, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        sl = Math.Round(sl, AppConfig.XswSl, MidpointRounding.AwayFromZero);
                        dj = Math.Round(Convert.ToDecimal(je / sl), AppConfig.XswDj, MidpointRounding.AwayFromZero);
                        je = Math.Round(je, AppConfig.XswJe, MidpointRounding.AwayFromZero);
                    }
                }
                reader.Close();
            }
            // ProductId comes from the argument, not from the data, so a product with no rows
            // still returns its id with zero figures and StockType 88.
            hpku.ProductId = hpId;
            hpku.Quantity = sl;
            hpku.UnitPrice = dj;
            hpku.Amount = je;
            hpku.StockType = 88;
            CloseTempDb();
            GC.Collect();
            return hpku;
        }
        /// <summary>
        /// 获取货品库存及修改后的库存信息 newsl为记录的sl newje为记录的je
        /// </summary>
        /// <param name="hpId"></param>
        /// <param name="dtRq"></param>
        /// <param name="newSl">新添加的sl</param>
        /// <param name="newJe">新添加的je</param>
        /// <returns></returns>
        public static AppConfig.ProductStock GetNewKcBySum(int hpId, DateTime dtRq, decimal newSl, decimal newJe, int jcLx)
        {
            // Combines the summed stock up to and including dtRq with newSl and newJe. The sums
            // are taken as in GetKcBySum but always include dtRq itself, with no all or
            // before-date choice. A combined quantity of 0 leaves Quantity, UnitPrice and Amount
            // at 0, and StockType is always 88.
            AppConfig.ProductStock hpku = new AppConfig.ProductStock();
            hpku.ProductId = hpId;
            hpku.Quantity = 0;
            hpku.UnitPrice = 0;
            hpku.Amount = 0;
            hpku.StockType = 88;
            decimal sl = 0;
            decimal je = 0;
            if (AppConfig.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                OleDbDataReader reader = Sub.GetOleDbReader(string.Format("select sum(d01) as sl,sum(d03) as je from tb_05b where i99=0 and i02={0} and left(st,9)<='{1}'", hpId, String.Concat("B", dtRq.ToString("yyyyMMdd"))));
                if (reader.Read())
                {
                    if (!string.IsNullOrEmpty(reader["sl"].ToString()))
                    {
                        sl = Math.Round(Convert.ToDecimal(reader["sl"]), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                    }
                    if (!string.IsNullOrEmpty(reader["je"].ToString()))
                    {
                        je = Math.Round(Convert.ToDecimal(reader["je"]), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                    }
                    if (sl == 0 || je == 0)
                    {
                        Math.Round(Convert.ToDecimal(0), AppConfig.XswDj, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        sl = Math.Round(sl, AppConfig.XswSl, MidpointRounding.AwayFromZero);
                        Math.Round(Convert.ToDecimal(je / sl), AppConfig.XswDj, MidpointRounding.AwayFromZero);
                        je = Math.Round(je, AppConfig.XswJe, MidpointRounding.AwayFromZero);
                    }
                }
                reader.Close();
                // jcLx 1 adds and divides: base sums 10 and 100 with newSl 5 and newJe 60 give
                // Amount 160, Quantity 15 and UnitPrice 160 / 15 = 10.67 when XswDj is 2.
                if (jcLx == 1)
                {
                    if ((sl + newSl) != 0)
                    {
                        hpku.Amount = Math.Round((je + newJe), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                        hpku.Quantity = Math.Round((sl + newSl), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                        hpku.UnitPrice = Math.Round(hpku.Amount / hpku.Quantity, AppConfig.XswDj, MidpointRounding.AwayFromZero);
                    }
                }
                else
                {
                    // Other jcLx values use the same sums but round UnitPrice to XswJe places; a
                    // combined quantity of exactly 1 instead sets UnitPrice to Amount, so base 3
                    // and 30 with -2 and -20 give Quantity 1, Amount 10 and UnitPrice 10.
                    if ((sl + newSl) != 0 && (sl + newSl) != 1)
                    {
                        hpku.Amount = Math.Round((je + newJe), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                        hpku.Quantity = Math.Round((sl + newSl), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                        hpku.UnitPrice = Math.Round(hpku.Amount / hpku.Quantity, AppConfig.XswJe, MidpointRounding.AwayFromZero);
                    }
                    // This test is separate from the one above, but the two conditions cannot both
                    // hold, so at most one of them writes the fields.
                    if ((sl + newSl) == 1)
                    {
                        hpku.Amount = Math.Round((je + newJe), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                        hpku.Quantity = Math.Round((sl + newSl), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                        hpku.UnitPrice = Math.Round(hpku.Amount, AppConfig.XswDj, MidpointRounding.AwayFromZero);
                    }
                }
            }
            else
            {
                SqlDataReader reader = Sub.GetSqlReader(string.Format("select sum(d01) as sl,sum(d03) as je from tb_05b where i99=0 and i02={0} and left(st,9)<='{1}'", hpId, String.Concat("B", dtRq.ToString("yyyyMMdd"))));
                if (reader.Read())
                {
                    if (!string.IsNullOrEmpty(reader["sl"].ToString()))
                    {
                        sl = Math.Round(Convert.ToDecimal(reader["sl"]), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                    }
                    if (!string.IsNullOrEmpty(reader["je"].ToString()))
                    {
                        je = Math.Round(Convert.ToDecimal(reader["je"]), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                    }
                    if (sl == 0 || je == 0)
                    {
                        Math.Round(Convert.ToDecimal(0), AppConfig.XswDj, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        sl = Math.Round(sl, AppConfig.XswSl, MidpointRounding.AwayFromZero);
                        Math.Round(Convert.ToDecimal(je / sl), AppConfig.XswDj, MidpointRounding.AwayFromZero);
                        je = Math.Round(je, AppConfig.XswJe, MidpointRounding.AwayFromZero);
                    }
                }
                reader.Close();
                if (jcLx == 1)
                {
                    if ((sl + newSl) != 0)
                    {
                        hpku.Amount = Math.Round((je + newJe), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                        hpku.Quantity = Math.Round((sl + newSl), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                        hpku.UnitPrice = Math.Round(hpku.Amount / hpku.Quantity, AppConfig.XswDj, MidpointRounding.AwayFromZero);
                    }
                }
                else
                {
                    if ((sl + newSl) != 0 && (sl + newSl) != 1)
                    {
                        hpku.Amount = Math.Round((je + newJe), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                        hpku.Quantity = Math.Round((sl + newSl), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                        hpku.UnitPrice = Math.Round(hpku.Amount / hpku.Quantity, AppConfig.XswJe, MidpointRounding.AwayFromZero);
                    }
                    if ((sl + newSl) == 1)
                    {
                        hpku.Amount = Math.Round((je + newJe), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                        hpku.Quantity = Math.Round((sl + newSl), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                        hpku.UnitPrice = Math.Round(hpku.Amount, AppConfig.XswDj, MidpointRounding.AwayFromZero);
                    }
                }
            }
            CloseTempDb();
            GC.Collect();
            return hpku;
        }
        /// <summary>
        /// 通过货品Id来更新 库存的分摊及库存
        /// </summary>
        /// <param name="hpidlst">货品Id</param>
        /// <param name="all">全部</param>
        /// <returns></returns>
        public static int RecalcStockDetail(ArrayList hpidlst, bool all, int jxlx)
        {
            // Rebuilds the running columns of tb_05b rows and the totals d04-d06 of tb_01 for each
            // listed product by walking its rows in st order. Each row's update runs through
            // ExeSqlNonQuery as its own transaction and is committed before the next row is read,
            // which matters because the non-type-1 case reads the previous row back from the
            // database; a failure partway leaves earlier rows already rewritten. The method
            // returns 1 whenever it finishes, and errors surface as exceptions.
            char[] delimiter = { '|' };
            string st = string.Empty, currentSt = string.Empty;
            decimal sl = 0, cbsl = 0, zjsl = 0, dj = 0, sl1 = 0, dj1 = 0, je1 = 0, zjje = 0;
            int hpid = -1;
            AppConfig.ProductStock hpku = new AppConfig.ProductStock();
            ArrayList sqlStrLst = new ArrayList();
            // Progress goes to AppConfig.SxDbProgress: max is the number of list entries, and cur
            // starts from whatever value it already holds and is only incremented, never past max.
            AppConfig.SxDbProgress.min = 0;
            AppConfig.SxDbProgress.max = hpidlst.Count;
            for (int i = 0; i < hpidlst.Count; i++)
            {
                if (!all)
                {
                    string[] tmpStr;
                    // In partial mode each entry is text of the form hpid|st; the part after the
                    // first '|' names the row from which recalculation is wanted, and any further
                    // parts are ignored.
                    tmpStr = hpidlst[i].ToString().Split(delimiter);
                    hpid = Convert.ToInt32(tmpStr[0].ToString());
                    currentSt = tmpStr[1].ToString();
                    // The walk restarts at the row just before currentSt so that row's stored
                    // balance seeds the running totals. If currentSt has no earlier row, GetOneStr
                    // gives an empty string and st >= '' then selects every row of the product, so
                    // the walk starts at its first row.
                    st = GetOneStr(string.Format("select top 1 st from tb_05b where st<'{0}' and i02={1} and i99=0 order by st desc", currentSt, hpid));
                    if (st != null)
                    {
                        ArrayList stLst = new ArrayList();
                        // GetStrLst returns the st values in ascending order, so index 0 is the
                        // seed row and the loop visits the later rows in ledger order.
                        stLst = GetStrLst(string.Format("select st from tb_05b where i99=0 and i02={0} and st>='{1}' order by st", hpid, st));
                        // At least two rows are needed: the first only seeds the running values
                        // and is never rewritten, so a product with a single row leaves both
                        // tb_05b and tb_01 untouched in this mode.
                        if (stLst.Count > 1)
                        {
                            // The seed reads d04, d05 and d06 of the first row (lx 1, qh 0) into
                            // sl1, dj1 and je1.
                            hpku = getkcByst(hpid, stLst[0].ToString(), 1, 0);
                            sl1 = hpku.Quantity;
                            dj1 = hpku.UnitPrice;
                            je1 = hpku.Amount;
                            for (int j = 1; j < stLst.Count; j++)
                            {
                                // Each following row is read with lx 0, giving its own d01-d03 and
                                // its i09 in StockType, which decides how the row combines with
                                // the running values.
                                hpku = getkcByst(hpid, stLst[j].ToString(), 0, 0);
                                // Type 1 rows add to the balance at their own amount: running 10
                                // and 100 plus a row of 5 and 60 write d04 15, d06 160 and d05 160
                                // / 15 = 10.67 with two places. If the quantities cancel to 0, all
                                // three are written as 0.
                                if (hpku.StockType == 1)
                                {
                                    if (sl1 + hpku.Quantity != 0)
                                    {
                                        sl = Math.Round(sl1 + hpku.Quantity, AppConfig.XswSl, MidpointRounding.AwayFromZero);
                                        zjje = Math.Round(je1 + hpku.Amount, AppConfig.XswJe, MidpointRounding.AwayFromZero);
                                        dj = Math.Round(zjje / sl, AppConfig.XswDj, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        sl = Math.Round(Convert.ToDecimal(0), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                                        dj = Math.Round(Convert.ToDecimal(0), AppConfig.XswDj, MidpointRounding.AwayFromZero);
                                        zjje = Math.Round(Convert.ToDecimal(0), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                                    }
                                    sqlStrLst.Clear();
                                    // The update is matched by st, so the write lands on the row
                                    // just read and the next iteration starts from these values.
                                    sqlStrLst.Add(string.Format("update tb_05b set d04={0},d05={1},d06={2} where st='{3}'", sl, dj, zjje, stLst[j].ToString()));
                                    Sub.ExeSqlNonQuery(sqlStrLst);
                                }
                                else
                                {
                                    // Other rows are valued at the previous row's stored unit
                                    // price: xx is the row just before this st, read back from the
                                    // database, so it already holds what the previous iteration
                                    // wrote. cbsl takes that price and zjsl the row's quantity
                                    // times the absolute price.
                                    AppConfig.hpkcAllInfo xx = new AppConfig.hpkcAllInfo();
                                    xx = getAllkcByst(hpid, stLst[j].ToString(), -1);
                                    // When the row brings the balance to exactly 0, zjsl is the
                                    // negated previous amount so nothing is left over: previous 10
                                    // at 5 with total 50 and a row of -10 write d03 -50, d04 0,
                                    // d05 5 and d06 0.
                                    if (xx.Value04 + hpku.Quantity == 0)
                                    {
                                        cbsl = Math.Round(xx.Value05, AppConfig.XswDj, MidpointRounding.AwayFromZero);
                                        zjsl = Math.Round(-xx.Value06, AppConfig.XswJe, MidpointRounding.AwayFromZero);
                                        sl = 0;
                                        dj = Math.Round(xx.Value05, AppConfig.XswDj, MidpointRounding.AwayFromZero);
                                        zjje = 0;
                                    }
                                    else if ((xx.Value04 + hpku.Quantity) == 1)
                                    {
                                        // A resulting quantity of 1 makes the unit price equal the
                                        // remaining amount instead of dividing it by 1.
                                        cbsl = Math.Round(xx.Value05, AppConfig.XswDj, MidpointRounding.AwayFromZero);
                                        zjsl = Math.Round(hpku.Quantity * Math.Abs(cbsl), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                                        sl = Math.Round((xx.Value04 + hpku.Quantity), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                                        zjje = Math.Round(xx.Value06 + zjsl, AppConfig.XswJe, MidpointRounding.AwayFromZero);
                                        dj = Math.Round(zjje, AppConfig.XswDj, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        // Otherwise the row moves stock at the previous price:
                                        // previous 10 at 5 with total 50 and a row of -4 give zjsl
                                        // -20, sl 6, zjje 30 and dj 30 / 6 = 5.
                                        cbsl = Math.Round(xx.Value05, AppConfig.XswDj, MidpointRounding.AwayFromZero);
                                        zjsl = Math.Round(hpku.Quantity * Math.Abs(cbsl), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                                        sl = Math.Round((xx.Value04 + hpku.Quantity), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                                        zjje = Math.Round(xx.Value06 + zjsl, AppConfig.XswJe, MidpointRounding.AwayFromZero);
                                        dj = Math.Round(zjje / sl, AppConfig.XswDj, MidpointRounding.AwayFromZero);
                                    }
                                    sqlStrLst.Clear();
                                    // Five columns of the row are rewritten in one statement, d02
                                    // through d06 from cbsl, zjsl, sl, dj and zjje in that order.
                                    sqlStrLst.Add(string.Format("update tb_05b set d02={0},d03={1},d04={2},d05={3},d06={4} where st='{5}'", cbsl, zjsl, sl, dj, zjje, stLst[j].ToString()));
                                    Sub.ExeSqlNonQuery(sqlStrLst);
                                }
                                // The values just written become the running values for the next
                                // row and, after the loop, the totals written to tb_01.
                                sl1 = sl;
                                dj1 = dj;
                                je1 = zjje;
                            }

                            sqlStrLst.Clear();
                            // The product's row in tb_01 receives the balance of the last row
                            // walked.
                            sqlStrLst.Add(string.Format("update tb_01 set d04={0},d05={1},d06={2} where id={3}", sl1, dj1, je1, hpid));
                            Sub.ExeSqlNonQuery(sqlStrLst);
                        }
                    }
                }
                else
                {
                    // In full mode each entry is the product id itself, converted with
                    // Convert.ToInt32, and every live row of the product is walked from the first.
                    hpid = Convert.ToInt32(hpidlst[i]);
                    ArrayList stLst = new ArrayList();
                    stLst = GetStrLst(string.Format("select st from tb_05b where i99=0 and i02={0} order by st", hpid));
                    // 一行明细时库存即该行结存，没有明细时为 0（不沿用上一个货品的值）
                    sl1 = 0;
                    dj1 = 0;
                    je1 = 0;
                    if (stLst.Count > 0)
                    {

                        // From here the walk matches partial mode: the first row seeds the running
                        // values and each later row is rewritten according to its i09 type with
                        // the same three cases.
                        hpku = getkcByst(hpid, stLst[0].ToString(), 1, 0);
                        sl1 = hpku.Quantity;
                        dj1 = hpku.UnitPrice;
                        je1 = hpku.Amount;
                        for (int j = 1; j < stLst.Count; j++)
                        {
                            hpku = getkcByst(hpid, stLst[j].ToString(), 0, 0);
                            if (hpku.StockType == 1)
                            {
                                if (sl1 + hpku.Quantity != 0)
                                {
                                    sl = Math.Round(sl1 + hpku.Quantity, AppConfig.XswSl, MidpointRounding.AwayFromZero);
                                    zjje = Math.Round(je1 + hpku.Amount, AppConfig.XswJe, MidpointRounding.AwayFromZero);
                                    dj = Math.Round(zjje / sl, AppConfig.XswDj, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    sl = Math.Round(Convert.ToDecimal(0), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                                    dj = Math.Round(Convert.ToDecimal(0), AppConfig.XswDj, MidpointRounding.AwayFromZero);
                                    zjje = Math.Round(Convert.ToDecimal(0), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                                }
                                sqlStrLst.Clear();
                                sqlStrLst.Add(string.Format("update tb_05b set d04={0},d05={1},d06={2} where st='{3}'", sl, dj, zjje, stLst[j].ToString()));
                                Sub.ExeSqlNonQuery(sqlStrLst);
                            }
                            else
                            {
                                AppConfig.hpkcAllInfo xx = new AppConfig.hpkcAllInfo();
                                xx = getAllkcByst(hpid, stLst[j].ToString(), -1);
                                if (xx.Value04 + hpku.Quantity == 0)
                                {
                                    cbsl = Math.Round(xx.Value05, AppConfig.XswDj, MidpointRounding.AwayFromZero);
                                    zjsl = Math.Round(-xx.Value06, AppConfig.XswJe, MidpointRounding.AwayFromZero);
                                    sl = Math.Round(Convert.ToDecimal(0), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                                    dj = Math.Round(xx.Value05, AppConfig.XswDj, MidpointRounding.AwayFromZero);
                                    zjje = Math.Round(Convert.ToDecimal(0), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                                }
                                else if ((xx.Value04 + hpku.Quantity) == 1)
                                {
                                    cbsl = Math.Round(xx.Value05, AppConfig.XswDj, MidpointRounding.AwayFromZero);
                                    zjsl = Math.Round(hpku.Quantity * Math.Abs(cbsl), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                                    sl = Math.Round((xx.Value04 + hpku.Quantity), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                                    zjje = Math.Round(xx.Value06 + zjsl, AppConfig.XswJe, MidpointRounding.AwayFromZero);
                                    dj = Math.Round(zjje, AppConfig.XswDj, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    cbsl = Math.Round(xx.Value05, AppConfig.XswDj, MidpointRounding.AwayFromZero);
                                    zjsl = Math.Round(hpku.Quantity * Math.Abs(cbsl), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                                    sl = Math.Round((xx.Value04 + hpku.Quantity), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                                    zjje = Math.Round(xx.Value06 + zjsl, AppConfig.XswJe, MidpointRounding.AwayFromZero);
                                    dj = Math.Round(zjje / sl, AppConfig.XswDj, MidpointRounding.AwayFromZero);
                                }
                                sqlStrLst.Clear();
                                sqlStrLst.Add(string.Format("update tb_05b set d02={0},d03={1},d04={2},d05={3},d06={4} where st='{5}'", cbsl, zjsl, sl, dj, zjje, stLst[j].ToString()));
                                Sub.ExeSqlNonQuery(sqlStrLst);
                            }
                            sl1 = sl;
                            dj1 = dj;
                            je1 = zjje;
                        }
                    }

                    sqlStrLst.Clear();
                    sqlStrLst.Add(string.Format("update tb_01 set d04={0},d05={1},d06={2} where id={3}", sl1, dj1, je1, hpid));
                    Sub.ExeSqlNonQuery(sqlStrLst);
                }
                if (AppConfig.SxDbProgress.cur != AppConfig.SxDbProgress.max)
                {
                    AppConfig.SxDbProgress.cur++;
                }
            }
            return 1;
        }
        /// <summary>
        /// 获取指定库存
        /// </summary>
        /// <param name="hpId">货品Id</param>
        /// <param name="sT"></param>
        /// <param name="ix">-1 取小于sT的行 0 取当前sT行</param>
        /// <returns></returns>
        public static decimal[] GetKcInfo(int hpId, string sT, int ix)
        {
            decimal[] ret = { 0, 0, 0 };  //0-sl 1-dj 2-je 与该数据行库存相同
            // Returns d04, d05 and d06 of one live row of hpId: ix -1 takes the last row before
            // sT, ix 0 the row at exactly sT, and any other ix returns three zeros.
            decimal sl = 0, dj = 0, je = 0;
            if (AppConfig.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                OleDbDataReader reader;
                if (ix == -1)
                {
                    reader = Sub.GetOleDbReader(string.Format("select top 1 d04,d05,d06 from tb_05b where i02={0} and st<'{1}' and i99=0 order by st desc", hpId, sT));
                    if (reader.Read())
                    {
                        sl = Math.Round(Convert.ToDecimal(reader[0]), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                        dj = Math.Round(Convert.ToDecimal(reader[1]), AppConfig.XswDj, MidpointRounding.AwayFromZero);
                        je = Math.Round(Convert.ToDecimal(reader[2]), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                    }
                    reader.Close();
                }
                else if (ix == 0)
                {
                    reader = Sub.GetOleDbReader(string.Format("select top 1 d04,d05,d06 from tb_05b where i02={0} and st='{1}' and i99=0", hpId, sT));
                    if (reader.Read())
                    {
                        sl = Math.Round(Convert.ToDecimal(reader[0]), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                        dj = Math.Round(Convert.ToDecimal(reader[1]), AppConfig.XswDj, MidpointRounding.AwayFromZero);
                        je = Math.Round(Convert.ToDecimal(reader[2]), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                    }
                    reader.Close();
                }
                // The three values are returned only when the quantity is non-zero; a row with
                // quantity 0 but a leftover amount yields {0, 0, 0}, the same as no row at all.
                if (sl != 0)
                {
                    ret[0] = sl;
                    ret[1] = dj;
                    ret[2] = je;
                }
            }
            else
            {
                SqlDataReader reader;
                if (ix == -1)
                {
                    reader = Sub.GetSqlReader(string.Format("select top 1 d04,d05,d06 from tb_05b where i02={0} and st<'{1}' and i99=0 order by st desc", hpId, sT));
                    if (reader.Read())
                    {
                        sl = Math.Round(Convert.ToDecimal(reader[0]), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                        dj = Math.Round(Convert.ToDecimal(reader[1]), AppConfig.XswDj, MidpointRounding.AwayFromZero);
                        je = Math.Round(Convert.ToDecimal(reader[2]), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                    }
                    reader.Close();
                }
                else if (ix == 0)
                {
                    reader = Sub.GetSqlReader(string.Format("select top 1 d04,d05,d06 from tb_05b where i02={0} and st='{1}' and i99=0", hpId, sT));
                    if (reader.Read())
                    {
                        sl = Math.Round(Convert.ToDecimal(reader[0]), AppConfig.XswSl, MidpointRounding.AwayFromZero);
                        dj = Math.Round(Convert.ToDecimal(reader[1]), AppConfig.XswDj, MidpointRounding.AwayFromZero);
                        je = Math.Round(Convert.ToDecimal(reader[2]), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                    }
                    reader.Close();
                }
                if (sl != 0)
                {
                    ret[0] = sl;
                    ret[1] = dj;
                    ret[2] = je;
                }
            }
            CloseTempDb();
            GC.Collect();
            return ret;
        }
        #endregion
        #region 其他
        /// <summary>
        /// 正则判断字符串是否为数字
        /// </summary>
        /// <param name="strNumber"></param>
        /// <returns></returns>
        public static bool IsNumberByRegex(string strNumber)
        {
            // Commas are stripped first, so "1,234.5" is tested as "1234.5" and passes; a null
            // argument throws NullReferenceException here.
            strNumber = strNumber.Replace(",", "");
            Regex notNumberPattern = new Regex("[^0-9.-]");
            // These two unanchored patterns reject any text holding two dots or two minus signs
            // anywhere, so "1.2.3" and "--5" fail whatever the final pattern says.
            Regex twoDotPattern = new Regex("[0-9]*[.][0-9]*[.][0-9]*");
            Regex twoMinusPattern = new Regex("[0-9]*[-][0-9]*[-][0-9]*");
            // The real-number form needs at least two characters and must end in a digit, so "-.5"
            // and "12.5" pass but "1." and "5-" fail; a single digit such as "7" passes only
            // through the integer form. An empty string matches neither form and returns false.
            string validRealPattern = "^([-]|[.]|[-.]|[0-9])[0-9]*[.]*[0-9]+$";
            string validIntegerPattern = "^[-]?[0-9]+$";
            Regex numberPattern = new Regex("(" + validRealPattern + ")|(" + validIntegerPattern + ")");
            return !notNumberPattern.IsMatch(strNumber) && !twoDotPattern.IsMatch(strNumber) && !twoMinusPattern.IsMatch(strNumber) && numberPattern.IsMatch(strNumber);
        }
        /// <summary>
        /// 判断字符串是否可转换为数字
        /// </summary>
        /// <param name="strNumber"></param>
        /// <returns></returns>
        public static bool IsNumber(string strNumber)
        {
            try
            {
                if (string.IsNullOrEmpty(strNumber))
                {
                    return false;
                }
                if (strNumber.Length == 1 && strNumber.Substring(0, 1) == "-")
                {
                    return false;
                }
                // Parses with the current culture through double and then decimal; text that
                // parses as a double but lies outside the decimal range, such as "1e300", throws
                // OverflowException and returns false, as does any text that does not parse.
                Convert.ToDecimal(Convert.ToDouble(strNumber));
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 传前6-8不重复单号尾号
        /// </summary>
        /// <returns></returns>
        public static int GetDanLstNewOrderID(DateTime dt)
        {
            int ret = 0;
            string strdt = null;
            if (AppConfig.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                // Access needs the date between # signs and SQL Server a quoted string; both
                // compare dt01 with the date at yyyy-MM-dd, so only headers stored at that exact
                // value match.
                strdt = GetOneStr(string.Format("select max(ST) from tb_05 where dt01 = #{0}#", dt.ToString("yyyy-MM-dd")));
            }
            else
            {
                strdt = GetOneStr(string.Format("select max(ST) from tb_05 where dt01 = '{0}'", dt.ToString("yyyy-MM-dd")));
            }
            if (strdt != string.Empty)
            {
                // The four characters before the final one of the largest ST are the day's order
                // number: for a value ending in 00071, Substring takes 0007 and the result is 8.
                // With no header that day GetOneStr returns empty and numbering starts at 1. The
                // slice assumes a one-character suffix and at least five characters.
                ret = Convert.ToInt32(strdt.Substring(strdt.Length - 5, 4)) + 1;
            }
            else
            {
                ret = 1;
            }
            GC.Collect();
            return ret;
        }
        /// <summary>
        /// 新明细行st
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static string GetNewDanLstSortStr(DateTime dt, int jclx)
        {
            int ret = GetDanLstNewOrderID(dt);
            // The sort string is "B", the eight-digit date, the order number padded to four digits
            // and the jclx digits; with order 7 and jclx 1 it ends in 00071, the form
            // GetDanLstNewOrderID reads back.
            return "B" + dt.ToString("yyyyMMdd") + ret.ToString("0000") + jclx;
        }
        /// <summary>
        /// 新明细行ST
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="rowindex"></param>
        /// <returns></returns>
        public static string GetNewDanDetailSortStr(DateTime dt, int jclx, int rowindex)
        {
            int id = GetDanLstNewOrderID(dt);
            // Detail strings insert the four-digit row index before the jclx suffix, so rows of
            // one document sort by row within that document; order 7, row 3 and jclx 1 end in
            // 000700031.
            return "B" + dt.ToString("yyyyMMdd") + id.ToString("0000") + rowindex.ToString("0000") + jclx;
        }
        public static string GetNewDanDetailSortStr(string DanLstSortStr, int rowindex)
        {
            // Derives a detail string from an existing header string by inserting the row index
            // before its last character, which keeps it consistent with a header already saved; a
            // header ending 00071 with row 3 gives one ending 000700031. This assumes a
            // one-character suffix.
            return DanLstSortStr.Substring(0, DanLstSortStr.Length - 1) + rowindex.ToString("0000") + DanLstSortStr.Substring(DanLstSortStr.Length - 1);
        }
        /// <summary>
        /// 根据单据取新的单号
        /// </summary>
        /// <param name="Dt"></param>
        /// <param name="Qz"></param>
        /// <param name="MorD">yymm、yymmdd</param>
        /// <param name="_sTbName">tb名</param>
        /// <returns></returns>
        public static string GetNewDanIDbyTbName(DateTime Dt, string Qz, int _iJclx, int MorD, string _sTbName)
        {
            // MorD picks the search window: 30 means the calendar month of Dt with s01 containing
            // yyMM, 1 means the day of Dt with s01 containing yyMMdd. Any other value skips the
            // query and leaves "-1", whose length is not 4, so the serial restarts at 1.
            string strSMM = Dt.ToString("yyMM");
            int intNewD = 0;
            string lastSerial = "-1";
            if (MorD == 30)
            {
                DateTime monthFirst = new DateTime(Dt.Year, Dt.Month, 1);
                DateTime monthLast = new DateTime(Dt.Year, Dt.Month, 1).AddMonths(1).AddDays(-1);
                // AppConfig.dateStr wraps the dates and AppConfig.likeStr the search text, so one
                // query string serves the active provider. Only 12-character s01 values count,
                // which is the length a 2-character Qz produces below: 2 + 6 + 4.
                lastSerial = GetOneStr(string.Format("select max(right(s01,4)) from {0} where (dt01 between {1}{2}{1} and {1}{3}{1}) and len(s01)=12 and s01 like '{4}{5}{4}'", _sTbName, AppConfig.dateStr, monthFirst.ToString("yyyy-MM-dd"), monthLast.ToString("yyyy-MM-dd"), AppConfig.likeStr, strSMM));
            }
            else if (MorD == 1)
            {
                strSMM = Dt.ToString("yyMMdd");
                // The day window spans 00:00:00 to 23:59:59 of Dt, so documents stamped at any
                // time during that day are included.
                lastSerial = GetOneStr(string.Format("select max(right(s01,4)) from {0} where (dt01 between {1}{2}{1} and {1}{3}{1}) and len(s01)=12 and s01 like '{4}{5}{4}'", _sTbName, AppConfig.dateStr, Dt.ToString("yyyy-MM-dd 00:00:00"), Dt.ToString("yyyy-MM-dd 23:59:59"), AppConfig.likeStr, strSMM));
            }
            // An empty result or a value that is not exactly four characters resets the base to 0.
            if (lastSerial == string.Empty || lastSerial.Length != 4)
            {
                lastSerial = "0";
            }
            // The new ID always uses the day form yyMMdd even when the month window was searched:
            // a last serial of 0041 gives Qz + yyMMdd + 0042.
            intNewD = Convert.ToInt32(lastSerial) + 1;
            return Qz + Dt.ToString("yyMMdd") + intNewD.ToString("0000");
        }
        /// <summary>
        /// 获得单据11位ID
        /// </summary>
        /// <param name="Dt">日期</param>
        /// <param name="Qz">单据头字母</param>
        /// <param name="MorD">yymm 与 yymmdd</param>
        /// <returns></returns>
        public static string GetNewDanID(DateTime Dt, string Qz, int Jclx, int MorD)
        {
            // Numbers tb_05 documents per jclx: the right(st,1) filter counts only headers whose
            // sort string ends in the Jclx digit, so each type keeps its own serial. MorD 30
            // searches the month; any other value searches the day.
            string strSMM = Dt.ToString("yyMM");
            string strSMMdd = Dt.ToString("yyMMdd");
            int intNewD = 0;
            DateTime monthFirst = new DateTime(Dt.Year, Dt.Month, 1);
            DateTime monthLast = new DateTime(Dt.Year, Dt.Month, 1).AddMonths(1).AddDays(-1);
            string lastSerial = "-1";
            if (AppConfig.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                if (MorD == 30)
                {
                    lastSerial = GetOneStr(string.Format("select max(right(s01,4)) from tb_05 where len(s01)=12 and right(st,1)='{0}' and (dt01 between #{1}# and #{2}#) and s01 like '%{3}%'", Jclx, monthFirst.ToString("yyyy-MM-dd"), monthLast.ToString("yyyy-MM-dd"), strSMM));
                }
                else
                {
                    lastSerial = GetOneStr(string.Format("select max(right(s01,4)) from tb_05 where len(s01)=12 and right(st,1)='{0}' and (dt01 between #{1}# and #{2}#) and s01 like '%{3}%'", Jclx, Dt.ToString("yyyy-MM-dd 00:00:00"), Dt.ToString("yyyy-MM-dd 23:59:59"), strSMMdd));
                }
            }
            else
            {
                if (MorD == 30)
                {
                    lastSerial = GetOneStr(string.Format("select max(right(s01,4)) from tb_05 where len(s01)=12 and right(st,1)='{0}' and (dt01 between '{1}' and '{2}') and s01 like '%{3}%'", Jclx, monthFirst.ToString("yyyy-MM-dd"), monthLast.ToString("yyyy-MM-dd"), strSMM));
                }
                else
                {
                    lastSerial = GetOneStr(string.Format("select max(right(s01,4)) from tb_05 where len(s01)=12 and right(st,1)='{0}' and (dt01 between '{1}' and '{2}') and s01 like '%{3}%'", Jclx, Dt.ToString("yyyy-MM-dd 00:00:00"), Dt.ToString("yyyy-MM-dd 23:59:59"), strSMMdd));
                }
            }
            // Besides the empty and length checks, IsNumberByRegex rejects four-character values
            // that are not numeric, which would otherwise make Convert.ToInt32 throw.
            if (lastSerial == string.Empty || lastSerial.Length != 4 || !IsNumberByRegex(lastSerial))
            {
                lastSerial = "0";
            }
            intNewD = Convert.ToInt32(lastSerial) + 1;
            return Qz + Dt.ToString("yyMMdd") + intNewD.ToString("0000");
        }
        /// <summary>
        ///生产质押页面 获得单据11位ID
        /// </summary>
        /// <param name="Dt"></param>
        /// <param name="Qz"></param>
        /// <param name="MorD"></param>
        /// <returns></returns>
        public static string GetNewSctzDanID(DateTime Dt, string Qz, int MorD)
        {
            // Same scheme as GetNewDanIDbyTbName with the table fixed to tb_55: MorD 30 searches
            // the month, 1 the day, and any other value starts the serial at 1.
            string strSMM = Dt.ToString("yyMM");
            int intNewD = 0;
            string lastSerial = "-1";
            if (MorD == 30)
            {
                DateTime monthFirst = new DateTime(Dt.Year, Dt.Month, 1);
                DateTime monthLast = new DateTime(Dt.Year, Dt.Month, 1).AddMonths(1).AddDays(-1);
                lastSerial = GetOneStr(string.Format("select max(right(s01,4)) from tb_55 where (dt01 between {0}{1}{0} and {0}{2}{0}) and len(s01)=12 and s01 like '{3}{4}{3}'", AppConfig.dateStr, monthFirst.ToString("yyyy-MM-dd"), monthLast.ToString("yyyy-MM-dd"), AppConfig.likeStr, strSMM));
            }
            else if (MorD == 1)
            {
                strSMM = Dt.ToString("yyMMdd");
                lastSerial = GetOneStr(string.Format("select max(right(s01,4)) from tb_55 where (dt01 between {0}{1}{0} and {0}{2}{0}) and len(s01)=12 and s01 like '{3}{4}{3}'", AppConfig.dateStr, Dt.ToString("yyyy-MM-dd 00:00:00"), Dt.ToString("yyyy-MM-dd 23:59:59"), AppConfig.likeStr, strSMM));
            }
            if (lastSerial == string.Empty || lastSerial.Length != 4)
            {
                lastSerial = "0";
            }
            intNewD = Convert.ToInt32(lastSerial) + 1;
            return Qz + Dt.ToString("yyMMdd") + intNewD.ToString("0000");
        }
        /// <summary>
        /// 生产制作页面 获得单据11位ID
        /// </summary>
        /// <param name="Dt"></param>
        /// <param name="Qz"></param>
        /// <param name="MorD"></param>
        /// <returns></returns>
        public static string GetNewSczzDanID(DateTime Dt, string Qz, int MorD)
        {
            // Numbers tb_65 with the same month or day windows, spelling the date delimiters and
            // wildcard per provider instead of using AppConfig.dateStr and likeStr.
            string strSMM = Dt.ToString("yyMM");
            int intNewD = 0;
            string lastSerial = "-1";
            if (MorD == 30)
            {
                DateTime monthFirst = new DateTime(Dt.Year, Dt.Month, 1);
                DateTime monthLast = new DateTime(Dt.Year, Dt.Month, 1).AddMonths(1).AddDays(-1);
                if (AppConfig.CnDbType == MiNiPb.DataModel.DbType.Access)
                {
                    lastSerial = GetOneStr(string.Format("select max(right(s01,4)) from tb_65 where (dt01 between #{0}# and #{1}#) and len(s01)=12 and s01 like '%{2}%'", monthFirst.ToString("yyyy-MM-dd"), monthLast.ToString("yyyy-MM-dd"), strSMM));
                }
                else
                {
                    lastSerial = GetOneStr(string.Format("select max(right(s01,4)) from tb_65 where (dt01 between '{0}' and '{1}') and len(s01)=12 and s01 like '%{2}%'", monthFirst.ToString("yyyy-MM-dd"), monthLast.ToString("yyyy-MM-dd"), strSMM));
                }
            }
            else if (MorD == 1)
            {
                strSMM = Dt.ToString("yyMMdd");
                if (AppConfig.CnDbType == MiNiPb.DataModel.DbType.Access)
                {
                    lastSerial = GetOneStr(string.Format("select max(right(s01,4)) from tb_65 where (dt01 between #{0}# and #{1}#) and len(s01)=12 and s01 like '%{2}%'", Dt.ToString("yyyy-MM-dd 00:00:00"), Dt.ToString("yyyy-MM-dd 23:59:59"), strSMM));
                }
                else
                {
                    lastSerial = GetOneStr(string.Format("select max(right(s01,4)) from tb_65 where (dt01 between '{0}' and '{1}') and len(s01)=12 and s01 like '%{2}%'", Dt.ToString("yyyy-MM-dd 00:00:00"), Dt.ToString("yyyy-MM-dd 23:59:59"), strSMM));
                }
            }
            if (lastSerial == string.Empty || lastSerial.Length != 4)
            {
                lastSerial = "0";
            }
            intNewD = Convert.ToInt32(lastSerial) + 1;
            return Qz + Dt.ToString("yyMMdd") + intNewD.ToString("0000");
        }
        /// <summary>
        /// 序列单据ID
        /// </summary>
        /// <param name="Dt"></param>
        /// <param name="Qz"></param>
        /// <param name="MorD"></param>
        /// <returns></returns>
        public static string GetNewKhddDanID(DateTime Dt, string Qz, int MorD)
        {
            // Always searches the calendar month of Dt in tb_45; MorD does not affect the result,
            // so every caller shares one monthly serial.
            string strSMM = Dt.ToString("yyMM");
            int intNewD = 0;
            DateTime monthFirst = new DateTime(Dt.Year, Dt.Month, 1);
            DateTime monthLast = new DateTime(Dt.Year, Dt.Month, 1).AddMonths(1).AddDays(-1);
            string lastSerial = "-1";
            if (AppConfig.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                lastSerial = GetOneStr(string.Format("select max(right(s01,4)) from tb_45 where (dt01 between #{0}# and #{1}#) and len(s01)=12 and s01 like '%{2}%'", monthFirst.ToString("yyyy-MM-dd"), monthLast.ToString("yyyy-MM-dd"), strSMM));
            }
            else
            {
                lastSerial = GetOneStr(string.Format("select max(right(s01,4)) from tb_45 where (dt01 between '{0}' and '{1}') and len(s01)=12 and s01 like '%{2}%'", monthFirst.ToString("yyyy-MM-dd"), monthLast.ToString("yyyy-MM-dd"), strSMM));
            }

            if (lastSerial == string.Empty || lastSerial.Length != 4)
            {
                lastSerial = "0";
            }
            intNewD = Convert.ToInt32(lastSerial) + 1;
            return Qz + Dt.ToString("yyMMdd") + intNewD.ToString("0000");
        }
        /// <summary>
        /// 采购申请单ID
        /// </summary>
        /// <param name="Dt"></param>
        /// <param name="Qz"></param>
        /// <param name="MorD"></param>
        /// <returns></returns>
        public static string GetNewCgsqdDanID(DateTime Dt, string Qz, int MorD)
        {
            // Searches tb_65 by month, the same table GetNewSczzDanID numbers, so both draw
            // serials from the same set of s01 values whenever their texts and dates overlap.
            string strSMM = Dt.ToString("yyMM");
            int intNewD = 0;
            DateTime monthFirst = new DateTime(Dt.Year, Dt.Month, 1);
            DateTime monthLast = new DateTime(Dt.Year, Dt.Month, 1).AddMonths(1).AddDays(-1);
            string lastSerial = "-1";
            if (AppConfig.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                lastSerial = GetOneStr(string.Format("select max(right(s01,4)) from tb_65 where (dt01 between #{0}# and #{1}#) and len(s01)=12 and s01 like '%{2}%'", monthFirst.ToString("yyyy-MM-dd"), monthLast.ToString("yyyy-MM-dd"), strSMM));
            }
            else
            {
                lastSerial = GetOneStr(string.Format("select max(right(s01,4)) from tb_65 where (dt01 between '{0}' and '{1}') and len(s01)=12 and s01 like '%{2}%'", monthFirst.ToString("yyyy-MM-dd"), monthLast.ToString("yyyy-MM-dd"), strSMM));
            }

            if (lastSerial == string.Empty || lastSerial.Length != 4)
            {
                lastSerial = "0";
            }
            intNewD = Convert.ToInt32(lastSerial) + 1;
            return Qz + Dt.ToString("yyMMdd") + intNewD.ToString("0000");
        }
        /// <summary>
        /// 采购订单--计划单ID
        /// </summary>
        /// <param name="Dt"></param>
        /// <param name="Qz"></param>
        /// <param name="MorD"></param>
        /// <returns></returns>
        public static string GetNewCgdd_JhDanID(DateTime Dt, string Qz, int MorD)
        {
            // Monthly serial over tb_75; MorD does not affect the result.
            string strSMM = Dt.ToString("yyMM");
            int intNewD = 0;
            DateTime monthFirst = new DateTime(Dt.Year, Dt.Month, 1);
            DateTime monthLast = new DateTime(Dt.Year, Dt.Month, 1).AddMonths(1).AddDays(-1);
            string lastSerial = "-1";
            if (AppConfig.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                lastSerial = GetOneStr(string.Format("select max(right(s01,4)) from tb_75 where (dt01 between #{0}# and #{1}#) and len(s01)=12 and s01 like '%{2}%'", monthFirst.ToString("yyyy-MM-dd"), monthLast.ToString("yyyy-MM-dd"), strSMM));
            }
            else
            {
                lastSerial = GetOneStr(string.Format("select max(right(s01,4)) from tb_75 where (dt01 between '{0}' and '{1}') and len(s01)=12 and s01 like '%{2}%'", monthFirst.ToString("yyyy-MM-dd"), monthLast.ToString("yyyy-MM-dd"), strSMM));
            }

            if (lastSerial == string.Empty || lastSerial.Length != 4)
            {
                lastSerial = "0";
            }
            intNewD = Convert.ToInt32(lastSerial) + 1;
            return Qz + Dt.ToString("yyMMdd") + intNewD.ToString("0000");
        }
        /// <summary>
        /// 采购订单单据JD
        /// </summary>
        /// <param name="Dt"></param>
        /// <param name="Qz"></param>
        /// <param name="MorD"></param>
        /// <returns></returns>
        public static string GetNewCgddDanID(DateTime Dt, string Qz, int MorD)
        {
            // Monthly serial over tb_35; MorD does not affect the result.
            string strSMM = Dt.ToString("yyMM");
            int intNewD = 0;
            DateTime monthFirst = new DateTime(Dt.Year, Dt.Month, 1);
            DateTime monthLast = new DateTime(Dt.Year, Dt.Month, 1).AddMonths(1).AddDays(-1);
            string lastSerial = "-1";
            if (AppConfig.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                lastSerial = GetOneStr(string.Format("select max(right(s01,4)) from tb_35 where (dt01 between #{0}# and #{1}#) and len(s01)=12 and s01 like '%{2}%'", monthFirst.ToString("yyyy-MM-dd"), monthLast.ToString("yyyy-MM-dd"), strSMM));
            }
            else
            {
                lastSerial = GetOneStr(string.Format("select max(right(s01,4)) from tb_35 where (dt01 between '{0}' and '{1}') and len(s01)=12 and s01 like '%{2}%'", monthFirst.ToString("yyyy-MM-dd"), monthLast.ToString("yyyy-MM-dd"), strSMM));
            }
            if (lastSerial == string.Empty || lastSerial.Length != 4)
            {
                lastSerial = "0";
            }
            intNewD = Convert.ToInt32(lastSerial) + 1;
            return Qz + Dt.ToString("yyMMdd") + intNewD.ToString("0000");
        }
        /// <summary>
        /// 是否最后一行库存
        /// </summary>
        /// <param name="stRow"></param>
        /// <returns></returns>
        public static bool isLastRow(string stRow)
        {
            // Expects stRow in the pipe format built by GetStRow: field 0 is st and field 7 is the
            // product id. The row is last when no live row of that product has an st, minus its
            // final character, that sorts after field 0 as text; a row ending 00031 is not last if
            // one ending 00041 exists. A stRow with fewer than eight fields throws
            // IndexOutOfRangeException.
            bool isLast = true;
            char[] delimiter = { '|' };
            string[] stArray;
            stArray = stRow.Split(delimiter);
            if (AppConfig.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                OleDbDataReader reader = Sub.GetOleDbReader(string.Format("select top 1 st from tb_05b where i02={0} and left(st,len(st)-1) >'{1}' and i99=0 order by st", Convert.ToInt32(stArray[7].ToString()), stArray[0].ToString()));
                if (reader.Read())
                {
                    isLast = false;
                }
                reader.Close();
            }
            else
            {
                SqlDataReader reader = Sub.GetSqlReader(string.Format("select top 1 st from tb_05b where i02={0} and left(st,len(st)-1) >'{1}' and i99=0 order by st", Convert.ToInt32(stArray[7].ToString()), stArray[0].ToString()));
                if (reader.Read())
                {
                    isLast = false;
                }
                reader.Close();
            }
            CloseTempDb();
            GC.Collect();
            return isLast;
        }
        /// <summary>
        /// 是否首行库存
        /// </summary>
        /// <param name="stRow"></param>
        /// <returns></returns>
        public static bool isFirstRow(string stRow)
        {
            // Mirror of isLastRow with the comparison reversed: the row is first when no live row
            // of the same product sorts before it once the final st character is dropped.
            bool isFirst = true;
            char[] delimiter = { '|' };
            string[] stArray;
            stArray = stRow.Split(delimiter);
            if (AppConfig.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                OleDbDataReader reader = Sub.GetOleDbReader(string.Format("select top 1 st from tb_05b where i02={0} and left(st,len(st)-1) <'{1}' and i99=0 order by st", Convert.ToInt32(stArray[7].ToString()), stArray[0].ToString()));
                if (reader.Read())
                {
                    isFirst = false;
                }
                reader.Close();
            }
            else
            {
                SqlDataReader reader = Sub.GetSqlReader(string.Format("select top 1 st from tb_05b where i02={0} and left(st,len(st)-1) <'{1}' and i99=0 order by st", Convert.ToInt32(stArray[7].ToString()), stArray[0].ToString()));
                if (reader.Read())
                {
                    isFirst = false;
                }
                reader.Close();
            }
            CloseTempDb();
            GC.Collect();
            return isFirst;
        }
        /// <summary>
        /// Returns one live row of hpID as st|d01|d02|d03|d04|d05|d06|i02, the format isLastRow and
        /// isFirstRow split. QorH 1 takes the next row and -1 the previous one, both comparing st
        /// without its final character against currentSt; any other value takes the row whose st
        /// equals currentSt exactly. No row gives string.Empty.
        /// </summary>
        public static string GetStRow(int hpID, string currentSt, int QorH)
        {
            string retStr = string.Empty;
            if (AppConfig.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                OleDbDataReader reader;
                if (QorH == 1)
                {
                    reader = Sub.GetOleDbReader(string.Format("select top 1 st,d01,d02,d03,d04,d05,d06,i02 from tb_05b where left(st,len(st)-1) >'{0}' and i02={1} and i99=0 order by st", currentSt, hpID));
                }
                else if (QorH == -1)
                {
                    reader = Sub.GetOleDbReader(string.Format("select top 1 st,d01,d02,d03,d04,d05,d06,i02 from tb_05b where left(st,len(st)-1) <'{0}' and i02={1} and i99=0 order by st desc", currentSt, hpID));
                }
                else
                {
                    reader = Sub.GetOleDbReader(string.Format("select st,d01,d02,d03,d04,d05,d06,i02 from tb_05b where st='{0}' and i02={1} and i99=0", currentSt,hpID));
                }
                if (reader.Read())
                {
                    retStr = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}", reader["st"].ToString(), reader["d01"].ToString(), reader["d02"].ToString(), reader["d03"].ToString(), reader["d04"].ToString(), reader["d05"].ToString(), reader["d06"].ToString(), reader["i02"].ToString());
                }
                else
                {
                    retStr = string.Empty;
                }
                reader.Close();
            }
            else
            {
                SqlDataReader reader;
                if (QorH == 1)
                {
                    reader = Sub.GetSqlReader(string.Format("select top 1 st,d01,d02,d03,d04,d05,d06,i02 from tb_05b where left(st,len(st)-1) >'{0}' and i02={1} and i99=0 order by st", currentSt, hpID));
                }
                else if (QorH == -1)
                {
                    reader = Sub.GetSqlReader(string.Format("select top 1 st,d01,d02,d03,d04,d05,d06,i02 from tb_05b where left(st,len(st)-1) <'{0}' and i02={1} and i99=0 order by st desc", currentSt, hpID));
                }
                else
                {
                    reader = Sub.GetSqlReader(string.Format("select st,d01,d02,d03,d04,d05,d06,i02 from tb_05b where st='{0}' and i02={1} and i99=0", currentSt,hpID));
                }
                if (reader.Read())
                {
                    retStr = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}", reader["st"].ToString(), reader["d01"].ToString(), reader["d02"].ToString(), reader["d03"].ToString(), reader["d04"].ToString(), reader["d05"].ToString(), reader["d06"].ToString(), reader["i02"].ToString());
                }
                else
                {
                    retStr = string.Empty;
                }
                reader.Close();
            }
            CloseTempDb();
            GC.Collect();
            return retStr;
        }
        /// <summary>
        /// 关系符转化
        /// </summary>
        /// <param name="strGxf"></param>
        /// <returns></returns>
        public static string GetCompareOperator(string strGxf)
        {
            // Maps each of eight fixed labels to one SQL comparison operator; every check runs,
            // but the labels are distinct so at most one matches. Any other text, including null,
            // yields string.Empty.
            string value = string.Empty;
            if (strGxf == "包含")
            {
                value = "like";
            }
            if (strGxf == "不包含")
            {
                value = "not like";
            }
            if (strGxf == "等于")
            {
                value = "=";
            }
            if (strGxf == "不等于")
            {
                value = "<>";
            }
            if (strGxf == "大于")
            {
                value = ">";
            }
            if (strGxf == "小于")
            {
                value = "<";
            }
            if (strGxf == "大于等于")
            {
                value = ">=";
            }
            if (strGxf == "小于等于")
            {
                value = "<=";
            }
            return value;
        }
        /// <summary>
        /// 获取指定日期的进出存情况
        /// </summary>
        /// <param name="dtFrom"></param>
        /// <param name="dtTo"></param>
        /// <param name="hpid"></param>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static string GetJccHzByDt(DateTime dtFrom, DateTime dtTo, string hpid, DataTable dt)
        {
            // Computes the same nine-field summary as GetJccHz but from rows already loaded in dt,
            // without querying the database or rounding. Rows are not filtered by i99 here, so dt
            // must hold only the rows to count, and hpid is inserted unquoted, so it must be
            // numeric text to compare with i02.
            decimal qczsl = 0, qczje = 0, jhsl = 0, jhje = 0, chsl = 0, chje = 0, jczsl = 0, jczje = 0;
            string csDt = "B" + dtFrom.ToString("yyyyMMdd"), zzDt = "B" + dtTo.ToString("yyyyMMdd");
            // DataTable expressions know substring and len but not left or right; a sum over no rows is
            // DBNull and counts as 0.
            Func<string, string, decimal> sum = (c, f) => { object o = dt.Compute(c, f); return Convert.IsDBNull(o) ? 0 : Convert.ToDecimal(Convert.ToDouble(o)); };
            // Opening figures sum rows dated before dtFrom; the other pairs sum rows dated from
            // dtFrom to dtTo inclusive, split by the last st character, '1' for jhsl and jhje and
            // '0' for chsl and chje.
            qczsl = sum("sum(d01)", string.Format("i02={0} and substring(st,1,9)<'{1}'", hpid, csDt));
            qczje = sum("sum(d03)", string.Format("i02={0} and substring(st,1,9)<'{1}'", hpid, csDt));
            jhsl = sum("sum(d01)", string.Format("i02={0} and (substring(st,1,9)>='{1}' and substring(st,1,9)<='{2}') and substring(st,len(st),1)='1'", hpid, csDt, zzDt));
            jhje = sum("sum(d03)", string.Format("i02={0} and (substring(st,1,9)>='{1}' and substring(st,1,9)<='{2}') and substring(st,len(st),1)='1'", hpid, csDt, zzDt));
            chsl = sum("sum(d01)", string.Format("i02={0} and (substring(st,1,9)>='{1}' and substring(st,1,9)<='{2}') and substring(st,len(st),1)='0'", hpid, csDt, zzDt));
            chje = sum("sum(d03)", string.Format("i02={0} and (substring(st,1,9)>='{1}' and substring(st,1,9)<='{2}') and substring(st,len(st),1)='0'", hpid, csDt, zzDt));
            // Closing figures are opening plus the '1' sums minus the '0' sums as summed: opening
            // 10, '1' rows 5 and '0' rows 3 give 12.
            jczsl = qczsl + jhsl - chsl;
            jczje = qczje + jhje - chje;
            // Output order is hpid, then the opening, '1', '0' and closing pairs, each quantity
            // before its amount, with decimals formatted in the current culture.
            return string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}", hpid, qczsl, qczje, jhsl, jhje, chsl, chje, jczsl, jczje);
        }
        /// <summary>
        /// 获取指定日期的进出存情况
        /// </summary>
        /// <param name="dtFrom"></param>
        /// <param name="dtTo"></param>
        /// <param name="hpid"></param>
        /// <returns></returns>
        public static string GetJccHz(DateTime dtFrom, DateTime dtTo, string hpid)
        {
            // Builds the nine-field summary hpid|qczsl|qczje|jhsl|jhje|chsl|chje|jczsl|jczje for
            // live rows of one product with three sum queries: before dtFrom, and from dtFrom to
            // dtTo inclusive split by the last st character 1 or 0. The '0' sums are negated on
            // reading, so with opening 10, '1' rows totalling 5 and '0' rows totalling -3, chsl is
            // 3 and the closing quantity is 10 + 5 - 3 = 12.
            decimal qczsl = 0, qczje = 0, jhsl = 0, jhje = 0, chsl = 0, chje = 0, jczsl = 0, jczje = 0;
            string ret = string.Empty;
            if (AppConfig.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                OleDbDataReader reader = Sub.GetOleDbReader(string.Format("select sum(d01) as sl,sum(d03) as je from tb_05b where i99=0 and i02={0} and left(st,9)<'{1}'", hpid, String.Concat("B", dtFrom.ToString("yyyyMMdd"))));
                if (reader.Read())
                {
                    // In the Access branch qczje is read only when the quantity sum is present; a
                    // sum over no rows is DBNull and both stay 0.
                    if (!string.IsNullOrEmpty(reader["sl"].ToString()))
                    {
                        qczsl = Convert.ToDecimal(Convert.ToDouble(reader["sl"].ToString()));
                        if (!string.IsNullOrEmpty(reader["je"].ToString()))
                        {
                            qczje = Convert.ToDecimal(Convert.ToDouble(reader["je"].ToString()));
                        }
                    }
                }
                reader.Close();
                reader = Sub.GetOleDbReader(string.Format("select sum(d01) as sl,sum(d03) as je from tb_05b where i99=0 and i02={0} and (left(st,9)>='{1}' and left(st,9)<='{2}') and right(st,1)='1'", hpid, String.Concat("B", dtFrom.ToString("yyyyMMdd")), String.Concat("B", dtTo.ToString("yyyyMMdd"))));
                if (reader.Read())
                {
                    if (!string.IsNullOrEmpty(reader["sl"].ToString()))
                    {
                        jhsl = Convert.ToDecimal(Convert.ToDouble(reader["sl"].ToString()));
                    }
                    else
                    {
                        jhsl = 0;
                    }
                    if (!string.IsNullOrEmpty(reader["je"].ToString()))
                    {
                        jhje = Convert.ToDecimal(Convert.ToDouble(reader["je"].ToString()));
                    }
                    else
                    {
                        jhje = 0;
                    }
                }
                else
                {
                    jhsl = 0;
                    jhje = 0;
                }
                reader.Close();
                reader = Sub.GetOleDbReader(string.Format("select sum(d01) as sl,sum(d03) as je from tb_05b where i99=0 and i02={0} and (left(st,9)>='{1}' and left(st,9)<='{2}') and right(st,1)='0'", hpid, String.Concat("B", dtFrom.ToString("yyyyMMdd")), String.Concat("B", dtTo.ToString("yyyyMMdd"))));
                if (reader.Read())
                {
                    if (!string.IsNullOrEmpty(reader["sl"].ToString()))
                    {
                        chsl = -Convert.ToDecimal(Convert.ToDouble(reader["sl"].ToString()));
                    }
                    else
                    {
                        chsl = 0;
                    }
                    if (!string.IsNullOrEmpty(reader["je"].ToString()))
                    {
                        chje = -Convert.ToDecimal(Convert.ToDouble(reader["je"].ToString()));
                    }
                    else
                    {
                        chje = 0;
                    }
                }
                else
                {
                    chsl = 0;
                    chje = 0;
                }
                reader.Close();
                jczsl = qczsl + jhsl - chsl;
                // Access branch: a closing quantity of 0 forces the closing amount to 0, and a
                // zero opening quantity forces the opening amount to 0, so amounts left without
                // stock are not reported.
                if (jczsl != 0)
                {
                    jczje = qczje + jhje - chje;
                }
                else
                {
                    jczje = Math.Round(Convert.ToDecimal(0), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                }
                if (qczsl != 0)
                {
                    qczsl = Math.Round(qczsl, AppConfig.XswSl, MidpointRounding.AwayFromZero);
                    qczje = Math.Round(qczje, AppConfig.XswJe, MidpointRounding.AwayFromZero);
                }
                else
                {
                    qczje = Math.Round(Convert.ToDecimal(0), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                }
                if (jhsl != 0)
                {
                    jhsl = Math.Round(jhsl, AppConfig.XswSl, MidpointRounding.AwayFromZero);
                }
                if (jhje != 0)
                {
                    jhje = Math.Round(jhje, AppConfig.XswJe, MidpointRounding.AwayFromZero);
                }
                if (chsl != 0)
                {
                    chsl = Math.Round(chsl, AppConfig.XswSl, MidpointRounding.AwayFromZero);
                }
                if (chje != 0)
                {
                    chje = Math.Round(chje, AppConfig.XswJe, MidpointRounding.AwayFromZero);
                }
                if (jczsl != 0)
                {
                    jczsl = Math.Round(jczsl, AppConfig.XswSl, MidpointRounding.AwayFromZero);
                    jczje = Math.Round(jczje, AppConfig.XswJe, MidpointRounding.AwayFromZero);
                }
                else
                {
                    jczje = Math.Round(Convert.ToDecimal(0), AppConfig.XswJe, MidpointRounding.AwayFromZero);
                }
                ret = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}", hpid, qczsl, qczje, jhsl, jhje, chsl, chje, jczsl, jczje);
            }
            else
            {
                // The SqlClient branch reads each sum independently and keeps amounts even when
                // the matching quantity is 0, rounding every non-zero figure to its configured
                // places.
                SqlDataReader reader = Sub.GetSqlReader(string.Format("select sum(d01) as sl,sum(d03) as je from tb_05b where i99=0 and i02={0} and left(st,9)<'{1}'", hpid, String.Concat("B", dtFrom.ToString("yyyyMMdd"))));
                if (reader.Read())
                {
                    if (!string.IsNullOrEmpty(reader["sl"].ToString()))
                    {
                        qczsl = Convert.ToDecimal(Convert.ToDouble(reader["sl"].ToString()));
                    }
                    else
                    {
                        qczsl = 0;
                    }
                    if (!string.IsNullOrEmpty(reader["je"].ToString()))
                    {
                        qczje = Convert.ToDecimal(Convert.ToDouble(reader["je"].ToString()));
                    }
                    else
                    {
                        qczje = 0;
                    }
                }
                else
                {
                    qczsl = 0;
                    qczje = 0;
                }
                reader.Close();
                reader = Sub.GetSqlReader(string.Format("select sum(d01) as sl,sum(d03) as je from tb_05b where i99=0 and i02={0} and (left(st,9)>='{1}' and left(st,9)<='{2}') and right(st,1)='1'", hpid, String.Concat("B", dtFrom.ToString("yyyyMMdd")), String.Concat("B", dtTo.ToString("yyyyMMdd"))));
                if (reader.Read())
                {
                    if (!string.IsNullOrEmpty(reader["sl"].ToString()))
                    {
                        jhsl = Convert.ToDecimal(Convert.ToDouble(reader["sl"].ToString()));
                    }
                    else
                    {
                        jhsl = 0;
                    }
                    if (!string.IsNullOrEmpty(reader["je"].ToString()))
                    {
                        jhje = Convert.ToDecimal(Convert.ToDouble(reader["je"].ToString()));
                    }
                    else
                    {
                        jhje = 0;
                    }
                }
                else
                {
                    jhsl = 0;
                    jhje = 0;
                }
                reader.Close();
                reader = Sub.GetSqlReader(string.Format("select sum(d01) as sl,sum(d03) as je from tb_05b where i99=0 and i02={0} and (left(st,9)>='{1}' and left(st,9)<='{2}') and right(st,1)='0'", hpid, String.Concat("B", dtFrom.ToString("yyyyMMdd")), String.Concat("B", dtTo.ToString("yyyyMMdd"))));
                if (reader.Read())
                {
                    if (!string.IsNullOrEmpty(reader["sl"].ToString()))
                    {
                        chsl = -Convert.ToDecimal(Convert.ToDouble(reader["sl"].ToString()));
                    }
                    else
                    {
                        chsl = 0;
                    }
                    if (!string.IsNullOrEmpty(reader["je"].ToString()))
                    {
                        chje = -Convert.ToDecimal(Convert.ToDouble(reader["je"].ToString()));
                    }
                    else
                    {
                        chje = 0;
                    }
                }
                else
                {
                    chsl = 0;
                    chje = 0;
                }
                reader.Close();
                jczsl = qczsl + jhsl - chsl;
                jczje = qczje + jhje - chje;
                if (qczsl != 0)
                {
                    qczsl = Math.Round(qczsl, AppConfig.XswSl, MidpointRounding.AwayFromZero);
                }
                if (qczje != 0)
                {
                    qczje = Math.Round(qczje, AppConfig.XswJe, MidpointRounding.AwayFromZero);
                }
                if (jhsl != 0)
                {
                    jhsl = Math.Round(jhsl, AppConfig.XswSl, MidpointRounding.AwayFromZero);
                }
                if (jhje != 0)
                {
                    jhje = Math.Round(jhje, AppConfig.XswJe, MidpointRounding.AwayFromZero);
                }
                if (chsl != 0)
                {
                    chsl = Math.Round(chsl, AppConfig.XswSl, MidpointRounding.AwayFromZero);
                }
                if (chje != 0)
                {
                    chje = Math.Round(chje, AppConfig.XswJe, MidpointRounding.AwayFromZero);
                }
                if (jczsl != 0)
                {
                    jczsl = Math.Round(jczsl, AppConfig.XswSl, MidpointRounding.AwayFromZero);
                }
                if (jczje != 0)
                {
                    jczje = Math.Round(jczje, AppConfig.XswJe, MidpointRounding.AwayFromZero);
                }
                ret = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}", hpid, qczsl, qczje, jhsl, jhje, chsl, chje, jczsl, jczje);
            }
            // Only the temporary connection is closed; each reader was already closed after its
            // query.
            CloseTempDb();
            return ret;
        }
        /// <summary>
        /// 获取拼音字符串
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string GetPYString(string str)
        {
            // Builds one output character per input character: printable ASCII from 33 to 126 is
            // kept, and everything else, including the space (32), goes through GetPYChar, which
            // always returns a single letter. A null str throws NullReferenceException.
            string tempStr = "";
            foreach (char c in str)
            {
                if (((int)c >= 33) && ((int)c <= 126))//字母和符号原样保留
                {
                    tempStr += c.ToString();
                }
                else//累加拼音声母
                {
                    tempStr += GetPYChar(c.ToString());
                }
            }
            return tempStr;
        }
        public static string GetPYChar(string c)
        {
            try
            {
                byte[] array = new byte[2];
                // The two-byte array is replaced by the result of Encoding.Default.GetBytes, whose
                // length depends on the character and on the system code page.
                array = System.Text.Encoding.Default.GetBytes(c);
                // The first two bytes are read as a big-endian number, e.g. bytes 0x12 and 0x34
                // give 4660. A character that encodes to a single byte makes array[1] throw, and
                // the catch turns that into "I".
                int i = 256 * ((int)(array[0])) + (int)(array[1]);
                // The bounds ascend, so each test only needs an upper limit and the order of the
                // tests must be kept; the first bound i falls below picks the letter, and 4660
                // from the example above gives "V". The letters I, U and V come only from the
                // catch, the at-or-above-last-bound case and the below-first-bound case.
                if (i < 0xB0A1)
                {
                    return "V";
                }
                if (i < 0xB0C5)
                {
                    return "A";
                }
                if (i < 0xB2C1)
                {
                    return "B";
                }
                if (i < 0xB4EE)
                {
                    return "C";
                }
                if (i < 0xB6EA)
                {
                    return "D";
                }
                if (i < 0xB7A2)
                {
                    return "E";
                }
                if (i < 0xB8C1)
                {
                    return "F";
                }
                if (i < 0xB9FE)
                {
                    return "G";
                }
                if (i < 0xBBF7)
                {
                    return "H";
                }
                if (i < 0xBFA6)
                {
                    return "J";
                }
                if (i < 0xC0AC)
                {
                    return "K";
                }
                if (i < 0xC2E8)
                {
                    return "L";
                }
                if (i < 0xC4C3)
                {
                    return "M";
                }
                if (i < 0xC5B6)
                {
                    return "N";
                }
                if (i < 0xC5BE)
                {
                    return "O";
                }
                if (i < 0xC6DA)
                {
                    return "P";
                }
                if (i < 0xC8BB)
                {
                    return "Q";
                }
                if (i < 0xC8F6)
                {
                    return "R";
                }
                if (i < 0xCBFA)
                {
                    return "S";
                }
                if (i < 0xCDDA)
                {
                    return "T";
                }
                if (i < 0xCEF4)
                {
                    return "W";
                }
                if (i < 0xD1B9)
                {
                    return "X";
                }
                if (i < 0xD4D1)
                {
                    return "Y";
                }
                if (i < 0xD7FA)
                {
                    return "Z";
                }
                return "U";
            }
            catch
            {
                return "I";
            }
        }
        private void KillProcess(string processName)
        {
            Process MyProcess = new Process();
            try
            {
                // Every process with the given name is first asked to close its main window;
                // CloseMainWindow returns false when there is no main window or the request could
                // not be sent, and only then is the process killed.
                foreach (Process thisproc in Process.GetProcessesByName(processName))
                {
                    if (!thisproc.CloseMainWindow())
                    {
                        thisproc.Kill();
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 委外根据日期获得单据11位ID
        /// </summary>
        /// <param name="Dt"></param>
        /// <param name="Qz"></param>
        /// <param name="MorD"></param>
        /// <returns></returns>
        public static string GetNewDanID_sjwx(DateTime Dt, string Qz, int MorD)
        {
            // Numbers tb_100 like GetNewDanIDbyTbName but without the len(s01)=12 filter, so every
            // s01 containing the yyMM or yyMMdd text is considered. lastSerial starts empty, so a
            // MorD other than 30 or 1 gives serial 1.
            string strSMM = "";
            int intNewD = 0;
            string lastSerial = "";
            if (MorD == 30)
            {
                DateTime monthFirst = new DateTime(Dt.Year, Dt.Month, 1);
                DateTime monthLast = new DateTime(Dt.Year, Dt.Month, 1).AddMonths(1).AddDays(-1);
                strSMM = Dt.ToString("yyMM");
                lastSerial = GetOneStr(string.Format("select max(right(s01,4)) from tb_100 where (dt01 between {0}{2}{0} and {0}{3}{0}) and s01 like '{1}{4}{1}'", AppConfig.dateStr, AppConfig.likeStr, monthFirst.ToString("yyyy-MM-dd"), monthLast.ToString("yyyy-MM-dd"), strSMM));
            }
            else if (MorD == 1)
            {
                strSMM = Dt.ToString("yyMMdd");
                lastSerial = GetOneStr(string.Format("select max(right(s01,4)) from tb_100 where (dt01 between {0}{2}{0} and {0}{3}{0}) and s01 like '{1}{4}{1}'", AppConfig.dateStr, AppConfig.likeStr, Dt.ToString("yyyy-MM-dd 00:00:00"), Dt.ToString("yyyy-MM-dd 23:59:59"), strSMM));
            }
            if (lastSerial == string.Empty || lastSerial.Length != 4)
            {
                lastSerial = "0";
            }
            intNewD = Convert.ToInt32(lastSerial) + 1;
            return Qz + Dt.ToString("yyMMdd") + intNewD.ToString("0000");
        }
        #endregion
        #region 补充：调用处用到的查询与免费版计数
        /// <summary>批量执行sql（后台线程调用，独立连接，一个事务）</summary>
        public static void ExeSqllst(ArrayList sqlStrLst) { ExecuteSqlList(sqlStrLst); }
        /// <summary>第一行第一列转为 decimal，无结果为 0</summary>
        public static decimal GetOneDecimal(string sql)
        {
            // A missing row or NULL cell gives 0 through the empty-string test; other text
            // converts with the current culture, so "12.50" gives 12.50 and non-numeric text
            // throws FormatException.
            string s = GetOneStr(sql);
            return s == string.Empty ? 0 : Convert.ToDecimal(s);
        }
        /// <summary>第一行第一列转为 int，无结果为 -1</summary>
        public static int GetOneInt(string sql) { return GetOneInt(sql, -1); }
        /// <summary>第一行第一列转为 int，无结果为 mr</summary>
        public static int GetOneInt(string sql, int mr)
        {
            // Going through decimal accepts text such as "3.0"; Convert.ToInt32 of a decimal
            // rounds half to even, so "2.5" gives 2 and "3.5" gives 4.
            string s = GetOneStr(sql);
            return s == string.Empty ? mr : Convert.ToInt32(Convert.ToDecimal(s));
        }
        /// <summary>每行前 n 列用 AppConfig.ch 连接成一个字符串</summary>
        public static ArrayList GetStrLst(string sql, int n) { return JoinRows(sql, n, false); }
        /// <summary>同上，各列按 decimal（空为 0）</summary>
        public static ArrayList GetDecimalStrLst(string sql, int n) { return JoinRows(sql, n, true); }
        /// <summary>
        /// Runs the query through GetDt, on its own adapter connection, and joins the first n
        /// columns of each row with AppConfig.ch. With dec set, NULL becomes 0 and values are
        /// printed from decimal, so a row of 5 and NULL with n = 2 gives 5, ch, 0. An n larger than
        /// the column count throws IndexOutOfRangeException.
        /// </summary>
        private static ArrayList JoinRows(string sql, int n, bool dec)
        {
            ArrayList ret = new ArrayList();
            foreach (DataRow r in GetDt(sql).Rows)
            {
                string[] a = new string[n];
                for (int i = 0; i < n; i++) a[i] = dec ? (Convert.IsDBNull(r[i]) ? 0m : Convert.ToDecimal(r[i])).ToString() : r[i].ToString();
                ret.Add(string.Join(AppConfig.ch.ToString(), a));
            }
            return ret;
        }
        /// <summary>第一行前 n 列的 decimal 值（无结果或空为 0）</summary>
        public static decimal[] GetDecimalLst(string sql, int n)
        {
            // Reads only the first row; zero rows leave all n entries at 0, and NULL cells in that
            // row also give 0.
            decimal[] ret = new decimal[n];
            DataTable dt = GetDt(sql);
            for (int i = 0; dt.Rows.Count > 0 && i < n; i++) ret[i] = Convert.IsDBNull(dt.Rows[0][i]) ? 0 : Convert.ToDecimal(dt.Rows[0][i]);
            return ret;
        }
        /// <summary>关系符转化（同 GetCompareOperator）</summary>
        public static string Gxf(string strGxf) { return GetCompareOperator(strGxf); }
        /// <summary>刷新货品进出存明细（同 RecalcStockDetail）</summary>
        public static int SxJccmx(ArrayList hpidlst, bool all, int jxlx) { return RecalcStockDetail(hpidlst, all, jxlx); }
        // 免费版限制用到的计数与状态：只是库中的行数和试用标志（密文形式，供调用处与其密文比较）
        private static int CountOf(string tb) { return Convert.ToInt32(GetOneStr("select count(*) from " + tb)); }
        /// <summary>
        /// tb05out, _yangheng2 and _yangheng3 all return the full row count of tb_05 through
        /// CountOf, which reads count(*) via GetOneStr, so each call runs one query.
        /// </summary>
        public static int tb05out() { return CountOf("tb_05"); }
        // 免费版单据上限：免费版 tb_05 已有 n 行以上时返回调用处据以中止的值（调用处同一密文，运行时解出），否则 -1
        private static int DanCap(int n, string guard) { return AppConfig.IsTrial == 1 && CountOf("tb_05") >= n ? Convert.ToInt32(belbenor.Jm.jie(guard)) : -1; }
        /// <summary>
        /// danout80 and danout200 return -1 unless AppConfig.IsTrial is 1 and tb_05 holds at least
        /// 80 or 200 rows; then they return Convert.ToInt32 of what belbenor.Jm.jie returns for
        /// their literal.
        /// </summary>
        public static int danout80() { return DanCap(80, "97gp+ElzTJw="); }
        public static int danout200() { return DanCap(200, "f6GWqlISErk="); }
        public static int _yangheng2() { return CountOf("tb_05"); }
        public static int _yangheng3() { return CountOf("tb_05"); }
        /// <summary>
        /// plistout80 returns the row count of plist with no limit applied here.
        /// </summary>
        public static int plistout80() { return CountOf("plist"); }
        /// <summary>
        /// _brirelix, _brirelix2 and _brirelix3 each return the row count of tb_88.
        /// </summary>
        public static int _brirelix() { return CountOf("tb_88"); }
        public static int _brirelix2() { return CountOf("tb_88"); }
        public static int _brirelix3() { return CountOf("tb_88"); }
        /// <summary>
        /// timets1 and timets2 both pass the text of AppConfig.IsTrial to belbenor.StringCipher.jia
        /// and return its result.
        /// </summary>
        public static string timets1() { return belbenor.StringCipher.jia(AppConfig.IsTrial.ToString()); }
        public static string timets2() { return belbenor.StringCipher.jia(AppConfig.IsTrial.ToString()); }
        #endregion
    }
}
