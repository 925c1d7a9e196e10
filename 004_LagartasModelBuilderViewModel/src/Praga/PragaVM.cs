/*
 * Pairs a string Id with a Nome and carries nothing else.
 */
namespace Lagartas.ModelBuilder.ViewModel.Praga
{
    public class PragaVM
    {
        public string Id { get; set; }
        public string Nome { get; set; }
    }
}
