/*
 * SQLite row for a state, with its name and abbreviation; ToString returns only Nome.
 */
using SQLite.Net.Attributes;

namespace Lagartas.Mobile.Models
{
    public class Estado :  BaseModel
    {
		[PrimaryKey]
        public long Id { get; set; }
        
        public string Nome { get; set; }
        
        public string Sigla { get; set; }

        public override string ToString()
        {
            return $"{Nome}";
        }
    }
}
