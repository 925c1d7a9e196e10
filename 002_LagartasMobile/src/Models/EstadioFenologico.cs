/*
 * SQLite row for a phenological stage, with full and abbreviated names, a display order and its
 * CulturaGrupoId.
 */
using SQLite.Net.Attributes;

namespace Lagartas.Mobile.Models
{
    public class EstadioFenologico :  BaseModel
    {
		[PrimaryKey]
	public long Id { get; set; }

	public string Nome { get; set; }
	
	public string NomeAbreviado { get; set; }
	
	public int OrdemDeExibicao { get; set; }
	
	public long CulturaGrupoId { get; set; }
	}
}
