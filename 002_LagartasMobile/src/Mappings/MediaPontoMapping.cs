/*
 * Registers with AutoMapper's static Mapper how a server-side average row becomes a MediaPraga:
 * the pest id fills Id, the DateTime of the reference date fills Data, and the average is cast to
 * double for Valor.
 */
using AutoMapper;

using Lagartas.ModelBuilder.ViewModel.PontoMediaNoturnaMensal;
using Lagartas.Mobile.Models;

namespace Lagartas.Mobile.Mappings
{
    public static class MediaPontoMapping
    {
        public static void CreateMap()
        {
            // The server's averages become chart values per pest.
            Mapper.CreateMap<PontoMediaVM, MediaPraga>()
                .ForMember(MediaPraga => MediaPraga.Id, o => o.MapFrom(_ => _.PragaId))
                .ForMember(MediaPraga => MediaPraga.Data, o => o.MapFrom(_ => _.DataReferencia.DateTime))
                .ForMember(MediaPraga => MediaPraga.Valor, o => o.MapFrom(_ => (double)_.ValorMedia));
        }
    }
}
