/*
 * Drives job 4, which sends the Customer and Part tables to the web service for lock 1001, with
 * both StandIns processes running and one known row in each table. Job4 sets the IsFirst setting
 * before starting. When it is true, FrmFirstConfig appears and is sent with its button, and a zip
 * of per-table JSON is expected. When it is false, FrmSendData sends each table by itself and
 * reports one line per table. Refused credentials or an unknown lock must leave IsFirst true.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using IxsaLia.View.ServiceManage;
using Xunit;

namespace IxsaLia.Tests
{
    public class ServiceTests
    {
        /// <summary>
        /// Cached, so the service folder is reused and Setup's inserts happen only on the first
        /// call.
        /// </summary>
        static string data;

        /// <summary>
        /// Both stand-ins, an account for lock 1001 and one row in each table sent.
        /// </summary>
        static string Setup()
        {
            if (data != null) return data;
            StandIns.SqlServer();
            data = StandIns.WebService();
            StandIns.Execute("insert into Customer (Code, Name, Tel) values (@p0, @p1, @p2)", 1, "علی رضایی", "09121234567");
            StandIns.Execute("insert into Part (Code, Name, Price) values (@p0, @p1, @p2)", 1, "پیچ", 25000L);
            return data;
        }

        /// <summary>
        /// Runs job 4 with the setting given; FrmFirstConfig is sent with its button, FrmSendData
        /// sends by itself. Returns the message shown.
        /// </summary>
        static string Job4(bool isFirst, string pass, string lockNumber)
        {
            Setup();
            // The setting decides which form job 4 shows, so it is set before Main runs.
            Properties.Settings.Default.IsFirst = isFirst;
            string shown = null;
            Ui.Run(() => Ui.Main("4", "admin", pass, lockNumber), f =>
            {
                if (f is FrmFirstConfig) { Ui.Click(f, "btnSend"); f.Close(); }
                else if (!(f is FrmSendData))
                {
                    // The first message is the result. Any open FrmSendData is then closed through
                    // BeginInvoke, queued after this answer, so that Main can return.
                    shown = shown ?? Ui.Message(f);
                    f.Close();
                    Application.OpenForms.OfType<FrmSendData>().ToList().ForEach(s => s.BeginInvoke(new Action(s.Close)));
                }
            });
            return shown;
        }

        static string Entry(string zipFile, string name)
        {
            // Reads one zip entry whole as text; GetEntry returns null for a missing name, which
            // then makes Open throw.
            using (ZipArchive zip = ZipFile.OpenRead(zipFile))
            using (StreamReader reader = new StreamReader(zip.GetEntry(name).Open()))
                return reader.ReadToEnd();
        }

        [Fact]
        public void FirstConfigSendsTheTablesZipped()
        {
            Assert.Equal("عملیات با موفقیت انجام شد", Job4(true, "secret", "1001"));
            // Reload rereads the stored value, so the assertion sees what the program saved rather
            // than the copy that Job4 set in memory.
            Properties.Settings.Default.Reload();
            Assert.False(Properties.Settings.Default.IsFirst);
            string zip = Path.Combine(data, "1001", "1001.zip");
            Assert.Contains("علی رضایی", Entry(zip, "Customer.json"));
            Assert.Contains("25000", Entry(zip, "Part.json"));
        }

        [Fact]
        public void SendDataSendsEachTableAsJson()
        {
            // One line per table, Customer then Part, each ending with \n.
            Assert.Equal("طرف حساب ها : عملیات با موفقیت انجام شد\nکالاها : عملیات با موفقیت انجام شد\n", Job4(false, "secret", "1001"));
            Assert.Contains("09121234567", File.ReadAllText(Path.Combine(data, "1001", "Customer.json")));
            Assert.Contains("پیچ", File.ReadAllText(Path.Combine(data, "1001", "Part.json")));
        }

        /// <summary>
        /// A wrong password and an unregistered lock each have their own message, and neither may
        /// clear IsFirst.
        /// </summary>
        [Theory]
        [InlineData("wrong", "1001", "نام کاربری یا رمز عبور اشتباه است")]
        [InlineData("secret", "2002", "شماره قفل در سرور ثبت نشده است")]
        public void CheckInfoRefusalChangesNothing(string pass, string lockNumber, string message)
        {
            Assert.Equal(message, Job4(true, pass, lockNumber));
            Assert.True(Properties.Settings.Default.IsFirst);
        }
    }
}
