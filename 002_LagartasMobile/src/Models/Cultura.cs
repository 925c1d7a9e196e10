/*
 * Stored Cultura row linked to its CulturaGrupo through CulturaGrupoID; Id is not generated and
 * stays 0 until assigned.
 */
namespace Lagartas.Mobile.Models
{
    public class Cultura:BaseModel
    {
        public Cultura() { }

        [SQLite.Net.Attributes.PrimaryKey]
        public long Id { get; set; }

        public long CulturaGrupoID { get; set; }

        public string Nome { get; set; }
    }
}
