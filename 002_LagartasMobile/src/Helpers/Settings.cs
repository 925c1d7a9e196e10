/*
 * Keeps the app's persisted preferences and session values behind static properties, each pairing
 * a string key with a default and reading or writing it through the settings plugin on every
 * access, so nothing is cached in memory here. Fixed reference data sits beside them: four pest
 * definitions with population thresholds, a moth indicator, a resource-name prefix for species
 * HTML pages, and a day offset. ScreenHeight is the only mutable field kept purely in memory.
 * PragaSettings extends Praga with the two thresholds that the pest definitions use.
 */
namespace Lagartas.Mobile.Helpers
{
    using Lagartas.Mobile.Models;
    using Plugin.Geolocator.Abstractions;
    using Plugin.Settings;
    using Plugin.Settings.Abstractions;
    using Xamarin.Forms.Maps;
    using Position = Plugin.Geolocator.Abstractions.Position;

    /// <summary>
    /// This is the Settings static class that can be used in your Core solution or in any
    /// of your client applications. All settings are laid out the same exact way with getters
    /// and setters. 
    /// </summary>
    public static class Settings
    {
        #region Setting Constants

        /// <summary>
        /// Each Key constant names a storage slot, and the paired Default is what the getter
        /// returns while that slot is empty; renaming a key leaves values saved under the old name
        /// unreachable.
        /// </summary>
        private const string SettingsKey = "settings_key";
        private static readonly string SettingsDefault = string.Empty;

        private const string isLoggedKey = "isLogged_key";
        private static readonly bool isLoggedDefault = false;

        private const string ShowMapOnStartupKey = "showMapOnStartup_key";
        private static readonly bool ShowMapOnStartupDefault = false;

        /// <summary>
        /// Defaults to true, so a fresh install reads true here until something stores false.
        /// </summary>
        private const string HasColetaToLoadKey = "hasColetaToLoad_key";
        private static readonly bool HasColetaToLoadDefault = true;

        /// <summary>
        /// The three Range defaults rise 1, 3, 5 across RangeAzul, RangeAmarelo and RangeVermelho;
        /// each is stored under its own key and no code here checks one against another.
        /// </summary>
        private const string RangeAzulKey = "rangeAzul_key";
        private static readonly double RangeAzulDefault = 1;

        private const string RangeAmareloKey = "rangeAmarelo_key";
        private static readonly double RangeAmareloDefault = 3;

        private const string RangeVermelhoKey = "rangeVermelho_key";
        private static readonly double RangeVermelhoDefault = 5;

        private const string WarningCounterKey = "warningCounter_key";
        private static readonly int WarningCounterDefault = 0;

        private const string LastSyncKey = "lastSync_key";
        private static readonly string LastSyncDefault = string.Empty;

        /// <summary>
        /// Estado, Regional, Regiao and Municipio all return -1 until a value is stored, so a
        /// stored -1 cannot be told apart from no value at all.
        /// </summary>
        private const string EstadoKey = "estado_key";
        private static readonly long EstadoDefault = -1;

        private const string RegionalKey = "regional_key";
        private static readonly long RegionalDefault = -1;

        private const string RegiaoKey = "regiao_key";
        private static readonly long RegiaoDefault = -1;

        private const string MunicipioKey = "municipio_key";
        private static readonly long MunicipioDefault = -1;

        private const string AccessLevelKey = "accessLevel_key";
        private static readonly AccessLevel AccessLevelDefault = AccessLevel.PUBLICO;

        private const string ApiURIKey = "uri_key";
        private static readonly string URIDefault = "https://api2.pest-monitor.example/";

        /// <summary>
        /// Timeout defaults are plain ints, 4 and 10; their unit is set by whatever code reads
        /// them.
        /// </summary>
        private const string ShortTimeoutKey = "shortTimeout_key";
        private static readonly int ShortTimeoutDefault = 4;

        private const string LongTimeoutKey = "longTimeout_key";
        private static readonly int LongTimeoutDefault = 10;

        private const string MapTypeKey = "mapType_key";
        private static readonly MapType MapTypeDefault = MapType.Street;

        private const string UserIdKey = "userId_key";
        private static readonly int UserIdDefault = 0;

        /// <summary>
        /// Pest definitions are fixed in code and never persisted; their First-to-Fourth order does
        /// not follow Id order (3, 1, 4, 2). In each one BaixaPopulacaoLimite is below
        /// MediaPopulacaoLimite, for example 1 and 3 here, 4 and 8 for Chrysodeixis.
        /// </summary>
        public static readonly PragaSettings FirstPraga = new PragaSettings()
        {
            Id = 3,
            Nome = "Helicoverpa",
            BaixaPopulacaoLimite = 1,
            MediaPopulacaoLimite = 3
        };

        public static readonly PragaSettings SecondPraga = new PragaSettings()
        {
            Id = 1,
            Nome = "Heliothis",
            BaixaPopulacaoLimite = 1,
            MediaPopulacaoLimite = 3
        };

        public static readonly PragaSettings ThirdPraga = new PragaSettings()
        {
            Id = 4,
            Nome = "Chrysodeixis",
            BaixaPopulacaoLimite = 4,
            MediaPopulacaoLimite = 8
        };

        public static readonly PragaSettings FourthPraga = new PragaSettings()
        {
            Id = 2,
            Nome = "Spodoptera",
            BaixaPopulacaoLimite = 2,
            MediaPopulacaoLimite = 4
        };

        public static readonly Indicador IndicadorMariposa = new Indicador()
        {
            Id = 17,
            Nome = "Mariposa"
        };

        /// <summary>
        /// Latitude and longitude are stored under two separate keys; -14 and -51 are returned
        /// until a position is saved.
        /// </summary>
        private const string UserLatitudeKey = "userLatitude_key";
        private const string UserLongitudeKey = "userongitude_key";
        private static readonly double UserLatitudeDefault = -14;
        private static readonly double UserLongitudeDefault = -51;

        /// <summary>
        /// Not backed by storage: it starts at 0 on each launch and holds whatever was last
        /// assigned in this process.
        /// </summary>
        public static double ScreenHeight = 0;

        /// <summary>
        /// Prefix for embedded resource names; SpecieDetailsPage appends the item's Resource to it,
        /// so the joined string must match the embedded resource's manifest name exactly, dots
        /// included.
        /// </summary>
        public static readonly string HtmlEspeciesPagesFolder = "Lagartas.Mobile.Resources.Especies.";

        public static readonly int LimitOfDays = -8;
        #endregion

        /// <summary>
        /// Resolves CrossSettings.Current on every access instead of caching it; all properties
        /// below go through it, so each get or set is one storage call.
        /// </summary>
        private static ISettings AppSettings
        {
            get
            {
                return CrossSettings.Current;
            }
        }

        #region Setting Properties

        /// <summary>
        /// The getter builds a new Position on each read, so changing fields of the returned object
        /// saves nothing; assign a whole Position back to persist it.
        /// </summary>
        public static Position UserPosition
        {
            get
            {
                return new Position
                {
                    Latitude = AppSettings.GetValueOrDefault(UserLatitudeKey, UserLatitudeDefault),
                    Longitude = AppSettings.GetValueOrDefault(UserLongitudeKey, UserLongitudeDefault)
                };
            }
            // The value must not be null; latitude and longitude are written as two separate
            // updates.
            set
            {
                AppSettings.AddOrUpdateValue(UserLatitudeKey, value.Latitude);
                AppSettings.AddOrUpdateValue(UserLongitudeKey, value.Longitude);
            }
        }

        public static string GeneralSettings
        {
            get
            {
                return AppSettings.GetValueOrDefault<string>(SettingsKey, SettingsDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue<string>(SettingsKey, value);
            }
        }

        public static bool IsLogged
        {
            get
            {
                return AppSettings.GetValueOrDefault<bool>(isLoggedKey, isLoggedDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue<bool>(isLoggedKey, value);
            }
        }

        public static double RangeAzul
        {
            get
            {
                return AppSettings.GetValueOrDefault<double>(RangeAzulKey, RangeAzulDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue<double>(RangeAzulKey, value);
            }
        }

        public static double RangeAmarelo
        {
            get
            {
                return AppSettings.GetValueOrDefault<double>(RangeAmareloKey, RangeAmareloDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue<double>(RangeAmareloKey, value);
            }
        }

        public static double RangeVermelho
        {
            get
            {
                return AppSettings.GetValueOrDefault<double>(RangeVermelhoKey, RangeVermelhoDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue<double>(RangeVermelhoKey, value);
            }
        }

        /// <summary>
        /// Defaults to 0; the setter stores whatever is passed, so incrementing means reading,
        /// adding and assigning back.
        /// </summary>
        public static int WarningCounter
        {
            get
            {
                return AppSettings.GetValueOrDefault<int>(WarningCounterKey, WarningCounterDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue<int>(WarningCounterKey, value);
            }
        }

        /// <summary>
        /// A plain string, empty until first set; no format is enforced here.
        /// </summary>
        public static string LastSync
        {
            get
            {
                return AppSettings.GetValueOrDefault<string>(LastSyncKey, LastSyncDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue<string>(LastSyncKey, value);
            }
        }

        /// <summary>
        /// Once any value is stored it is returned instead of URIDefault, even if that constant
        /// later changes.
        /// </summary>
        public static string ApiURI
        {
            get
            {
                return AppSettings.GetValueOrDefault<string>(ApiURIKey, URIDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue<string>(ApiURIKey, value);
            }
        }

        public static long Estado
        {
            get
            {
                return AppSettings.GetValueOrDefault<long>(EstadoKey, EstadoDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue<long>(EstadoKey, value);
            }
        }

        public static long Regional
        {
            get
            {
                return AppSettings.GetValueOrDefault<long>(RegionalKey, RegionalDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue<long>(RegionalKey, value);
            }
        }

        public static long Regiao
        {
            get
            {
                return AppSettings.GetValueOrDefault<long>(RegiaoKey, RegiaoDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue<long>(RegiaoKey, value);
            }
        }

        public static long Municipio
        {
            get
            {
                return AppSettings.GetValueOrDefault<long>(MunicipioKey, MunicipioDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue<long>(MunicipioKey, value);
            }
        }

        public static AccessLevel AccessLevel
        {
            get
            {
                return AppSettings.GetValueOrDefault<AccessLevel>(AccessLevelKey, AccessLevelDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue<AccessLevel>(AccessLevelKey, value);
            }
        }

        public static int ShortTimeout
        {
            get
            {
                return AppSettings.GetValueOrDefault<int>(ShortTimeoutKey, ShortTimeoutDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue<int>(ShortTimeoutKey, value);
            }
        }

        public static int LongTimeout
        {
            get
            {
                return AppSettings.GetValueOrDefault<int>(LongTimeoutKey, LongTimeoutDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue<int>(LongTimeoutKey, value);
            }
        }

        public static MapType MapType
        {
            get
            {
                return AppSettings.GetValueOrDefault<MapType>(MapTypeKey, MapTypeDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue<MapType>(MapTypeKey, value);
            }
        }

        /// <summary>
        /// 0 is returned before any user id is stored.
        /// </summary>
        public static int UserId
        {
            get
            {
                return AppSettings.GetValueOrDefault<int>(UserIdKey, UserIdDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue<int>(UserIdKey, value);
            }
        }

        /// <summary>
        /// Returns false until a value is stored.
        /// </summary>
        public static bool ShowMapOnStartup
        {
            get
            {
                return AppSettings.GetValueOrDefault<bool>(ShowMapOnStartupKey, ShowMapOnStartupDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue<bool>(ShowMapOnStartupKey, value);
            }
        }

        public static bool HasColetaToLoad
        {
            get
            {
                return AppSettings.GetValueOrDefault<bool>(HasColetaToLoadKey, HasColetaToLoadDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue<bool>(HasColetaToLoadKey, value);
            }
        }
        #endregion
    }

    /// <summary>
    /// Adds the two population thresholds to Praga; the Id and Nome set in the initializers above
    /// come from the base class.
    /// </summary>
    public class PragaSettings : Praga
    {
        public PragaSettings() : base() { }

        public double BaixaPopulacaoLimite { get; set; }
        public double MediaPopulacaoLimite { get; set; }
    }
}
