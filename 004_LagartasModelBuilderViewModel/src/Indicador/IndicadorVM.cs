/*
 * Pairs a string Id with a Nome and carries nothing else.
 */
namespace Lagartas.ModelBuilder.ViewModel.Indicador
{
    public class IndicadorVM
    {
        public string Id { get; set; }
        public string Nome { get; set; }
    }
}
