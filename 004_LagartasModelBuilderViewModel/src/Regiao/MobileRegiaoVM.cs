/*
 * Serializable flat record of a region, with its regional's name copied beside RegionalId, plus
 * deletion flag and version.
 */
using System;

namespace Lagartas.ModelBuilder.ViewModel.Regiao
{

    [Serializable()]
    public class MobileRegiaoVM
    {
        public string Id { get; set; }
        public string Nome { get; set; }
        public string RegionalId { get; set; }
        public string RegionalNome { get; set; }
        public bool RowExcluido { get; set; }
        public string RowVersao { get; set; }
    }

}
