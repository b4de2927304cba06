/*
 * Groups the numeric codes used across the program into enums nested in the Enums class, next to
 * one static path field. Most members carry explicit numbers, so each value is defined by its
 * number and not by its position in the declaration: reordering members changes nothing, but
 * renumbering one changes the meaning of any int already converted from it. Several enums attach
 * DescriptionAttribute text, from System.ComponentModel, which can be read through reflection to
 * show a label apart from the numeric code.
 */
using System.ComponentModel;

namespace Controller
{
    /// <summary>
    /// Serves only as a container: every enum is nested here and written as Enums.MaliType,
    /// Enums.FacType and so on, and the class holds no instance state.
    /// </summary>
    public class Enums
    {
        #region MaliType

        /// <summary>
        /// Members run 1 to 14 without gaps; FacType picks up at 15, so no value of this type
        /// equals a value of FacType.
        /// </summary>
        public enum MaliType
        {
            BankToBank = 1,
            BankToCash = 2,
            CashToBank = 3,
            CashToCash = 4,
            HavaleVarede = 5,
            HavaleSadere = 6,
            Pardakht = 7,
            Daryaft = 8,
            Hazine = 9,
            Daramad = 10,
            Bardasht = 11,
            Sarmayegozari = 12,
            Karmozd = 13,
            VarizSood = 14
        }

        #endregion

        #region Facs
        /// <summary>
        /// Continues from 15, where MaliType ends, up to 20; the trailing comma after PreFac adds
        /// no member.
        /// </summary>
        public enum FacType
        {
            Kharid = 15,
            Forosh = 16,
            BargashtAzKharid = 17,
            BargashtAzForosh = 18,
            Zayeat = 19,
            PreFac = 20,
        }
        #endregion

        #region AnbarType
        /// <summary>
        /// Uses the same 1-to-3 numbering as the ResidAnbar enum below, though the member names
        /// differ.
        /// </summary>
        public enum AnbarType
        {
            HavaleKhorouj = 1, ResidAnbar = 2, Marjouee = 3
        }
        #endregion
        /// <summary>
        /// Computed once, when the Enums type is first initialized, from the process working
        /// directory, so a later change of working directory does not update it. It ends with a
        /// backslash, so a file name can be appended directly: a working directory of X:\App gives
        /// X:\App\PartPics\.
        /// </summary>
        public static string PartPicPath = System.Environment.CurrentDirectory + @"\PartPics\";

        /// <summary>
        /// Numbered 0 to 4 with Detached at 0, which is also the value of default(EntityState) and
        /// of any field of this type left unassigned.
        /// </summary>
        public enum EntityState
        {
            Detached = 0,
            Added = 1,
            Unchanged = 2,
            Deleted = 3,
            Modified = 4,
        }

        /// <summary>
        /// Levels run 1 to 4 with All first; 0 is not a member, so a defaulted value of this type
        /// matches none of the names.
        /// </summary>
        public enum Sarfasl
        {
            All = 1,
            Kol = 2,
            Moeen = 3,
            Tafsili = 4,
        }

        /// <summary>
        /// Codes 1 to 6 without gaps; 0, the default, names no state.
        /// </summary>
        public enum AppState
        {
            AddChequeTemplate = 1,
            PrintCheque = 2,
            NetConfig = 3,
            SendAndroidData = 4,
            SendBackupData = 5,
            GetBackupData = 6
        }

        /// <summary>
        /// Null is 0, so an unassigned ResultState reads as Null; the codes run 0 to 13 without
        /// gaps.
        /// </summary>
        public enum ResultState
        {
            Null = 0,
            NoN = 1,
            Successful = 2,
            Cancel = 3,
            Exception = 4,
            Unfinished = 5,
            HasNotInternet = 6,
            NotAvailableThreads = 7,
            SettingXmlExist = 8,
            SettingListHasEmpty = 9,
            SettingXmlNotExist = 10,
            SettingXmlHasNotDbPath = 11,
            CommentsHasNotDBName = 12,
            NotFoundSettingXmlFile = 13,
        }

        /// <summary>
        /// Values are neither sequential nor in declaration order. CustomerNotTej and BankAccPar
        /// both equal 34, so they compare equal and converting 34 back to a name cannot tell them
        /// apart.
        /// </summary>
        public enum SarfaslType
        {
            Cash = 28,
            BankAcc = 30,
            CustomerTej = 32,
            CustomerNotTej = 34,
            CashSanad = 5,
            BankAccDar = 33,
            BankAccPar = 34,
            ChequeAval = 61
        }

        /// <summary>
        /// Numbered 1 to 3 like AnbarType above; 0 matches no member.
        /// </summary>
        public enum ResidAnbar
        {
            Havale = 1, Resid = 2, Marjoue = 3
        }
        /// <summary>
        /// Values 16, 15, 10 and 14 follow no order of declaration, so comparisons should use the
        /// names rather than numeric ranges.
        /// </summary>
        public enum QueryType
        {
            TopTen = 16,
            Yesterday = 15,
            All = 10,
            Today = 14,
        }

        /// <summary>
        /// PassNaghdi is 5 and Vosol 6 although Vosol is declared first, so the run 1 to 9 is
        /// complete by value, not by position.
        /// </summary>
        public enum ChequeType
        {
            Daryafti = 1,
            Pardakhti = 2,
            Kharji = 3,
            BeHesab = 4,
            Vosol = 6,
            PassNaghdi = 5,
            Bargashti = 7,
            BargashtBe = 8,
            BargashtKharji = 9
        }

        /// <summary>
        /// Filter codes run 31 to 41 consecutively; AvalDoreh alone sits at 9, outside that range.
        /// </summary>
        public enum ChequeQueryType
        {
            All = 31,
            Today = 32,
            Tomorrow = 33,
            TopTen = 34,
            Mojod = 35,
            PassNaghdi = 36,
            Vosol = 37,
            BeHesab = 38,
            BargashtBe = 39,
            Bargashti = 40,
            Kharji = 41,
            AvalDoreh = 9

        }

        #region UserType
        /// <summary>
        /// Admin is 1 and User 2; 0 is neither.
        /// </summary>
        public enum UserType
        {
            Admin = 1,
            User = 2
        }
        #endregion

        #region PosCommunicationType
        /// <summary>
        /// Each member's DescriptionAttribute holds display text; the numeric value is independent
        /// of that text, so editing a label does not change the code.
        /// </summary>
        public enum PosCommunicationType
        {
            [Description("شبکه")]
            Lan = 1,
            [Description("پورت سریال")]
            ComPort = 2,
        }
        #endregion

        #region PosSoftwareType
        /// <summary>
        /// Values skip 3, so 1, 2, 4 and 5 are the only named codes, and an int of 3 cast to this
        /// type has no name.
        /// </summary>
        public enum PosSoftwareType
        {
            [Description("ایران کیش")]
            Kish = 1,
            [Description("آسان پرداخت")]
            AssanPardakht = 2,
            [Description("ملت")]
            Mellat = 4,
            [Description("پاسارگاد")]
            Pasargad = 5,
        }
        #endregion            

        #region SmsPanel
        /// <summary>
        /// RayganSms has no explicit number and is therefore 0, the default of the type.
        /// </summary>
        public enum SmsPanel
        {
            RayganSms
        }
        #endregion

        #region SmsStatus
        /// <summary>
        /// Starts at 1, so the default value 0 matches no status.
        /// </summary>
        public enum SmsStatus
        {
            NotSent = 1,
            Canceled = 2,
            Sent = 3,
        }
        #endregion
        #region SmsType
        /// <summary>
        /// Starts at 1; a defaulted value matches neither member.
        /// </summary>
        public enum SmsType
        {
            Other = 1,
            NesieFactor = 2,
        }
        #endregion

        #region TasvieType
        /// <summary>
        /// NotSelected is 0, so a freshly defaulted TasvieType reads as NotSelected.
        /// </summary>
        public enum TasvieType
        {
            NotSelected = 0,
            Naghd = 1,
            Nesie = 2,
            Kartkhan = 3,
            Pishrafte = 4,
        }
        #endregion

        /// <summary>
        /// Pairs each permission code with a DescriptionAttribute label. NoPermission is 0, the
        /// default. Codes run unbroken from 0 to 64, then 65, 70, 71 and 79 are unused; that leaves
        /// 93 members with 96 as the highest code, so a loop over a numeric range from 0 to 96
        /// would meet four unnamed values.
        /// </summary>
        public enum PermissionType
        {
            [Description("بدون محدودیت")]
            NoPermission = 0,
            [Description("طرف حساب")]
            Customer = 1,
            [Description("کالا")]
            Part = 2,
            [Description("دفتر تلفن")]
            PhoneBook = 3,
            [Description("امورمالی")]
            Mali = 4,
            [Description("فاکتور فروش")]
            FactorForosh = 5,
            [Description("انبار")]
            Anbar = 6,
            [Description("حساب بانکی")]
            BankAcc = 7,
            [Description("بانک")]
            Bank = 8,
            [Description("صندوق")]
            Cash = 9,
            [Description("چک دریافتی")]
            ChequeDaryafti = 10,
            [Description("پرسنل")]
            Personnel = 11,
            [Description("ایجاد سند")]
            CreateSanad = 12,
            [Description("گروه طرف حساب")]
            CGroup = 13,
            [Description("دسته چک")]
            ChDaste = 14,
            [Description("گروه کالا")]
            GPart = 15,
            [Description("درآمد و هزینه")]
            DarHazType = 16,
            [Description("رسید انبار")]
            ResidAnbar = 17,
            [Description("زیر گروه کالا")]
            GSPart = 18,
            [Description("واحد")]
            PUnit = 19,
            [Description("کاربران")]
            User = 20,
            [Description("فاکتور خرید")]
            FactorKharid = 21,
            [Description("فاکتور ضایعات")]
            FactorZayeat = 22,
            [Description("فاکتور برگشت از خرید")]
            FactorBargashtAzKharid = 23,
            [Description("فاکتور برگشت از فروش")]
            FactorBargashtAzForosh = 24,
            [Description("فاکتور سفارشات")]
            FactorSefareshat = 25,
            [Description("گزارش فاکتورها")]
            ReportFactor = 26,
            [Description("دریافت و پرداخت")]
            DaryaftPardakht = 27,
            [Description("لیست عملیات مالی")]
            ListAmaliatMali = 28,
            [Description("چک پرداختی")]
            ChequePardakhti = 29,
            [Description("گزارشات روزانه")]
            ReportRozane = 30,
            [Description("گزارش بدهکاران و بستانکاران")]
            ReportBedBes = 31,
            [Description("گردش حساب")]
            GardeshHesab = 32,
            [Description("گزارش حساب بانکی")]
            ReportBankiAcc = 33,
            [Description("گزارش صندوق")]
            ReportCash = 34,
            [Description("گزارش اسناد حسابداری")]
            ReportSanad = 35,
            [Description("حساب ها-کدینگ")]
            Sarfasl = 36,
            [Description("نمایش اسناد حسابداری")]
            ShowSanad = 37,
            [Description("دفتر روزنامه")]
            DaftareRozname = 38,
            [Description("دفتر کل")]
            ReportKol = 39,
            [Description("دفتر معین")]
            ReportMoeen = 40,
            [Description("دفتر تفصیلی")]
            ReportTafsili = 41,
            [Description("تراز کل")]
            TarazKol = 42,
            [Description("تراز معین")]
            TarazMoeen = 43,
            [Description("تراز تفصیلی")]
            TarazTafsili = 44,
            [Description("تراز اجمالی اسناد")]
            TarazEjmaliSanad = 45,
            [Description("ترازنامه")]
            Tarazname = 46,
            [Description("خلاصه سود و زیان")]
            SoodZian = 47,
            [Description("عملیات پایان دوره")]
            PayanDoreh = 48,
            [Description("انبار گردانی")]
            AnbarGardani = 49,
            [Description("انتقال بین انبارها")]
            EnteghlAnbar = 50,
            [Description("تغییر قیمت کالاها")]
            ChangePart = 51,
            [Description("استان")]
            State = 52,
            [Description("گزارش انبار")]
            ReportAnbar = 53,
            [Description("گزارش خرید و فروش کالا")]
            ReportPart = 54,
            [Description("کاردکس کالا")]
            KardexPart = 55,
            [Description("گزارش ریالی انبار")]
            ReportRialiAnbar = 56,
            [Description("تعریف مسیرها")]
            DefineDirection = 57,
            [Description("گزارش بازاریاب و تحویلدار")]
            ReportVistorTahvildar = 58,
            [Description("رسید تحویلدار")]
            ResideTahvildar = 59,
            [Description("گزارش ریالی بازاریاب و تحویلدار")]
            ReportRialiVistorTahvildar = 60,
            [Description("تنظیمات")]
            FormSetting = 61,
            [Description("گزارش لاگ کاربری")]
            FormLogs = 62,
            [Description("تنظیمات و ارسال پیامک")]
            Sms = 63,
            [Description("مشتریان بی حساب")]
            CustomerNoAcc = 64,
            [Description("گزارش کالاهای تحویلدار")]
            ShowPartVistor_Tahvildar = 66,
            [Description("شهر")]
            City = 67,
            [Description("سازنده کالا")]
            ShowPMaker = 68,
            [Description("شعبه")]
            ShowBranch = 69,
            [Description("تعریف دستگاه کارتخوان")]
            FrmPos = 72,
            [Description("گزارش سفارشات کارمندان")]
            ShowPersonnelOrders = 73,
            [Description("گردش  ریز حساب")]
            GardeshRizeHesab = 74,
            [Description("گزارش چک های دریافتی و پرداختی")]
            GozareshCheque = 75,
            [Description("فاکتور فروشگاهی")]
            SellFactor = 76,
            [Description("برچسب قیمت کالا")]
            LabelPrice = 77,
            [Description("حواله انبار")]
            HavaleAnbar = 78,
            [Description("لیست کمبود موجودی  کالا")]
            KambodMojodi = 80,
            [Description("بازسازی موجودی کالا")]
            BazSaziMojoodi = 81,
            [Description("بازسازی گردش حساب افراد")]
            BazSaziGardesh = 82,
            [Description("گروه و کالاهای انتخاب سریع")]
            KalaieSarie = 83,
            [Description("نوع پرداخت")]
            PayedType = 84,
            [Description("نوع قرارداد")]
            ContractType = 85,
            [Description("چک اول دوره دریافتی")]
            ChequeDAval = 86,
            [Description("چک اول دوره پرداختی")]
            ChequePAval = 87,
            [Description("محدودسازی کالاهای بازاریاب")]
            LimitKalaVisitor = 88,
            [Description("اضافات و کسورات")]
            SubAddPersonnel = 89,
            [Description("قرارداد")]
            Contract = 90,
            [Description("عملکرد پرسنل")]
            OprationPersonnel = 91,
            [Description("تنظیمات شاخه ی اشتراکی")]
            NetSet = 92,
            [Description("فرمول تولید")] 
            ProductFormul=93,
            [Description("اضافات و کسورات کالا")]
            SubAddKala = 94,
            [Description("نمایش تولیدات")]
            ShowProduce = 95,
            [Description("گزارش تولید")]
            ReportProduce = 96,
        }
    }
}
