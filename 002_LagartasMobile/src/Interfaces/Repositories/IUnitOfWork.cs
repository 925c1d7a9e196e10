/*
 * Exposes fourteen repositories as get-only properties, so callers reach every table through one
 * object. Most use the plain generic repository. Fazenda, Ponto and Coleta use their own
 * interfaces with extra queries, and Ponto, Coleta and ColetaIndicador support sync.
 * IPontoRepository and IColetaRepository live in the Repositories namespace, hence that import.
 */
using Lagartas.Mobile.Models;
using Lagartas.Mobile.Repositories;

namespace Lagartas.Mobile.Interfaces.Repositories
{
    public interface IUnitOfWork
    {
        IGenericRepository<Regiao, long> RegiaoRepository { get; }
        IFazendaRepository FazendaRepository { get; }
        IPontoRepository PontoRepository { get; }
        IGenericRepository<CulturaGrupo, long> CulturaGrupoRepository { get; }
        IGenericRepository<Cultura, long> CulturaRepository { get; }
        IGenericRepository<EstadioFenologico, long> EstadioFenologicoRepository { get; }
        IColetaRepository ColetaRepository { get; }
        IGenericRepository<Praga, long> PragaRepository { get; }
        IGenericRepository<Indicador, long> IndicadorRepository { get; }
        /// <summary>
        /// The only property typed directly as IGenericSyncRepository; Ponto and Coleta get sync
        /// members through their own interfaces.
        /// </summary>
        IGenericSyncRepository<ColetaIndicador, long> ColetaIndicadorRepository { get; }
        IGenericRepository<Regional, long> RegionalRepository { get; }
        IGenericRepository<Usuario, long> UsuarioRepository { get; }
        IGenericRepository<Estado, long> EstadoRepository { get; }
        IGenericRepository<Municipio, long> MunicipioRepository { get; }
    }
}
