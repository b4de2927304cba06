/*
 * Drives job 3, the network folder settings form, by filling its four text boxes and saving. It
 * then checks the reply message and what PrintChequeCls.GetNetFolderSetting reads back. A second
 * run of job 3 shows that the saved folder name is loaded into the form again. A blank server name
 * must leave the stored settings unchanged.
 */
using System.Data;
using System.Windows.Forms;
using jalneTix.App_Data;
using Xunit;

namespace IxsaLia.Tests
{
    public class NetConfigTests
    {
        /// <summary>
        /// The order matches the values passed to Save: server, folder, user, password.
        /// </summary>
        static readonly string[] Boxes = { "txtServerName", "txtNameFolder", "txtUserName", "txtPassWord" };

        static string Save(params string[] values)
        {
            string shown = null;
            Ui.Run(() => Ui.Main("3"), f =>
            {
                // A message box only has its text recorded; every other form is treated as the
                // settings form to be filled and saved.
                if (f is global::View.MyMessageBox) { shown = Ui.Message(f); f.Close(); return; }
                for (int i = 0; i < Boxes.Length; i++) Ui.Get<TextBox>(f, Boxes[i]).Text = values[i];
                Ui.Click(f, "btnSave");
                f.Close();
            });
            return shown;
        }

        [Fact]
        public void SavedShareIsStoredAndShownAgain()
        {
            StandIns.SqlServer();
            Assert.Equal("تنظیمات ذخیره شد", Save("fileserver", "Cheques", "office", "p@ss"));

            DataRow row = PrintChequeCls.GetNetFolderSetting().Rows[0];
            Assert.Equal("fileserver|Cheques|office|p@ss", string.Join("|", row["NetFolderServerName"], row["NetFolderNameFolder"], row["NetFolderUserName"], row["NetFolderPassWord"]));

            string shown = null;
            Ui.Run(() => Ui.Main("3"), f => { shown = Ui.Get<TextBox>(f, "txtNameFolder").Text; f.Close(); });
            Assert.Equal("Cheques", shown);
        }

        [Fact]
        public void EmptyServerNameWarnsAndStoresNothing()
        {
            StandIns.SqlServer();
            object before = PrintChequeCls.GetNetFolderSetting().Rows[0]["NetFolderUserName"];

            // A single space counts as an empty server name: the reply must mention the
            // server-name field, and the stored user name must stay as it was.
            Assert.Contains("نام سرور", Save(" ", "Other", "someone", "x"));
            Assert.Equal(before, PrintChequeCls.GetNetFolderSetting().Rows[0]["NetFolderUserName"]);
        }
    }
}
