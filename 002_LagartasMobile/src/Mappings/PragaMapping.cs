/*
 * Registers two-way AutoMapper maps between Praga and PragaVM, turning the numeric Id into text
 * and back while other members are matched by name.
 */
using Lagartas.Mobile.Models;
using Lagartas.ModelBuilder.ViewModel.Praga;

namespace Lagartas.Mobile.Mappings
{
    public static class PragaMapping
    {
        public static void CreateMap()
        {
            AutoMapper.Mapper.CreateMap<Praga, PragaVM>()
                .ForMember(PragaVM => PragaVM.Id, Praga =>
                {
                    Praga.MapFrom(o => o.Id.ToString());
                })
                ;

            AutoMapper.Mapper.CreateMap<PragaVM, Praga>()
                .ForMember(Praga => Praga.Id, PragaVM =>
                {
                    // long.Parse throws on null or non-numeric Id text such as "abc".
                    PragaVM.MapFrom(o => long.Parse(o.Id));
                })
                ;

        }
    }
}
