/*
 * Turns the first command-line argument into an AppState number and runs the matching Windows
 * Forms window, passing later arguments to some of the forms. With no arguments, or a number that
 * matches no case, it shows a message box and ends. Exceptions on the UI thread are reported in a
 * message box. A helper rewrites the service endpoint address in the application's config file.
 */
using System;
using System.Linq;
using static Controller.Enums;
using View;

using System.Windows.Forms;

namespace IxsaLia
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] arg)
        {
            if (arg == null || arg.Count() == 0)
            {
                MyMessageBox.Show("اطلاعات صحیح نمیباشد", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                return;
            }
            Application.EnableVisualStyles();
            // This must run before any window is created; Windows Forms throws
            // InvalidOperationException if it is called later.
            Application.SetCompatibleTextRenderingDefault(false);
            // Subscribed before Application.Run so that exceptions from form event handlers reach
            // this handler.
            Application.ThreadException += Application_ThreadException;

            // Convert.ToInt32 throws FormatException on non-numeric text. A valid number with no
            // matching case falls to default.
            switch ((AppState)Convert.ToInt32(arg[0]))
            {
                case AppState.AddChequeTemplate:
                    Application.Run(new jalneTix.View.Cheque.PrintCheque.FrmShowRegiteredTemplate());
                    break;
                case AppState.PrintCheque:
                    Application.Run(new jalneTix.View.Cheque.PrintCheque.FrmSelectCheque(jalneTix.View.Cheque.PrintCheque.FormState.Print));
                    break;
                case AppState.NetConfig:
                    Application.Run(new global::View.NetConfig.FrmNetFolder());
                    break;
                case AppState.SendAndroidData:
                    // Both branches read arg[1] to arg[3], so at least four arguments are required
                    // or indexing throws.
                    if (Properties.Settings.Default.IsFirst)
                    {
                        Application.Run(new IxsaLia.View.ServiceManage.FrmFirstConfig(arg[1], arg[2], arg[3]));
                    }
                    else
                    {
                        Application.Run(new IxsaLia.View.ServiceManage.FrmSendData(arg[1], arg[2], arg[3], true));
                    }
                    break;
                // Both backup cases use the same form and need arg[1] and arg[2]. The AppState
                // passed in tells the form which direction to work.
                case AppState.SendBackupData:

                    Application.Run(new IxsaLia.View.Backup.FrmBackup(arg[1], arg[2],AppState.SendBackupData));

                    break;
                case AppState.GetBackupData:
                    Application.Run(new IxsaLia.View.Backup.FrmBackup(arg[1], arg[2],AppState.GetBackupData));

                    break;
                default:
                    MyMessageBox.Show("اطلاعات صحیح نمیباشد", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                    break;
            }

        }




        static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            // Shows the full exception text, including the stack trace, and then lets the
            // application keep running.
            MessageBox.Show("خطا \n" + e.Exception.ToString());

        }




        private static void SetServiceAddress(string Address)
        {
            // Relative path, so the file is looked up in the current working directory.
            var element = System.Xml.Linq.XDocument.Load("IxsaLia.exe.config");
            // Replaces only the first attribute of the first endpoint element. If any element on
            // the path is missing, Element returns null and this throws.
            element.Element("configuration").Element("system.serviceModel").Element("client").Element("endpoint").FirstAttribute.Value = Address;
            element.Save("IxsaLia.exe.config");
        }
    }
}
