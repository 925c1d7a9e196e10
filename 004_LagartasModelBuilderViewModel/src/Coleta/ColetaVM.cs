using Lagartas.ModelBuilder.ViewModel.ColetaIndicador;
using System;
using System.Collections.Generic;

namespace Lagartas.ModelBuilder.ViewModel.Coleta
{

    ///<summary>
    /// Gets and sets values for table dominio_coletalagarta: one field collection at a point;
    /// indicator counts travel in Coletaindicador.
    ///</summary>
    public class ColetaVM
    {
        public string Id { get; set; }

        public string PontoId { get; set; }

        public string PontoNome { get; set; }

        public string FazendaId { get; set; }

        public string FazendaNome { get; set; }

        public string ProprietarioId { get; set; }

        public string ProprietarioNome { get; set; }

        public string CulturaId { get; set; }

        public string CulturaNome { get; set; }

        public string EstadioFenologicoId { get; set; }

        public string EstadioFenologicoNome { get; set; }

        /// <summary>
        /// Null means rainfall was not recorded, not zero millimetres.
        /// </summary>
        public int? PluviometriaMilimetros { get; set; }

        public DateTimeOffset DataColeta { get; set; }

        public DateTimeOffset DataLancamento { get; set; }

        /// <summary>
        /// Keeps the previous entry date alongside the current one, so a re-entry can be checked
        /// against it.
        /// </summary>
        public DateTimeOffset DataLancamentoAnterior { get; set; }

        public string UsuarioColetor { get; set; }
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
        /// <summary>
        /// Validado and Arquivado are independent flags; neither is tied to the other.
        /// </summary>
        public bool Validado { get; set; }
        public bool Arquivado { get; set; }
        /// <summary>
        /// Guid identifies a collection before the server assigns Id, so a client can match its
        /// upload to the stored row.
        /// </summary>
        public Guid Guid { get; set; }
        public DateTimeOffset DataUltimaAlteracao { get; set; }
        public bool RowExcluido { get; set; }
        public string RowVersao { get; set; }
        
        /// <summary>
        /// Null and empty are both possible; readers must handle a collection with no indicators.
        /// </summary>
        public List<ColetaIndicadorVM> Coletaindicador { get; set; }
    }
}
