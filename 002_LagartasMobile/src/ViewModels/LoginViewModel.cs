/*
 * Backs a login screen with bindable User and Password fields, an IsLoading flag and two commands
 * that are created lazily. The login command checks the email format and that a password was
 * entered. It then calls SyncService.Login and either moves to a LoadingPage or shows a Portuguese
 * alert for the result. Both commands share the inherited IsBusy flag, so a tap that arrives while
 * either command is still running is ignored. The register command only pushes a RegisterPage.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Lagartas.Mobile.Services;
using Lagartas.Mobile.Extensions;
using Lagartas.Mobile.Helpers;
using Lagartas.Mobile.Pages;
using Lagartas.Mobile.Models;
using Plugin.Settings;

namespace Lagartas.Mobile.ViewModels
{
    public class LoginViewModel: BaseViewModel
    {
        public const string UserPropertyName = "User";
        public const string PasswordPropertyName = "Password";
        public const string IsLoadingPropertyName = "IsLoading";

        private bool isLoading;
        private Command loginCommand;

        public const string LoginCommandPropertyName = "LoginCommand";

        private Command registerCommand;

        public const string RegisterCommandPropertyName = "RegisterCommand";

        /// <summary>
        /// Navigation goes to the base class, and the Page argument is kept on the Page property.
        /// Alerts are shown through Application.Current.MainPage instead.
        /// </summary>
        public LoginViewModel(INavigation Navigation, Page Page) : base (Navigation)
        {
            this.Page = Page;
        }

        private string user = string.Empty;
		public string User
		{
			get { return user; }
			set
			{
				// Raises the change notification only when the text really differs, so assigning
				// the same value does not refresh the bindings again.
				if (User != value)
				{
					user = value;
					OnPropertyChanged(UserPropertyName);
				}
			}
		}

		private string password = string.Empty;
		public string Password
		{
			get { return password; }
			set
			{
				if (Password != value)
				{
					password = value;
					OnPropertyChanged(PasswordPropertyName);
				}
			}
		}

		// A flag to indicate if logging in
		public bool IsLoading
		{
			get { return isLoading; }
			set
			{
				if (isLoading != value)
				{
					isLoading = value;
					OnPropertyChanged(IsLoadingPropertyName);
				}
			}
		}

        public Command LoginCommand
		{
			get
			{
				// The command is built on its first read and reused after that, so every binding
				// sees the same instance.
				return loginCommand ?? (loginCommand = new Command(async () =>
                                                        {
                                                            await ExecuteLoginCommand();
                                                        }));
			}
		}

        protected async Task ExecuteLoginCommand()
        {
            // IsBusy guards the whole command against re-entry, while IsLoading is true only
            // around the network call.
            if (IsBusy)
                return;
            IsBusy = true;

            if (ValidationHelper.ValidateEmail(User))
            {
                // Only an empty password gets the required-field alert; a password of spaces
                // passes this check.
                if (Password.Length > 0)
                {
                    var syncService = new SyncService();

                    IsLoading = true;
                    // The result is compared with three LoginResult values below; any other value
                    // ends with no navigation and no alert.
                    var result = await syncService.Login(User, Password);
                    IsLoading = false;

                    if (result == LoginResult.Success)
                    {
                        await Navigation.PushAsync(new LoadingPage(false));
                        // Removes every page below the new LoadingPage so Back cannot return to
                        // the login screen. Index 0 is always the bottom page, so the loop empties
                        // the stack from the root upward until LoadingPage is the root.
                        while (Navigation.NavigationStack.Count > 1)
                            Navigation.RemovePage(Navigation.NavigationStack[0]);
                    }
                    // These are separate checks rather than else branches, but a single result can
                    // match only one of them.
                    if (result == LoginResult.IncorrectCredentials)
                        await Application.Current.MainPage.DisplayAlert("Usuário ou senha incorretos", "Tente novamente", "OK");

                    if (result == LoginResult.Fail)
                        await Application.Current.MainPage.DisplayAlert("Erro", "Não foi possível logar no sistema", "OK");
                }
                else
                {
                    await Application.Current.MainPage.DisplayAlert("Campo obrigatório não preenchido", "Por favor digite sua senha", "OK");
                }
            }
            else
            {
                await Application.Current.MainPage.DisplayAlert("Email Inválido", "Por favor digite um email válido", "OK");
            }

            // Stop loading
            IsBusy = false;
        }

        public Command RegisterCommand
        {
            get
            {
                return registerCommand ?? (registerCommand = new Command(async () =>
                {
                    await ExecuteRegisterCommand();
                }));
            }
        }

        /// <summary>
        /// Uses the same IsBusy guard as login, so a double tap during the push opens only one
        /// RegisterPage.
        /// </summary>
        protected async Task ExecuteRegisterCommand()
        {
            if (IsBusy)
                return;
            IsBusy = true;

			await Navigation.PushAsync(new RegisterPage());

			// Stop loading
			IsBusy = false;
        }

        /// <summary>
        /// Converts the access text through the ToAccessLevel extension method and returns its
        /// result unchanged.
        /// </summary>
        protected AccessLevel GetAccessLevel(string access)
        {
            return access.ToAccessLevel();
        }
	}
}
