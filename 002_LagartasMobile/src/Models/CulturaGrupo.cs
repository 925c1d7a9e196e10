/*
 * Stored CulturaGrupo row with only a name; Id stays 0 until assigned.
 */
namespace Lagartas.Mobile.Models
{
    public class CulturaGrupo : BaseModel
    {
        public CulturaGrupo() { }

        [SQLite.Net.Attributes.PrimaryKey]
        public long Id { get; set; }

        public string Nome { get; set; }
    }
}
