/*
 * SQLite row for a municipality, tied to its state by EstadoId; ToString returns only Nome.
 */
using SQLite.Net.Attributes;

namespace Lagartas.Mobile.Models
{
    public class Municipio :  BaseModel
    {
		[PrimaryKey]
        public long Id { get; set; }
        
        public string Nome { get; set; }
        
        public long EstadoId  { get; set; }

        public override string ToString()
        {
            return $"{Nome}";
        }
    }
}
