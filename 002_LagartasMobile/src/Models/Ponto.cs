/*
 * SQLite row for a point on a farm, indexed by FazendaId, with optional coordinates.
 */
using SQLite.Net.Attributes;

namespace Lagartas.Mobile.Models
{
    public class Ponto : BaseModel
    {
        public Ponto()
        {
            // Every construction draws a new Id from the generator; any Id assigned afterwards
            // replaces it.
            Id = Helpers.Id64Generator.Instance.GenerateId();
        }

		[PrimaryKey]
        public long Id { get; set; }

        [Indexed]
        public long FazendaId { get; set; }

        public string Nome { get; set; }

        public double? PosicaoLatitude { get; set; }

        public double? PosicaoLongitude { get; set; }
    }
}
