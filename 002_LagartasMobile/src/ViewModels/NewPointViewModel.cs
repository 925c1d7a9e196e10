/*
 * Backs a form for creating or editing a Ponto from a name, a Fazenda and a map position. Fazenda
 * changes only when a SetFarmMessage arrives, typically while FarmSelectionPage (opened by
 * SelectFazendaCommand) is shown, and LocalizaionCommand fills Position from LocationService.
 * DoneCommand validates the three fields, copies them into the Ponto, saves it through
 * DataService, unsubscribes from the message and opens a confirmation page. Most setters raise
 * change notifications so bound views refresh.
 */
using Lagartas.Mobile.Helpers;
using Lagartas.Mobile.Interfaces;
using Lagartas.Mobile.Messages;
using Lagartas.Mobile.Models;
using Lagartas.Mobile.Pages;
using Lagartas.Mobile.Resources;
using Lagartas.Mobile.Services;
using Plugin.Connectivity;
using Plugin.Geolocator;
using Plugin.Geolocator.Abstractions;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Lagartas.Mobile.ViewModels
{
	public class NewPointViewModel : BaseViewModel
	{
		/// <summary>
		/// Null for a new point; set by CarregaPonto when editing, or created in ExecuteDoneCommand
		/// on the first save, so later saves pass the same object again.
		/// </summary>
		private Ponto ponto;

		public const string PositionPropertyName = "Position";
		private Position position;

		public NewPointViewModel(INavigation navigation, Ponto ponto = null) : base(navigation)
		{
			// Stays active until ExecuteDoneCommand unsubscribes after a successful save; each
			// message replaces Fazenda, which also switches its label color.
			MessagingCenter.Subscribe<SetFarmMessage>(this, SetFarmMessage.SetFarm, sender => {
				Fazenda = sender.Fazenda;
			});

			if(ponto != null)
			{
				this.CarregaPonto(ponto);
			}
			else
			{
				// A new point starts with a fresh Position; ExecuteDoneCommand refuses to save
				// until both of its coordinates are nonzero.
				Position = new Position();
			}
		}

		private void CarregaPonto(Ponto ponto)
		{
			Nome = ponto.Nome;
			ISQLite isql = DependencyService.Get<ISQLite>();
			DataService service = new DataService(isql);

			// Assigned through the property, so the farm label takes the filled color just as if
			// the user had picked the farm.
			Fazenda = service.GetFazendaById(ponto.FazendaId);

			// A missing coordinate becomes 0, which ExecuteDoneCommand treats as unset, so such a
			// point needs a new location before it can be saved again.
			Position = new Position
			{
				Latitude = ponto.PosicaoLatitude.HasValue ? ponto.PosicaoLatitude.Value : 0,
				Longitude = ponto.PosicaoLongitude.HasValue ? ponto.PosicaoLongitude.Value : 0
			};

			this.Ponto = ponto;
		}

		public Ponto Ponto
		{
			get { return ponto; }
			// Unlike the other properties, this setter raises no change notification, so bound
			// views are not told when the Ponto changes.
			set
			{
				if (ponto != value)
				{
					ponto = value;
				}
			}
		}


		public Position Position
		{
			get { return position; }
			set
			{
				if (Position != value)
				{
					position = value;
					OnPropertyChanged(PositionPropertyName);
				}
			}
		}

		public const string FazendaPropertyName = "Fazenda";
		private Fazenda fazenda;

		public const string NomePropertyName = "Nome";
		private string nome;

		public Fazenda Fazenda
		{
			get { return fazenda; }
			set
			{
				if (Fazenda != value)
				{
					fazenda = value;
					// Any assigned farm switches the label from the initial placeholder color to
					// the filled color; nothing resets it afterwards.
					FazendaTextColor = Colors.DataLabelFilledTextColor;
					OnPropertyChanged(FazendaPropertyName);
				}
			}
		}

		public string Nome
		{
			get { return nome; }
			set
			{
				if (Nome != value)
				{
					nome = value;
					OnPropertyChanged(NomePropertyName);
				}
			}
		}

		public const string FazendaTextColorPropertyName = "FazendaTextColor";
		private Color fazendaTextColor = Colors.PlaceHolderColor;

		public Color FazendaTextColor
		{
			get { return fazendaTextColor; }
			set
			{
				if (FazendaTextColor != value)
				{
					fazendaTextColor = value;
					OnPropertyChanged(FazendaTextColorPropertyName);
				}
			}
		}

		public const string IsButtonVisiblePropertyName = "IsButtonVisible";
		private bool isButtonVisible = true;

		/// <summary>
		/// Bound to the location button; ExecuteLocalizaionCommand hides it while a lookup runs.
		/// </summary>
		public bool IsButtonVisible
		{
			get { return isButtonVisible; }
			set
			{
				if (IsButtonVisible != value)
				{
					isButtonVisible = value;
					OnPropertyChanged(IsButtonVisiblePropertyName);
				}
			}
		}

		#region SelectFazenda

		public const string SelectFazendaCommandPropertyName = "SelectFazendaCommand";
		private Command selectFazendaCommand;

		public Command SelectFazendaCommand
		{
			get
			{
				return selectFazendaCommand ?? (selectFazendaCommand = new Command(async () => await ExecuteSelectFazendaCommand()));
			}
		}

		protected async Task ExecuteSelectFazendaCommand()
		{
			// IsBusy keeps repeated taps from pushing several selection pages.
			if (IsBusy)
			{
				return;
			}
			IsBusy = true;

			// Fazenda is not set here; the chosen farm reaches this view model only through the
			// SetFarmMessage subscription.
			await Navigation.PushAsync(new FarmSelectionPage(Position));

			// Cleared once the push completes, not when the selection page closes.
			IsBusy = false;
		}

		#endregion

		#region Localization

		public const string LocalizaionCommandPropertyName = "LocalizaionCommand";
		private Command localizaionCommand;

		public Command LocalizaionCommand
		{
			get
			{
				return localizaionCommand ?? (localizaionCommand = new Command(async () => await ExecuteLocalizaionCommand()));
			}
		}

		protected async Task ExecuteLocalizaionCommand()
		{
			// This command does not check IsBusy; hiding the button is what keeps a second lookup
			// from starting while one is pending.
			IsButtonVisible = false;

			Position position = await LocationService.GetUserPosition();

			// On a null result the previous Position is kept and the user is asked to try again.
			if (position != null)
			{
				Position = position;
			}
			else
			{
				await Application.Current.MainPage.DisplayAlert("Não foi possível capturar sua localização", "Por favor, tente novamente", "OK");
			}

			IsButtonVisible = true;
		}

		#endregion

		#region Done

		public const string DoneCommandPropertyName = "DoneCommand";
		private Command doneCommand;

		public Command DoneCommand
		{
			get
			{
				return doneCommand ?? (doneCommand = new Command(async () => await ExecuteDoneCommand()));
			}
		}

		protected async Task ExecuteDoneCommand()
		{
			if (IsBusy) {
				return;
			}

			IsBusy = true;

			// A latitude or longitude of exactly 0 counts as unset, so points on the equator or
			// prime meridian cannot be saved. A missing or empty name is rejected.
			if(Fazenda != null && Position.Latitude != 0.0 && Position.Longitude != 0.0 && !string.IsNullOrEmpty(Nome))
			{
				if (Ponto == null)
				{
					Ponto = new Ponto();
				}
				Ponto.Nome = Nome;
				Ponto.FazendaId = Fazenda.Id;
				Ponto.PosicaoLatitude = Position.Latitude;
				Ponto.PosicaoLongitude = Position.Longitude;
				ISQLite isql = DependencyService.Get<ISQLite>();
				DataService service = new DataService(isql);
				// The field ponto is the same object as Ponto, assigned just above.
				service.SaveOrUpdatePonto(ponto);

				// Unsubscribing before leaving the form means later farm-selection messages no
				// longer change this view model.
				MessagingCenter.Unsubscribe<SetFarmMessage>(this, SetFarmMessage.SetFarm);

                await Navigation.PushAsync(new ConfirmationPage(Colors.MeusPontosColor, "Ponto salvo com sucesso", Images.RedConfirmation));
            }else {
				await Application.Current.MainPage.DisplayAlert("Campos obrigatórios não preenchidos", "Por favor preencha nome, fazenda e posição antes de proseguir", "OK");
			}

			// Reached after either branch, so a failed validation leaves the form usable again.
			IsBusy = false;
		}

		#endregion

	}
}
