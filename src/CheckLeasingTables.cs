/*
 * Brings a SQL Server schema up to what the program needs by probing for one table or column per
 * method and, when the probe fails, creating the missing objects. Each public method follows the
 * same path: open the given connection only if it is closed, begin one transaction, run a SELECT
 * against the object it checks, and commit. Any exception from that probe sends control to a catch
 * that runs DDL on the same transaction and commits it, or rolls back and throws a new Exception
 * carrying the message. The methods share no state. Several later methods alter or reference
 * LeasingProduct and LeasingProject, so those tables must already exist when they run.
 */
using System;
using System.Windows.Forms;

using System.Data.SqlClient;

using System.IO;

namespace Leasing
{
    /// <summary>
    /// Each call works only through the connection it is handed; it opens that connection only when
    /// it is closed and closes it again only in that case.
    /// </summary>
    public class CheckLeasingTables
    {
        /// <summary>
        /// ezt minden start-kor meghívom amikkel un. verion2-működik
        /// </summary>
        /// <param name="workConnection"></param>
        public void VerifyIsExist(SqlConnection workConnection)
        {
            // Holds the text of each SQL script file in turn on the creation path; the probe path
            // never uses it.
            string tmpstr = string.Empty;
            // Set only when this method opened the connection itself, so a caller's already open
            // connection stays open afterwards.
            Boolean mustClose = false;

            // Only the Closed state triggers Open; any other state is used as handed in. Example:
            // a caller passing an open connection gets mustClose false, and neither path below
            // closes it.
            if (workConnection.State == System.Data.ConnectionState.Closed)
            {
                workConnection.Open();
                mustClose = true;
            }

            // Begun before the try so that the catch can run the creation scripts on the same
            // transaction the probe used.
            SqlTransaction tmpTransaction = workConnection.BeginTransaction();
            try
            {
                using (SqlCommand tmpCommand = new SqlCommand())
                {
                    tmpCommand.Connection = workConnection;
                    // A command on a connection with a pending local transaction must be enlisted
                    // in it, or ADO.NET throws InvalidOperationException when it executes.
                    tmpCommand.Transaction = tmpTransaction;

                    tmpCommand.Parameters.Clear();
                    tmpCommand.CommandText = "SELECT Id FROM [dbo].[LeasingProduct]";
                    // The rows are never read; only whether the server accepts the query matters.
                    // If LeasingProduct or its Id column is missing, the server reports an error,
                    // the call throws before the commit, and control jumps to the outer catch.
                    tmpCommand.ExecuteNonQuery();
                    // Nothing was changed, so committing only ends the transaction; reaching this
                    // line means the schema is taken as present and no script runs.
                    tmpTransaction.Commit();
                    // The probe path ends here, so a connection opened by this method is closed here.
                    if (mustClose)
                    {
                        workConnection.Close();
                    }
                }
            }
            catch
            {
                // Entered on any exception from the block above, whatever its cause, so the
                // scripts run whenever the probe does not finish cleanly.
                try
                {
                    #region Tábla és view szkriptek

                    // Scripts are read from a SqlScripts folder beside the running executable.
                    // Example: an executable in a folder named App resolves to
                    // App\SqlScripts\CreateLeasingTables.sql; a missing file makes StreamReader
                    // throw, which the inner catch turns into a rollback and rethrow.
                    string tmpsqlpath = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + @"SqlScripts\" + @"CreateLeasingTables.sql";
                    StreamReader tmpsr = new StreamReader(tmpsqlpath);
                    // The whole file goes to the server as one batch, so the script must be valid
                    // as a single T-SQL batch without the GO separator, which only client tools
                    // understand.
                    tmpstr = tmpsr.ReadToEnd();
                    tmpsr.Dispose();

                    using (SqlCommand tmpCommand = new SqlCommand())
                    {
                        // The @ prefix is the C# verbatim-identifier marker and leaves the
                        // variable's value unchanged.
                        tmpCommand.CommandText = @tmpstr;
                        tmpCommand.Connection = workConnection;
                        // Reuses the probe's transaction, so this script and the four that follow
                        // commit or roll back as one unit.
                        tmpCommand.Transaction = tmpTransaction;


                        // The timeout is in seconds: 999999 seconds is about 11.6 days, so in
                        // practice the client does not cut off a long-running script. The setting
                        // stays on this command object for the later scripts too.
                        tmpCommand.CommandTimeout = 999999;
                        tmpCommand.CommandType = System.Data.CommandType.Text;

                        tmpCommand.Parameters.Clear();
                        tmpCommand.ExecuteNonQuery();

                        #endregion

                        #region Funkcióhoz szkriptek

                        // Each following script repeats the same read-then-execute pattern. Only
                        // the file name and CommandText change, so the connection, transaction,
                        // timeout and command type set above carry over. The scripts run in this
                        // fixed order, which a script may rely on if it uses objects an earlier
                        // one made.
                        tmpsqlpath = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + @"SqlScripts\" + @"AddAvatarToLeasingProduct.sql";
                        tmpsr = new StreamReader(@tmpsqlpath);
                        tmpstr = tmpsr.ReadToEnd();
                        tmpsr.Dispose();
                        tmpCommand.CommandText = @tmpstr;
                        tmpCommand.ExecuteNonQuery();

                        tmpsqlpath = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + @"SqlScripts\" + @"AddAvatarToLeasingProject.sql";
                        tmpsr = new StreamReader(@tmpsqlpath);
                        tmpstr = tmpsr.ReadToEnd();
                        tmpsr.Dispose();
                        tmpCommand.CommandText = @tmpstr;
                        tmpCommand.ExecuteNonQuery();

                        tmpsqlpath = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + @"SqlScripts\" + @"OnInsertLeasingFile.sql";
                        tmpsr = new StreamReader(@tmpsqlpath);
                        tmpstr = tmpsr.ReadToEnd();
                        tmpsr.Dispose();
                        tmpCommand.CommandText = @tmpstr;
                        tmpCommand.ExecuteNonQuery();

                        tmpsqlpath = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + @"SqlScripts\" + @"OnUpdateLeasingFile.sql";
                        tmpsr = new StreamReader(@tmpsqlpath);
                        tmpstr = tmpsr.ReadToEnd();
                        tmpsr.Dispose();
                        tmpCommand.CommandText = @tmpstr;
                        // Last of the five scripts; an exception from any of them skips the commit
                        // below and reaches the rollback.
                        tmpCommand.ExecuteNonQuery();

                        #endregion

                        // A single commit covers all five scripts; a failure before this line
                        // leads to the rollback in the catch below instead.
                        tmpTransaction.Commit();
                    }
                }
                catch (System.Exception ex)
                {
                    // Undoes what the scripts had done within the transaction before the failure.
                    tmpTransaction.Rollback();
                    // Callers receive a plain System.Exception carrying only the message text; the
                    // original exception's type, inner exception and stack trace are not passed
                    // on.
                    throw new System.Exception(ex.Message);
                }
                finally
                {
                    // Runs after both commit and rollback, so a connection this method opened is
                    // closed on the creation path whether it succeeded or threw.
                    if (mustClose)
                    {
                        workConnection.Close();
                    }
                }
            }
        }

        #region Későbbi verziók változásai (1034-től)

        /// <summary>
        /// 1090
        /// </summary>
        /// <param name="workConnection"></param>
        public void VerifyIsExistProjectNote(SqlConnection workConnection)
        {
            // Same open, probe and create pattern as VerifyIsExist, but it checks one column
            // instead of a table and fixes it with a single inline statement rather than script
            // files.
            Boolean mustClose = false;

            if (workConnection.State == System.Data.ConnectionState.Closed)
            {
                workConnection.Open();
                mustClose = true;
            }

            SqlTransaction tmpTransaction = workConnection.BeginTransaction();
            try
            {
                using (SqlCommand tmpCommand = new SqlCommand())
                {
                    tmpCommand.Connection = workConnection;
                    tmpCommand.Transaction = tmpTransaction;

                    tmpCommand.Parameters.Clear();
                    // Probes the Note column. If LeasingProject exists but lacks Note, the server
                    // rejects the column name and the catch adds it; if LeasingProject itself is
                    // missing, the ALTER below fails too and the error is rethrown.
                    tmpCommand.CommandText = "SELECT Note FROM [dbo].[LeasingProject]";
                    tmpCommand.ExecuteNonQuery();
                    tmpTransaction.Commit();
                    // The probe path ends here, so a connection opened by this method is closed here.
                    if (mustClose)
                    {
                        workConnection.Close();
                    }
                }
            }
            catch
            {
                try
                {
                    using (SqlCommand tmpCommand = new SqlCommand())
                    {
                        // The column is nullable, so the ALTER succeeds on a table that already
                        // has rows: existing rows get NULL and no default is needed.
                        tmpCommand.CommandText = "ALTER TABLE LeasingProject ADD [Note] [nvarchar](max) NULL";
                        tmpCommand.Connection = workConnection;
                        tmpCommand.Transaction = tmpTransaction;
                        tmpCommand.CommandTimeout = 999999;
                        tmpCommand.CommandType = System.Data.CommandType.Text;
                        tmpCommand.Parameters.Clear();
                        tmpCommand.ExecuteNonQuery();

                        // Commits only the one ALTER; nothing else in this method changes the
                        // schema.
                        tmpTransaction.Commit();
                    }
                }
                catch (System.Exception ex)
                {
                    tmpTransaction.Rollback();
                    throw new System.Exception(ex.Message);
                }
                finally
                {
                    if (mustClose)
                    {
                        workConnection.Close();
                    }
                }
            }
        }

        /// <summary>
        /// 1206
        /// </summary>
        /// <param name="workConnection"></param>
        public void VerifyIsExistRelatedProduct(SqlConnection workConnection)
        {
            // Checks for the LeasingRelatedProduct table, but when it is missing this method also
            // extends LeasingProduct, so both changes hang on this one probe.
            Boolean mustClose = false;

            if (workConnection.State == System.Data.ConnectionState.Closed)
            {
                workConnection.Open();
                mustClose = true;
            }

            SqlTransaction tmpTransaction = workConnection.BeginTransaction();
            try
            {
                using (SqlCommand tmpCommand = new SqlCommand())
                {
                    tmpCommand.Connection = workConnection;
                    tmpCommand.Transaction = tmpTransaction;

                    tmpCommand.Parameters.Clear();
                    tmpCommand.CommandText = "SELECT Id FROM [dbo].[LeasingRelatedProduct]";
                    tmpCommand.ExecuteNonQuery();
                    tmpTransaction.Commit();
                    // The probe path ends here, so a connection opened by this method is closed here.
                    if (mustClose)
                    {
                        workConnection.Close();
                    }
                }
            }
            catch
            {
                try
                {
                    using (SqlCommand tmpCommand = new SqlCommand())
                    {
                        // Four ALTER statements joined by newlines go to the server as one batch,
                        // adding Quantity and the three size columns, each decimal(18, 2): up to
                        // 18 digits with 2 after the point, for example 1234567890123456.78. If
                        // any of these columns already exists, the ALTER fails, the catch rolls
                        // back, and the related-product table is not created either.
                        tmpCommand.CommandText = "ALTER TABLE LeasingProduct ADD [Quantity]  [decimal](18, 2) NULL" +
                                                 System.Environment.NewLine +
                                                 "ALTER TABLE LeasingProduct ADD [SizeX] [decimal](18, 2) NULL"  +
                                                 System.Environment.NewLine +
                                                 "ALTER TABLE LeasingProduct ADD [SizeY] [decimal](18, 2) NULL" +
                                                 System.Environment.NewLine +
                                                 "ALTER TABLE LeasingProduct ADD [SizeZ] [decimal](18, 2) NULL" +
                                                 System.Environment.NewLine;
                        tmpCommand.Connection = workConnection;
                        tmpCommand.Transaction = tmpTransaction;
                        tmpCommand.CommandTimeout = 999999;
                        tmpCommand.CommandType = System.Data.CommandType.Text;
                        tmpCommand.Parameters.Clear();
                        tmpCommand.ExecuteNonQuery();

                        // Runs on the same command and transaction after the column additions and
                        // creates the link table with two foreign keys to LeasingProduct. Deleting
                        // a product removes rows where it is ProductId because of ON DELETE
                        // CASCADE. The RelatedId key has no cascade, so the server refuses to
                        // delete a product that another row still names as RelatedId.
                        tmpCommand.CommandText = @"CREATE TABLE [dbo].[LeasingRelatedProduct](
	                            [Id] [int] IDENTITY(1,1) NOT NULL,
	                            [ProductId] [int] NOT NULL,
	                            [RelatedId] [int] NOT NULL,
                             CONSTRAINT [PK_LeasingRelatedProduct] PRIMARY KEY CLUSTERED 
                            (
	                            [Id] ASC
                            )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
                            ) ON [PRIMARY]
                            ALTER TABLE [dbo].[LeasingRelatedProduct]  WITH CHECK ADD  CONSTRAINT [FK_LeasingRelatedProduct_LeasingProduct] FOREIGN KEY([ProductId])
                            REFERENCES [dbo].[LeasingProduct] ([Id])
                            ON DELETE CASCADE
                            ALTER TABLE [dbo].[LeasingRelatedProduct] CHECK CONSTRAINT [FK_LeasingRelatedProduct_LeasingProduct]
                            ALTER TABLE [dbo].[LeasingRelatedProduct]  WITH CHECK ADD  CONSTRAINT [FK_LeasingRelatedProduct_LeasingProduct1] FOREIGN KEY([RelatedId])
                            REFERENCES [dbo].[LeasingProduct] ([Id])
                            ALTER TABLE [dbo].[LeasingRelatedProduct] CHECK CONSTRAINT [FK_LeasingRelatedProduct_LeasingProduct1]";

                        tmpCommand.Connection = workConnection;
                        tmpCommand.Transaction = tmpTransaction;
                        tmpCommand.CommandTimeout = 999999;
                        tmpCommand.CommandType = System.Data.CommandType.Text;
                        tmpCommand.Parameters.Clear();
                        tmpCommand.ExecuteNonQuery();

                        // Commits the new columns and the new table together.
                        tmpTransaction.Commit();
                    }
                }
                catch (System.Exception ex)
                {
                    tmpTransaction.Rollback();
                    throw new System.Exception(ex.Message);
                }
                finally
                {
                    if (mustClose)
                    {
                        workConnection.Close();
                    }
                }
            }
        }

        /// <summary>
        /// 1208
        /// </summary>
        /// <param name="workConnection"></param>
        public void VerifyIsExistProductVtsz(SqlConnection workConnection)
        {
            // Same pattern again: the probe targets the Vtsz column of LeasingProduct and the fix
            // adds it.
            Boolean mustClose = false;

            if (workConnection.State == System.Data.ConnectionState.Closed)
            {
                workConnection.Open();
                mustClose = true;
            }

            SqlTransaction tmpTransaction = workConnection.BeginTransaction();
            try
            {
                using (SqlCommand tmpCommand = new SqlCommand())
                {
                    tmpCommand.Connection = workConnection;
                    tmpCommand.Transaction = tmpTransaction;

                    tmpCommand.Parameters.Clear();
                    // Throws when Vtsz is absent because the server rejects the unknown column,
                    // and the catch then adds it. It also throws if LeasingProduct is missing, and
                    // in that case the ALTER below fails as well and the error is rethrown.
                    tmpCommand.CommandText = "SELECT Vtsz FROM [dbo].[LeasingProduct]";
                    tmpCommand.ExecuteNonQuery();
                    tmpTransaction.Commit();
                    // The probe path ends here, so a connection opened by this method is closed here.
                    if (mustClose)
                    {
                        workConnection.Close();
                    }
                }
            }
            catch
            {
                try
                {
                    using (SqlCommand tmpCommand = new SqlCommand())
                    {
                        // nvarchar(20) NULL: up to 20 Unicode characters, and existing products
                        // start with NULL.
                        tmpCommand.CommandText = "ALTER TABLE [LeasingProduct] ADD [Vtsz] [nvarchar](20) NULL";
                        tmpCommand.Connection = workConnection;
                        tmpCommand.Transaction = tmpTransaction;
                        tmpCommand.CommandTimeout = 999999;
                        tmpCommand.CommandType = System.Data.CommandType.Text;
                        tmpCommand.Parameters.Clear();
                        tmpCommand.ExecuteNonQuery();

                        tmpTransaction.Commit();
                    }
                }
                catch (System.Exception ex)
                {
                    tmpTransaction.Rollback();
                    throw new System.Exception(ex.Message);
                }
                finally
                {
                    if (mustClose)
                    {
                        workConnection.Close();
                    }
                }
            }
        }

        /// <summary>
        /// 3185 - A rakterozotori helyek hozzáadása
        /// </summary>
        /// <param name="workConnection"></param>
        public void VerifyIsExistProductStoreSpaces(SqlConnection workConnection)
        {
            // Probes only StoreName, yet the fix adds four columns. If StoreName is absent but any
            // of Pillar, Shelf or Tray already exists, the single ALTER fails and nothing is
            // added.
            Boolean mustClose = false;

            if (workConnection.State == System.Data.ConnectionState.Closed)
            {
                workConnection.Open();
                mustClose = true;
            }

            SqlTransaction tmpTransaction = workConnection.BeginTransaction();
            try
            {
                using (SqlCommand tmpCommand = new SqlCommand())
                {
                    tmpCommand.Connection = workConnection;
                    tmpCommand.Transaction = tmpTransaction;

                    tmpCommand.Parameters.Clear();
                    tmpCommand.CommandText = "SELECT StoreName FROM [dbo].[LeasingProduct]";
                    tmpCommand.ExecuteNonQuery();
                    tmpTransaction.Commit();
                    // The probe path ends here, so a connection opened by this method is closed here.
                    if (mustClose)
                    {
                        workConnection.Close();
                    }
                }
            }
            catch
            {
                try
                {
                    using (SqlCommand tmpCommand = new SqlCommand())
                    {
                        // One ALTER TABLE with a comma-separated column list adds all four columns
                        // in a single statement, unlike the newline-joined ALTERs in
                        // VerifyIsExistRelatedProduct. StoreName holds up to 20 characters and the
                        // other three up to 10.
                        tmpCommand.CommandText = @"ALTER TABLE [LeasingProduct] ADD [StoreName] [nvarchar](20) NULL,
                                                                            [Pillar] [nvarchar](10) NULL, 
                                                                            [Shelf] [nvarchar](10) NULL, 
                                                                            [Tray] [nvarchar](10) NULL";
                        tmpCommand.Connection = workConnection;
                        tmpCommand.Transaction = tmpTransaction;
                        tmpCommand.CommandTimeout = 999999;
                        tmpCommand.CommandType = System.Data.CommandType.Text;
                        tmpCommand.Parameters.Clear();
                        tmpCommand.ExecuteNonQuery();

                        tmpTransaction.Commit();
                    }
                }
                catch (System.Exception ex)
                {
                    tmpTransaction.Rollback();
                    throw new System.Exception(ex.Message);
                }
                finally
                {
                    if (mustClose)
                    {
                        workConnection.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Versions 3280 - Projektek itemjeinek létrehozása
        /// </summary>
        /// <param name="workConnection"></param>
        public void VerifyIsExistProjectItem(SqlConnection workConnection)
        {
            // The probe name must match the CREATE below exactly; both use LeasingProjecItem.
            Boolean mustClose = false;

            if (workConnection.State == System.Data.ConnectionState.Closed)
            {
                workConnection.Open();
                mustClose = true;
            }

            SqlTransaction tmpTransaction = workConnection.BeginTransaction();
            try
            {
                using (SqlCommand tmpCommand = new SqlCommand())
                {
                    tmpCommand.Connection = workConnection;
                    tmpCommand.Transaction = tmpTransaction;

                    tmpCommand.Parameters.Clear();
                    tmpCommand.CommandText = "SELECT Id FROM [dbo].[LeasingProjecItem]";
                    tmpCommand.ExecuteNonQuery();
                    tmpTransaction.Commit();
                    // The probe path ends here, so a connection opened by this method is closed here.
                    if (mustClose)
                    {
                        workConnection.Close();
                    }
                }
            }
            catch
            {
                try
                {
                    using (SqlCommand tmpCommand = new SqlCommand())
                    {
                        // One batch creates two tables. Only LeasingProjecItem is probed, so if
                        // LeasingProductAux already exists on its own, the second CREATE fails and
                        // the whole transaction, including the first table, is rolled back.
                        // LeasingProjectId gets no foreign key here, so the server does not check
                        // its values against LeasingProject.
                        tmpCommand.CommandText = @"CREATE TABLE [dbo].[LeasingProjecItem](
	                                        [Id] [int] IDENTITY(1,1) NOT NULL,
	                                        [LeasingProjectId] [int] NOT NULL,
	                                        [Name] [nvarchar](80) NOT NULL,
	                                        [Quantity] [decimal](18, 2) NOT NULL,
                                         CONSTRAINT [PK_LeasingProjecItem] PRIMARY KEY CLUSTERED 
                                        (
	                                        [Id] ASC
                                        )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                        ) ON [PRIMARY]

                                        CREATE TABLE [dbo].[LeasingProductAux](
	                                        [Id] [int] IDENTITY(1,1) NOT NULL,
	                                        [Name] [nvarchar](80) NOT NULL,
                                         CONSTRAINT [PK_LeasingProductAux] PRIMARY KEY CLUSTERED 
                                        (
	                                        [Id] ASC
                                        )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
                                        ) ON [PRIMARY]";



                        tmpCommand.Connection = workConnection;
                        tmpCommand.Transaction = tmpTransaction;
                        tmpCommand.CommandTimeout = 999999;
                        tmpCommand.CommandType = System.Data.CommandType.Text;
                        tmpCommand.Parameters.Clear();
                        tmpCommand.ExecuteNonQuery();

                        // Commits both new tables at once.
                        tmpTransaction.Commit();
                    }
                }
                catch (System.Exception ex)
                {
                    tmpTransaction.Rollback();
                    throw new System.Exception(ex.Message);
                }
                finally
                {
                    if (mustClose)
                    {
                        workConnection.Close();
                    }
                }
            }
        }

        /// <summary>
        /// VERSIONS 3407 - NEW TABLES - LeasingWorker and LeasingProjectWorker
        /// </summary>
        /// <param name="workConnection"></param>
        public void VerifyIsExistWorker(SqlConnection workConnection)
        {
            // Probes LeasingWorker only; LeasingProjectWorker is created alongside it and is taken
            // to be absent whenever LeasingWorker is.
            Boolean mustClose = false;

            if (workConnection.State == System.Data.ConnectionState.Closed)
            {
                workConnection.Open();
                mustClose = true;
            }

            SqlTransaction tmpTransaction = workConnection.BeginTransaction();
            try
            {
                using (SqlCommand tmpCommand = new SqlCommand())
                {
                    tmpCommand.Connection = workConnection;
                    tmpCommand.Transaction = tmpTransaction;

                    tmpCommand.Parameters.Clear();
                    tmpCommand.CommandText = "SELECT Id FROM [dbo].[LeasingWorker]";
                    tmpCommand.ExecuteNonQuery();
                    tmpTransaction.Commit();
                    // The probe path ends here, so a connection opened by this method is closed here.
                    if (mustClose)
                    {
                        workConnection.Close();
                    }
                }
            }
            catch
            {
                try
                {
                    using (SqlCommand tmpCommand = new SqlCommand())
                    {
                        // Order inside the batch matters: both tables are created before the
                        // ALTERs that add keys pointing at them, and the project key also needs
                        // LeasingProject to exist already. Deleting a project removes its worker
                        // rows through ON DELETE CASCADE. The worker key has no cascade, so the
                        // server refuses to delete a worker who is still assigned to a project.
                        // FromDate and ToDate are both required, but nothing here checks that
                        // FromDate comes before ToDate.
                        tmpCommand.CommandText = @"CREATE TABLE [dbo].[LeasingWorker](
	                                        [Id] [int] IDENTITY(1,1) NOT NULL,
	                                        [Name] [nvarchar](80) NOT NULL,
	                                        [Title] [nvarchar](50) NULL,
	                                        [Phone] [nvarchar](20) NULL,
	                                        [Email] [nvarchar](50) NULL,
                                         CONSTRAINT [PK_LeasingWorker] PRIMARY KEY CLUSTERED 
                                        (
	                                        [Id] ASC
                                        )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
                                        ) ON [PRIMARY]

                                        CREATE TABLE [dbo].[LeasingProjectWorker](
	                                        [Id] [int] IDENTITY(1,1) NOT NULL,
	                                        [LeasingProjectId] [int] NOT NULL,
	                                        [LeasingWorkerId] [int] NOT NULL,
	                                        [FromDate] [datetime] NOT NULL,
	                                        [ToDate] [datetime] NOT NULL,
                                         CONSTRAINT [PK_LeasingProjectWorker] PRIMARY KEY CLUSTERED 
                                        (
	                                        [Id] ASC
                                        )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
                                        ) ON [PRIMARY]
                                        ALTER TABLE [dbo].[LeasingProjectWorker]  WITH CHECK ADD  CONSTRAINT [FK_LeasingProjectWorker_LeasingProject] FOREIGN KEY([LeasingProjectId])
                                        REFERENCES [dbo].[LeasingProject] ([Id])
                                        ON DELETE CASCADE
                                        ALTER TABLE [dbo].[LeasingProjectWorker] CHECK CONSTRAINT [FK_LeasingProjectWorker_LeasingProject]
                                        ALTER TABLE [dbo].[LeasingProjectWorker]  WITH CHECK ADD  CONSTRAINT [FK_LeasingProjectWorker_LeasingWorker] FOREIGN KEY([LeasingWorkerId])
                                        REFERENCES [dbo].[LeasingWorker] ([Id])
                                        ALTER TABLE [dbo].[LeasingProjectWorker] CHECK CONSTRAINT [FK_LeasingProjectWorker_LeasingWorker]";

                        tmpCommand.Connection = workConnection;
                        tmpCommand.Transaction = tmpTransaction;
                        tmpCommand.CommandTimeout = 999999;
                        tmpCommand.CommandType = System.Data.CommandType.Text;
                        tmpCommand.Parameters.Clear();
                        tmpCommand.ExecuteNonQuery();

                        // Commits the two tables and both keys together.
                        tmpTransaction.Commit();
                    }
                }
                catch (System.Exception ex)
                {
                    tmpTransaction.Rollback();
                    throw new System.Exception(ex.Message);
                }
                finally
                {
                    if (mustClose)
                    {
                        workConnection.Close();
                    }
                }
            }
        }
        #endregion
    }
}
