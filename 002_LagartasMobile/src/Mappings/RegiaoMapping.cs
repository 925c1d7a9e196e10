/*
 * Registers two-way AutoMapper maps between the Regiao model and MobileRegiaoVM, where Id and
 * RegionalId are carried as text. Model-to-view conversion calls ToString on the long keys.
 * View-to-model conversion runs long.Parse on Id, RegionalId and RowVersao. CreateMap has to run
 * once before any Mapper.Map call between these types.
 */
using AutoMapper;
using Lagartas.ModelBuilder.ViewModel.Regiao;
namespace Lagartas.Mobile.Mappings
{
    public static class RegiaoMapping
    {
        private static void IdToText(IMemberConfigurationExpression<Models.Regiao> Regiao)
        {
            Regiao.MapFrom(o => o.Id.ToString());
        }

        private static void RegionalIdToText(IMemberConfigurationExpression<Models.Regiao> Regiao)
        {
            Regiao.MapFrom(o => o.RegionalId.ToString());
        }

        private static void IdFromText(IMemberConfigurationExpression<MobileRegiaoVM> RegiaoVM)
        {
            // long.Parse throws on null or non-numeric text such as "12a", so the view model must
            // hold digits only, and the same applies to RegionalId and RowVersao.
            RegiaoVM.MapFrom(o => long.Parse(o.Id));
        }

        private static void RegionalIdFromText(IMemberConfigurationExpression<MobileRegiaoVM> RegiaoVM)
        {
            RegiaoVM.MapFrom(o => long.Parse(o.RegionalId));
        }

        public static void CreateMap()
        {
            Mapper.CreateMap<Models.Regiao, MobileRegiaoVM>().ForMember(RegiaoVM => RegiaoVM.Id,
                IdToText).ForMember(o => o.RegionalId, RegionalIdToText);

            Mapper.CreateMap<MobileRegiaoVM, Models.Regiao>().ForMember(Regiao => Regiao.Id,
                IdFromText).ForMember(Regiao => Regiao.RegionalId,
                RegionalIdFromText).ForMember(o => o.RowVersao, RegiaoVM => RegiaoVM.MapFrom(o => long.Parse(o.RowVersao)));
        }
    }
}
