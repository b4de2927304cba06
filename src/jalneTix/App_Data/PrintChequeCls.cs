/*
 * Wraps one stored procedure, sp_PrintCheque, for reading and saving cheque print templates, their
 * fields and a network folder setting; the integer @Type parameter selects which branch of the
 * procedure runs. Every method builds a command on the shared Connection.con, opens it, runs the
 * command and closes it in a finally block, so calls must not overlap on that connection. Failures
 * are logged and turned into a fallback result: an empty table for reads, and null, -1 or false
 * for writes. InsertScale and UpdateScale also send the template's field rows as INSERT text built
 * by CreateInsertQuery.
 */
using jalneTix.View.Cheque.PrintCheque;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace jalneTix.App_Data
{
    public static class PrintChequeCls
    {
        public static DataTable GetNetFolderSetting()
        {
            SqlCommand cmd = new SqlCommand("sp_PrintCheque", Connection.con);
            DataTable returntable = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 18);
                

                // Opened before the fill because SqlDataAdapter.Fill leaves an already open
                // connection open; the finally block is what closes it.
                Connection.con.Open();

                SqlDataAdapter myad = new SqlDataAdapter(cmd);
                myad.Fill(returntable);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return returntable;
        }
        /// <summary>
        /// Null when the database refuses the update; the error is logged and shown.
        /// </summary>
        public static DataTable UpdateNetFolderSetting(string ServerName, string NameFolder, string UserName, string PassWord)
        {
            SqlCommand cmd = new SqlCommand("sp_PrintCheque", Connection.con);
            DataTable returntable = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 31);
                cmd.Parameters.AddWithValue("@ServerName", ServerName);
                cmd.Parameters.AddWithValue("@NameFolder", NameFolder);
                cmd.Parameters.AddWithValue("@UserName", UserName);
                cmd.Parameters.AddWithValue("@PassWord", PassWord);

                Connection.con.Open();

                // Nothing is read back, so on success the returned table is always empty and only
                // its being non-null tells the caller the update ran.
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
                // Returning from the catch still runs the finally block, so the connection is
                // closed on this path too.
                return null;
            }
            finally
            {
                Connection.con.Close();
            }
            return returntable;
        }
        public static DataTable ShowInGrid()
        {
            DataTable returntable = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_PrintCheque", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 10);

                Connection.con.Open();

                SqlDataAdapter myad = new SqlDataAdapter(cmd);
                myad.Fill(returntable);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return returntable;
        }
        public static DataTable ShowInCombo()
        {
            DataTable returntable = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_PrintCheque", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 17);

                Connection.con.Open();

                SqlDataAdapter myad = new SqlDataAdapter(cmd);
                myad.Fill(returntable);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return returntable;
        }
        public static DataTable ShowChequeForPrintCheque()
        {
            DataTable returntable = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_PrintCheque", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 13);

                Connection.con.Open();

                SqlDataAdapter myad = new SqlDataAdapter(cmd);
                myad.Fill(returntable);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return returntable;
        }
        public static DataTable ShowChequeForPrintChequeField(int ChequeCode)
        {
            DataTable returntable = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_PrintCheque", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 14);
                cmd.Parameters.AddWithValue("@Code", ChequeCode);

                Connection.con.Open();

                SqlDataAdapter myad = new SqlDataAdapter(cmd);
                myad.Fill(returntable);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return returntable;
        }
        public static DataTable GetTemplateByPrintCode(int PrintCode)
        {
            DataTable returntable = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_PrintCheque", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 15);
                cmd.Parameters.AddWithValue("@PrintCode", PrintCode);

                Connection.con.Open();

                SqlDataAdapter myad = new SqlDataAdapter(cmd);
                myad.Fill(returntable);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return returntable;
        }
        public static DataTable GetPrintFieldByPrintCode(int PrintCode)
        {
            DataTable returntable = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_PrintCheque", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 16);
                cmd.Parameters.AddWithValue("@PrintCode", PrintCode);

                Connection.con.Open();

                SqlDataAdapter myad = new SqlDataAdapter(cmd);
                myad.Fill(returntable);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return returntable;
        }
        public static int InsertScale(string PrintName, float SizeH, float SizeW, string MrtFileAddress, string ImgFileAddress, bool IsActive, List<DatabaseFiled> DatabaseFields
            , bool ValueInWord, bool ValueInToman, bool NegativePerPherzh, bool NegativeValue, bool PerPherzh, bool NotHavaleh
            , string ValueRight, string ValueLeft, string PherazhRight, string PherazhLeft
            , bool DateInWord, bool MixTomanInWord, int RawKind, string PaperName, bool IsNewCheq, bool IsPriceLeft)
        {
            
            int Code = -1;
            try
            {
                SqlCommand cmd = new SqlCommand("sp_PrintCheque", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 20);
                cmd.Parameters.AddWithValue("@PrintName", PrintName);
                // AddWithValue infers the SQL type from the argument, so the float sizes are sent
                // as real and the bool flags as bit.
                cmd.Parameters.AddWithValue("@SizeH", SizeH);
                cmd.Parameters.AddWithValue("@SizeW", SizeW);
                cmd.Parameters.AddWithValue("@MrtFileAddress", MrtFileAddress);
                cmd.Parameters.AddWithValue("@ImgFileAddress", ImgFileAddress);
                cmd.Parameters.AddWithValue("@IsActive", IsActive);

                cmd.Parameters.AddWithValue("@ValueInWord", ValueInWord);
                cmd.Parameters.AddWithValue("@ValueInToman", ValueInToman);
                cmd.Parameters.AddWithValue("@NegativePerPherzh", NegativePerPherzh);
                cmd.Parameters.AddWithValue("@NegativeValue", NegativeValue);
                cmd.Parameters.AddWithValue("@PerPherzh", PerPherzh);
                cmd.Parameters.AddWithValue("@NotHavaleh", NotHavaleh);
                cmd.Parameters.AddWithValue("@ValueRight", ValueRight);
                cmd.Parameters.AddWithValue("@ValueLeft", ValueLeft);
                cmd.Parameters.AddWithValue("@PherazhRight", PherazhRight);
                cmd.Parameters.AddWithValue("@PherazhLeft", PherazhLeft);

                cmd.Parameters.AddWithValue("@DateInWord", DateInWord);
                cmd.Parameters.AddWithValue("@MixTomanInWord", MixTomanInWord);
                cmd.Parameters.AddWithValue("@RawKind", RawKind);
                cmd.Parameters.AddWithValue("@PaperName", PaperName);
                cmd.Parameters.AddWithValue("@IsNewCheq", IsNewCheq);
                cmd.Parameters.AddWithValue("@IsPriceLeft", IsPriceLeft);

                // Built before the connection opens; an empty field list gives an empty string, so
                // no field rows are sent.
                string FieldQuery = CreateInsertQuery(DatabaseFields);
                cmd.Parameters.AddWithValue("@FieldQuery", FieldQuery);
                Connection.con.Open();

                // ExecuteScalar reads the first column of the first row the procedure returns.
                Code = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
              
                
            }
            finally
            {
                Connection.con.Close();
            }
            return Code;
        }
        /// <summary>
        /// False when the database refuses the update; the error is logged and shown.
        /// </summary>
        internal static bool UpdateScale(int PrintCode, string PrintName, float SizeH, float SizeW, string MrtFileAddress, string ImgFileAddress, bool IsActive, List<DatabaseFiled> DatabaseFields
            , bool ValueInWord, bool ValueInToman, bool NegativePerPherzh, bool NegativeValue, bool PerPherzh, bool NotHavaleh
            , string ValueRight, string ValueLeft, string PherazhRight, string PherazhLeft
            , bool DateInWord, bool MixTomanInWord, int RawKind, string PaperName, bool IsNewCheq, bool IsPriceLeft)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("sp_PrintCheque", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;

               
                // @Type 30 with @PrintCode selects the template; every other parameter matches
                // InsertScale, including the whole field list sent again as INSERT text.
                cmd.Parameters.AddWithValue("@Type", 30);
                cmd.Parameters.AddWithValue("@PrintCode", PrintCode);
                cmd.Parameters.AddWithValue("@PrintName", PrintName);
                cmd.Parameters.AddWithValue("@SizeH", SizeH);
                cmd.Parameters.AddWithValue("@SizeW", SizeW);
                cmd.Parameters.AddWithValue("@MrtFileAddress", MrtFileAddress);
                cmd.Parameters.AddWithValue("@ImgFileAddress", ImgFileAddress);
                cmd.Parameters.AddWithValue("@IsActive", IsActive);
                cmd.Parameters.AddWithValue("@ValueInWord", ValueInWord);
                cmd.Parameters.AddWithValue("@ValueInToman", ValueInToman);
                cmd.Parameters.AddWithValue("@NegativePerPherzh", NegativePerPherzh);
                cmd.Parameters.AddWithValue("@NegativeValue", NegativeValue);
                cmd.Parameters.AddWithValue("@PerPherzh", PerPherzh);
                cmd.Parameters.AddWithValue("@NotHavaleh", NotHavaleh);
                cmd.Parameters.AddWithValue("@ValueRight", ValueRight);
                cmd.Parameters.AddWithValue("@ValueLeft", ValueLeft);
                cmd.Parameters.AddWithValue("@PherazhRight", PherazhRight);
                cmd.Parameters.AddWithValue("@PherazhLeft", PherazhLeft);
                cmd.Parameters.AddWithValue("@DateInWord", DateInWord);
                cmd.Parameters.AddWithValue("@MixTomanInWord", MixTomanInWord);
                cmd.Parameters.AddWithValue("@RawKind", RawKind);
                cmd.Parameters.AddWithValue("@PaperName", PaperName);
                cmd.Parameters.AddWithValue("@IsNewCheq", IsNewCheq);
                cmd.Parameters.AddWithValue("@IsPriceLeft", IsPriceLeft);

                string FieldQuery = CreateInsertQuery(DatabaseFields);
                cmd.Parameters.AddWithValue("@FieldQuery", FieldQuery);
                Connection.con.Open();

                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
                // The finally block still closes the connection after this return.
                return false;
            }
            finally
            {
                Connection.con.Close();
            }
            // Reached whenever ExecuteNonQuery completes; the affected-row count is not checked,
            // so an update that matches no template still returns true.
            return true;
        }
        public static DataTable IsAnyByName(int PrintCode, string FileName)
        {
            DataTable returntable = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_PrintCheque", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 19);
                cmd.Parameters.AddWithValue("@PrintCode", PrintCode);
                cmd.Parameters.AddWithValue("@FileName", FileName);

                Connection.con.Open();

                SqlDataAdapter myad = new SqlDataAdapter(cmd);
                myad.Fill(returntable);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return returntable;
        }
        /// <summary>
        /// Null becomes an empty string and single quotes are doubled so the value can sit inside a
        /// quoted literal; for example it's becomes it''s.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
        private static string CreateInsertQuery(List<DatabaseFiled> DatabaseFields)
        {

            string FieldQuery = "";
            foreach (DatabaseFiled field in DatabaseFields)
            {

                // INSERT INTO runs straight into [dbo] with no space, which the bracket delimiter
                // allows.
                FieldQuery += "INSERT INTO" +
                        "[dbo].[PrintChequeField]([FieldName],[FieldNameInReport],[FieldNameInCheque],[FieldDescription],[SizeH],[SizeW],[TextLeft],[TextTop],[Font],[PrintCode],[IsFix],[Char],[CharBegin],[CharEnd],[IsHide])" +
                        "VALUES" +
                        "('" + SqlText(field.FieldName) +
                        "','" + SqlText(field.FieldNameInReport) + "'" +
                        ",'" + SqlText(field.FieldNameInCheque) + "'" +
                        ",'" + SqlText(field.FieldDescription) + "'" +
                        ",'" + SqlText(field.SizeH) +
                        "','" + SqlText(field.SizeW) +
                        "','" + SqlText(field.TextLeft) +
                        "','" + SqlText(field.TextTop) +
                        "','" + SqlText(field.Font) +
                        "', @pCode,'" + SqlText(field.IsFix) +
                        "','" + SqlText(field.Char) +
                        "','" + SqlText(field.CharBegin) +
                        "','" + SqlText(field.CharEnd) +
                        "','" + SqlText(field.IsHide) +
                        "')" + "\n\n";
            }
            return FieldQuery;
        }
        public static bool DeletePrintCheque(int PrintCode)
        {


            SqlCommand cmd = new SqlCommand("sp_PrintCheque", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@Type", 40);
            cmd.Parameters.AddWithValue("@PrintCode", PrintCode);
            // Created outside the try so that its Value can still be read after the finally block.
            SqlParameter parameter = cmd.Parameters.Add("RetVal", System.Data.SqlDbType.Int);
            parameter.Direction = System.Data.ParameterDirection.ReturnValue;

            try
            {
               
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return Convert.ToBoolean(parameter.Value);
        }


    }

    
}
