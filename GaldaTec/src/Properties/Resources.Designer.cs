namespace GaldaTec.Properties {
    using System;

    /// <summary>
    ///   强类型资源类，用于查找本地化的字符串等。
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("GaldaTec.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Bitmap Chicken {
            get {
                object obj = ResourceManager.GetObject("Chicken", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Cow {
            get {
                object obj = ResourceManager.GetObject("Cow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Dog {
            get {
                object obj = ResourceManager.GetObject("Dog", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Horse {
            get {
                object obj = ResourceManager.GetObject("Horse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Long {
            get {
                object obj = ResourceManager.GetObject("Long", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Monkey {
            get {
                object obj = ResourceManager.GetObject("Monkey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Mouse {
            get {
                object obj = ResourceManager.GetObject("Mouse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap OldPoetry {
            get {
                object obj = ResourceManager.GetObject("OldPoetry", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Pig {
            get {
                object obj = ResourceManager.GetObject("Pig", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Rabbit {
            get {
                object obj = ResourceManager.GetObject("Rabbit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Sheep {
            get {
                object obj = ResourceManager.GetObject("Sheep", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ShoutDowncExit {
            get {
                object obj = ResourceManager.GetObject("ShoutDowncExit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ShoutDowncRestart {
            get {
                object obj = ResourceManager.GetObject("ShoutDowncRestart", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ShoutDowncooff {
            get {
                object obj = ResourceManager.GetObject("ShoutDowncooff", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Snake {
            get {
                object obj = ResourceManager.GetObject("Snake", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Tiger {
            get {
                object obj = ResourceManager.GetObject("Tiger", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap UploadError {
            get {
                object obj = ResourceManager.GetObject("UploadError", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _1024_1122 {
            get {
                object obj = ResourceManager.GetObject("_1024_1122", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _1123_1221 {
            get {
                object obj = ResourceManager.GetObject("_1123_1221", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _121_218 {
            get {
                object obj = ResourceManager.GetObject("_121_218", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _1222_120 {
            get {
                object obj = ResourceManager.GetObject("_1222_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _219_320 {
            get {
                object obj = ResourceManager.GetObject("_219_320", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _321_420 {
            get {
                object obj = ResourceManager.GetObject("_321_420", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _421_521 {
            get {
                object obj = ResourceManager.GetObject("_421_521", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _522_621 {
            get {
                object obj = ResourceManager.GetObject("_522_621", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _622_722 {
            get {
                object obj = ResourceManager.GetObject("_622_722", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _723_823 {
            get {
                object obj = ResourceManager.GetObject("_723_823", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _824_923 {
            get {
                object obj = ResourceManager.GetObject("_824_923", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _924_1023 {
            get {
                object obj = ResourceManager.GetObject("_924_1023", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap buttonbg {
            get {
                object obj = ResourceManager.GetObject("buttonbg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap entAngryBirds {
            get {
                object obj = ResourceManager.GetObject("entAngryBirds", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap entBloodType {
            get {
                object obj = ResourceManager.GetObject("entBloodType", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap entCharacterCalculation {
            get {
                object obj = ResourceManager.GetObject("entCharacterCalculation", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap entConstellation {
            get {
                object obj = ResourceManager.GetObject("entConstellation", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap entDukeDream {
            get {
                object obj = ResourceManager.GetObject("entDukeDream", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap entFeedingFrenzyTwo {
            get {
                object obj = ResourceManager.GetObject("entFeedingFrenzyTwo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap entFengShuiEstimates {
            get {
                object obj = ResourceManager.GetObject("entFengShuiEstimates", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap entGoldMinerVegas {
            get {
                object obj = ResourceManager.GetObject("entGoldMinerVegas", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap entLunarNewYear {
            get {
                object obj = ResourceManager.GetObject("entLunarNewYear", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap entPlantZombie {
            get {
                object obj = ResourceManager.GetObject("entPlantZombie", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap entZhuZhuPets {
            get {
                object obj = ResourceManager.GetObject("entZhuZhuPets", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap entlianliankan {
            get {
                object obj = ResourceManager.GetObject("entlianliankan", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap entload {
            get {
                object obj = ResourceManager.GetObject("entload", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap iconadd {
            get {
                object obj = ResourceManager.GetObject("iconadd", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap iconremove {
            get {
                object obj = ResourceManager.GetObject("iconremove", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap leanChemistry {
            get {
                object obj = ResourceManager.GetObject("leanChemistry", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap leanCountry {
            get {
                object obj = ResourceManager.GetObject("leanCountry", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap leanDynastyTable {
            get {
                object obj = ResourceManager.GetObject("leanDynastyTable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap leanIdiomdictionary {
            get {
                object obj = ResourceManager.GetObject("leanIdiomdictionary", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap leanPoems {
            get {
                object obj = ResourceManager.GetObject("leanPoems", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap leanTranslation {
            get {
                object obj = ResourceManager.GetObject("leanTranslation", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap leanXinhuaDictionary {
            get {
                object obj = ResourceManager.GetObject("leanXinhuaDictionary", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap leftPanlbg {
            get {
                object obj = ResourceManager.GetObject("leftPanlbg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap lifeDueDate {
            get {
                object obj = ResourceManager.GetObject("lifeDueDate", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap lifeFoodandNutrition {
            get {
                object obj = ResourceManager.GetObject("lifeFoodandNutrition", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap lifeIll {
            get {
                object obj = ResourceManager.GetObject("lifeIll", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap lifePhysiological {
            get {
                object obj = ResourceManager.GetObject("lifePhysiological", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap lifeWeightSelf {
            get {
                object obj = ResourceManager.GetObject("lifeWeightSelf", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap lifecalculator {
            get {
                object obj = ResourceManager.GetObject("lifecalculator", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap lifecalendar {
            get {
                object obj = ResourceManager.GetObject("lifecalendar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap lifecookbook {
            get {
                object obj = ResourceManager.GetObject("lifecookbook", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap lifenote {
            get {
                object obj = ResourceManager.GetObject("lifenote", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap lifereminder {
            get {
                object obj = ResourceManager.GetObject("lifereminder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap lifescheduling {
            get {
                object obj = ResourceManager.GetObject("lifescheduling", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap lifeshutdown {
            get {
                object obj = ResourceManager.GetObject("lifeshutdown", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap lifeweather {
            get {
                object obj = ResourceManager.GetObject("lifeweather", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap logo1 {
            get {
                object obj = ResourceManager.GetObject("logo1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap menuleftbg {
            get {
                object obj = ResourceManager.GetObject("menuleftbg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap menuleftbg2 {
            get {
                object obj = ResourceManager.GetObject("menuleftbg2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap menuleftbg3 {
            get {
                object obj = ResourceManager.GetObject("menuleftbg3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap menuleftbg4 {
            get {
                object obj = ResourceManager.GetObject("menuleftbg4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap menuleftbg5 {
            get {
                object obj = ResourceManager.GetObject("menuleftbg5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap moneyprovidentfund {
            get {
                object obj = ResourceManager.GetObject("moneyprovidentfund", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap moneysocialsecurity {
            get {
                object obj = ResourceManager.GetObject("moneysocialsecurity", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap moneyxchange {
            get {
                object obj = ResourceManager.GetObject("moneyxchange", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pubareaCode {
            get {
                object obj = ResourceManager.GetObject("pubareaCode", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pubbus {
            get {
                object obj = ResourceManager.GetObject("pubbus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pubcoach {
            get {
                object obj = ResourceManager.GetObject("pubcoach", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pubexpressdelivery {
            get {
                object obj = ResourceManager.GetObject("pubexpressdelivery", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pubflights {
            get {
                object obj = ResourceManager.GetObject("pubflights", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pubmap {
            get {
                object obj = ResourceManager.GetObject("pubmap", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pubmetro {
            get {
                object obj = ResourceManager.GetObject("pubmetro", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pubpersionID {
            get {
                object obj = ResourceManager.GetObject("pubpersionID", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pubtraffic {
            get {
                object obj = ResourceManager.GetObject("pubtraffic", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pubtrain {
            get {
                object obj = ResourceManager.GetObject("pubtrain", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap toolbg {
            get {
                object obj = ResourceManager.GetObject("toolbg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap toolbg2 {
            get {
                object obj = ResourceManager.GetObject("toolbg2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap weatherdelete {
            get {
                object obj = ResourceManager.GetObject("weatherdelete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
