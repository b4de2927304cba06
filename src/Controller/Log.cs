/*
 * Records errors in a log.log file and shows them to the user. LogFile shows the exception text,
 * hands its arguments to SaveLogFile on the thread pool as an object array, then shows a message
 * box. SaveLogFile appends one block per call, each ending in a line of equals signs.
 * DeleteLinesOfLog trims the file to its newest blocks by counting those separator lines. Both
 * file methods take myLock, so a trim cannot run while an entry is being written.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Threading;
using Controller;
namespace Controller
{
    public class Log
    {
        /// <summary>
        /// Held by SaveLogFile and DeleteLinesOfLog around every access to log.log; other code
        /// touching that file must take it too.
        /// </summary>
        public readonly static object myLock = new object();

        public static void LogFile(Exception exception, string eventName = "", string controlName = "", string formName = "", string layername = "", string message = "")
        {
            if (exception != null)
                System.Windows.Forms.MessageBox.Show(exception.ToString());
            // The array order must match the indexes SaveLogFile reads: exception, event, control,
            // form, layer. message is not passed, so it is only shown and never written to the
            // file. The write runs on a pool thread and does not wait for the message box below.
            ThreadPool.QueueUserWorkItem(SaveLogFile, new object[] { exception, eventName, controlName, formName, layername });


            if (message == string.Empty)
                View.MyMessageBox.Show("", "", View.MyMessageBox.Icon.Info, View.MyMessageBox.MessageType.OK);
            else
                View.MyMessageBox.Show(message, "", View.MyMessageBox.Icon.Info, View.MyMessageBox.MessageType.OK);
        }

        public static void SaveLogFile(object param)
        {
            // param must be the five-element array built by LogFile; the casts throw if an element
            // has another type.
            object[] values = param as object[];
            Exception exception = (Exception)values[0];
            string eventName = (string)values[1];
            string controlName = (string)values[2];
            string formName = (string)values[3];
            string layername = (string)values[4];

            StreamWriter streamWriter = null;
            // A relative path, so the file is resolved against the process's current working
            // directory.
            string savePath = "log.log";
            StringBuilder message = new StringBuilder();
            try
            {
                lock (myLock)
                {
                    if (!File.Exists(savePath))
                    {
                        streamWriter = new StreamWriter(savePath);
                    }
                    else
                        streamWriter = File.AppendText(savePath);

                    message.AppendLine("Data Time:" + DateTime.Now.ToString());
                    long memory = System.Diagnostics.Process.GetCurrentProcess().PrivateMemorySize64;
                    // Argument 0 is not used by the format. memory / 1024 / 1024 is whole-number
                    // division, so 134,217,728 bytes prints as 128.00MB.
                    string value = string.Format("{1:0.00}MB", memory, memory / 1024 / 1024);
                    message.AppendLine("Memory Useage: " + value);
                    if (exception != null)
                    {
                        message.AppendLine("Exception Name:" + exception.Message);
                        message.AppendLine("Full Exception:" + exception.ToString());
                    }

                    if (!string.IsNullOrEmpty(eventName))
                        message.AppendLine("Event Name:" + eventName);

                    if (!string.IsNullOrEmpty(controlName))
                        message.AppendLine("Control Name:" + controlName);
                    if (exception != null && exception.LineNumber() != 0)
                        message.AppendLine("Error Line No:" + exception.LineNumber());
                    if (!string.IsNullOrEmpty(formName))
                        message.AppendLine("Form Name:" + formName);

                    if (!string.IsNullOrEmpty(layername))
                        message.AppendLine("Layer Name:" + layername);
                    message.AppendLine("===========================================");
                    // WriteLine adds a newline after the text's own final newline, so each block
                    // is followed by an empty line.
                    streamWriter.WriteLine(message.ToString());

                    streamWriter.Close();
                }
            }
            catch
            {
                if (streamWriter != null) streamWriter.Close();
                streamWriter = File.AppendText("===========");
                streamWriter.Close();

            }
        }

        public static void DeleteLinesOfLog(object Info)
        {
            int SeparatorCount = 0;

            string source = "log.log";


            try
            {
                lock (myLock)
                {
                    if (File.Exists(source))
                    {
                        // GetTempFileName creates an empty file; it is deleted below when no trim
                        // is needed.
                        string temp = Path.GetTempFileName();
                        using (StreamReader reader = new StreamReader(source))
                        {
                            SeparatorCount = 0;
                            string line;
                            while ((line = reader.ReadLine()) != null)
                            {
                                // Any line containing this text counts as a separator, including
                                // one inside an exception message.
                                if (line.Contains("===="))
                                {
                                    SeparatorCount++;
                                }
                            }
                        }
                        if (SeparatorCount > 40)
                        {
                            using (StreamReader reader = new StreamReader(source))
                            {
                                using (StreamWriter writer = new StreamWriter(temp))
                                {
                                    string line = string.Empty;
                                    int Count = 0;
                                    while ((line = reader.ReadLine()) != null)
                                    {
                                        if (line.Contains("===="))
                                        {
                                            Count++;
                                        }
                                        // Lines are kept once fewer than 40 separators remain
                                        // ahead. With 45 separators, lines are dropped until the
                                        // 6th separator is read (45 - 6 = 39). The file then keeps
                                        // that separator and the last 39 blocks, 40 separators in
                                        // all.
                                        if (SeparatorCount - Count < 40)
                                        {
                                            writer.WriteLine(line);
                                        }

                                    }
                                }
                            }
                            // The original is deleted first because File.Move does not overwrite
                            // an existing file.
                            File.Delete(source);
                            File.Move(temp, source);
                        }
                        else
                            File.Delete(temp);
                    }
                }

            }
            catch (Exception ex)
            {

            }


        }
    }
}
