/*
 * Registers two-way AutoMapper maps between the Cultura model and MobileCulturaVM. Numeric keys
 * become strings for the view model, and those strings are parsed back into numbers on the return
 * trip. The deletion flags are skipped in both directions. CreateMap must run before these types
 * are mapped.
 */
using AutoMapper;
using Lagartas.ModelBuilder.ViewModel.Cultura;
using Lagartas.Mobile.Models;
using System;

namespace Lagartas.Mobile.Mappings
{
    public static class CulturaMapping
    {
        static Action<IMemberConfigurationExpression<Cultura>> _MapToForCulturaId = c => c.MapFrom(o => o.Id.ToString());
        static Action<IMemberConfigurationExpression<Cultura>> _MapToForCulturaGrupoId = c => c.MapFrom(o => o.CulturaGrupoID.ToString());
        /// <summary>
        /// Each parsing delegate uses Int64.Parse, so a null, empty or non-numeric string throws
        /// during mapping instead of yielding zero.
        /// </summary>
        static Action<IMemberConfigurationExpression<MobileCulturaVM>> _MapFromForCulturaID = c => c.MapFrom(o => Int64.Parse(o.CulturaID));
        static Action<IMemberConfigurationExpression<MobileCulturaVM>> _MapFromForCulturaGrupoId = o => o.MapFrom(cVM => Int64.Parse(cVM.CulturaGrupoID));
        static Action<IMemberConfigurationExpression<MobileCulturaVM>> _MapFromForRowVersao = c => c.MapFrom(o => Int64.Parse(o.RowVersao));

        public static void CreateMap()
        {
            Mapper.CreateMap<Cultura, MobileCulturaVM>()
                  .ForMember(cVM => cVM.CulturaID, _MapToForCulturaId)
                  .ForMember(cVM => cVM.CulturaGrupoID, _MapToForCulturaGrupoId)
                  .ForMember(cVM => cVM.RowExcluido, cVM => { cVM.Ignore(); });

            Mapper.CreateMap<MobileCulturaVM, Cultura>()
                  .ForMember(c => c.Id, _MapFromForCulturaID)
                  .ForMember(c => c.CulturaGrupoID, _MapFromForCulturaGrupoId)
                  .ForMember(cVM => cVM.IsDeleted, cVM => { cVM.Ignore(); })
                  .ForMember(c => c.RowVersao, _MapFromForRowVersao);
        }
    }
}
