/*
 * Links a user to a regional, a region and a farm, each id with its name copied beside it.
 */
namespace Lagartas.ModelBuilder.ViewModel.UsuarioRegiao
{
    public class UsuarioRegiaoVM
    {
        public string Id { get; set; }
        public string UsuarioId { get; set; }
        public string UsuarioNome { get; set; }
        public string RegionalId { get; set; }
        public string RegionalNome { get; set; }
        public string RegiaoId { get; set; }
        public string RegiaoNome { get; set; }
        public string FazendaId { get; set; }
        public string FazendaNome { get; set; }
        public bool RowExcluido { get; set; }

        /// <summary>
        /// A byte array with an internal setter, so code outside this assembly can read but not set
        /// it.
        /// </summary>
        public byte[] RowVersao { get; internal set; }
    }
}
