/*
 * Drives the backup form FrmBackup through the program's entry point, using job 5 to send and job
 * 6 to get, against the web service started by StandIns. Job starts the service and runs Main with
 * lock 1001 and a period name. It hands the backup form to the test's action and records the
 * message of the first other form that opens. Sends are checked by reading the file back through
 * Gallator.ServiceClient; gets are checked by uploading first and then looking in the chosen
 * folder.
 */
using System;
using System.IO;
using IxsaLia.View.Backup;
using Xunit;
using Gallator = IxsaLia.GallatorServiceDebug;

namespace IxsaLia.Tests
{
    public class BackupTests
    {
        /// <summary>
        /// Runs job 5 or 6 for lock 1001, lets the user act on FrmBackup, and returns the message
        /// shown.
        /// </summary>
        static string Job(string job, string doreh, Action<FrmBackup> act)
        {
            StandIns.WebService();
            string shown = null;
            Ui.Run(() => Ui.Main(job, "1001", doreh), f =>
            {
                // Any form other than FrmBackup is taken as the result; the ?? keeps only the
                // first one, so a later dialog cannot replace it.
                if (f is FrmBackup) act((FrmBackup)f);
                else shown = shown ?? Ui.Message(f);
                // Every answered form is closed, so that Main can return and Ui.Run's thread ends
                // before its timeout.
                f.Close();
            });
            return shown;
        }

        [Fact]
        public void SendStoresTheChosenFile()
        {
            string file = Path.Combine(StandIns.TempFolder(), "Sal1403.bak");
            // Four bytes, one of them above 127, are compared byte for byte after the round trip
            // through the service.
            File.WriteAllBytes(file, new byte[] { 1, 2, 3, 250 });
            Assert.Equal("عملیات با موفقیت انجام شد", Job("5", "Sal1403", f => { f.SelectFile(file); Ui.Click(f, "btnSend"); }));
            using (Gallator.ServiceClient client = new Gallator.ServiceClient())
                Assert.Equal(File.ReadAllBytes(file), client.GetBackupFile("1001", "Sal1403").Data);
        }

        [Fact]
        public void SendWithNoFileWarns()
        {
            Assert.Contains("لطفا فایل پشتیبان را وارد کنید", Job("5", "Sal1403", f => Ui.Click(f, "btnSend")));
        }

        [Fact]
        public void GetWritesTheBackupIntoTheFolder()
        {
            StandIns.WebService();
            byte[] bytes = { 9, 8, 7 };
            using (Gallator.ServiceClient client = new Gallator.ServiceClient())
                client.SendBackupFile("1001", "Sal1402", new Gallator.DataTransfer { FileName = "a.bak", Data = bytes });
            string folder = StandIns.TempFolder();
            Assert.StartsWith("نسخه پشتیبان ذخیره شد", Job("6", "Sal1402", f => f.GetBackup(folder)));
            // Index 0 takes the first .bak in the new, otherwise empty folder whatever its name,
            // so only the content is checked, not the file name.
            Assert.Equal(bytes, File.ReadAllBytes(Directory.GetFiles(folder, "*.bak")[0]));
        }

        [Fact]
        public void GetWithNoBackupSaysSo()
        {
            string folder = StandIns.TempFolder();
            // No test here uploads Sal1399, so the service has nothing for that period and the
            // folder must stay empty.
            Assert.Equal("نسخه پشتیبانی برای این دوره وجود ندارد", Job("6", "Sal1399", f => f.GetBackup(folder)));
            Assert.Empty(Directory.GetFiles(folder));
        }
    }
}
