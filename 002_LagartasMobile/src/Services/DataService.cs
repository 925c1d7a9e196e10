/*
 * Exposes the app's local data through one UnitOfWork built over the given ISQLite, mostly as
 * filtered repository reads turned into lists, plus saves and deletes. Some methods combine
 * repositories in memory: cultures joined to their groups, municipalities reached through the
 * farms of a region, and point views enriched with a date label and a distance from
 * Settings.UserPosition, which LocationService writes. Collections and their indicators are
 * deleted by separate calls, and DropTables removes the tables of fourteen repositories.
 */
using System.Collections.Generic;
using System.Linq;

using Lagartas.Mobile.Helpers;
using Lagartas.Mobile.Interfaces;
using Lagartas.Mobile.Interfaces.Repositories;
using Lagartas.Mobile.Models;
using Lagartas.Mobile.Models.Views;
using Lagartas.Mobile.Repositories;
using Lagartas.Mobile.ViewModels;

using Xamarin.Forms;

namespace Lagartas.Mobile.Services
{
    public class DataService
    {
        /// <summary>
        /// Created once in the constructor; every method reads and writes through this same
        /// instance.
        /// </summary>
        private UnitOfWork _unitOfWork;

		public DataService(ISQLite SQLite)
        {
			_unitOfWork = new UnitOfWork(SQLite);
        }

        public Usuario GetUsuario()
        {
            // Only the first stored user is read; with an empty table the result is null.
            return _unitOfWork.UsuarioRepository.GetAll().FirstOrDefault();
        }

        public List<ColetaIndicador> GetColetaIndicadoresByColeta(long coletaId)
        {
            return _unitOfWork.ColetaIndicadorRepository.Find(e => e.ColetaId == coletaId).ToList();
        }

        internal List<CulturaView> GetAllCultureView()
        {
            // Inner join of each culture's CulturaGrupoID to a group Id, so a culture whose group
            // is not stored is left out of the list.
            var cultureResult = _unitOfWork.CulturaRepository.GetAll().Join(
            _unitOfWork.CulturaGrupoRepository.GetAll(),
            Cultura => Cultura.CulturaGrupoID,
            CulturaGrupo => CulturaGrupo.Id,
            (cultura, culturaGrupo) => new CulturaView(cultura, culturaGrupo)).ToList();

            return cultureResult;
        }

        public List<Estado> GetAllEstados()
        {
            return _unitOfWork.EstadoRepository.GetAll().ToList();
        }

        internal List<Fazenda> GetAllFazendas()
        {
            // Farms with CanAccess false are never returned here.
            return _unitOfWork.FazendaRepository.Find(e => e.CanAccess).ToList();
        }

        internal List<Regional> GetAllRegionaisByEstado(long idEstado)
        {
            return _unitOfWork.RegionalRepository.Find(e => e.EstadoId == idEstado).ToList();
        }

        public void SaveOrUpdateColeta(Coleta coleta)
        {
            _unitOfWork.ColetaRepository.AddOrUpdate(coleta);
        }

        public List<Municipio> GetAllMunicipiosByRegiao(long idRegiao)
        {
            // Only farms in the given region are used to reach their municipalities.
            var fazendas = _unitOfWork.FazendaRepository.Find(e => e.RegiaoId == idRegiao);
            // Inner join on a nullable municipality id: farms without one are dropped, and a
            // municipality that several farms point at is listed once.
            var municipios = fazendas.Join(
                                _unitOfWork.MunicipioRepository.GetAll(),
                                fazenda => fazenda.MunicipioId,
                                municipio => (long?)municipio.Id,
                                (fazenda, municipio) => municipio).GroupBy(m => m.Id).Select(g => g.First()).ToList();
            return municipios;
        }

        public List<EstadioFenologico> GetAllEstadosFenologicosByCulturaGrupo(long culturaGrupoId)
        {
            return _unitOfWork.EstadioFenologicoRepository.Find(e => e.CulturaGrupoId == culturaGrupoId).ToList();
        }

		public Fazenda GetFazendaById(long fazendaId)
		{
            return _unitOfWork.FazendaRepository.GetById(fazendaId);
		}

        public void SaveUsuario(Usuario usuario)
        {
            _unitOfWork.UsuarioRepository.AddOrUpdate(usuario);
        }

        public List<Regiao> GetAllRegioesByRegional(long idRegional)
        {
            return _unitOfWork.RegiaoRepository.Find(e => e.RegionalId == idRegional).ToList();
        }

        public void SaveOrUpdateColetaIndicdores(List<ColetaIndicador> coletaIndicadores)
        {
            // The whole list goes to the repository in one AddOrUpdateAll call rather than one
            // save per indicator.
            _unitOfWork.ColetaIndicadorRepository.AddOrUpdateAll(coletaIndicadores);
        }

        public Coleta GetColetaById(long coletaId)
        {
            // Returns null when no collection has that id.
            return _unitOfWork.ColetaRepository.Find(e => e.Id == coletaId).FirstOrDefault();
        }

        public List<ColetaView> GetColetasViewModel()
        {
            // Newest ids first, for example stored ids 3, 12 and 9 come back as 12, 9, 3.
            return _unitOfWork.ColetaRepository.GetColetaViews().OrderByDescending(e => e.ColetaId).ToList();
        }

        /// <summary>
        /// The cast reaches the predicate form of Delete; only Coleta rows go, and their
        /// ColetaIndicador rows need DeleteColetaIndicadorByColetaId.
        /// </summary>
        public void DeleteColetaById(long coletaId)
		{
            ((IGenericRepository<Coleta, long>)_unitOfWork.ColetaRepository).Delete(e => e.Id == coletaId);
		}

        public void DeleteColetaIndicadorByColetaId(long coletaId)
		{
            ((IGenericRepository<ColetaIndicador, long>)_unitOfWork.ColetaIndicadorRepository).Delete(e => e.ColetaId == coletaId);
		}

        public Ponto GetPontoById(long pontoId)
		{
            return _unitOfWork.PontoRepository.GetById(pontoId);
		}

		/// <summary>
		/// Returns point views nearest first, breaking distance ties by the most recent DataColeta.
		/// </summary>
		internal List<PontoView> GetAllPontoView()
		{
			var lstPontoView = _unitOfWork.PontoRepository.GetPontoViews();

			// Views are filled in place before sorting because the sort reads DistanciaMetros;
			// points at 800 m and 300 m come back 300 first, and two at 300 m put the later
			// collection first.
			foreach(var pontoView in lstPontoView)
			{
				pontoView.UltimaColeta = ValidationHelper.ConfigureDate(pontoView.DataColeta);
                // Distance runs from the point's stored coordinates to the last position saved in
                // Settings, so it is only as fresh as the last LocationService update.
                pontoView.DistanciaMetros = GeoLocatorHelper.DistanceFrom(new Plugin.Geolocator.Abstractions.Position(){ Latitude = pontoView.PontoLatitude, Longitude = pontoView.PontoLongitude }, Settings.UserPosition);
                // Keeps the raw metres for sorting and a formatted string for display.
                pontoView.Distancia = GeoLocatorHelper.FormatDistance(pontoView.DistanciaMetros);
			}

			//distancia e data da coleta mais recente em ordem decrescente
			return lstPontoView.OrderBy(e => e.DistanciaMetros).ThenByDescending(e => e.DataColeta).ToList();
		}

		public void SaveOrUpdatePonto(Ponto ponto)
		{
			_unitOfWork.PontoRepository.AddOrUpdate(ponto);
		}

        internal void DropTables()
        {
            _unitOfWork.FazendaRepository.Drop();
            _unitOfWork.UsuarioRepository.Drop();
            _unitOfWork.ColetaIndicadorRepository.Drop();
            _unitOfWork.ColetaRepository.Drop();
            _unitOfWork.CulturaGrupoRepository.Drop();
            _unitOfWork.EstadioFenologicoRepository.Drop();
            _unitOfWork.CulturaRepository.Drop();
            _unitOfWork.EstadoRepository.Drop();
            _unitOfWork.IndicadorRepository.Drop();
            _unitOfWork.MunicipioRepository.Drop();
            _unitOfWork.PontoRepository.Drop();
            _unitOfWork.PragaRepository.Drop();
            _unitOfWork.RegiaoRepository.Drop();
            _unitOfWork.RegionalRepository.Drop();
        }
    }
}
