/*
 * Wires up the object mappings for the app by calling the static CreateMap method of each entity's
 * mapping class, one after another, from a single entry point.
 */
using Lagartas.Mobile.Mappings;

namespace Lagartas.Mobile
{
    public class DtoMappings
    {
        public DtoMappings()
        {
        }

        /// <summary>
        /// Static, so it runs without an instance; the order of calls is taken as written.
        /// </summary>
        public static void Map()
        {
            ColetaMapping.CreateMap();
			ColetaIndicadorMapping.CreateMap();
			CulturaMapping.CreateMap();
			CulturaGrupoMapping.CreateMap();
			EstadioFenologicoMapping.CreateMap();
			EstadoMapping.CreateMap();
			FazendaMapping.CreateMap();
            IndicadorMapping.CreateMap();
			MunicipioMapping.CreateMap();
			PontoMapping.CreateMap();
			PragaMapping.CreateMap();
			RegiaoMapping.CreateMap();
			RegionalMapping.CreateMap();
			MediaPontoMapping.CreateMap();
        }
    }
}
