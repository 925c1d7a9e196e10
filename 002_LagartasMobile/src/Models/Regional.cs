/*
 * SQLite row for a regional, with an optional EstadoId plus an EstadoNome field; ToString returns
 * only Nome.
 */
using SQLite.Net.Attributes;

namespace Lagartas.Mobile.Models
{
    public class Regional :  BaseModel
    {
		[PrimaryKey]
		public long Id { get; set; }
		
		public string Nome { get; set; }
		
		public long? EstadoId  { get; set; }

        public string EstadoNome { get; set; }
        
        public override string ToString()
        {
            return $"{Nome}";
        }
    }
}
