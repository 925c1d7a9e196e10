/*
 * Registers two-way AutoMapper maps between CulturaGrupo and CulturaGrupoVM, turning the numeric
 * Id into the string CulturaGrupoId and back. CreateMap must run before these types are mapped.
 */
using AutoMapper;
using Lagartas.ModelBuilder.ViewModel.CulturaGrupo;
using Lagartas.Mobile.Models;
using System;

namespace Lagartas.Mobile.Mappings
{
    public static class CulturaGrupoMapping
    {
        static Action<IMemberConfigurationExpression<CulturaGrupo>> _MapForCulturaGrupo = c => c.MapFrom(o => o.Id.ToString());
        /// <summary>
        /// Int64.Parse throws on a null, empty or non-numeric CulturaGrupoId; "42" becomes Id 42.
        /// </summary>
        static Action<IMemberConfigurationExpression<CulturaGrupoVM>> _MapForCulturaGrupoVM = c => c.MapFrom(o => Int64.Parse(o.CulturaGrupoId));

        public static void CreateMap()
        {
            Mapper.CreateMap<CulturaGrupo, CulturaGrupoVM>()
                  .ForMember(o => o.CulturaGrupoId, _MapForCulturaGrupo);

            Mapper.CreateMap<CulturaGrupoVM, CulturaGrupo>()
                  .ForMember(o => o.Id, _MapForCulturaGrupoVM);
        }
    }
}
