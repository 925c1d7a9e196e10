/*
 * Builds one shared set of image sources for the app's pages, choosing each entry per platform
 * when the class's static fields are initialized. Every field passes three ImageSource.FromFile
 * results to Device.OnPlatform. All three are evaluated as ordinary arguments, and only the one
 * matching the running platform is stored. Most entries use the same file name for iOS and Android
 * and string.Empty for Windows Phone. The fields are static and not readonly, so every consumer
 * reads the same instance, and an assignment to a field replaces it for all later readers.
 */
using Xamarin.Forms;

namespace Lagartas.Mobile.Resources
{
    /// <summary>
    /// As a static class it cannot be instantiated, and fields are read as Images.Name. With no
    /// static constructor, the runtime may run the initializers at any point before the first field
    /// is read. It then runs all of them in the order written. An exception in any one makes the
    /// whole class unusable, and every later access throws TypeInitializationException.
    /// </summary>
    public static class Images
    {

        /// <summary>
        /// Device.OnPlatform only picks among values that are already built: all three FromFile
        /// calls run here, and the current platform's result is kept. The name carries no
        /// extension, so each platform's resource lookup resolves it, and a file with exactly this
        /// name must exist in both the iOS and Android projects.
        /// </summary>
        public static ImageSource Lagarta = Device.OnPlatform(
                        iOS: ImageSource.FromFile("ic_armadilha_white"),
                        Android: ImageSource.FromFile("ic_armadilha_white"),
                        WinPhone: ImageSource.FromFile(string.Empty));

        /// <summary>
        /// Field names and file names use different words, so locate an asset by the string passed
        /// to FromFile, not by the field name.
        /// </summary>
        public static ImageSource ColetasIcon = Device.OnPlatform(
                        iOS: ImageSource.FromFile("ic_coletas"),
                        Android: ImageSource.FromFile("ic_coletas"),
                        WinPhone: ImageSource.FromFile(string.Empty));

        /// <summary>
        /// MeusPontosGray further down loads its own file, so each color is a separate asset and
        /// nothing in this class recolors an image.
        /// </summary>
        public static ImageSource MeusPontosIcon = Device.OnPlatform(
                        iOS: ImageSource.FromFile("ic_meus_pontos"),
                        Android: ImageSource.FromFile("ic_meus_pontos"),
                        WinPhone: ImageSource.FromFile(string.Empty));

        public static ImageSource RelatoriosIcon = Device.OnPlatform(
                        iOS: ImageSource.FromFile("ic_relatorios"),
                        Android: ImageSource.FromFile("ic_relatorios"),
                        WinPhone: ImageSource.FromFile(string.Empty));

        /// <summary>
        /// An ImageSource carries no size, so any smaller rendering comes from the asset itself and
        /// from the view that shows it.
        /// </summary>
        public static ImageSource ColetaSmall = Device.OnPlatform(
                        iOS: ImageSource.FromFile("ic_coleta_small"),
                        Android: ImageSource.FromFile("ic_coleta_small"),
                        WinPhone: ImageSource.FromFile(string.Empty));

        /// <summary>
        /// iOS, Android and WinPhone are named arguments, so their order or indentation could
        /// change without changing which value each platform gets.
        /// </summary>
        public static ImageSource Monitoramento = Device.OnPlatform(
                                iOS: ImageSource.FromFile("ic_monitoramento_white"),
                                Android: ImageSource.FromFile("ic_monitoramento_white"),
                                WinPhone: ImageSource.FromFile(string.Empty));

        public static ImageSource Pontos = Device.OnPlatform(
                        iOS: ImageSource.FromFile("ic_pontos_white"),
                        Android: ImageSource.FromFile("ic_pontos_white"),
                        WinPhone: ImageSource.FromFile(string.Empty));

        /// <summary>
        /// This has the same base name as RelatoriosIcon but loads the _white file. The two are
        /// separate instances, so replacing one field leaves the other unchanged.
        /// </summary>
        public static ImageSource Relatorios = Device.OnPlatform(
                        iOS: ImageSource.FromFile("ic_relatorios_white"),
                        Android: ImageSource.FromFile("ic_relatorios_white"),
                        WinPhone: ImageSource.FromFile(string.Empty));

        public static ImageSource Sincronizar = Device.OnPlatform(
                        iOS: ImageSource.FromFile("ic_sincronizar_white"),
                        Android: ImageSource.FromFile("ic_sincronizar_white"),
                        WinPhone: ImageSource.FromFile(string.Empty));

        /// <summary>
        /// The file name here does not follow the field name, so a replacement asset must match
        /// this string, not the field.
        /// </summary>
        public static ImageSource LogoRalsarex = Device.OnPlatform(
                        iOS: ImageSource.FromFile("logobayer"),
                        Android: ImageSource.FromFile("logobayer"),
                        WinPhone: ImageSource.FromFile(string.Empty));

        public static ImageSource LogoApp = Device.OnPlatform(
                        iOS: ImageSource.FromFile("ic_logo_lagartas_white"),
                        Android: ImageSource.FromFile("ic_logo_lagartas_white"),
                        WinPhone: ImageSource.FromFile(string.Empty));

        /// <summary>
        /// GreenConfirmation, RedConfirmation and BlueConfirmation follow
        /// ic_confirmation_&lt;color&gt;. Nothing builds that name from a color value, so a new
        /// color needs a new asset on both platforms and a new field.
        /// </summary>
        public static ImageSource GreenConfirmation = Device.OnPlatform(
                        iOS: ImageSource.FromFile("ic_confirmation_green"),
                        Android: ImageSource.FromFile("ic_confirmation_green"),
                        WinPhone: ImageSource.FromFile(string.Empty));

        public static ImageSource RedConfirmation = Device.OnPlatform(
                        iOS: ImageSource.FromFile("ic_confirmation_red"),
                        Android: ImageSource.FromFile("ic_confirmation_red"),
                        WinPhone: ImageSource.FromFile(string.Empty));

        public static ImageSource MeusPontosGray = Device.OnPlatform(
                        iOS: ImageSource.FromFile("ic_meus_pontos_gray"),
                        Android: ImageSource.FromFile("ic_meus_pontos_gray"),
                        WinPhone: ImageSource.FromFile(string.Empty));

        public static ImageSource BlueConfirmation = Device.OnPlatform(
                        iOS: ImageSource.FromFile("ic_confirmation_blue"),
                        Android: ImageSource.FromFile("ic_confirmation_blue"),
                        WinPhone: ImageSource.FromFile(string.Empty));

        public static ImageSource WhiteHelicoperva = Device.OnPlatform(
                        iOS: ImageSource.FromFile("ic_helicoperva"),
                        Android: ImageSource.FromFile("ic_helicoperva"),
                        WinPhone: ImageSource.FromFile(string.Empty));


        /// <summary>
        /// WhiteMais and WhiteMenos are both loaded up front, so switching an icon between them in
        /// the UI only means choosing the other field.
        /// </summary>
        public static ImageSource WhiteMais = Device.OnPlatform(
                        iOS: ImageSource.FromFile("ic_mais_white"),
                        Android: ImageSource.FromFile("ic_mais_white"),
                        WinPhone: ImageSource.FromFile(string.Empty));

        public static ImageSource GrayFlecha = Device.OnPlatform(
                        iOS: ImageSource.FromFile("ic_flecha_gray"),
                        Android: ImageSource.FromFile("ic_flecha_gray"),
                        WinPhone: ImageSource.FromFile(string.Empty));

        public static ImageSource WhiteMenos = Device.OnPlatform(
                        iOS: ImageSource.FromFile("ic_menos_white"),
                        Android: ImageSource.FromFile("ic_menos_white"),
                        WinPhone: ImageSource.FromFile(string.Empty));
        public static ImageSource Calendario = Device.OnPlatform(
                        iOS: ImageSource.FromFile("ic_calendario"),
                        Android: ImageSource.FromFile("ic_calendario"),
                        WinPhone: ImageSource.FromFile(string.Empty));

        public static ImageSource MediaNoite = Device.OnPlatform(
                        iOS: ImageSource.FromFile("ic_media_noite"),
                        Android: ImageSource.FromFile("ic_media_noite"),
                        WinPhone: ImageSource.FromFile(string.Empty));

        /// <summary>
        /// This is the only entry whose iOS name includes a folder, so iOS looks under Reports
        /// while Android keeps a flat name, since Android drawable resources cannot sit in
        /// subfolders. Moving the iOS asset out of that folder means dropping the prefix here.
        /// </summary>
        public static ImageSource TotalNoite = Device.OnPlatform(
                        iOS: ImageSource.FromFile("Reports/ic_total_noite"),
                        Android: ImageSource.FromFile("ic_total_noite"),
                        WinPhone: ImageSource.FromFile(string.Empty));

        public static ImageSource Soja = Device.OnPlatform(
                       iOS: ImageSource.FromFile("img_soja"),
                       Android: ImageSource.FromFile("img_soja"),
                       WinPhone: ImageSource.FromFile(string.Empty));

        public static ImageSource MultiHelicoperva = Device.OnPlatform(
                      iOS: ImageSource.FromFile("ic_multi_helicoperva"),
                      Android: ImageSource.FromFile("ic_multi_helicoperva"),
                      WinPhone: ImageSource.FromFile(string.Empty));

        /// <summary>
        /// MenuIcon and BackIcon use one name on both platforms, unlike SideMenuIcon below, whose
        /// Android name carries a size suffix.
        /// </summary>
        public static ImageSource MenuIcon = Device.OnPlatform(
                       iOS: ImageSource.FromFile("ic_menu"),
                       Android: ImageSource.FromFile("ic_menu"),
                       WinPhone: ImageSource.FromFile(string.Empty));

        public static ImageSource BackIcon = Device.OnPlatform(
                      iOS: ImageSource.FromFile("ic_back"),
                      Android: ImageSource.FromFile("ic_back"),
                      WinPhone: ImageSource.FromFile(string.Empty));

        /// <summary>
        /// This starts a grid of species icons: Helicoverpa, Heliothis, Pseudoplusia and
        /// Spodoptera, each in blue, green and black, with a gray set after the last black entry
        /// and an uncolored set at the end of the class. File names follow
        /// ic_&lt;species&gt;_&lt;color&gt;; for example, Spodoptera in green loads
        /// ic_spodoptera_green. Callers pick a field directly and there is no lookup by species and
        /// color, so a new species needs five new fields.
        /// </summary>
        public static ImageSource HelicoverpaBlue = Device.OnPlatform(
                      iOS: ImageSource.FromFile("ic_helicoverpa_blue"),
                      Android: ImageSource.FromFile("ic_helicoverpa_blue"),
                      WinPhone: ImageSource.FromFile(string.Empty));

        public static ImageSource HelicoverpaGreen = Device.OnPlatform(
                        iOS: ImageSource.FromFile("ic_helicoverpa_green"),
                        Android: ImageSource.FromFile("ic_helicoverpa_green"),
                        WinPhone: ImageSource.FromFile(string.Empty));

        public static ImageSource HelicoverpaBlack = Device.OnPlatform(
                      iOS: ImageSource.FromFile("ic_helicoverpa_black"),
                      Android: ImageSource.FromFile("ic_helicoverpa_black"),
                      WinPhone: ImageSource.FromFile(string.Empty));

        public static ImageSource HeliothisBlue = Device.OnPlatform(
                      iOS: ImageSource.FromFile("ic_heliothis_blue"),
                      Android: ImageSource.FromFile("ic_heliothis_blue"),
                      WinPhone: ImageSource.FromFile(string.Empty));

        public static ImageSource HeliothisGreen = Device.OnPlatform(
                     iOS: ImageSource.FromFile("ic_heliothis_green"),
                     Android: ImageSource.FromFile("ic_heliothis_green"),
                     WinPhone: ImageSource.FromFile(string.Empty));

        public static ImageSource HeliothisBlack = Device.OnPlatform(
                     iOS: ImageSource.FromFile("ic_heliothis_black"),
                     Android: ImageSource.FromFile("ic_heliothis_black"),
                     WinPhone: ImageSource.FromFile(string.Empty));

        public static ImageSource PseudoplusiaBlue = Device.OnPlatform(
                       iOS: ImageSource.FromFile("ic_pseudoplusia_blue"),
                       Android: ImageSource.FromFile("ic_pseudoplusia_blue"),
                       WinPhone: ImageSource.FromFile(string.Empty));

        public static ImageSource PseudoplusiaGreen = Device.OnPlatform(
                      iOS: ImageSource.FromFile("ic_pseudoplusia_green"),
                      Android: ImageSource.FromFile("ic_pseudoplusia_green"),
                      WinPhone: ImageSource.FromFile(string.Empty));

        public static ImageSource PseudoplusiaBlack = Device.OnPlatform(
                       iOS: ImageSource.FromFile("ic_pseudoplusia_black"),
                       Android: ImageSource.FromFile("ic_pseudoplusia_black"),
                       WinPhone: ImageSource.FromFile(string.Empty));

        public static ImageSource SpodopteraBlue = Device.OnPlatform(
                       iOS: ImageSource.FromFile("ic_spodoptera_blue"),
                       Android: ImageSource.FromFile("ic_spodoptera_blue"),
                       WinPhone: ImageSource.FromFile(string.Empty));

        public static ImageSource SpodopteraGreen = Device.OnPlatform(
                       iOS: ImageSource.FromFile("ic_spodoptera_green"),
                       Android: ImageSource.FromFile("ic_spodoptera_green"),
                       WinPhone: ImageSource.FromFile(string.Empty));

        public static ImageSource SpodopteraBlack = Device.OnPlatform(
                       iOS: ImageSource.FromFile("ic_spodoptera_black"),
                       Android: ImageSource.FromFile("ic_spodoptera_black"),
                       WinPhone: ImageSource.FromFile(string.Empty));

        /// <summary>
        /// The gray species icons are declared apart from the other colors but follow the same
        /// naming. Their place in the class affects only the order of initialization.
        /// </summary>
        public static ImageSource HelicoverpaGray = Device.OnPlatform(
                      iOS: ImageSource.FromFile("ic_helicoverpa_gray"),
                      Android: ImageSource.FromFile("ic_helicoverpa_gray"),
                      WinPhone: ImageSource.FromFile(string.Empty));

        public static ImageSource HeliothisGray = Device.OnPlatform(
                     iOS: ImageSource.FromFile("ic_heliothis_gray"),
                     Android: ImageSource.FromFile("ic_heliothis_gray"),
                     WinPhone: ImageSource.FromFile(string.Empty));

        public static ImageSource PseudoplusiaGray = Device.OnPlatform(
                      iOS: ImageSource.FromFile("ic_pseudoplusia_gray"),
                      Android: ImageSource.FromFile("ic_pseudoplusia_gray"),
                      WinPhone: ImageSource.FromFile(string.Empty));

        public static ImageSource SpodopteraGray = Device.OnPlatform(
                      iOS: ImageSource.FromFile("ic_spodoptera_gray"),
                      Android: ImageSource.FromFile("ic_spodoptera_gray"),
                      WinPhone: ImageSource.FromFile(string.Empty));

        /// <summary>
        /// GPSBlack is the only black icon outside the species grid. It uses the same name on both
        /// platforms.
        /// </summary>
        public static ImageSource GPSBlack = Device.OnPlatform(
                        iOS: ImageSource.FromFile("ic_gps_black"),
                        Android: ImageSource.FromFile("ic_gps_black"),
                        WinPhone: ImageSource.FromFile(string.Empty));

        /// <summary>
        /// AddImage and RemoveImage load ic_add and ic_remove, which are distinct from WhiteMais
        /// and WhiteMenos. Both pairs are loaded whether or not a page uses them.
        /// </summary>
        public static ImageSource AddImage = Device.OnPlatform(
                      iOS: ImageSource.FromFile("ic_add"),
                      Android: ImageSource.FromFile("ic_add"),
                      WinPhone: ImageSource.FromFile(string.Empty));

        public static ImageSource RemoveImage = Device.OnPlatform(
                      iOS: ImageSource.FromFile("ic_remove"),
                      Android: ImageSource.FromFile("ic_remove"),
                      WinPhone: ImageSource.FromFile(string.Empty));

        /// <summary>
        /// MapIcon, SateliteIcon and TerrainIcon each pass one plain file name, used unchanged on
        /// iOS and Android.
        /// </summary>
        public static ImageSource MapIcon = Device.OnPlatform(
                        iOS: ImageSource.FromFile("ic_map"),
                        Android: ImageSource.FromFile("ic_map"),
                        WinPhone: ImageSource.FromFile(string.Empty));

        public static ImageSource SateliteIcon = Device.OnPlatform(
                        iOS: ImageSource.FromFile("ic_satellite"),
                        Android: ImageSource.FromFile("ic_satellite"),
                        WinPhone: ImageSource.FromFile(string.Empty));

        public static ImageSource TerrainIcon = Device.OnPlatform(
                        iOS: ImageSource.FromFile("ic_terrain"),
                        Android: ImageSource.FromFile("ic_terrain"),
                        WinPhone: ImageSource.FromFile(string.Empty));

        /// <summary>
        /// Android loads a different file from iOS here, because the _24dp suffix is part of the
        /// Android asset's name. Renaming the asset on one platform means editing only that
        /// argument. CheckIcon and ClearIcon below use the same split.
        /// </summary>
        public static ImageSource SideMenuIcon = Device.OnPlatform(
                        iOS: ImageSource.FromFile("ic_menu_white"),
                        Android: ImageSource.FromFile("ic_menu_white_24dp"),
                        WinPhone: ImageSource.FromFile(string.Empty));
                        
        /// <summary>
        /// The side-menu entries from here to VideoIcon have English field names and Portuguese
        /// file names. That mapping exists only in these initializers.
        /// </summary>
        public static ImageSource AboutIcon = Device.OnPlatform(
                        iOS: ImageSource.FromFile("ic_sobre"),
                        Android: ImageSource.FromFile("ic_sobre"),
                        WinPhone: ImageSource.FromFile(string.Empty));
                        
        public static ImageSource HelpIcon = Device.OnPlatform(
                        iOS: ImageSource.FromFile("ic_help"),
                        Android: ImageSource.FromFile("ic_help"),
                        WinPhone: ImageSource.FromFile(string.Empty));
                        
        public static ImageSource WarningIcon = Device.OnPlatform(
                        iOS: ImageSource.FromFile("ic_aviso"),
                        Android: ImageSource.FromFile("ic_aviso"),
                        WinPhone: ImageSource.FromFile(string.Empty));
                        
        public static ImageSource SpeciesIcon = Device.OnPlatform(
                        iOS: ImageSource.FromFile("ic_especies"),
                        Android: ImageSource.FromFile("ic_especies"),
                        WinPhone: ImageSource.FromFile(string.Empty));
                        
        public static ImageSource SugestionIcon = Device.OnPlatform(
                        iOS: ImageSource.FromFile("ic_sugestoes"),
                        Android: ImageSource.FromFile("ic_sugestoes"),
                        WinPhone: ImageSource.FromFile(string.Empty));
                        
        public static ImageSource VideoIcon = Device.OnPlatform(
                        iOS: ImageSource.FromFile("ic_videos"),
                        Android: ImageSource.FromFile("ic_videos"),
                        WinPhone: ImageSource.FromFile(string.Empty));

        public static ImageSource CheckIcon = Device.OnPlatform(
                        iOS: ImageSource.FromFile("ic_check_white"),
                        Android: ImageSource.FromFile("ic_check_white_24dp"),
                        WinPhone: ImageSource.FromFile(string.Empty));

        public static ImageSource ClearIcon = Device.OnPlatform(
                        iOS: ImageSource.FromFile("ic_clear_white"),
                        Android: ImageSource.FromFile("ic_clear_white_24dp"),
                        WinPhone: ImageSource.FromFile(string.Empty));
                        
        /// <summary>
        /// These uncolored species icons close the set. With their colored variants, each of the
        /// four species appears five times in this class.
        /// </summary>
        public static ImageSource Helicoverpa = Device.OnPlatform(
                        iOS: ImageSource.FromFile("ic_helicoverpa"),
                        Android: ImageSource.FromFile("ic_helicoverpa"),
                        WinPhone: ImageSource.FromFile(string.Empty));
                        
        public static ImageSource Heliothis = Device.OnPlatform(
                        iOS: ImageSource.FromFile("ic_heliothis"),
                        Android: ImageSource.FromFile("ic_heliothis"),
                        WinPhone: ImageSource.FromFile(string.Empty));
                        
        public static ImageSource Pseudoplusia = Device.OnPlatform(
                        iOS: ImageSource.FromFile("ic_pseudoplusia"),
                        Android: ImageSource.FromFile("ic_pseudoplusia"),
                        WinPhone: ImageSource.FromFile(string.Empty));
                        
        /// <summary>
        /// As the last field it is initialized after every other entry. The full set exists only
        /// once the class's initialization has completed.
        /// </summary>
        public static ImageSource Spodoptera = Device.OnPlatform(
                        iOS: ImageSource.FromFile("ic_spodoptera"),
                        Android: ImageSource.FromFile("ic_spodoptera"),
                        WinPhone: ImageSource.FromFile(string.Empty));
    }
}
