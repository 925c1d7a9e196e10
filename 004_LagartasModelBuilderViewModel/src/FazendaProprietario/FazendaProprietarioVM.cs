namespace Lagartas.ModelBuilder.ViewModel.FazendaProprietario
{
    public class FazendaProprietarioVM
    {
        /// <summary>
        /// RowVersao has an internal setter, so only this assembly can fill it in.
        /// </summary>
        public string Id { get; set; }
        public string Nome { get; set; }
        public bool RowExcluido { get; set; }

        public byte[] RowVersao { get; internal set; }
    }
}
