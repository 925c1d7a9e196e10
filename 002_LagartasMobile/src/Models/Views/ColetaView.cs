/*
 * Flat read model that pairs a collection point and its farm's name and FazendaProp with one
 * collection's id, date and RowVersao.
 */
using System;

namespace Lagartas.Mobile.Models.Views
{
    public class ColetaView
	{
		public ColetaView()
		{
		}

		public long PontoId { get; set; }

		public string PontoNome { get; set; }

		public string FazendaNome { get; set; }

		public string FazendaProp { get; set; }

        public long ColetaId { get; set; }

        public DateTimeOffset DataColeta { get; set; }

        public long RowVersao { get; set; }

	}
}
