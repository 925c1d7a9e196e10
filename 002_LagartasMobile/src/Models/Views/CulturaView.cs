/*
 * Builds a Cultura copy carrying its group object, taking CulturaGrupoID from the group rather
 * than from the source culture.
 */
namespace Lagartas.Mobile.Models.Views
{
    public class CulturaView : Cultura
    {
        public CulturaView(Cultura cultura, CulturaGrupo culturaGrupo){
            
            this.Id = cultura.Id;
            this.Nome = cultura.Nome;
            this.CulturaGrupo = culturaGrupo;
            this.CulturaGrupoID = culturaGrupo.Id;
        }

        public CulturaGrupo CulturaGrupo { get; set; }
    }
}
