namespace Lagartas.ModelBuilder.ViewModel.Pessoa
{
    /// <summary>
    /// Sign-up form of a new user.
    /// </summary>
    public class PessoaVM
    {
        public string Nome { get; set; }

        public string Email { get; set; }

        public string Senha { get; set; }

        public string ConfirmaSenha { get; set; }
    }
}
