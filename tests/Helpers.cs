/*
 * Supports the UI and database tests. Ui runs the program's WinForms entry point on its own STA
 * thread and feeds each newly visible form to a test's answer callback. StandIns launches the SQL
 * Server and web service processes that the program talks to, each once per run. Tests run one at
 * a time, as the assembly attribute sets, because they share these processes, the program's
 * settings and Application.OpenForms. The usual order is StandIns.SqlServer or WebService first,
 * then Ui.Run with Ui.Main, using Get, Click and Message inside the answer.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace IxsaLia.Tests
{
    /// <summary>
    /// Runs the program's forms on an STA thread and answers each form that opens, once, as a user would.
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// start runs on a new STA thread with a 200 ms WinForms timer. The timer ticks only while
        /// that thread pumps messages, so answers run inside start's modal loops, such as
        /// ShowDialog or a message box. seen makes sure each form instance is answered at most
        /// once. The first exception, from start or from an answer, is rethrown on the caller's
        /// thread after the join. If the thread is still running after seconds, TimeoutException is
        /// thrown and the thread is left behind.
        /// </summary>
        public static void Run(Action start, Action<Form> answer, int seconds = 90)
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                HashSet<Form> seen = new HashSet<Form>();
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    // Takes the latest visible form in OpenForms, which for a stack of modal
                    // dialogs is the most recently opened one.
                    Form frm = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                    if (frm == null || !seen.Add(frm)) return;
                    // Posted, so that the tick returns: Mono's timer does not tick again while a tick runs,
                    // and an answer may open further modal dialogs.
                    frm.BeginInvoke(new Action(() =>
                    {
                        try { answer(frm); }
                        catch (Exception ex)
                        {
                            // Only the first error is kept. Closing every form then unwinds the
                            // modal loops, so start returns and the error is reported instead of a
                            // timeout.
                            error = error ?? ex;
                            Application.OpenForms.Cast<Form>().ToList().ForEach(f => f.Close());
                        }
                    }));
                };
                timer.Start();
                try { start(); }
                catch (Exception ex) { error = error ?? ex; }
                timer.Dispose();
            });
            // WinForms forms and their message loop need a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            if (!thread.Join(seconds * 1000))
                throw new TimeoutException("the forms did not close");
            if (error != null)
                throw new Exception(error.Message, error);
        }

        public static void Main(params string[] args)
        {
            // Program.Main is not public, so it is found and called by reflection with args as its
            // single string[] argument; an exception inside it arrives wrapped in
            // TargetInvocationException.
            typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args });
        }

        public static T Get<T>(Control parent, string name) where T : Control
        {
            // Searches all descendants. First throws if no control has that name, and the cast
            // throws if the control is of another type.
            return (T)parent.Controls.Find(name, true).First();
        }

        public static void Click(Control parent, string name)
        {
            Get<Button>(parent, name).PerformClick();
        }

        public static string Message(Form frm)
        {
            // For the program's MyMessageBox, returns the text of its lblMessage; any other form
            // is identified by its type name, which is why a plain form reports as "Form".
            return frm is global::View.MyMessageBox ? Get<Label>(frm, "lblMessage").Text : frm.GetType().Name;
        }
    }

    /// <summary>
    /// Starts the stand-ins from stubs/ once per test run, on a free port and a temporary data folder;
    /// the web service knows one account, lock 1001 with admin / secret.
    /// </summary>
    public static class StandIns
    {
        public static readonly string Root = FindRoot();
        static string sqlData, serviceData;

        static string FindRoot()
        {
            // Walks up from the test binary's folder until one containing stubs is found; if no
            // ancestor has it, dir becomes null and the loop throws.
            DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(dir.FullName, "stubs"))) dir = dir.Parent;
            return dir.FullName;
        }

        public static string SqlServer()
        {
            // sqlData also serves as the started-once flag: later calls return the same folder
            // without starting a second process.
            if (sqlData != null) return sqlData;
            sqlData = TempFolder();
            int port = FreePort();
            Start("dotnet", Path.Combine(Root, "stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll") + " " + sqlData + " " + port);
            File.WriteAllText(Path.Combine(Controller.Utility.GetExecutingAssemblyPath(), "IP_Doc.txt"), "127.0.0.1," + port + "\n");
            return sqlData;
        }

        public static string WebService()
        {
            if (serviceData != null) return serviceData;
            serviceData = TempFolder();
            // The service must listen where the client's configured endpoint points, so its port
            // is read from a ServiceClient instead of from FreePort.
            int port = new GallatorServiceDebug.ServiceClient().Endpoint.Address.Uri.Port;
            Start("mono", Path.Combine(Root, "stubs/Gallator/bin/Debug/net48/Gallator.exe") + " " + serviceData + " " + port);
            // The accounts file is written once the process has reported listening; each line
            // holds lock, user and password separated by tabs.
            File.WriteAllText(Path.Combine(serviceData, "accounts.txt"), "1001\tadmin\tsecret\n");
            return serviceData;
        }

        /// <summary>
        /// Runs one statement on the program's database, its values bound as @p0, @p1, ...
        /// </summary>
        public static void Execute(string sql, params object[] values)
        {
            using (SqlConnection con = new SqlConnection(jalneTix.App_Data.Connection.ConName))
            using (SqlCommand cmd = new SqlCommand(sql, con))
            {
                // Parameters are named @p0, @p1, and so on by position. AddWithValue infers each
                // SQL type from the value, so a long becomes bigint and a bool becomes bit.
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                con.Open();
                cmd.ExecuteNonQuery();
            }
        }

        public static string TempFolder()
        {
            // Each call makes a new, empty folder under the system temp path; nothing here deletes
            // it.
            string path = Path.Combine(Path.GetTempPath(), "ixsalia-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            return path;
        }

        static int FreePort()
        {
            // Binding to port 0 lets the OS choose an unused loopback port, which is read back and
            // then released.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        static void Start(string program, string args)
        {
            // Output is redirected so the readiness line can be read. The child is killed when the
            // test domain unloads or the process exits, and any error is ignored if the child has
            // already ended.
            Process process = Process.Start(new ProcessStartInfo(program, args) { UseShellExecute = false, RedirectStandardOutput = true });
            AppDomain.CurrentDomain.DomainUnload += (s, e) => { try { process.Kill(); } catch { } };
            AppDomain.CurrentDomain.ProcessExit += (s, e) => { try { process.Kill(); } catch { } };
            string line;
            // Blocks until a line containing "listening" appears; a null line means the output
            // ended first, so the program exited without starting.
            while ((line = process.StandardOutput.ReadLine()) != null && !line.Contains("listening")) { }
            if (line == null) throw new InvalidOperationException(program + " " + args + " did not start");
        }
    }
}
