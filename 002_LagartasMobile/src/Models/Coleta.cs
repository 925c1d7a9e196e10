/*
 * Describes one Coleta row stored through SQLite.Net. It is keyed by a generated 64-bit Id and
 * indexed by PontoId and DataColeta. Indicadores is not a column, so its items are read and
 * written separately.
 */
using System;
using System.Collections.Generic;
using Lagartas.Mobile.Helpers;
using SQLite.Net.Attributes;

namespace Lagartas.Mobile.Models
{
    public class Coleta : BaseModel
    {
        public Coleta()
        {
            // The key is set during construction, before any property is assigned, and a later
            // assignment to Id replaces it.
            Id = Id64Generator.Instance.GenerateId();
        }

        [PrimaryKey]
        public long Id { get; set; }

        [Indexed]
        public long PontoId { get; set; }

        public long CulturaId { get; set; }

        public long EstadioFenologicoId { get; set; }

        public int? Pluviometria { get; set; }

        [Indexed]
        public DateTimeOffset DataColeta { get; set; }

        public Double? PosicaoLancamentoLatitude { get; set; }
        public Double? PosicaoLancamentoLongitude { get; set; }

        [Ignore]
        public List<ColetaIndicador> Indicadores { get; set; }
    }
}
