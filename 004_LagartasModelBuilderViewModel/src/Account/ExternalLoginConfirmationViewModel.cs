/*
 * Holds one settable UserName string and carries no other data.
 */
namespace Lagartas.ModelBuilder.ViewModel.Account
{
    public class ExternalLoginConfirmationViewModel
    {
        public string UserName { get; set; }
    }
}
