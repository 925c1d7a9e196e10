/*
 * Three plain form models of strings and one flag; none checks any field or compares NovaSenha
 * with ConfirmaNovaSenha.
 */
namespace Lagartas.ModelBuilder.ViewModel.UsuarioVMs
{
    public class EntrarViewModel
    {
        public string Email { get; set; }

        public string Senha { get; set; }

        public bool Lembrar { get; set; }
    }

    public class RecuperarSenhaViewModel
    {
        public string Email { get; set; }
    }

    public class AlterarSenhaViewModel
    {
        public string Senha { get; set; }

        public string NovaSenha { get; set; }

        public string ConfirmaNovaSenha { get; set; }
    }
}
