/*
 * SQLite row for a region, linked to a regional by RegionalId; ToString returns only Nome.
 */
using SQLite.Net.Attributes;

namespace Lagartas.Mobile.Models
{
    public class Regiao :  BaseModel
    {
		[PrimaryKey]
		public long Id { get; set; }
		
		public string Nome { get; set; }
		
		public long RegionalId  { get; set; }

        public override string ToString()
        {
            return $"{Nome}";
        }
    }
}
