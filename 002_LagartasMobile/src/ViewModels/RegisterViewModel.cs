/*
 * A view model for a sign-up form. It holds name, surname, email, password and password
 * confirmation as bindable properties. The create command checks every field, sets a pair of
 * filled and not-filled flags for each one, and shows warning toasts. If all checks pass, it sends
 * one registration request. On success it pushes a confirmation page; on failure it shows an
 * alert, unless the shared cancellation source has been cancelled by Dispose.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Lagartas.Mobile.Extensions;
using Lagartas.Mobile.Helpers;
using Lagartas.Mobile.Interfaces;
using Lagartas.Mobile.Pages;
using Lagartas.Mobile.Remotes;
using Lagartas.Mobile.Resources;
using Xamarin.Forms;

namespace Lagartas.Mobile.ViewModels
{
	public class RegisterViewModel : BaseViewModel
	{
		/// <summary>
		/// Created once per view model and passed to every registration request. Dispose cancels
		/// it, which ends a pending request and suppresses the error alert.
		/// </summary>
		private CancellationTokenSource _cancellationTokenSource;

		#region Fields

		public const string NamePropertyName = "Name";
		public const string SurnamePropertyName = "Surname";
		public const string EmailPropertyName = "Email";
		public const string IsLoadingPropertyName = "IsLoading";

		private string name = string.Empty;
		private string surname = string.Empty;
		private string email = string.Empty;
		private bool isLoading;

		private Command createCommand;
		public const string CreateCommandPropertyName = "CreateCommand";

		private bool isNameFilled;
		private bool isNameNotFilled ;
		private bool isSurnameFilled ;
		private bool isSurnameNotFilled;
		private bool isEmailFilled;
		private bool isEmailNotFilled ;

		/// <summary>
		/// These notification names are private instance fields, unlike the public constants above.
		/// Each must match its property's name exactly, or bindings to that property will not
		/// refresh.
		/// </summary>
		private string IsNameFilledPropertyName = "IsNameFilled";
		private string IsNameNotFilledPropertyName = "IsNameNotFilled";
		private string IsSurnameFilledPropertyName = "IsSurnameFilled"; 
		private string IsSurnameNotFilledPropertyName = "IsSurnameNotFilled";
		private string IsEmailFilledPropertyName = "IsEmailFilled";
		private string IsEmailNotFilledPropertyName = "IsEmailNotFilled";

		private string _Senha = string.Empty;
		private bool _IsSenhaFilled;
		private bool _IsSenhaNotFilled;
		private bool _IsConfirmSenhaFilled;
		private bool _IsConfirmSenhaNotFilled;
		private string _ConfirmacaoSenha = string.Empty;

		private string SenhaPropertyName = "Senha";
		private string IsSenhaFilledPropertyName = "IsSenhaFilled";
		private string IsSenhaNotFilledPropertyName = "IsSenhaNotFilled";

		private string ConfirmacaoSenhaPropertyName = "ConfirmacaoSenha";
		private string IsConfirmSenhaFilledPropertyName = "IsConfirmSenhaFilled";
		private string IsConfirmSenhaNotFilledPropertyName = "IsConfirmSenhaNotFilled";

		#endregion

		#region Constructors

		public RegisterViewModel(INavigation Navigation) : base(Navigation)
		{
			_cancellationTokenSource = new CancellationTokenSource();
		}

		#endregion

		#region Properties

		/// <summary>
		/// Like every setter here, it raises a notification only when the value actually changes,
		/// so assigning the same text again does not refresh bindings.
		/// </summary>
		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				if (Name != value)
				{
					name = value;
					OnPropertyChanged(NamePropertyName);
				}
			}
		}
		public string Surname
		{
			get
			{
				return surname;
			}

			set
			{
				if (Surname != value)
				{
					surname = value;
					OnPropertyChanged(SurnamePropertyName);
				}
			}
		}
		public string Email
		{
			get
			{
				return email;
			}
			set
			{
				if (Email != value)
				{
					email = value;
					OnPropertyChanged(EmailPropertyName);
				}
			}
		}
		public bool IsLoading
		{
			get
			{
				return isLoading;
			}
			set
			{
				if (isLoading != value)
				{
					isLoading = value;
					OnPropertyChanged(IsLoadingPropertyName);
				}
			}
		}


		public Command CreateCommand
		{
			// Built lazily on first access and then reused. Because the lambda is async, Execute
			// returns before registration finishes, so overlapping taps are stopped by the IsBusy
			// check rather than by the command.
			get { return createCommand ?? (createCommand = new Command(async () => await ExecuteCreateCommand())); }
		}

		protected async Task ExecuteCreateCommand()
		{
			// A tap during a run in progress returns at once. IsBusy is cleared at the end of the
			// method whether or not validation passed.
			if (IsBusy) return;

			IsBusy = true;

			if (validateFields())
			{
				// Stays false when Register throws, so any exception falls through to the alert
				// branch instead of leaving the command.
				var response = false;
				try
				{
					IsLoading = true;

					// Nome joins the two fields with a single space; for example, "Ana" and
					// "Silva" give "Ana Silva".
					response = await new AccountRemote().Register(new ModelBuilder.ViewModel.Pessoa.PessoaVM {
						Nome = string.Concat(Name," ", Surname),
						Email = Email,
						Senha = Senha,
						ConfirmaSenha = ConfirmacaoSenha
					}, _cancellationTokenSource.Token);
					IsLoading = false;
				}
				catch (Exception)
				{

					// The exception is swallowed, and IsLoading has to be reset here because the
					// reset after the awaited call was skipped.
					IsLoading = false;
				}

				if (response)
				{
					await Navigation.PushAsync(new ConfirmationPage(Colors.MainGreenColor, "Cadastro realizado com sucesso", "Nossa equipe entrará em contato em breve.", Images.GreenConfirmation));
				}
				else
				{
					// A cancelled token means Dispose ran, so the failure is treated as leaving
					// the screen and no alert is shown.
					if (!_cancellationTokenSource.IsCancellationRequested)
					{
						await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("Erro", "Não foi possível realizar o cadastro, tente novamente mais tarde.", "OK");
					}
				}
			}
			
			IsBusy = false;
		}

		/// <summary>
		/// Every check runs even after an earlier one fails, so all invalid fields are flagged in
		/// one pass and several toasts can appear together. The result is true only when all five
		/// checks pass.
		/// </summary>
		private bool validateFields()
		{
            var isValidated = true;

			// Passes only when the confirmation is non-empty and equals Senha exactly, using an
			// ordinal, case-sensitive comparison.
			if(ConfirmacaoSenha != string.Empty && ConfirmacaoSenha.Equals(Senha))
			{
				IsConfirmSenhaFilled = true;
				IsConfirmSenhaNotFilled = false;
			} else 
			{
				isValidated = false;
				IsConfirmSenhaFilled = false;
				IsConfirmSenhaNotFilled = true;
				if(ConfirmacaoSenha == string.Empty)
				{
					"Digite a confirmação da senha".ToToast(ToastNotificationType.Warning, null);
				} else {
					"A Confirmação da senha deve ser igual à senha digitada".ToToast(ToastNotificationType.Warning, null);
				}
			}

			// Six characters is the minimum: "abcdef" passes, while a five-character password
			// fails.
			if(Senha.Length >= 6)
			{
				IsSenhaFilled = true;
				IsSenhaNotFilled = false;	
			}
			else
			{
				isValidated = false;
				IsSenhaFilled = false;
				IsSenhaNotFilled = true;
				"Digite uma senha com mais de 6 caracteres".ToToast(ToastNotificationType.Warning, null);
			}

			// An empty email fails with only its flags set. A non-empty email that
			// ValidationHelper.ValidateEmail rejects also gets a toast.
			if (Email != string.Empty && ValidationHelper.ValidateEmail(Email))
			{

				IsEmailFilled = true;
				IsEmailNotFilled = false;
			}
			else
			{
				isValidated = false;
				IsEmailNotFilled = true;
				IsEmailFilled = false;

				if (Email != string.Empty)
				{
					"O email inserido está em um formato inválido".ToToast(ToastNotificationType.Warning, null);
				};
			}

			// Name and surname share one limit on their combined length: a total of 99 passes and
			// 100 fails. With 60 and 40 characters, both the name and surname checks fail. An
			// empty name under the limit fails with no toast.
			if (Name != string.Empty && Name.Length + Surname.Length < 100)
			{
				IsNameFilled = true;
				IsNameNotFilled = false;
			}
			else
			{
				isValidated = false;
				IsNameNotFilled = true;
				IsNameFilled = false;
				// Only the name branch reports the length problem, so an over-long total produces
				// one toast, not two.
				if(Name.Length + Surname.Length >= 100)
				{
					"Nome muito grande".ToToast(ToastNotificationType.Warning, null);
				}
			}

			// This branch only sets flags and never shows a toast, even when the surname is empty.
			if (Surname != string.Empty && Name.Length + Surname.Length < 100)
			{
				IsSurnameFilled = true;
				IsSurnameNotFilled = false;
			}
			else
			{
				isValidated = false;
				IsSurnameNotFilled = true;
				IsSurnameFilled = false;
			}

			return isValidated;
		}
		/// <summary>
		/// validateFields always sets each Filled/NotFilled pair together, so after a run exactly
		/// one flag of each pair is true. Before the first run, both are false.
		/// </summary>
		public bool IsNameFilled
		{
			get
			{
				return isNameFilled;
			}
			set
			{
				if (IsNameFilled != value)
				{
					isNameFilled = value;
					OnPropertyChanged(IsNameFilledPropertyName);
				}
			}
		}
		public bool IsNameNotFilled
		{
			get
			{
				return isNameNotFilled;
			}
			set
			{
				if (IsNameNotFilled != value)
				{
					isNameNotFilled = value;
					OnPropertyChanged(IsNameNotFilledPropertyName);
				}
			}
		}

		public bool IsSurnameFilled
		{
			get
			{
				return isSurnameFilled;
			}
			set
			{
				if (IsSurnameFilled != value)
				{
					isSurnameFilled = value;
					OnPropertyChanged(IsSurnameFilledPropertyName);
				}
			}
		}
		public bool IsSurnameNotFilled
		{
			get
			{
				return isSurnameNotFilled;
			}
			set
			{
				if (IsSurnameNotFilled != value)
				{
					isSurnameNotFilled = value;
					OnPropertyChanged(IsSurnameNotFilledPropertyName);
				}
			}
		}

		public bool IsEmailFilled
		{
			get
			{
				return isEmailFilled;
			}
			set
			{
				if (IsEmailFilled != value)
				{
					isEmailFilled = value;
					OnPropertyChanged(IsEmailFilledPropertyName);
				}
			}
		}
		public bool IsEmailNotFilled
		{
			get
			{
				return isEmailNotFilled;
			}
			set
			{
				if (IsEmailNotFilled != value)
				{
					isEmailNotFilled = value;
					OnPropertyChanged(IsEmailNotFilledPropertyName);
				}
			}
		}

        public string Senha
        {
            get
            {
                return _Senha;
            }
            set
            {
                if (_Senha != value)
                {
                    _Senha = value;
                    OnPropertyChanged(SenhaPropertyName);
                }
            }
        }

		public bool IsSenhaFilled
		{
			get
			{
				return _IsSenhaFilled;
			}
			set
			{
				if (_IsSenhaFilled != value)
				{
					_IsSenhaFilled = value;
					OnPropertyChanged(IsSenhaFilledPropertyName);
				}
			}
		}
		public bool IsSenhaNotFilled
		{
			get
			{
				return _IsSenhaNotFilled;
			}
			set
			{
				if (_IsSenhaNotFilled != value)
				{
					_IsSenhaNotFilled = value;
					OnPropertyChanged(IsSenhaNotFilledPropertyName);
				}
			}
		}

		public string ConfirmacaoSenha
		{
			get
			{
				return _ConfirmacaoSenha;
			}
			set
			{
				if (_ConfirmacaoSenha != value)
				{
					_ConfirmacaoSenha = value;
					OnPropertyChanged(ConfirmacaoSenhaPropertyName);
				}
			}
		}

		public bool IsConfirmSenhaFilled
		{
			get
			{
				return _IsConfirmSenhaFilled;
			}
			set
			{
				if (_IsConfirmSenhaFilled != value)
				{
					_IsConfirmSenhaFilled = value;
					OnPropertyChanged(IsConfirmSenhaFilledPropertyName);
				}
			}
		}
		public bool IsConfirmSenhaNotFilled
		{
			get
			{
				return _IsConfirmSenhaNotFilled;
			}
			set
			{
				if (_IsConfirmSenhaNotFilled != value)
				{
					_IsConfirmSenhaNotFilled = value;
					OnPropertyChanged(IsConfirmSenhaNotFilledPropertyName);
				}
			}
		}

		/// <summary>
		/// The token is cancelled before base disposal, so a pending Register sees the cancellation
		/// and ExecuteCreateCommand skips its error alert.
		/// </summary>
		public override void Dispose()
		{
			_cancellationTokenSource.Cancel();
			base.Dispose();
		}

		#endregion
	}
}
