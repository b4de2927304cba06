/*
 * Holds one shared SQL Server connection and helpers around it. The static constructor runs on
 * first use of the class: it finds two text files by walking up from the executable's folder,
 * takes the first line of each as server and database, builds the connection and copies the values
 * into application settings. Every query helper opens that one connection, runs a single command
 * and closes it in a finally block, so two calls on it cannot overlap. Extension methods render
 * parameter values as SQL literals and turn a command into a script that can be run by hand.
 */
namespace jalneTix.App_Data
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;

    public static class Connection
    {
        public static string ConName = "";

        /// <summary>
        /// Kept closed between calls; each user, here and in other classes, opens it and closes it
        /// again in a finally block.
        /// </summary>
        public static SqlConnection con;

        public static bool IsServer = false;

        static Connection()
        {
            // A file that is not found gives an empty path, and GetDBConfig then returns an empty
            // string, so a missing file leaves the server or database name empty instead of
            // throwing here.
            string dbConfig = GetDBConfig(GetFile("IP_Doc.txt"));
            string doreh = GetDBConfig(GetFile("doreh_Doc.txt"));
            ConName = "Server=" + dbConfig + ";Database=" + doreh + ";User Id=db_user;Password=YOUR_DB_PASSWORD";
            con = new SqlConnection(ConName);

            IxsaLia.Properties.Settings.Default.DbName = doreh;
            IxsaLia.Properties.Settings.Default.DBPath = dbConfig;
            // Example: ".\SQLEXPRESS" splits to "." and sets IsServer to true, while
            // "srv\SQLEXPRESS" gives false; a value with no backslash is compared whole.
            IsServer = dbConfig.Split(new char[] { '\\' })[0] == ".";
            // Must run after con is assigned, because GetIsNet queries through it.
            IxsaLia.Properties.Settings.Default.IsNet = GetIsNet();
        }

        /// <summary>
        /// Converts the scalar to bool. No rows gives null, which converts to false; a database
        /// NULL or unconvertible text throws, is logged and also ends as false. The finally block
        /// closes the connection before the value returns.
        /// </summary>
        public static bool GetIsNet()
        {
            SqlCommand cmd = new SqlCommand("select condition.Network_Active from condition", con);

            try
            {
                cmd.CommandType = CommandType.Text;
                con.Open();
                return Convert.ToBoolean(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                con.Close();
            }
            return false;
        }

        /// <summary>
        /// Checks the executable's folder and then up to four parents, returning the full path or
        /// an empty string. Example: with the executable in C:\a\b\bin\Debug and the file in
        /// C:\a\b, the third check (i = 2) finds it. Reaching the drive root sets the folder to
        /// null and also gives an empty string.
        /// </summary>
        public static string GetFile(string FileName)
        {
            DirectoryInfo _DirDb = new DirectoryInfo(Controller.Utility.GetExecutingAssemblyPath());
            int i = 0;
            while (_DirDb != null && !File.Exists(_DirDb.FullName + @"\" + FileName) && i <= 4)
            {
                if (_DirDb.Parent == null)
                {
                    _DirDb = null;
                }
                else
                {
                    _DirDb = new DirectoryInfo(_DirDb.Parent.FullName);
                }
                i++;
            }
            if (i == 5 || _DirDb == null)
            {
                return "";
            }
            else
            {
                return _DirDb.FullName + @"\" + FileName;
            }
        }
        /// <summary>
        /// Returns the first line, or an empty string when the path is empty, the file is missing
        /// or it has no lines; ToList reads the whole file to take that line.
        /// </summary>
        private static string GetDBConfig(string FileName)
        {
            if (File.Exists(FileName))
            {
                FileInfo _File = new FileInfo(FileName);
                if (_File != null)
                {
                    var lstFromTextFile = File.ReadLines(_File.FullName).ToList();
                    if (lstFromTextFile.Count == 0)
                    {
                        return "";
                    }
                    else
                    {
                        return lstFromTextFile[0];
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Used by CommandAsSql. Text, date, time, GUID and XML values are quoted with inner quotes
        /// doubled, so O'Neil becomes 'O''Neil', and a null Value there yields an empty string. Bit
        /// becomes 1 or 0, unrecognised values giving 0. Other types are unquoted, and a null Value
        /// in that branch throws.
        /// </summary>
        public static string ParameterValueForSQL(this SqlParameter sp)
        {
            string Result = "";
            switch (sp.SqlDbType)
            {
                case SqlDbType.Char:
                case SqlDbType.DateTime:
                case SqlDbType.SmallDateTime:
                case SqlDbType.UniqueIdentifier:
                case SqlDbType.NChar:
                case SqlDbType.NText:
                case SqlDbType.NVarChar:
                case SqlDbType.Text:
                case SqlDbType.VarChar:
                case SqlDbType.Xml:
                case SqlDbType.Date:
                case SqlDbType.Time:
                case SqlDbType.DateTime2:
                case SqlDbType.DateTimeOffset:
                    if (sp.Value != null)
                        Result = "'" + sp.Value.ToString().Replace("'", "''") + "'";
                    break;
                case SqlDbType.Bit:
                    Result = (sp.Value.ToBooleanOrDefault(false) ? "1" : "0");
                    break;
                default:
                    Result = sp.Value.ToString().Replace("'", "''");
                    break;
            }

            return Result;
        }

        /// <summary>
        /// Ignoring case, yes, true, ok and y give true; no, false and n give false. Other text
        /// goes to bool.Parse, and when that throws the empty catch keeps Default, so "1" returns
        /// Default, as does null.
        /// </summary>
        public static bool ToBooleanOrDefault(this object o, bool Default)
        {
            bool b = Default;

            try
            {
                if (o != null)
                {
                    switch (o.ToString().ToLower())
                    {
                        case "yes":
                        case "true":
                        case "ok":
                        case "y":
                            b = true;
                            break;
                        case "no":
                        case "false":
                        case "n":
                            b = false;
                            break;
                        default:
                            b = bool.Parse(o.ToString());
                            break;
                    }
                }
            }
            catch { }

            return b;
        }
        /// <summary>
        /// A blank query returns an empty table without opening the connection; a null query throws
        /// before the try. With IsLoged false the exception is rethrown, and the finally block
        /// still closes the connection.
        /// </summary>
        public static DataTable ExecuteMyQuery(string query, SqlConnection Con = null, bool IsLoged = true, string callerName = "")
        {
            if (query.Trim() == "")
                return new DataTable();

            DataTable dt = new DataTable();

            if (Con == null)
                Con = con;

            SqlCommand cmd = new SqlCommand(query, Con);

            try
            {
                cmd.CommandType = CommandType.Text;
                Con.Open();

                SqlDataAdapter myad = new SqlDataAdapter(cmd);
                myad.Fill(dt);
            }
            catch (Exception ex)
            {
                if (IsLoged)
                    Controller.Log.LogFile(ex, "", "", "", "", ex.Message + "callerName : " + callerName);
                else
                    throw ex;
            }
            finally
            {
                Con.Close();
            }

            return dt;
        }
        /// <summary>
        /// Returns null when there are no rows or the query fails, and DBNull.Value when the first
        /// cell holds NULL.
        /// </summary>
        public static object ExecuteScalerMyQuery(string query, SqlConnection Con = null, string callerName = "")
        {
            if (Con == null)
                Con = con;

            SqlCommand cmd = new SqlCommand(query, Con);
            object returnValue = null;
            try
            {
                cmd.CommandType = CommandType.Text;
                Con.Open();
                returnValue = cmd.ExecuteScalar();
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message + "callerName : " + callerName);
            }
            finally
            {
                Con.Close();
            }

            return returnValue;
        }
        public static string CommandAsSql(this SqlCommand sc)
        {
            StringBuilder sql = new StringBuilder();
            bool FirstParam = true;

            sql.AppendLine("use " + sc.Connection.Database + ";");

            switch (sc.CommandType)
            {
                case CommandType.Text:
                    sql.AppendLine(sc.CommandText);
                    break;
                case CommandType.StoredProcedure:
                    sql.AppendLine("declare @return_value int;");
                    foreach (SqlParameter sp in sc.Parameters)
                    {
                        if (sp.Direction == ParameterDirection.InputOutput ||
                            sp.Direction == ParameterDirection.Output)
                        {
                            sql.Append("declare " + sp.ParameterName + "\t" + sp.SqlDbType.ToString() + "\t= ");

                            sql.AppendLine((sp.Direction == ParameterDirection.Output ? "null" : sp.ParameterValueForSQL()) + ";");
                        }
                    }
                    sql.AppendLine("exec @return_value = [" + sc.CommandText + "]");

                    foreach (SqlParameter sp in sc.Parameters)
                    {
                        if (sp.Direction != ParameterDirection.ReturnValue)
                        {
                            sql.Append(FirstParam ? "\t" : "\t, ");

                            if (FirstParam)
                                FirstParam = false;

                            if (sp.Direction == ParameterDirection.Input)
                                sql.AppendLine(sp.ParameterName + " = " + sp.ParameterValueForSQL());
                            else
                                sql.AppendLine(sp.ParameterName + " = " + sp.ParameterName + " output");
                        }
                    }
                    sql.AppendLine(";");

                    sql.AppendLine("select 'Return Value' = convert(varchar, @return_value);");

                    foreach (SqlParameter sp in sc.Parameters)
                    {
                        if (sp.Direction == ParameterDirection.InputOutput ||
                            sp.Direction == ParameterDirection.Output)
                        {
                            sql.AppendLine("select '" + sp.ParameterName + "' = convert(varchar, " + sp.ParameterName + ");");
                        }
                    }
                    break;
            }

            return sql.ToString();
        }
    }
   
}
