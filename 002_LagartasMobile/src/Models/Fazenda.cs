/*
 * SQLite row for a farm, holding owner, coordinates and a CanAccess flag. MunicipioId is nullable
 * but RegiaoId is not, so every farm row carries a region.
 */
using SQLite.Net.Attributes;

namespace Lagartas.Mobile.Models
{
    public class Fazenda : BaseModel
    {
		[PrimaryKey]
        public  long Id { get; set; }
        
        public long? MunicipioId { get; set; }
        
        public long RegiaoId { get; set; }
        
        public string Nome { get; set; }
        
        public string Proprietario { get; set; }
        
        public double PosicaoLatitude { get; set; }
        
        public double PosicaoLongitude { get; set; }

        public bool CanAccess { get; set; }
    }
}
