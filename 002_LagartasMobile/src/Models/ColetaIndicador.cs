/*
 * Stores one indicator Valor for a Coleta, linked through ColetaId, IndicadorId and PragaId. Its
 * key comes from the shared 64-bit Id generator at construction.
 */
using Lagartas.Mobile.Helpers;
using SQLite.Net.Attributes;

namespace Lagartas.Mobile.Models
{
    public class ColetaIndicador : BaseModel
    {
        public ColetaIndicador()
        {
            Id = Id64Generator.Instance.GenerateId();
        }

        [PrimaryKey]
        public long Id { get; set; }

        public long ColetaId { get; set; }

        public long IndicadorId { get; set; }

        public long PragaId { get; set; }

        public int Valor { get; set; }
    }
}
