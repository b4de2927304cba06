/*
 * Static helpers shared by forms and reports. They parse text boxes into nullable numbers, format
 * prices with group separators or in Persian words, and convert DateTime values to and from
 * yyyy/MM/dd strings in the Persian calendar. Others run one-shot delayed callbacks, do binary
 * serialization and folder copies, and handle Windows Forms, culture and printer lookups. Most
 * methods keep no state; the only shared state is DelayTimers, which the CreateDealyCallBack
 * overloads fill and DelayFired empties. Number parsing and formatting here follow the current
 * thread's culture, which SetInputLanguageToEN and SetInputLanguageToFa change.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows;
using System.Threading;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Components;
using System.Globalization;
using System.IO;
using System.Collections.Generic;
using System.Windows.Threading;
using System.Runtime.Serialization.Formatters.Binary;
using System.ServiceModel;
using System.Drawing.Printing;
using Timer = System.Threading.Timer;
namespace Controller
{
    public static class Utility
    {
        private const int SW_HIDE = 0;
        private const int SW_SHOWNORMAL = 1;
        private const int SW_SHOWMINIMIZED = 2;
        private const int SW_SHOWMAXIMIZED = 3;
        /// <summary>
        /// Win32 call that returns the handle of the window with keyboard focus in the calling
        /// thread's message queue, or zero when there is none.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetFocus", CharSet = CharSet.Auto, SetLastError = false)]
        internal static extern IntPtr GetFocus();

        /// <summary>
        /// 0.394 approximates 1 / 2.54, so height is taken as centimetres: 10 gives 3.94 inches,
        /// returned as 394. The cast truncates after rounding to two decimals.
        /// </summary>
        public static int GetHundredthsOfInch(double height)
        {
            return (int)(Math.Round(height * 0.394, 2) * 100);
        }

        /// <summary>
        /// Returns the chosen folder, or an empty string when the user cancels or closes the
        /// dialog.
        /// </summary>
        public static string GetDirectoryPath()
        {
            var dlg = new FolderBrowserDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
                return dlg.SelectedPath;
            else
                return "";
        }

        /// <summary>
        /// Inverse of GetHundredthsOfInch up to rounding: 394 gives 3.94 × 2.54 = 10.0076, returned
        /// as 10.01.
        /// </summary>
        public static float GetCMOfInch(double HundredthsOfInch)
        {
            return (float)Math.Round((HundredthsOfInch / 100 * 2.54), 2);
        }
        /// <summary>
        /// Null gives null. Otherwise every object in the graph must be marked serializable or
        /// Serialize throws. ByteArrayToObject_BinaryFormatter reverses this.
        /// </summary>
        public static byte[] ObjectToByteArray_BinaryFormatter(object obj)
        {
            if (obj == null)
                return null;
            BinaryFormatter bf = new BinaryFormatter();
            MemoryStream ms = new MemoryStream();
            bf.Serialize(ms, obj);
            byte[] ba = ms.ToArray();
            ms.Close();
            return ba;
        }
        public static object ByteArrayToObject_BinaryFormatter(byte[] arrBytes)
        {
            MemoryStream memStream = new MemoryStream();
            BinaryFormatter binForm = new BinaryFormatter();
            memStream.Write(arrBytes, 0, arrBytes.Length);
            // Writing leaves the position at the end of the stream; without rewinding, Deserialize
            // would find no data.
            memStream.Seek(0, SeekOrigin.Begin);
            object obj = binForm.Deserialize(memStream);
            memStream.Close();
            return obj;
        }

        /// <summary>
        /// Files already present in destDirName under the same name are overwritten. The
        /// copySubDirs flag is passed down, so every level below is copied too.
        /// </summary>
        public static void DirectoryCopy(string sourceDirName, string destDirName, bool copySubDirs)
        {
            // Get the subdirectories for the specified directory.
            DirectoryInfo dir = new DirectoryInfo(sourceDirName);

            if (!dir.Exists)
            {
                throw new DirectoryNotFoundException(
                    "Source directory does not exist or could not be found: "
                    + sourceDirName);
            }

            // The list is taken before the destination is created, so a destination newly created
            // inside the source is not copied into itself.
            DirectoryInfo[] dirs = dir.GetDirectories();
            // If the destination directory doesn't exist, create it.
            if (!Directory.Exists(destDirName))
            {
                Directory.CreateDirectory(destDirName);
            }

            // Get the files in the directory and copy them to the new location.
            FileInfo[] files = dir.GetFiles();
            foreach (FileInfo file in files)
            {
                string temppath = Path.Combine(destDirName, file.Name);
                file.CopyTo(temppath, true);
            }

            // If copying subdirectories, copy them and their contents to new location.
            if (copySubDirs)
            {
                foreach (DirectoryInfo subdir in dirs)
                {
                    string temppath = Path.Combine(destDirName, subdir.Name);
                    DirectoryCopy(subdir.FullName, temppath, copySubDirs);
                }
            }
        }
        /// <summary>
        /// The TcpClient constructor resolves the host and connects, blocking until it succeeds or
        /// fails; the connection is closed at once. Any failure, such as an unknown host or a
        /// refused or timed-out connection, gives false.
        /// </summary>
        public static bool PingHost(string _HostURI, int _PortNumber)
        {
            try
            {
                using (TcpClient client = new System.Net.Sockets.TcpClient(_HostURI, _PortNumber))
                    return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public static Control GetFocusedControl()
        {
            Control focusedControl = null;
            // To get hold of the focused control:
            IntPtr focusedHandle = GetFocus();
            if (focusedHandle != IntPtr.Zero)
            {
                // Note that if the focused Control is not a .Net control, then this will return null.
                focusedControl = Control.FromHandle(focusedHandle);
                if (focusedControl == null)
                {
                    // FromChildHandle walks up the parent windows to the first one that belongs to
                    // a .NET control.
                    focusedControl = Control.FromChildHandle(focusedHandle);
                }
            }
            return focusedControl;
        }

        /// <summary>
        /// Empty text becomes null; any other input, null included, is returned unchanged.
        /// </summary>
        public static string CheckTxtString(string txt)
        {
            string strName = null;
            if (txt != string.Empty)
                strName = txt;
            return strName;
        }

        /// <summary>
        /// Empty text gives null; otherwise Convert.ToInt16 throws FormatException for non-numeric
        /// text and OverflowException outside -32768 to 32767. A null string is not equal to the
        /// empty string and converts to 0, not null. CheckTxtInt, CheckTxtLong and CheckTxtDouble
        /// follow the same pattern with their own types.
        /// </summary>
        public static short? CheckTxtShort(string txt)
        {
            short? vShortNull = null;
            if (txt != string.Empty)
                vShortNull = Convert.ToInt16(txt);
            return vShortNull;
        }

        public static int? CheckTxtInt(string txt)
        {
            int? vIntNull = null;
            if (txt != string.Empty)
                vIntNull = Convert.ToInt32(txt);
            return vIntNull;
        }

        /// <summary>
        /// A SelectedIndex of -1 means no item is selected and gives null; otherwise SelectedValue
        /// is returned as given.
        /// </summary>
        public static int? CheckTxtCombo(int SelectedIndex, int SelectedValue)
        {
            int? vIntNull = null;
            if (SelectedIndex != -1)
                vIntNull = SelectedValue;
            return vIntNull;
        }

        public static long? CheckTxtLong(string txt)
        {
            long? vLongNull = null;
            if (txt != string.Empty)
                vLongNull = Convert.ToInt64(txt);
            return vLongNull;
        }
        /// <summary>
        /// Like CheckTxtLong, but empty text gives 0 instead of null.
        /// </summary>
        public static long CheckTxtLongZero(string txt)
        {
            long vLongNull = 0;
            if (txt != string.Empty)
                vLongNull = Convert.ToInt64(txt);
            return vLongNull;
        }

        /// <summary>
        /// Parsed with the current thread's culture, so the expected decimal separator depends on
        /// the culture, for example one set by SetInputLanguageToEN or SetInputLanguageToFa.
        /// </summary>
        public static double? CheckTxtDouble(string txt)
        {
            double? vDoubleNull = null;
            if (txt != string.Empty)
                vDoubleNull = Convert.ToDouble(txt);
            return vDoubleNull;
        }

        /// <summary>
        /// Text of ten characters or fewer, such as a bare yyyy/MM/dd date, gets the current hour,
        /// minute and zero seconds appended. Longer text and empty text are returned unchanged.
        /// Hour and minute are not zero-padded: at 9:05 the suffix is " 9:5:00".
        /// </summary>
        public static string CheckTxtDate(string txt)
        {
            string d = txt;
            if (txt != string.Empty && txt.Length <= 10)
            {
                DateTime dateStart = DateTime.Now;
                d = txt + " " + dateStart.Hour.ToString() + ":" + dateStart.Minute.ToString() + ":00";
            }
            return d;
        }

        /// <summary>
        /// Calls ToString on Price, so a null argument throws NullReferenceException.
        /// </summary>
        public static long ConvertCommaToPrice(object Price)
        { return ConvertCommaToPrice(Price.ToString()); }

        /// <summary>
        /// "0", blank text and a lone dash give 0. Commas are stripped before parsing, so
        /// "1,250,000" gives 1250000. Text longer than 30 characters after stripping also gives 0;
        /// other non-numeric text throws FormatException.
        /// </summary>
        public static long ConvertCommaToPrice(string Price)
        {
            if (Price == "0" || string.IsNullOrWhiteSpace(Price) || Price == "-")
                return 0;
            if (Price.Replace(",", string.Empty).Length > 30)
                return 0;
            return Convert.ToInt64(Price.Replace(",", string.Empty));
        }
        /// <summary>
        /// The #,### format prints nothing for zero, hence the separate "0". Other values get the
        /// current culture's group separator, so 1250000 gives "1,250,000" under en-US.
        /// </summary>
        public static string ConvertToPrice(long Price)
        {
            if (Price == 0)
                return "0";
            return String.Format("{0:#,###}", Price);
        }
        /// <summary>
        /// Strips commas, parses as a long and formats again; "0", null, empty and "-" give "0".
        /// </summary>
        public static string ConvertToPrice(string Price)
        {
            if (Price == "0" || string.IsNullOrEmpty(Price) || Price == "-")
                return "0";
            return ConvertToPrice(Convert.ToInt64(Price.Replace(",", "")));
        }
        public static int ConvertToInt32(object param)
        {
            // DBNull.Value has an empty ToString, so database nulls give 0 here. Other values go
            // to Convert.ToInt32, which throws for text that is not a whole number.
            if (param == null || string.IsNullOrEmpty(param.ToString()) || param == "" || param.ToString() == "0")
                return 0;
            return Convert.ToInt32(param);
        }
        /// <summary>
        /// Unlike ConvertToPrice(string), empty text stays empty instead of becoming "0"; the
        /// #,###0 format prints zero as "0" on its own.
        /// </summary>
        public static string ConvertToPriceEmpty(string Price)
        {
            if (Price == "0" || Price == "-")
                return "0";
            else if (Price == string.Empty)
                return string.Empty;
            return String.Format("{0:#,###0}", Convert.ToInt64(Price.Replace(",", "")));
        }
        /// <summary>
        /// The callback runs on the calling thread's dispatcher every 330 ms at Background
        /// priority. It must therefore be created on a thread whose dispatcher processes messages,
        /// normally the UI thread.
        /// </summary>
        public static DispatcherTimer CreateDispatcherTimerForClickAndDoubleClick(EventHandler CallBack)
        {
            return new DispatcherTimer(
                        new TimeSpan(0, 0, 0, 0, 330),
                        DispatcherPriority.Background,
                         CallBack,
                        Dispatcher.CurrentDispatcher);
        }

        /// <summary>
        /// Same dispatcher rule as above with a chosen interval. Start is called before the timer
        /// is returned, and Tick repeats until the caller stops it.
        /// </summary>
        public static DispatcherTimer CreateDispatcherTimer(EventHandler CallBack, TimeSpan time)
        {
            DispatcherTimer myDispatcherTimer = new DispatcherTimer(time,
                         DispatcherPriority.Background,
                         CallBack,
                         Dispatcher.CurrentDispatcher);
            myDispatcherTimer.Start();
            return myDispatcherTimer;
        }

        /// <summary>
        /// Holds each delay timer until it fires; a timer that nothing references can be collected
        /// before then.
        /// </summary>
        static readonly HashSet<Timer> DelayTimers = new HashSet<Timer>();
        /// <summary>
        /// Runs on a thread-pool thread when a delay timer fires. The timer was built without a
        /// state argument, so the state it passes is the Timer itself. That is what the cast relies
        /// on, and target receives the same Timer.
        /// </summary>
        static void DelayFired(Action<object> target, object timer)
        {
            lock (DelayTimers) DelayTimers.Remove((Timer)timer);
            target(timer);
        }

        /// <summary>
        /// An integer argument picks this overload: CreateDealyCallBack(f, 5) waits five minutes,
        /// while CreateDealyCallBack(f, 5.0) waits five seconds. The new thread only creates and
        /// arms the timer and then ends; target later runs on a thread-pool thread.
        /// </summary>
        public static void CreateDealyCallBack(Action<object> target, int Minutes)
        {
            Thread thread = new Thread(() =>
            {
                var timer = new Timer(state => DelayFired(target, state));
                lock (DelayTimers) DelayTimers.Add(timer);
                // The two DateTime.Now reads are a moment apart, so dueTime is about Minutes ×
                // 60000: 2 minutes gives roughly 120000 ms. The delay must fit an int of
                // milliseconds, about 24.8 days.
                int dueTime = (int)(DateTime.Now.AddMinutes(Minutes) - DateTime.Now).TotalMilliseconds;
                // A period of -1 (Timeout.Infinite) makes the timer fire only once.
                timer.Change(dueTime, -1);
            });
            thread.Start();
        }

        public static void CreateDealyCallBack(Action<object> target, double Seconds)
        {
            Thread thread = new Thread(() =>
            {
                var timer = new Timer(state => DelayFired(target, state));
                lock (DelayTimers) DelayTimers.Add(timer);
                int dueTime = (int)(DateTime.Now.AddSeconds(Seconds) - DateTime.Now).TotalMilliseconds;
                timer.Change(dueTime, -1);
            });
            // The apartment state applies to this short-lived thread that arms the timer, not to
            // the thread that later runs target.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }
        /// <summary>
        /// With no delay argument, target runs once after a fixed 100 ms.
        /// </summary>
        public static void CreateDealyCallBack(Action<object> target)
        {
            Thread thread = new Thread(() =>
            {
                var timer = new Timer(state => DelayFired(target, state));
                lock (DelayTimers) DelayTimers.Add(timer);
                int dueTime = 100;
                timer.Change(dueTime, -1);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }
        public static void CreateDealyCallBack(Action<object> target, double Seconds, ApartmentState As)
        {
            Thread thread = new Thread(() =>
            {
                var timer = new Timer(state => DelayFired(target, state));
                lock (DelayTimers) DelayTimers.Add(timer);
                int dueTime = (int)(DateTime.Now.AddSeconds(Seconds) - DateTime.Now).TotalMilliseconds;
                timer.Change(dueTime, -1);
            });
            thread.SetApartmentState(As);
            thread.Start();
        }
        public static void CreateDealyCallBack(Action<object> target, int Minutes, ApartmentState As)
        {
            Thread thread = new Thread(() =>
            {
                var timer = new Timer(state => DelayFired(target, state));
                lock (DelayTimers) DelayTimers.Add(timer);
                int dueTime = (int)(DateTime.Now.AddMinutes(Minutes) - DateTime.Now).TotalMilliseconds;
                timer.Change(dueTime, -1);
            });
            thread.SetApartmentState(As);
            thread.Start();
        }

        /// <summary>
        /// Maps 1 to 12 to the Persian calendar month names, 1 being the first month; any other
        /// number gives an empty string.
        /// </summary>
        public static string NameMonth(int mahEnd)
        {
            string Mah = "";
            switch (mahEnd)
            {
                case 1:
                    Mah = "فروردین";
                    break;
                case 2:
                    Mah = "اردیبهشت";
                    break;
                case 3:
                    Mah = "خرداد";
                    break;
                case 4:
                    Mah = "تیر";
                    break;
                case 5:
                    Mah = "مرداد";
                    break;
                case 6:
                    Mah = "شهریور";
                    break;
                case 7:
                    Mah = "مهر";
                    break;
                case 8:
                    Mah = "آبان";
                    break;
                case 9:
                    Mah = "آذر";
                    break;
                case 10:
                    Mah = "دی";
                    break;
                case 11:
                    Mah = "بهمن";
                    break;
                case 12:
                    Mah = "اسفند";
                    break;
            }
            return Mah;
        }

        public static string GetPriceText(string str)
        {
            return GetPriceText(Convert.ToInt64(str));
        }
        /// <summary>
        /// Spells a whole number in Persian words. The first loop counts three-digit groups and
        /// leaves L as the index of the highest one. The main loop then takes each group from the
        /// top, spells it as units, tens or hundreds, adds the scale word, and joins groups with "
        /// و ". For 1250, group 1 gives one plus the thousand word; group 250 adds and, two
        /// hundred, and, fifty.
        /// </summary>
        public static string GetPriceText(long Price)
        {
            string sValue;
            long price1;
            long lPrice;
            long ldigit = 0;
            long i;
            long K = 0;
            long L = 0;
            long M = 0;
            long N = 0;
            string str = "";
            price1 = Price;
            lPrice = Price;
            // For 0 this loop never runs and L ends at -1, so the main loop is skipped and the
            // zero word is returned below.
            while (price1 != 0)
            {
                price1 = price1 / 1000;
                L = L + 1;
            }
            L = L - 1;
            while (L >= 0)
            {
                i = 1;
                for (long iB = 1; iB <= L; iB++)
                {
                    i = i * 1000;
                }
                // K is the current group and lPrice keeps the lower groups: with 1250 and L = 1, i
                // = 1000, K = 1 and lPrice = 250.
                K = lPrice / i;
                lPrice = lPrice % i;
                // Reset so the scale-word checks see only this group's digits. A zero group
                // matches no branch and adds neither words nor a scale word, so 1,000,005 reads as
                // one million and five.
                N = 0;
                M = 0;
                ldigit = 0;
                if (K >= 1 && K <= 9)
                {
                    if (str != "" && L >= 0)
                        str += " و ";
                    ldigit = K;
                    switch (ldigit - 1)
                    {
                        case 0:
                            {
                                str += "یک";
                                break;
                            }

                        case 1:
                            {
                                str += "دو";
                                break;
                            }

                        case 2:
                            {
                                str += "سه";
                                break;
                            }

                        case 3:
                            {
                                str += "چهار";
                                break;
                            }

                        case 4:
                            {
                                str += "پنج";
                                break;
                            }

                        case 5:
                            {
                                str += "شش";
                                break;
                            }

                        case 6:
                            {
                                str += "هفت";
                                break;
                            }

                        case 7:
                            {
                                str += "هشت";
                                break;
                            }

                        case 8:
                            {
                                str += "نه";
                                break;
                            }
                    }
                }
                // Two-digit group: M is the tens digit and ldigit the units. For M = 1 the teen
                // words cover both digits, so the units switch below is skipped.
                if (K >= 10 && K <= 99)
                {
                    if (str != "" && L >= 0)
                        str += " و ";
                    M = K / 10;
                    K = K % 10;
                    ldigit = K;
                    switch (M - 1)
                    {
                        case 0:
                            {
                                if (ldigit == 0)
                                {
                                    str += "ده";
                                }
                                if (ldigit == 1)
                                {
                                    str += "یازده";
                                }
                                if (ldigit == 2)
                                {
                                    str += "دوازده";
                                }
                                if (ldigit == 3)
                                {
                                    str += "سیزده";
                                }
                                if (ldigit == 4)
                                {
                                    str += "چهارده";
                                }
                                if (ldigit == 5)
                                {
                                    str += "پانزده";
                                }
                                if (ldigit == 6)
                                {
                                    str += "شانزده";
                                }
                                if (ldigit == 7)
                                {
                                    str += "هفده";
                                }
                                if (ldigit == 8)
                                {
                                    str += "هجده";
                                }
                                if (ldigit == 9)
                                {
                                    str += "نوزده";
                                }
                                break;
                            }

                        case 1:
                            {
                                str += "بیست";
                                break;
                            }

                        case 2:
                            {
                                str += "سی";
                                break;
                            }

                        case 3:
                            {
                                str += "چهل";
                                break;
                            }

                        case 4:
                            {
                                str += "پنجاه";
                                break;
                            }

                        case 5:
                            {
                                str += "شصت";
                                break;
                            }

                        case 6:
                            {
                                str += "هفتاد";
                                break;
                            }

                        case 7:
                            {
                                str += "هشتاد";
                                break;
                            }

                        case 8:
                            {
                                str += "نود";
                                break;
                            }
                    }
                    // Joiner between tens and units, as in twenty and three; none for round tens
                    // or teens.
                    if (ldigit != 0 && M != 1)
                    {
                        str += " و ";
                    }
                    if (M != 1)
                    {
                        switch (ldigit - 1)
                        {
                            case 0:
                                {
                                    str += "یک";
                                    break;
                                }

                            case 1:
                                {
                                    str += "دو";
                                    break;
                                }

                            case 2:
                                {
                                    str += "سه";
                                    break;
                                }

                            case 3:
                                {
                                    str += "چهار";
                                    break;
                                }

                            case 4:
                                {
                                    str += "پنج";
                                    break;
                                }

                            case 5:
                                {
                                    str += "شش";
                                    break;
                                }

                            case 6:
                                {
                                    str += "هفت";
                                    break;
                                }

                            case 7:
                                {
                                    str += "هشت";
                                    break;
                                }

                            case 8:
                                {
                                    str += "نه";
                                    break;
                                }
                        }
                    }
                }
                // Three-digit group: N hundreds, M tens and ldigit units, each spelled by the same
                // rules as the smaller groups.
                if (K >= 100 && K <= 999)
                {
                    if (str != "" && L >= 0)
                        str += " و ";
                    N = K / 100;
                    K = K % 100;
                    M = K / 10;
                    K = K % 10;
                    ldigit = K;
                    switch (N - 1)
                    {
                        case 0:
                            {
                                str += "یکصد";
                                break;
                            }

                        case 1:
                            {
                                str += "دویست";
                                break;
                            }

                        case 2:
                            {
                                str += "سیصد";
                                break;
                            }

                        case 3:
                            {
                                str += "چهارصد";
                                break;
                            }

                        case 4:
                            {
                                str += "پانصد";
                                break;
                            }

                        case 5:
                            {
                                str += "ششصد";
                                break;
                            }

                        case 6:
                            {
                                str += "هفتصد";
                                break;
                            }

                        case 7:
                            {
                                str += "هشتصد";
                                break;
                            }

                        case 8:
                            {
                                str += "نهصد";
                                break;
                            }
                    }
                    if (M != 0)
                    {
                        str += " و ";
                    }
                    switch (M - 1)
                    {
                        case 0:
                            {
                                if (ldigit == 0)
                                {
                                    str += "ده";
                                }
                                if (ldigit == 1)
                                {
                                    str += "یازده";
                                }
                                if (ldigit == 2)
                                {
                                    str += "دوازده";
                                }
                                if (ldigit == 3)
                                {
                                    str += "سیزده";
                                }
                                if (ldigit == 4)
                                {
                                    str += "چهارده";
                                }
                                if (ldigit == 5)
                                {
                                    str += "پانزده";
                                }
                                if (ldigit == 6)
                                {
                                    str += "شانزده";
                                }
                                if (ldigit == 7)
                                {
                                    str += "هفده";
                                }
                                if (ldigit == 8)
                                {
                                    str += "هجده";
                                }
                                if (ldigit == 9)
                                {
                                    str += "نوزده";
                                }
                                break;
                            }

                        case 1:
                            {
                                str += "بیست";
                                break;
                            }

                        case 2:
                            {
                                str += "سی";
                                break;
                            }

                        case 3:
                            {
                                str += "چهل";
                                break;
                            }

                        case 4:
                            {
                                str += "پنجاه";
                                break;
                            }

                        case 5:
                            {
                                str += "شصت";
                                break;
                            }

                        case 6:
                            {
                                str += "هفتاد";
                                break;
                            }

                        case 7:
                            {
                                str += "هشتاد";
                                break;
                            }

                        case 8:
                            {
                                str += "نود";
                                break;
                            }
                    }
                    // This also supplies the joiner when there are no tens, so 105 reads as one
                    // hundred and five.
                    if (ldigit != 0 && M != 1)
                    {
                        str += " و ";
                    }
                    if (M != 1)
                    {
                        switch (ldigit - 1)
                        {
                            case 0:
                                {
                                    str += "یک";
                                    break;
                                }

                            case 1:
                                {
                                    str += "دو";
                                    break;
                                }

                            case 2:
                                {
                                    str += "سه";
                                    break;
                                }

                            case 3:
                                {
                                    str += "چهار";
                                    break;
                                }

                            case 4:
                                {
                                    str += "پنج";
                                    break;
                                }

                            case 5:
                                {
                                    str += "شش";
                                    break;
                                }

                            case 6:
                                {
                                    str += "هفت";
                                    break;
                                }

                            case 7:
                                {
                                    str += "هشت";
                                    break;
                                }

                            case 8:
                                {
                                    str += "نه";
                                    break;
                                }
                        }
                    }
                }
                // Scale words run from thousand (L = 1) up to trillion (L = 4) and are added only
                // when this group was not zero.
                if (L == 4)
                {
                    if (N != 0 || M != 0 || ldigit != 0)
                        str += " تریلیون ";
                }
                if (L == 3)
                {
                    if (N != 0 || M != 0 || ldigit != 0)
                        str += " میلیارد ";
                }
                if (L == 2)
                {
                    if (N != 0 || M != 0 || ldigit != 0)
                        str += " میلیون ";
                }
                if (L == 1)
                {
                    if (N != 0 || M != 0 || ldigit != 0)
                        str += " هزار ";
                }
                L = L - 1;
            }
            if (Price == 0)
            {
                sValue = "صفر";
            }
            else
            {
                sValue = str;
            }
            return sValue;
        }
        /// <summary>
        /// Formats the absolute amount with group separators. Negative amounts get the creditor
        /// label, all others the debtor label, zero included.
        /// </summary>
        public static string ConvertToBedBesPrice(long Price)
        {
            string NewPrice = Utility.ConvertToPrice(Price);
            if (Price < 0)
            {
                return NewPrice.Replace("-", string.Empty) + " بستانکار";
            }
            return NewPrice + " بدهکار";
        }
        /// <summary>
        /// Gives yyyy/MM/dd in the Persian calendar with month and day padded by AddZero, the form
        /// ConvertPersianToDateTime and MyTryParse read back.
        /// </summary>
        public static string ConvertToPersianDate(DateTime Date)
        {
            var Persian = new PersianCalendar();

            return Persian.GetYear(Date).ToString() + "/" + AddZero(Persian.GetMonth(Date)) + "/" + AddZero(Persian.GetDayOfMonth(Date));
        }
        /// <summary>
        /// Sets the BedBes and BedBesFinal report variables to Persian sentences stating the
        /// account balance. FinalBedBes fills BedBes and BedBes fills BedBesFinal, and an empty
        /// argument leaves its variable unchanged. Both must be defined in the dictionary as
        /// StiExpression variables.
        /// </summary>
        public static void MakeBedBes(StiDictionary dic, string FinalBedBes, string BedBes = "")
        {
            if (FinalBedBes != string.Empty)
                ((StiExpression)dic.Variables["BedBes"]).Value = "مانده حساب شما بدون از این فاکتور /مالی  " + FinalBedBes + "  می باشد";
            if (BedBes != string.Empty)
                ((StiExpression)dic.Variables["BedBesFinal"]).Value = "مانده حساب شما با احتساب این فاکتور / مالی  " + BedBes + " می باشد";
        }
        public static DateTime ConvertPersianToDateTime(string Date)
        {
            // Year, month and day are read at fixed positions 0–3, 5–6 and 8–9, so any
            // single-character separators work; the time of day comes from the clock. The
            // PersianCalendar argument converts these Persian parts to the matching DateTime and
            // throws ArgumentOutOfRangeException for a day the month lacks.
            return new DateTime(Convert.ToInt32(Date.Substring(0, 4)), Convert.ToInt32(Date.Substring(5, 2)), Convert.ToInt32(Date.Substring(8, 2)), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, new PersianCalendar());
        }
        /// <summary>
        /// The pattern accepts years 1200–1599, months 01–12 and days 01–31 and nothing around them,
        /// as ConvertPersianToDateTime cuts the parts at fixed positions. On failure, result is
        /// DateTime.MinValue.
        /// </summary>
        public static bool MyTryParse(string s, out DateTime result)
        {
            if (!Regex.IsMatch(s, @"^(?:1[2-5]\d{2})\/(?:0[1-9]|1[0-2])\/(?:0[1-9]|[12][0-9]|3[01])$"))
            {
                result = DateTime.MinValue;
                return false;
            }
            result = Utility.ConvertPersianToDateTime(s);
            return true;

        }
        /// <summary>
        /// Pads a one-digit number with a leading zero: 7 gives "07", 12 stays "12".
        /// </summary>
        public static string AddZero(int p)
        {
            string Data = p.ToString();
            if (Data.Length == 1)
                Data = Data.Insert(0, "0");

            return Data;
        }
        /// <summary>
        /// Builds year-month-day (hour-minute).bak from the Persian date and the clock, without
        /// zero padding. Two calls in the same minute give the same name.
        /// </summary>
        public static string CreateNameForBackup()
        {
            var Persian = new PersianCalendar();
            return Persian.GetYear(DateTime.Now).ToString() + "-" + Persian.GetMonth(DateTime.Now).ToString() + "-" + Persian.GetDayOfMonth(DateTime.Now).ToString() + " (" + DateTime.Now.Hour.ToString() + "-" + DateTime.Now.Minute.ToString() + ").bak";
        }
        /// <summary>
        /// Tries each installed printer name on one PrinterSettings object until IsDefaultPrinter
        /// is true; returns an empty string when none qualifies.
        /// </summary>
        public static string GetDefaultPrinter()
        {
            PrinterSettings settings = new PrinterSettings();
            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                settings.PrinterName = printer;
                if (settings.IsDefaultPrinter) return printer;
            }
            return string.Empty;
        }
        /// <summary>
        /// Posts method to the UI thread of the first open form of type T and returns without
        /// waiting. With no such form open, FirstOrDefault gives null and the call throws
        /// NullReferenceException.
        /// </summary>
        public static void InvokeWithMainThread<T>(MethodInvoker method) where T : Form
        {
            Application.OpenForms.OfType<T>().FirstOrDefault().BeginInvoke(method);
        }
        /// <summary>
        /// Changes only the current thread's formatting culture and UI culture, plus the keyboard
        /// input language. SetInputLanguageToFa does the same for fa-IR.
        /// </summary>
        public static void SetInputLanguageToEN()
        {
            var culture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            InputLanguage.CurrentInputLanguage = InputLanguage.FromCulture(culture);
        }
        public static void SetInputLanguageToFa()
        {
            var culture = System.Globalization.CultureInfo.CreateSpecificCulture("fa-IR");
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("fa-IR");
            InputLanguage.CurrentInputLanguage = InputLanguage.FromCulture(culture);
        }

        /// <summary>
        /// Folder of the assembly containing this class, which need not be the working directory
        /// where Log writes log.log.
        /// </summary>
        public static string GetExecutingAssemblyPath()
        {
            return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }
        /// <summary>
        /// Lists only files directly in the folder, not in subfolders; throws when the folder is
        /// missing.
        /// </summary>
        public static List<FileInfo> GetFilesDirectoryInFileInfo(string Path)
        {
            return Directory.GetFiles(Path).Select(p => new FileInfo(p)).ToList();
        }

        public static void CheckDirectoryCreateIfNOT(string Path)
        {
            // CreateDirectory also creates any missing parent folders.
            if (!Directory.Exists(Path))
                Directory.CreateDirectory(Path);
        }

        /// <summary>
        /// Reads only the first row; an empty table or a DBNull value gives defaultValue. The cast
        /// is an unboxing, so T must be the column's exact type: an Int32 column read as long
        /// throws InvalidCastException.
        /// </summary>
        public static T CheckNull<T>(DataTable dt, string column, T defaultValue)
        {
            if (dt.Rows.Count == 0 || dt.Rows[0][column] == DBNull.Value)
                return defaultValue;
            return (T)dt.Rows[0][column];
        }

        /// <summary>
        /// Returns null for an empty sequence, where CopyToDataTable would throw
        /// InvalidOperationException, so callers must check for null.
        /// </summary>
        public static DataTable CheckRows(IEnumerable<DataRow> newDt)
        {
            if (newDt.Any() == false)
                return null;
            return newDt.CopyToDataTable();

        }

        /// <summary>
        /// Keeps the date of dateTime and takes the time from facTime's hours, minutes and seconds.
        /// Its days and milliseconds are dropped, so 1.02:30:00 gives 02:30:00.
        /// </summary>
        public static DateTime MakeMyTime(DateTime dateTime, TimeSpan facTime)
        {
            return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, facTime.Hours, facTime.Minutes, facTime.Seconds);
        }
    }
}
