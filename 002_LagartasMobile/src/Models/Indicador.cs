/*
 * SQLite row holding an indicator's Id and name.
 */
using SQLite.Net.Attributes;

namespace Lagartas.Mobile.Models
{
    public class Indicador :  BaseModel
    {
        [PrimaryKey]
        public  long Id { get; set; }
        
        public string Nome { get; set; }
    }
}
