namespace Lagartas.ModelBuilder.ViewModel.FazendaProprietario
{
    public class FazendaProprietarioVM
    {
        public string Id { get; set; }
        public string Nome { get; set; }
        public bool RowExcluido { get; set; }

        /// <summary>
        /// Has an internal setter, so only this assembly can fill it in.
        /// </summary>
        public byte[] RowVersao { get; internal set; }
    }
}
