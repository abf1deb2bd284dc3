namespace NorteRel.Properties {
    using System;
    
    
    /// <summary>
    ///   یک کلاس منبع بسیار خاص و به صورت دست نخورده برای جستجوی رشته های محلی شده و غیره.
    /// </summary>
    // این کلاس به صورت خودکار توسط کلاس StronglyTypedResourceBuilder
    // به وسیله ابزاری مانند ResGen یا Visual Studio تولید شده است.
    // برای اضافه کردن یا حذف یک عضو، فایل .ResX را ویرایش نمایید و سپس
    // ResGen را با گزینه های /str دوباره اجرا کنید، یا پروژه VS خود را
    // بازسازی کنید.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   نمونه ResourceManager کش شده ای را برمی گرداند که توسط این کلاس استفاده شده است.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NorteRel.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   برای تمام جستجوهای منبعی، از این ویژگی برای نادیده گرفتن ویژگی CurrentUICulture
        ///   برای موضوع جاری استفاده نمایید.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap _Select1 {
            get {
                object obj = ResourceManager.GetObject("_Select1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap _Select2 {
            get {
                object obj = ResourceManager.GetObject("_Select2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap a1 {
            get {
                object obj = ResourceManager.GetObject("a1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap a2 {
            get {
                object obj = ResourceManager.GetObject("a2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap a3 {
            get {
                object obj = ResourceManager.GetObject("a3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap a4 {
            get {
                object obj = ResourceManager.GetObject("a4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap a5 {
            get {
                object obj = ResourceManager.GetObject("a5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap ActivationBtn1 {
            get {
                object obj = ResourceManager.GetObject("ActivationBtn1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap ActivationBtn2 {
            get {
                object obj = ResourceManager.GetObject("ActivationBtn2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap ActivationExit {
            get {
                object obj = ResourceManager.GetObject("ActivationExit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap ActivationPrevious {
            get {
                object obj = ResourceManager.GetObject("ActivationPrevious", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap Active_disable {
            get {
                object obj = ResourceManager.GetObject("Active_disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap Active_Enable {
            get {
                object obj = ResourceManager.GetObject("Active_Enable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap ActiveLoading {
            get {
                object obj = ResourceManager.GetObject("ActiveLoading", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap ActiveStudent {
            get {
                object obj = ResourceManager.GetObject("ActiveStudent", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap ActiveTeacher {
            get {
                object obj = ResourceManager.GetObject("ActiveTeacher", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap AddNewBook {
            get {
                object obj = ResourceManager.GetObject("AddNewBook", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap AddNewBookSelect {
            get {
                object obj = ResourceManager.GetObject("AddNewBookSelect", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap AllQuestion1 {
            get {
                object obj = ResourceManager.GetObject("AllQuestion1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap AllQuestion2 {
            get {
                object obj = ResourceManager.GetObject("AllQuestion2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap back {
            get {
                object obj = ResourceManager.GetObject("back", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap back1 {
            get {
                object obj = ResourceManager.GetObject("back1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap Back2 {
            get {
                object obj = ResourceManager.GetObject("Back2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap back3 {
            get {
                object obj = ResourceManager.GetObject("back3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap back4 {
            get {
                object obj = ResourceManager.GetObject("back4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap back5 {
            get {
                object obj = ResourceManager.GetObject("back5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap back6 {
            get {
                object obj = ResourceManager.GetObject("back6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap back7 {
            get {
                object obj = ResourceManager.GetObject("back7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap back8 {
            get {
                object obj = ResourceManager.GetObject("back8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap BackGreen {
            get {
                object obj = ResourceManager.GetObject("BackGreen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap backTable {
            get {
                object obj = ResourceManager.GetObject("backTable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap BackYellow {
            get {
                object obj = ResourceManager.GetObject("BackYellow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap bar_2 {
            get {
                object obj = ResourceManager.GetObject("bar_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap be_rooz {
            get {
                object obj = ResourceManager.GetObject("be-rooz", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک رشته محلی‌سازی‌شده را جستجو می کند.
        /// </summary>
        internal static string BookErrorActivation {
            get {
                return ResourceManager.GetString("BookErrorActivation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap Boronz {
            get {
                object obj = ResourceManager.GetObject("Boronz", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap btnShowAnswer_1 {
            get {
                object obj = ResourceManager.GetObject("btnShowAnswer_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap btnShowAnswer_2 {
            get {
                object obj = ResourceManager.GetObject("btnShowAnswer_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یافتن یک منبع محلی سازی شده از نوع System.Byte[].
        /// </summary>
        internal static byte[] BYekan_Arabic {
            get {
                object obj = ResourceManager.GetObject("BYekan_Arabic", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   یک رشته محلی‌سازی‌شده را جستجو می کند.
        /// </summary>
        internal static string DbName {
            get {
                return ResourceManager.GetString("DbName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap DontKnow1 {
            get {
                object obj = ResourceManager.GetObject("DontKnow1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap DontKnow2 {
            get {
                object obj = ResourceManager.GetObject("DontKnow2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap DownloadSelectedItem {
            get {
                object obj = ResourceManager.GetObject("DownloadSelectedItem", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap E_book_back {
            get {
                object obj = ResourceManager.GetObject("E_book_back", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap E_book_back_Item {
            get {
                object obj = ResourceManager.GetObject("E_book_back_Item", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap e_book_icon_Off {
            get {
                object obj = ResourceManager.GetObject("e_book_icon_Off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap e_book_icon_on {
            get {
                object obj = ResourceManager.GetObject("e_book_icon_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap End1 {
            get {
                object obj = ResourceManager.GetObject("End1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap End2 {
            get {
                object obj = ResourceManager.GetObject("End2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک رشته محلی‌سازی‌شده را جستجو می کند.
        /// </summary>
        internal static string errorInternet {
            get {
                return ResourceManager.GetString("errorInternet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap ExamBack {
            get {
                object obj = ResourceManager.GetObject("ExamBack", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap ExamLoader {
            get {
                object obj = ResourceManager.GetObject("ExamLoader", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap ExamNext {
            get {
                object obj = ResourceManager.GetObject("ExamNext", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap exclam1 {
            get {
                object obj = ResourceManager.GetObject("exclam1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap exclam2 {
            get {
                object obj = ResourceManager.GetObject("exclam2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap Exclame {
            get {
                object obj = ResourceManager.GetObject("Exclame", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap Exerceisefilm {
            get {
                object obj = ResourceManager.GetObject("Exerceisefilm", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap Exerceisepdf {
            get {
                object obj = ResourceManager.GetObject("Exerceisepdf", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap Exerceisepic {
            get {
                object obj = ResourceManager.GetObject("Exerceisepic", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap ExerceiseWord {
            get {
                object obj = ResourceManager.GetObject("ExerceiseWord", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap exescise_off {
            get {
                object obj = ResourceManager.GetObject("exescise_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap exescise_on {
            get {
                object obj = ResourceManager.GetObject("exescise_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap exit {
            get {
                object obj = ResourceManager.GetObject("exit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap exit_01 {
            get {
                object obj = ResourceManager.GetObject("exit_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap exit_02 {
            get {
                object obj = ResourceManager.GetObject("exit_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap exit_Grid {
            get {
                object obj = ResourceManager.GetObject("exit_Grid", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap exit_ReDownload {
            get {
                object obj = ResourceManager.GetObject("exit_ReDownload", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap exit1 {
            get {
                object obj = ResourceManager.GetObject("exit1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap exit2 {
            get {
                object obj = ResourceManager.GetObject("exit2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap Gold {
            get {
                object obj = ResourceManager.GetObject("Gold", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap Grade6 {
            get {
                object obj = ResourceManager.GetObject("Grade6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap Grade7 {
            get {
                object obj = ResourceManager.GetObject("Grade7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap Grade8 {
            get {
                object obj = ResourceManager.GetObject("Grade8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap Grade9 {
            get {
                object obj = ResourceManager.GetObject("Grade9", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap GradeInstallNew {
            get {
                object obj = ResourceManager.GetObject("GradeInstallNew", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap GradeMainPage {
            get {
                object obj = ResourceManager.GetObject("GradeMainPage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap Help1 {
            get {
                object obj = ResourceManager.GetObject("Help1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap Help2 {
            get {
                object obj = ResourceManager.GetObject("Help2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap IamStudent {
            get {
                object obj = ResourceManager.GetObject("IamStudent", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap IamTeacher {
            get {
                object obj = ResourceManager.GetObject("IamTeacher", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap IncorrectAnswers {
            get {
                object obj = ResourceManager.GetObject("IncorrectAnswers", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap IncorrectAnswersOn {
            get {
                object obj = ResourceManager.GetObject("IncorrectAnswersOn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap LeageLoad {
            get {
                object obj = ResourceManager.GetObject("LeageLoad", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap loader {
            get {
                object obj = ResourceManager.GetObject("loader", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap main03 {
            get {
                object obj = ResourceManager.GetObject("main03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap menu1 {
            get {
                object obj = ResourceManager.GetObject("menu1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap menu2 {
            get {
                object obj = ResourceManager.GetObject("menu2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap menu3 {
            get {
                object obj = ResourceManager.GetObject("menu3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap menu4 {
            get {
                object obj = ResourceManager.GetObject("menu4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap menu5 {
            get {
                object obj = ResourceManager.GetObject("menu5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap menu6 {
            get {
                object obj = ResourceManager.GetObject("menu6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap menu7 {
            get {
                object obj = ResourceManager.GetObject("menu7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap MiscellaneousBack {
            get {
                object obj = ResourceManager.GetObject("MiscellaneousBack", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap MiscellaneousNext {
            get {
                object obj = ResourceManager.GetObject("MiscellaneousNext", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap MoamaSave1 {
            get {
                object obj = ResourceManager.GetObject("MoamaSave1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap Mystery_Answer {
            get {
                object obj = ResourceManager.GetObject("Mystery_Answer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap Mystery_Rating {
            get {
                object obj = ResourceManager.GetObject("Mystery_Rating", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap Mystery_Show {
            get {
                object obj = ResourceManager.GetObject("Mystery_Show", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap namayesh {
            get {
                object obj = ResourceManager.GetObject("namayesh", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap net_pag {
            get {
                object obj = ResourceManager.GetObject("net_pag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap NewBook {
            get {
                object obj = ResourceManager.GetObject("NewBook", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap NewBookActive {
            get {
                object obj = ResourceManager.GetObject("NewBookActive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap NewBookActiveOff {
            get {
                object obj = ResourceManager.GetObject("NewBookActiveOff", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap NewBookback {
            get {
                object obj = ResourceManager.GetObject("NewBookback", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap NewBookexit {
            get {
                object obj = ResourceManager.GetObject("NewBookexit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap NewBookNet {
            get {
                object obj = ResourceManager.GetObject("NewBookNet", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap NewBookNetOff {
            get {
                object obj = ResourceManager.GetObject("NewBookNetOff", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap NewBookOff {
            get {
                object obj = ResourceManager.GetObject("NewBookOff", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap NewBookSelectFile {
            get {
                object obj = ResourceManager.GetObject("NewBookSelectFile", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap NewBookSelectFileOff {
            get {
                object obj = ResourceManager.GetObject("NewBookSelectFileOff", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap NewBookSms {
            get {
                object obj = ResourceManager.GetObject("NewBookSms", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap NewBookSmsOff {
            get {
                object obj = ResourceManager.GetObject("NewBookSmsOff", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap no {
            get {
                object obj = ResourceManager.GetObject("no", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap no1 {
            get {
                object obj = ResourceManager.GetObject("no1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap NoAnswer1 {
            get {
                object obj = ResourceManager.GetObject("NoAnswer1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap NoAnswer2 {
            get {
                object obj = ResourceManager.GetObject("NoAnswer2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap Notification_delete {
            get {
                object obj = ResourceManager.GetObject("Notification_delete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap NotificationUrgent {
            get {
                object obj = ResourceManager.GetObject("NotificationUrgent", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap NotificationUrgentExit {
            get {
                object obj = ResourceManager.GetObject("NotificationUrgentExit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap O1 {
            get {
                object obj = ResourceManager.GetObject("O1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap O2 {
            get {
                object obj = ResourceManager.GetObject("O2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap OnlineExamChart {
            get {
                object obj = ResourceManager.GetObject("OnlineExamChart", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap OnlineExamChart7 {
            get {
                object obj = ResourceManager.GetObject("OnlineExamChart7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap OnlineExamChart8 {
            get {
                object obj = ResourceManager.GetObject("OnlineExamChart8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap OnlineExamChart9 {
            get {
                object obj = ResourceManager.GetObject("OnlineExamChart9", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap OSelect1 {
            get {
                object obj = ResourceManager.GetObject("OSelect1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap OSelect2 {
            get {
                object obj = ResourceManager.GetObject("OSelect2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap picScrol_Image {
            get {
                object obj = ResourceManager.GetObject("picScrol.Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap PreLoader2 {
            get {
                object obj = ResourceManager.GetObject("PreLoader2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap Print1 {
            get {
                object obj = ResourceManager.GetObject("Print1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap Print2 {
            get {
                object obj = ResourceManager.GetObject("Print2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap Ranking1 {
            get {
                object obj = ResourceManager.GetObject("Ranking1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap Ranking2 {
            get {
                object obj = ResourceManager.GetObject("Ranking2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap Ranking3 {
            get {
                object obj = ResourceManager.GetObject("Ranking3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap Ranking4 {
            get {
                object obj = ResourceManager.GetObject("Ranking4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap Read1 {
            get {
                object obj = ResourceManager.GetObject("Read1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap Read2 {
            get {
                object obj = ResourceManager.GetObject("Read2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap ReDownload {
            get {
                object obj = ResourceManager.GetObject("ReDownload", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap ReDownloadSmall {
            get {
                object obj = ResourceManager.GetObject("ReDownloadSmall", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap RegisterWarning {
            get {
                object obj = ResourceManager.GetObject("RegisterWarning", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap search {
            get {
                object obj = ResourceManager.GetObject("search", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap select {
            get {
                object obj = ResourceManager.GetObject("select", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap SendIdCard {
            get {
                object obj = ResourceManager.GetObject("SendIdCard", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap SettingPro_ArchiveOnline_Button2 {
            get {
                object obj = ResourceManager.GetObject("SettingPro_ArchiveOnline_Button2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap SettingPro_back {
            get {
                object obj = ResourceManager.GetObject("SettingPro_back", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap SettingPro_backup {
            get {
                object obj = ResourceManager.GetObject("SettingPro_backup", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap SettingPro_backup_Button1 {
            get {
                object obj = ResourceManager.GetObject("SettingPro_backup_Button1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap SettingPro_backup_Button2 {
            get {
                object obj = ResourceManager.GetObject("SettingPro_backup_Button2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap SettingPro_Cups {
            get {
                object obj = ResourceManager.GetObject("SettingPro_Cups", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap SettingPro_Cups_Button1 {
            get {
                object obj = ResourceManager.GetObject("SettingPro_Cups_Button1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap SettingPro_Cups_Button2 {
            get {
                object obj = ResourceManager.GetObject("SettingPro_Cups_Button2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap SettingPro_entekhabe {
            get {
                object obj = ResourceManager.GetObject("SettingPro_entekhabe", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap SettingPro_masir {
            get {
                object obj = ResourceManager.GetObject("SettingPro_masir", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap SettingPro_Profile {
            get {
                object obj = ResourceManager.GetObject("SettingPro_Profile", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap SettingPro_Profile_Button1 {
            get {
                object obj = ResourceManager.GetObject("SettingPro_Profile_Button1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap SettingPro_Profile_Button2 {
            get {
                object obj = ResourceManager.GetObject("SettingPro_Profile_Button2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap SettingPro_Restore {
            get {
                object obj = ResourceManager.GetObject("SettingPro_Restore", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap SettingPro_Restore_Button1 {
            get {
                object obj = ResourceManager.GetObject("SettingPro_Restore_Button1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap SettingPro_Restore_Button2 {
            get {
                object obj = ResourceManager.GetObject("SettingPro_Restore_Button2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap SettingPro_Save {
            get {
                object obj = ResourceManager.GetObject("SettingPro_Save", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap SettingPro_Synch {
            get {
                object obj = ResourceManager.GetObject("SettingPro_Synch", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap SettingPro_Synch_Button1 {
            get {
                object obj = ResourceManager.GetObject("SettingPro_Synch_Button1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap SettingPro_Synch_Button2 {
            get {
                object obj = ResourceManager.GetObject("SettingPro_Synch_Button2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap SettingPro_taeeid {
            get {
                object obj = ResourceManager.GetObject("SettingPro_taeeid", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap ShowAnswer1 {
            get {
                object obj = ResourceManager.GetObject("ShowAnswer1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap ShowAnswer2 {
            get {
                object obj = ResourceManager.GetObject("ShowAnswer2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap ShowResult1 {
            get {
                object obj = ResourceManager.GetObject("ShowResult1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap ShowResult2 {
            get {
                object obj = ResourceManager.GetObject("ShowResult2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap Silver {
            get {
                object obj = ResourceManager.GetObject("Silver", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک رشته محلی‌سازی‌شده را جستجو می کند.
        /// </summary>
        internal static string String {
            get {
                return ResourceManager.GetString("String", resourceCulture);
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap tavajoh {
            get {
                object obj = ResourceManager.GetObject("tavajoh", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap test {
            get {
                object obj = ResourceManager.GetObject("test", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap Timer {
            get {
                object obj = ResourceManager.GetObject("Timer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap Unread1 {
            get {
                object obj = ResourceManager.GetObject("Unread1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap Unread2 {
            get {
                object obj = ResourceManager.GetObject("Unread2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap vaghtGir1 {
            get {
                object obj = ResourceManager.GetObject("vaghtGir1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap vaghtGir2 {
            get {
                object obj = ResourceManager.GetObject("vaghtGir2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap X1 {
            get {
                object obj = ResourceManager.GetObject("X1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap X2 {
            get {
                object obj = ResourceManager.GetObject("X2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap XSelect1 {
            get {
                object obj = ResourceManager.GetObject("XSelect1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap XSelect2 {
            get {
                object obj = ResourceManager.GetObject("XSelect2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap yes {
            get {
                object obj = ResourceManager.GetObject("yes", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap yes1 {
            get {
                object obj = ResourceManager.GetObject("yes1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   یک منبع تصویر از نوع Bitmap را جستجو می کند.
        /// </summary>
        internal static System.Drawing.Bitmap zoom {
            get {
                object obj = ResourceManager.GetObject("zoom", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
