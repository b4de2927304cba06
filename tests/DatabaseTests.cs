/*
 * Calls PrintChequeCls and Connection directly against the database from StandIns.SqlServer, which
 * the constructor starts before every test. Templates are inserted with InsertScale, read back,
 * replaced with UpdateScale, checked for name clashes and listings, and then deleted. Cheques are
 * inserted with raw SQL to test which ones are offered for printing. The Network_Active flag is
 * toggled in condition, and a bad query must both show a message and reach the log file. Names
 * carry a random suffix because one database process serves the whole run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using jalneTix.App_Data;
using jalneTix.View.Cheque.PrintCheque;
using Xunit;

namespace IxsaLia.Tests
{
    /// <summary>
    /// The stored procedure and queries of PrintChequeCls and Connection, against the SQL Server stand-in.
    /// </summary>
    public class DatabaseTests
    {
        public DatabaseTests() { StandIns.SqlServer(); }

        static List<DatabaseFiled> Fields(params string[] names)
        {
            // Every field gets the same fractional position and size, so the read-back can show
            // that values such as a TextTop of 2.25 survive storage.
            return names.Select(n => new DatabaseFiled { FieldName = n, FieldNameInReport = "txt" + n, FieldNameInCheque = n, TextLeft = 1.5f, TextTop = 2.25f, SizeW = 4, SizeH = 0.8f, Font = "Tahoma, 10pt", Char = "*", IsHide = true }).ToList();
        }

        static int Insert(string name, bool active, List<DatabaseFiled> fields)
        {
            // The second float is read back as SizeW (17.25). The boolean right after fields
            // becomes ValueInWord, and the one before the last boolean becomes IsNewCheq; both are
            // true here, as the row check expects.
            return PrintChequeCls.InsertScale(name, 8.5f, 17.25f, @"\PrintCheque\" + name + ".mrt", "", active, fields, true, false, false, false, false, false, "", "", "", "", false, false, 0, "", true, false);
        }

        [Fact]
        public void TemplateIsStoredReplacedListedAndDeleted()
        {
            // A random six-hex-digit suffix keeps the name unique in the shared database, so the
            // StartsWith counts below see only this test's two templates.
            string name = "Sepah" + Guid.NewGuid().ToString("N").Substring(0, 6);
            int code = Insert(name, true, Fields("Value", "DarVajh"));
            // This second, inactive template shares the name's prefix, so ShowInGrid lists both
            // templates while ShowInCombo lists only the active one.
            int inactive = Insert(name + "-old", false, Fields());
            Assert.True(code > 0);

            DataRow row = PrintChequeCls.GetTemplateByPrintCode(code).Rows[0];
            Assert.Equal(17.25, Convert.ToDouble(row["SizeW"]));
            Assert.Equal("True|False|True", row["ValueInWord"] + "|" + row["ValueInToman"] + "|" + row["IsNewCheq"]);
            DataTable fields = PrintChequeCls.GetPrintFieldByPrintCode(code);
            Assert.Equal(new[] { "Value", "DarVajh" }, fields.Rows.OfType<DataRow>().Select(r => r["FieldName"].ToString()));
            Assert.Equal("True|2.25", fields.Rows[0]["IsHide"] + "|" + fields.Rows[0]["TextTop"]);

            // UpdateScale replaces the whole field list: afterwards only Comment remains, and
            // SizeW changes from 17.25 to 18.
            PrintChequeCls.UpdateScale(code, name, 8.5f, 18, "", "", true, Fields("Comment"), false, false, false, false, false, false, "", "", "", "", false, false, 0, "", false, false);
            Assert.Equal(18.0, Convert.ToDouble(PrintChequeCls.GetTemplateByPrintCode(code).Rows[0]["SizeW"]));
            Assert.Equal("Comment", PrintChequeCls.GetPrintFieldByPrintCode(code).Rows.OfType<DataRow>().Single()["FieldName"]);

            // With the inactive template's code, IsAnyByName still finds the active template
            // called name (1 row). With the active template's own code it finds nothing, because
            // the -old template has a different name.
            Assert.Equal(1, PrintChequeCls.IsAnyByName(inactive, name).Rows.Count);
            Assert.Equal(0, PrintChequeCls.IsAnyByName(code, name).Rows.Count);
            Assert.Equal(2, PrintChequeCls.ShowInGrid().Rows.OfType<DataRow>().Count(r => r["PrintName"].ToString().StartsWith(name)));
            Assert.Single(PrintChequeCls.ShowInCombo().Rows.OfType<DataRow>(), r => r["PrintName"].ToString().StartsWith(name));

            // The first delete reports true and the second reports false because the code is
            // already gone; the template's fields are removed with it.
            Assert.True(PrintChequeCls.DeletePrintCheque(code));
            Assert.False(PrintChequeCls.DeletePrintCheque(code));
            Assert.Equal(0, PrintChequeCls.GetPrintFieldByPrintCode(code).Rows.Count);
        }

        [Fact]
        public void OnlyPayableChequesAreOffered()
        {
            // The two cheques differ in ChequeType; only the Pardakhti one may appear in the print
            // listing.
            StandIns.Execute("INSERT INTO Cheque (Serial, ChBankName, Value, PersianDate, DarVajh, Comment, ChequeType) VALUES (@p0, 'ملی', 900, '1403/01/01', 'x', '', @p1)", "recv-1", (int)Controller.Enums.ChequeType.Daryafti);
            // 3000000000 is beyond Int32's range, so the value is read back below through
            // Convert.ToInt64.
            StandIns.Execute("INSERT INTO Cheque (Serial, ChBankName, Value, PersianDate, DarVajh, Comment, ChequeType) VALUES (@p0, 'ملی', 3000000000, '1403/02/02', 'حسن', 'وام', @p1)", "pay-1", (int)Controller.Enums.ChequeType.Pardakhti);

            DataRow[] offered = PrintChequeCls.ShowChequeForPrintCheque().Rows.OfType<DataRow>().ToArray();
            Assert.DoesNotContain(offered, r => r["Serial"].ToString() == "recv-1");
            DataRow payable = offered.Single(r => r["Serial"].ToString() == "pay-1");

            // The ChequeCode taken from the listing row selects exactly one cheque, with its payee
            // and full amount.
            DataRow one = PrintChequeCls.ShowChequeForPrintChequeField(Convert.ToInt32(payable["ChequeCode"])).Rows.OfType<DataRow>().Single();
            Assert.Equal("حسن|3000000000", one["DarVajh"] + "|" + Convert.ToInt64(one["Value"]));
        }

        [Fact]
        public void NetworkFlagIsReadFromCondition()
        {
            // The flag is set on every row of condition, so GetIsNet sees it whichever row it
            // reads.
            StandIns.Execute("UPDATE condition SET Network_Active = @p0", true);
            Assert.True(Connection.GetIsNet());
            StandIns.Execute("UPDATE condition SET Network_Active = @p0", false);
            Assert.False(Connection.GetIsNet());
        }

        [Fact]
        public void WrongQueryIsLoggedAndShown()
        {
            // The log is deleted first, so that the wait below finds only this test's entry.
            File.Delete("log.log");
            List<string> shown = new List<string>();
            // The error dialog raised by the bad query is answered by recording its text and
            // closing it.
            Ui.Run(() => Connection.ExecuteMyQuery("select * from NoSuchTable", callerName: "test"), f => { shown.Add(Ui.Message(f)); f.Close(); });

            Assert.Contains("NoSuchTable", shown.Last());
            // Polls up to 50 times at 100 ms each, about five seconds, until log.log exists and
            // mentions the table, before checking that the exception type was written.
            for (int i = 0; i < 50 && !(File.Exists("log.log") && File.ReadAllText("log.log").Contains("NoSuchTable")); i++) System.Threading.Thread.Sleep(100);
            Assert.Contains("System.Data.SqlClient.SqlException", File.ReadAllText("log.log"));
        }
    }
}
