/*
 * Gives every local entity a repository on one shared SQLite connection and creates the tables.
 * The constructor takes the connection from ISQLite and builds one repository per entity. Each
 * repository gets that connection and the static DBLocker. Under the lock, it then creates any
 * missing table. Read-only properties hand out those same instances, so callers such as BaseRemote
 * can query right after construction, because the tables already exist by then.
 */
using AutoMapper;
using Lagartas.Mobile.Interfaces;
using Lagartas.Mobile.Interfaces.Repositories;
using Lagartas.Mobile.Models;
using Lagartas.Mobile.Repositories.Base;
using SQLite.Net;

namespace Lagartas.Mobile.Repositories
{
	public class UnitOfWork : IUnitOfWork
	{
		/// <summary>
		/// This is static, so every UnitOfWork instance and every repository built from one
		/// synchronizes on the same lock object, even when each instance holds its own connection
		/// object.
		/// </summary>
		protected static object DBLocker = new object();

		/// <summary>
		/// There is one connection per UnitOfWork, shared by all of its repositories; their writes
		/// go through it under DBLocker.
		/// </summary>
		private readonly SQLiteConnection DB;

		#region Atributos 

		private IGenericRepository<Regiao, long> _regiaoRepository;
		private IFazendaRepository _fazendaRepository;
		private IGenericRepository<CulturaGrupo, long> _culturaGrupoRepository;
		private IGenericRepository<Cultura, long> _culturaRepository;
		private IGenericRepository<EstadioFenologico, long> _estadioFenologicoRepository;
		private IGenericRepository<Praga, long> _pragaRepository;
		private IGenericRepository<Indicador, long> _indicadorRepository;
		private IGenericRepository<Regional, long> _regionalRepository;
		private IGenericRepository<Usuario, long> _usuarioRepository;
		private IPontoRepository _pontoRepository;
		private IColetaRepository _coletaRepository;
		private IGenericSyncRepository<ColetaIndicador, long> _coletaIndicadorRepository;
	    private IGenericRepository<Estado, long> _estadoRepository;
        private readonly IGenericRepository<Municipio, long> _municipioRepository;

        #endregion

        #region Constructors

        public UnitOfWork(ISQLite SQLite)
		{
			DB = SQLite.GetConnection();

            // Entities with special queries get dedicated repositories (Fazenda, Ponto, Coleta).
            // Coleta and ColetaIndicador use sync repositories, and the rest use the plain generic
            // one.
            _regiaoRepository = new GenericRepository<Regiao, long>(DB, DBLocker);
            _fazendaRepository = new FazendaRepository(DB, DBLocker);
            _culturaGrupoRepository = new GenericRepository<CulturaGrupo, long>(DB, DBLocker);
            _culturaRepository = new GenericRepository<Cultura, long>(DB, DBLocker);
            _estadioFenologicoRepository = new GenericRepository<EstadioFenologico, long>(DB, DBLocker);
            _pragaRepository = new GenericRepository<Praga, long>(DB, DBLocker);
            _indicadorRepository = new GenericRepository<Indicador, long>(DB, DBLocker);
            _regionalRepository = new GenericRepository<Regional, long>(DB, DBLocker);
            _usuarioRepository = new GenericRepository<Usuario, long>(DB, DBLocker);
            _pontoRepository = new PontoRepository(DB, DBLocker);
			_coletaRepository = new ColetaRepository(DB, DBLocker);
			// Indicator rows are also written by ColetaRepository.SyncAll, so both paths change
			// the same table.
			_coletaIndicadorRepository = new GenericSyncRepository<ColetaIndicador, long>(DB, DBLocker);
		    _estadoRepository = new GenericRepository<Estado, long>(DB, DBLocker);
            _municipioRepository = new GenericRepository<Municipio, long>(DB, DBLocker);

            //Criando as tabelas
            lock (DBLocker)
			{
				// CreateTable only creates a table that does not exist yet and adds missing
				// columns, so running this on every construction keeps existing data.
				DB.CreateTable<Regiao>(); 
				DB.CreateTable<Fazenda>();
				DB.CreateTable<Ponto>();
				DB.CreateTable<CulturaGrupo>();
				DB.CreateTable<Cultura>();
				DB.CreateTable<EstadioFenologico>();
				DB.CreateTable<Coleta>();
				DB.CreateTable<Praga>();
				DB.CreateTable<Indicador>();
				DB.CreateTable<ColetaIndicador>();
			    DB.CreateTable<Regional>();
			    DB.CreateTable<Usuario>();
			    DB.CreateTable<Estado>();
			    DB.CreateTable<Municipio>();
			}

		}

		#endregion

		#region IUnitOfWork Methods

		/// <summary>
		/// The properties have no setters, so a UnitOfWork always hands out the instances built in
		/// its constructor.
		/// </summary>
		public IGenericRepository<Regiao, long> RegiaoRepository
		{
			get { return _regiaoRepository; }
		}

		public IFazendaRepository FazendaRepository
		{
			get { return _fazendaRepository; }
		}

		public IGenericRepository<CulturaGrupo, long> CulturaGrupoRepository
		{
			get { return _culturaGrupoRepository; }
		}

		public IGenericRepository<Cultura, long> CulturaRepository
		{
			get { return _culturaRepository; }
		}

		public IGenericRepository<EstadioFenologico, long> EstadioFenologicoRepository
		{
			get { return _estadioFenologicoRepository; }
		}

		public IGenericRepository<Praga, long> PragaRepository
		{
			get { return _pragaRepository; }
		}

		public IGenericRepository<Indicador, long> IndicadorRepository
		{
			get { return _indicadorRepository; }
		}

		public IGenericRepository<Regional, long> RegionalRepository
		{
			get { return _regionalRepository; }
		}

		public IGenericRepository<Usuario, long> UsuarioRepository
		{
			get { return _usuarioRepository; }
		}

		public IPontoRepository PontoRepository
		{
			get { return _pontoRepository; }
		}

		public IColetaRepository ColetaRepository
		{
			get { return _coletaRepository; }
		}

		public IGenericSyncRepository<ColetaIndicador, long> ColetaIndicadorRepository
		{
			get { return _coletaIndicadorRepository; }
		}

	    public IGenericRepository<Estado, long> EstadoRepository
	    {
	        get { return _estadoRepository; }
	    }

	    public IGenericRepository<Municipio, long> MunicipioRepository
        {
            get { return _municipioRepository; }
        }

        #endregion


    }
}
