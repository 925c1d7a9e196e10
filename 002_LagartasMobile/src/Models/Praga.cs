/*
 * SQLite row holding a pest's Id and name.
 */
using SQLite.Net.Attributes;

namespace Lagartas.Mobile.Models
{
    public class Praga :  BaseModel
    {
		[PrimaryKey]
        public long Id { get; set; }
        
        public string Nome { get; set; }
    }
}
