using System;

namespace Lagartas.ModelBuilder.ViewModel.Regiao
{

    [Serializable()]
    public class MobileRegiaoVM
    {
        /// <summary>
        /// RowExcluido and RowVersao let a mobile client tell removed and changed regions apart
        /// when syncing.
        /// </summary>
        public string Id { get; set; }
        public string Nome { get; set; }
        public string RegionalId { get; set; }
        public string RegionalNome { get; set; }
        public bool RowExcluido { get; set; }
        public string RowVersao { get; set; }
    }

}
