/*
 * Drives a four-level location filter (Estado, Regional, Região, Município), then fetches and
 * opens a report for the deepest level chosen. Each row's toggle button either opens its picker
 * and reveals the next row, or closes it and clears every selection below. Picking an item saves
 * its Id in Settings and loads the next level's list from the SQLite-backed DataService. The
 * constructor replays the saved Settings ids in that same order to restore the screen. DoneCommand
 * checks connectivity, calls SyncService with a token that Dispose cancels, and pushes the monthly
 * or night average page according to the ReportEnum given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Lagartas.Mobile.Helpers;
using Lagartas.Mobile.Models;
using Lagartas.Mobile.Pages;
using Lagartas.Mobile.Resources;
using Lagartas.Mobile.Services;
using Lagartas.Mobile.Interfaces;
using Xamarin.Forms;

namespace Lagartas.Mobile.ViewModels
{
	/// <summary>
	/// Within this class, -1 in a Selected*Index or in a Settings id means nothing is chosen at
	/// that level. Every button reset path writes -1 to both together, so the saved state and the
	/// pickers agree.
	/// </summary>
	public class FilterViewModel : BaseViewModel
	{
		/// <summary>
		/// Shared by every DoneCommand run. Dispose cancels it so that a fetch still in flight ends
		/// without navigating. ExecuteDoneCommand swaps in a fresh one when it finds it already
		/// cancelled.
		/// </summary>
		CancellationTokenSource _cancellationTokenSource;

		#region Estado
		Command estadoButtonPressedCommand;
		public const string EstadoButtonPressedCommandPropertyName = "EstadoButtonPressedCommand";

		/// <summary>
		/// Although under the Estado region, these fields drive the Regional row. Their start
		/// values (Add image, green, label shown, picker hidden) are the closed state that the
		/// Estado button restores.
		/// </summary>
		public const string RegionalButtonImagePropertyName = "RegionalButtonImage";
		ImageSource regionalButtonImage = Images.AddImage;

		public const string RegionalButtonColorPropertyName = "RegionalButtonColor";
		Color regionalButtonColor = Colors.MainGreenColor;

		public const string RegionalLabelVisibilityPropertyName = "RegionalLabelVisibility";
		bool regionalLabelVisibility = true;

		public const string RegionalPickerVisibilityPropertyName = "RegionalPickerVisibility";
		bool regionalPickerVisibility = false;
		#endregion

		#region Regional
		Command regionalButtonPressedCommand;
		public const string RegionalButtonPressedCommandCommandPropertyName = "RegionalButtonPressedCommand";

		public const string RegiaoButtonImagePropertyName = "RegiaoButtonImage";
		/// <summary>
		/// Left unset, a null image and default color, until ExecuteRegionalButtonPressedCommand
		/// opens the Regional row and assigns the Add image and green color.
		/// </summary>
		ImageSource regiaoButtonImage;

		public const string RegiaoButtonColorPropertyName = "RegiaoButtonColor";
		Color regiaoButtonColor;

		public const string RegiaoLabelVisibilityPropertyName = "RegiaoLabelVisibility";
		bool regiaoLabelVisibility;

		public const string RegiaoPickerVisibilityPropertyName = "RegiaoPickerVisibility";
		bool regiaoPickerVisibility = false;

		public const string RegiaoVisibilityPropertyName = "RegiaoVisibility";
		/// <summary>
		/// Hides the whole Região row. Only the opening branch of the Regional button turns it on.
		/// </summary>
		bool regiaoVisibility = false;
		#endregion

		#region Região
		Command regiaoButtonPressedCommand;
		public const string RegiaoButtonPressedCommandCommandPropertyName = "RegiaoButtonPressedCommand";

		public const string MunicipioButtonImagePropertyName = "MunicipioButtonImage";
		/// <summary>
		/// Left unset until ExecuteRegiaoButtonPressedCommand opens the Região row and assigns
		/// them.
		/// </summary>
		ImageSource municipioButtonImage;

		public const string MunicipioButtonColorPropertyName = "MunicipioButtonColor";
		Color municipioButtonColor;

		public const string MunicipioLabelVisibilityPropertyName = "MunicipioLabelVisibility";
		bool municipioLabelVisibility;

		public const string MunicipioPickerVisibilityPropertyName = "MunicipioPickerVisibility";
		bool municipioPickerVisibility = false;

		public const string MunicipioVisibilityPropertyName = "MunicipioVisibility";
		bool municipioVisibility = false;
		#endregion

		#region Município
		Command municipioButtonPressedCommand;
		public const string MunicipioButtonPressedCommandPropertyName = "MunicipioButtonPressedCommand";
		#endregion

		#region Events
		Command estadoSelectedCommand;
		public const string EstadoSelectedCommandPropertyName = "EstadoSelectedCommand";

		Command regionalSelectedCommand;
		public const string RegionalSelectedCommandPropertyName = "RegionalSelectedCommand";

		Command regiaoSelectedCommand;
		public const string RegiaoSelectedCommandPropertyName = "RegiaoSelectedCommand";

		Command municipioSelectedCommand;
		public const string MunicipioSelectedCommandPropertyName = "MunicipioSelectedCommand";
		#endregion

		#region IsLoading
		public const string IsLoadingPropertyName = "IsLoading";
		/// <summary>
		/// Raised only around the SyncService await in ExecuteDoneCommand. It is separate from
		/// IsBusy, which also covers the connectivity check and the navigation.
		/// </summary>
		bool _isLoading;
		#endregion

		#region SelectedIndex
		public const string SelectedEstadoIndexPropertyName = "SelectedEstadoIndex";
		/// <summary>
		/// -1 means no item is picked. The Selected commands use a non-negative value to index the
		/// matching Source list.
		/// </summary>
		int selectedEstadoIndex = -1;

		public const string SelectedRegionalIndexPropertyName = "SelectedRegionalIndex";
		int selectedRegionalIndex = -1;

		public const string SelectedRegiaoIndexPropertyName = "SelectedRegiaoIndex";
		int selectedRegiaoIndex = -1;

		public const string SelectedMunicipioIndexPropertyName = "SelectedMunicipioIndex";
		int selectedMunicipioIndex = -1;
		#endregion

		#region Source
		public const string EstadoSourcePropertyName = "EstadoSource";
		/// <summary>
		/// EstadoSource is loaded once, in the constructor. The lower lists are reloaded by the
		/// constructor and the Selected commands. The Estado and Regional Selected commands set the
		/// lists below them to null.
		/// </summary>
		List<Estado> estadoSource;

		public const string RegionalSourcePropertyName = "RegionalSource";
		List<Regional> regionalSource;

		public const string RegiaoSourcePropertyName = "RegiaoSource";
		List<Regiao> regiaoSource;

		public const string MunicipioSourcePropertyName = "MunicipioSource";
		List<Municipio> municipioSource;
		#endregion

		#region DoneCommand
		Command doneCommand;
		public const string DoneCommandPropertyName = "DoneCommand";
		#endregion

		public FilterViewModel (INavigation Navigation, ReportEnum type) : base (Navigation)
		{
			Type = type;
			_cancellationTokenSource = new CancellationTokenSource();

			ISQLite db = DependencyService.Get<ISQLite>();
			DataService dataService = new DataService(db);

			// Loads every Estado from the local database. Each lower list is fetched only when a
			// parent id has been saved.
			EstadoSource = dataService.GetAllEstados();

			// Each nested step needs the previous index and list already set, because the button
			// command it calls checks them and shows an alert instead of opening the row. Example:
			// with saved Estado 3 and Regional 7, SelectedEstadoIndex becomes the position of Id 3
			// and RegionalSource is loaded for Estado 3. The Regional row is then opened, and only
			// after that is Regional 7 looked up.
			if (Settings.Estado != -1)
			{
				Estado Estado = EstadoSource.Find(e => e.Id == Settings.Estado);
				SelectedEstadoIndex = EstadoSource.IndexOf(Estado);

				RegionalSource = dataService.GetAllRegionaisByEstado(Estado.Id);

				if (Settings.Regional != -1)
				{
					// Called while RegionalPickerVisibility is still false, so it takes the
					// opening branch: it shows the Regional picker and reveals the Região row. It
					// must run after RegionalSource is filled, or the empty-list check stops it
					// with an alert.
					ExecuteRegionalButtonPressedCommand();

					Regional Regional = RegionalSource.Find(e => e.Id == Settings.Regional);
					SelectedRegionalIndex = RegionalSource.IndexOf(Regional);

					RegiaoSource = dataService.GetAllRegioesByRegional(Regional.Id);

					if (Settings.Regiao != -1)
					{
						// Same opening step one level down. It needs SelectedRegionalIndex and
						// RegiaoSource set just above.
						ExecuteRegiaoButtonPressedCommand();

						Regiao Regiao = RegiaoSource.Find(e => e.Id == Settings.Regiao);
						SelectedRegiaoIndex = RegiaoSource.IndexOf(Regiao);

						MunicipioSource = dataService.GetAllMunicipiosByRegiao(Regiao.Id);

						if (Settings.Municipio != -1)
						{
							// Opens the Município picker. It relies on SelectedRegiaoIndex and
							// MunicipioSource being assigned first.
							ExecuteMunicipioButtonPressedCommand();

							Municipio Municipio = MunicipioSource.Find(e => e.Id == Settings.Municipio);
							SelectedMunicipioIndex = MunicipioSource.IndexOf(Municipio);
						}
					}
				}
			}
		}

		#region Bindable Properties
		/// <summary>
		/// Fixed at construction. MENSAL selects the monthly fetch, tracker call and page
		/// in ExecuteDoneCommand; any other value selects the night ones.
		/// </summary>
		ReportEnum Type {
			get;
			set;
		}

		#region Estado
		public Command EstadoButtonPressedCommand
		{
			get
			{
				// Created lazily on first read and reused afterwards, so every read returns the
				// same Command instance; the other command properties follow this pattern.
				return estadoButtonPressedCommand
					?? (estadoButtonPressedCommand = new Command(() => ExecuteEstadoButtonPressedCommand()));
			}
		}

		/// <summary>
		/// Clears the whole filter back to no Estado. It closes the Regional row, hides the Região
		/// and Município rows, and writes -1 to every level's index and Settings id. RegionalSource
		/// and the lower lists are left as they are.
		/// </summary>
		protected void ExecuteEstadoButtonPressedCommand()
		{
			RegionalButtonImage = Images.AddImage;
			RegionalButtonColor = Colors.MainGreenColor;
			RegionalLabelVisibility = true;
			RegionalPickerVisibility = false;

			SelectedEstadoIndex = -1;
			Settings.Estado = -1;

			SelectedRegionalIndex = -1;
			Settings.Regional = -1;

			RegiaoVisibility = false;

			SelectedRegiaoIndex = -1;
			Settings.Regiao = -1;

			MunicipioVisibility = false;

			SelectedMunicipioIndex = -1;
			Settings.Municipio = -1;
		}
		#endregion

		#region Regional
		/// <summary>
		/// Bindable properties for the Regional row. Each setter raises PropertyChanged on every
		/// assignment, even when the value is unchanged.
		/// </summary>
		public ImageSource RegionalButtonImage 
		{ 
			get 
			{
				return regionalButtonImage;
			}

			set 
			{
				regionalButtonImage = value;
				OnPropertyChanged(RegionalButtonImagePropertyName);
			}
		}

		public Color RegionalButtonColor
		{
			get
			{
				return regionalButtonColor;
			}

			set
			{
				regionalButtonColor = value;
				OnPropertyChanged(RegionalButtonColorPropertyName);
			}
		}

		public bool RegionalLabelVisibility
		{
			get
			{
				return regionalLabelVisibility;
			}

			set
			{
				regionalLabelVisibility = value;
				OnPropertyChanged(RegionalLabelVisibilityPropertyName);
			}
		}

		public bool RegionalPickerVisibility
		{
			get
			{
				return regionalPickerVisibility;
			}

			set
			{
				regionalPickerVisibility = value;
				OnPropertyChanged(RegionalPickerVisibilityPropertyName);
			}
		}

		public Command RegionalButtonPressedCommand
		{
			get
			{
				return regionalButtonPressedCommand
					?? (regionalButtonPressedCommand = new Command(() => ExecuteRegionalButtonPressedCommand()));
			}
		}

		/// <summary>
		/// Toggles the Regional row. Opening needs an Estado picked and a non-empty RegionalSource;
		/// otherwise it shows an alert and changes nothing. Opening shows the picker, turns the
		/// button into a red Remove, and shows the Região row closed. Closing reverses the button
		/// and clears the Regional, Região and Município indices and Settings ids.
		/// </summary>
		protected void ExecuteRegionalButtonPressedCommand()
		{
			if (SelectedEstadoIndex < 0)
			{
				// DisplayAlert is not awaited, so the method returns at once while the alert stays
				// on screen.
				Application.Current.MainPage.DisplayAlert("Estado não selecionado", "Antes de proseguir selecione um estado", "OK");
				return;
			}

			// A Count of zero means the database has no Regional for the chosen Estado, and
			// opening an empty picker is refused.
			if (RegionalSource.Count == 0)
			{
				Application.Current.MainPage.DisplayAlert("Não foi possível aplicar o filtro", "Não existem regiões cadastradas para o estado selecionado", "OK");
				return;
			}

			// The picker's own visibility is the toggle state: hidden means this press opens the
			// row, shown means it closes it.
			if (RegionalPickerVisibility == false)
			{
				RegionalLabelVisibility = false;
				RegionalPickerVisibility = true;

				RegionalButtonColor = Color.Red;
				RegionalButtonImage = Images.RemoveImage;

				// The Região row is shown closed, so the user must press its button before its
				// picker appears.
				RegiaoVisibility = true;
				RegiaoPickerVisibility = false;
				RegiaoLabelVisibility = true;

				RegiaoButtonColor = Colors.MainGreenColor;
				RegiaoButtonImage = Images.AddImage;
			}
			else
			{
				RegionalLabelVisibility = true;
				RegionalPickerVisibility = false;

				RegionalButtonColor = Colors.MainGreenColor;
				RegionalButtonImage = Images.AddImage;

				// Lower levels are cleared in the same pass, so Settings never keeps a Região or
				// Município under a Regional that is no longer chosen.
				SelectedRegionalIndex = -1;
				Settings.Regional = -1;

				RegiaoVisibility = false;

				SelectedRegiaoIndex = -1;
				Settings.Regiao = -1;

				MunicipioVisibility = false;

				SelectedMunicipioIndex = -1;
				Settings.Municipio = -1;
			}
		}
		#endregion

		#region Região
		/// <summary>
		/// Bindable properties for the Região row. Their setters always raise PropertyChanged.
		/// </summary>
		public ImageSource RegiaoButtonImage 
		{
			get 
			{
				return regiaoButtonImage;
			}

			set 
			{
				regiaoButtonImage = value;
				OnPropertyChanged(RegiaoButtonImagePropertyName);
			}
		}

		public Color RegiaoButtonColor
		{
			get
			{
				return regiaoButtonColor;
			}

			set
			{
				regiaoButtonColor = value;
				OnPropertyChanged(RegiaoButtonColorPropertyName);
			}
		}

		public bool RegiaoLabelVisibility
		{
			get
			{
				return regiaoLabelVisibility;
			}

			set
			{
				regiaoLabelVisibility = value;
				OnPropertyChanged(RegiaoLabelVisibilityPropertyName);
			}
		}

		public bool RegiaoPickerVisibility
		{
			get
			{
				return regiaoPickerVisibility;
			}

			set
			{
				regiaoPickerVisibility = value;
				OnPropertyChanged(RegiaoPickerVisibilityPropertyName);
			}
		}

		public bool RegiaoVisibility
		{
			get
			{
				return regiaoVisibility;
			}

			set
			{
				regiaoVisibility = value;
				OnPropertyChanged(RegiaoVisibilityPropertyName);
			}

		}
		public Command RegiaoButtonPressedCommand
		{
			get
			{
				return regiaoButtonPressedCommand
					?? (regiaoButtonPressedCommand = new Command(() => ExecuteRegiaoButtonPressedCommand()));
			}
		}

		/// <summary>
		/// Same toggle as the Regional one, one level down. It needs a Regional picked and a
		/// non-empty RegiaoSource. Opening reveals the Município row; closing clears the Região and
		/// Município indices and Settings ids.
		/// </summary>
		protected void ExecuteRegiaoButtonPressedCommand()
		{
			if (SelectedRegionalIndex < 0)
			{
				Application.Current.MainPage.DisplayAlert("Região não selecionada", "Antes de proseguir selecione uma região", "OK");
				return;
			}

			if (RegiaoSource.Count == 0)
			{
				Application.Current.MainPage.DisplayAlert("Não foi possível aplicar o filtro", "Não existem microrregiões cadastradas para a região selecionada", "OK");
				return;
			}

			if (RegiaoPickerVisibility == false)
			{
				RegiaoLabelVisibility = false;
				RegiaoPickerVisibility = true;

				RegiaoButtonColor = Color.Red;
				RegiaoButtonImage = Images.RemoveImage;

				MunicipioVisibility = true;
				MunicipioPickerVisibility = false;
				MunicipioLabelVisibility = true;

				MunicipioButtonColor = Colors.MainGreenColor;
				MunicipioButtonImage = Images.AddImage;
			}
			else
			{
				RegiaoLabelVisibility = true;
				RegiaoPickerVisibility = false;

				RegiaoButtonColor = Colors.MainGreenColor;
				RegiaoButtonImage = Images.AddImage;

				SelectedRegiaoIndex = -1;
				Settings.Regiao = -1;

				MunicipioVisibility = false;

				SelectedMunicipioIndex = -1;
				Settings.Municipio = -1;
			}
		}
		#endregion

		#region Município
		/// <summary>
		/// Bindable properties for the Município row. Their setters always raise PropertyChanged.
		/// </summary>
		public ImageSource MunicipioButtonImage 
		{
			get 
			{
				return municipioButtonImage;
			}

			set 
			{
				municipioButtonImage = value;
				OnPropertyChanged(MunicipioButtonImagePropertyName);
			}
		}

		public Color MunicipioButtonColor
		{
			get
			{
				return municipioButtonColor;
			}

			set
			{
				municipioButtonColor = value;
				OnPropertyChanged(MunicipioButtonColorPropertyName);
			}
		}

		public bool MunicipioLabelVisibility
		{
			get
			{
				return municipioLabelVisibility;
			}

			set
			{
				municipioLabelVisibility = value;
				OnPropertyChanged(MunicipioLabelVisibilityPropertyName);
			}
		}

		public bool MunicipioPickerVisibility
		{
			get
			{
				return municipioPickerVisibility;
			}

			set
			{
				municipioPickerVisibility = value;
				OnPropertyChanged(MunicipioPickerVisibilityPropertyName);
			}
		}

		public bool MunicipioVisibility
		{
			get
			{
				return municipioVisibility;
			}

			set
			{
				municipioVisibility = value;
				OnPropertyChanged(MunicipioVisibilityPropertyName);
			}
		}

		public Command MunicipioButtonPressedCommand
		{
			get
			{
				return municipioButtonPressedCommand
					?? (municipioButtonPressedCommand = new Command(() => ExecuteMunicipioButtonPressedCommand()));
			}
		}

		/// <summary>
		/// Last level of the toggle. Opening only shows the Município picker because no row
		/// follows; closing clears just the Município index and Settings id.
		/// </summary>
		protected void ExecuteMunicipioButtonPressedCommand()
		{
			if (SelectedRegiaoIndex < 0)
			{
				Application.Current.MainPage.DisplayAlert("Micro região não selecionada", "Antes de proseguir selecione uma micro região", "OK");
				return;
			}

			if (MunicipioSource.Count == 0)
			{
				Application.Current.MainPage.DisplayAlert("Não foi possível aplicar o filtro", "Não existem municípios cadastrados para a microrregião selecionada", "OK");
				return;
			}

			if (MunicipioPickerVisibility == false)
			{
				MunicipioLabelVisibility = false;
				MunicipioPickerVisibility = true;

				MunicipioButtonColor = Color.Red;
				MunicipioButtonImage = Images.RemoveImage;
			}
			else
			{
				MunicipioLabelVisibility = true;
				MunicipioPickerVisibility = false;

				MunicipioButtonColor = Colors.MainGreenColor;
				MunicipioButtonImage = Images.AddImage;

				SelectedMunicipioIndex = -1;
				Settings.Municipio = -1;
			}
		}
		#endregion

		#region Events
		public Command EstadoSelectedCommand
		{
			get
			{
				return estadoSelectedCommand
					?? (estadoSelectedCommand = new Command(() => ExecuteEstadoSelectedCommand()));
			}
		}

		/// <summary>
		/// Runs after an Estado is picked. The IsBusy guard drops a call that arrives while another
		/// guarded command is running. A non-negative index saves the Estado Id to Settings and
		/// loads its Regional list. RegiaoSource and MunicipioSource are nulled in every case, so
		/// lists from the previous Estado are not kept.
		/// </summary>
		protected void ExecuteEstadoSelectedCommand()
		{
			if (IsBusy)
				return;

			IsBusy = true;

			if (SelectedEstadoIndex >= 0)
			{
				Estado Estado = EstadoSource[SelectedEstadoIndex];

				// Another Estado drops the ids saved below it, which belong to the old one.
				if (Settings.Estado != Estado.Id)
					Settings.Regional = Settings.Regiao = Settings.Municipio = -1;

				Settings.Estado = Estado.Id;

				// A new DataService is built on each call, using the ISQLite obtained from
				// DependencyService.
				ISQLite db = DependencyService.Get<ISQLite>();
				DataService dataService = new DataService(db);
			
				RegionalSource = dataService.GetAllRegionaisByEstado(Estado.Id);
			}

			RegiaoSource = null;
			MunicipioSource = null;

			IsBusy = false;
		}

		public Command RegionalSelectedCommand
		{
			get
			{
				return regionalSelectedCommand
					?? (regionalSelectedCommand = new Command(() => ExecuteRegionalSelectedCommand()));
			}
		}

		/// <summary>
		/// Same pattern for Regional: it saves the Id, loads the Região list for that Regional, and
		/// nulls MunicipioSource.
		/// </summary>
		protected void ExecuteRegionalSelectedCommand()
		{
			if (IsBusy)
				return;

			IsBusy = true;

			if (SelectedRegionalIndex >= 0)
			{
				Regional regional = RegionalSource[SelectedRegionalIndex];

				if (Settings.Regional != regional.Id)
					Settings.Regiao = Settings.Municipio = -1;

				Settings.Regional = regional.Id;

				ISQLite db = DependencyService.Get<ISQLite>();
				DataService dataService = new DataService(db);

				RegiaoSource = dataService.GetAllRegioesByRegional(regional.Id);
			}

			MunicipioSource = null;

			IsBusy = false;
		}

		public Command RegiaoSelectedCommand
		{
			get
			{
				return regiaoSelectedCommand
					?? (regiaoSelectedCommand = new Command(() => ExecuteRegiaoSelectedCommand()));
			}
		}

		/// <summary>
		/// Saves the Região Id and loads its Município list. No lower list needs clearing.
		/// </summary>
		protected void ExecuteRegiaoSelectedCommand()
		{
			if (IsBusy)
				return;

			IsBusy = true;

			if (SelectedRegiaoIndex >= 0)
			{
				Regiao regiao = RegiaoSource[SelectedRegiaoIndex];

				if (Settings.Regiao != regiao.Id)
					Settings.Municipio = -1;

				Settings.Regiao = regiao.Id;

				ISQLite db = DependencyService.Get<ISQLite>();
				DataService dataService = new DataService(db);

				MunicipioSource = dataService.GetAllMunicipiosByRegiao(regiao.Id);
			}

			IsBusy = false;
		}

		public Command MunicipioSelectedCommand
		{
			get
			{
				return municipioSelectedCommand
					?? (municipioSelectedCommand = new Command(() => ExecuteMunicipioSelectedCommand()));
			}
		}

		/// <summary>
		/// Only saves the Município Id. This is the last level, so no list is loaded.
		/// </summary>
		protected void ExecuteMunicipioSelectedCommand()
		{
			if (IsBusy)
				return;

			IsBusy = true;

			if (SelectedMunicipioIndex >= 0)
			{
				Municipio Municipio = MunicipioSource[SelectedMunicipioIndex];

				Settings.Municipio = Municipio.Id;
			}

			IsBusy = false;
		}
		#endregion

		#region IsLoading
		/// <summary>
		/// The setter raises PropertyChanged only when the value actually changes.
		/// </summary>
		public bool IsLoading
		{
			get
			{
				return _isLoading;
			}

			set
			{
				if (_isLoading != value)
				{
					_isLoading = value;
					OnPropertyChanged(IsLoadingPropertyName);
				}
			}
		}
		#endregion

		#region SelectedIndex
		/// <summary>
		/// The index setters compare with the current value and raise PropertyChanged only on a
		/// change, so writing -1 twice notifies once.
		/// </summary>
		public int SelectedEstadoIndex
		{
			get
			{
				return selectedEstadoIndex;
			}

			set
			{
				if (SelectedEstadoIndex != value)
				{
					selectedEstadoIndex = value;
					OnPropertyChanged(SelectedEstadoIndexPropertyName);
				}
			}
		}

		public int SelectedRegionalIndex
		{
			get
			{
				return selectedRegionalIndex;
			}

			set
			{
				if (SelectedRegionalIndex != value)
				{
					selectedRegionalIndex = value;
					OnPropertyChanged(SelectedRegionalIndexPropertyName);
				}
			}
		}

		public int SelectedRegiaoIndex
		{
			get
			{
				return selectedRegiaoIndex;
			}

			set
			{
				if (SelectedRegiaoIndex != value)
				{
					selectedRegiaoIndex = value;
					OnPropertyChanged(SelectedRegiaoIndexPropertyName);
				}
			}
		}

		public int SelectedMunicipioIndex
		{
			get
			{
				return selectedMunicipioIndex;
			}

			set
			{
				if (SelectedMunicipioIndex != value)
				{
					selectedMunicipioIndex = value;
					OnPropertyChanged(SelectedMunicipioIndexPropertyName);
				}
			}
		}
		#endregion

		#region Source
		/// <summary>
		/// The Source setters compare by reference. Assigning a new list with the same items still
		/// notifies; reassigning the same instance does not.
		/// </summary>
		public List<Estado> EstadoSource 
		{ 
			get
			{
				return estadoSource;
			}

			set 
			{
				if (EstadoSource != value)
				{
					estadoSource = value;
					OnPropertyChanged(EstadoSourcePropertyName); 
				}
			}
		}

		public List<Regional> RegionalSource 
		{ 
			get
			{
				return regionalSource;
			}

			set 
			{
				if (regionalSource != value)
				{
					regionalSource = value;
					OnPropertyChanged(RegionalSourcePropertyName); 
				}
			}
		}

		public List<Regiao> RegiaoSource 
		{ 
			get
			{
				return regiaoSource;
			}

			set 
			{
				if (regiaoSource != value)
				{
					regiaoSource = value;
					OnPropertyChanged(RegiaoSourcePropertyName); 
				}
			}
		}

		public List<Municipio> MunicipioSource 
		{ 
			get
			{
				return municipioSource;
			}

			set 
			{
				if (MunicipioSource != value)
				{
					municipioSource = value;
					OnPropertyChanged(MunicipioSourcePropertyName); 
				}
			}
		}
		#endregion

		#region DoneCommand
		public Command DoneCommand
		{
			get
			{
				// The async lambda makes the Command fire and forget, so the IsBusy guard in
				// ExecuteDoneCommand is what blocks a second tap during the fetch.
				return doneCommand
					?? (doneCommand = new Command(async () => await ExecuteDoneCommand()));
			}
		}

		/// <summary>
		/// Fetches the report for the deepest level that has a selection, checking Município first
		/// and Estado last, then opens the matching page. Each branch builds a slash-joined
		/// Location and awaits SyncService with the shared token. It then reports the names to
		/// ITracker, passing string.Empty for the levels below the one used, and navigates or shows
		/// an alert. IsBusy is cleared on every exit path.
		/// </summary>
		protected async Task ExecuteDoneCommand()
		{
			if (IsBusy)
				return;

			IsBusy = true;

			// When offline, the method exits before any fetch. The alert goes through
			// BeginInvokeOnMainThread and is not awaited, and IsBusy is reset before returning so
			// the command can be retried.
			if (!Plugin.Connectivity.CrossConnectivity.Current.IsConnected)
			{
				Device.BeginInvokeOnMainThread(() => Application.Current.MainPage.DisplayAlert("Não foi possível obter os dados", "Por favor verifique sua conexão com a internet", "OK"));

				IsBusy = false;
				return;
			}

			// A token already cancelled would end the new fetch at once, so a fresh source is
			// made. An uncancelled source is reused.
			if (_cancellationTokenSource.IsCancellationRequested)
				_cancellationTokenSource = new CancellationTokenSource();

			// The level is chosen by the first index that is not -1, checked from the bottom level
			// up. Example: Município -1, Região 2, Regional 0 and Estado 1 take the Região branch,
			// and Location becomes Estado name/Regional name/Região name, such as A/B/C.
			if (SelectedMunicipioIndex != -1)
			{
				// string.Concat joins the four names with '/' separators to form the Location
				// given to the page.
				string Location = string.Concat(EstadoSource[SelectedEstadoIndex].Nome, '/', RegionalSource[SelectedRegionalIndex].Nome, '/', RegiaoSource[SelectedRegiaoIndex].Nome, '/', MunicipioSource[SelectedMunicipioIndex].Nome);

				if (Type == ReportEnum.MENSAL)
				{
					IsLoading = true;

					SyncService syncService = new SyncService();
					// The Município object itself is passed, so the GetMediaMensal overload used
					// depends on the type of the selected level.
					List<MediaPraga> MediaPraga = await syncService.GetMediaMensal(MunicipioSource[SelectedMunicipioIndex], _cancellationTokenSource.Token);

					IsLoading = false;

					// The tracker is called after the fetch, whether or not data came back.
					DependencyService.Get<ITracker>().ReportMensal(EstadoSource[SelectedEstadoIndex].Nome, RegionalSource[SelectedRegionalIndex].Nome, RegiaoSource[SelectedRegiaoIndex].Nome, MunicipioSource[SelectedMunicipioIndex].Nome);

					// There are three outcomes. A cancelled run does nothing; an uncancelled run
					// with a list opens the page; an uncancelled run with null shows a retry
					// alert. The inner check is needed because the outer condition is also true
					// for a cancelled run that returned data.
					if (_cancellationTokenSource.IsCancellationRequested || MediaPraga != null)
					{
						if (!_cancellationTokenSource.IsCancellationRequested)
							await Navigation.PushAsync(new MonthlyAveragePage(MediaPraga, Location));
					}
					else
						await Application.Current.MainPage.DisplayAlert("Não foi possível obter os dados", "Por favor tente novamente", "OK");
				}
				else
				{
					IsLoading = true;

					SyncService syncService = new SyncService();
					List<MediaPraga> MediaPraga = await syncService.GetMediaNoturna(MunicipioSource[SelectedMunicipioIndex], _cancellationTokenSource.Token);

					IsLoading = false;

					DependencyService.Get<ITracker>().ReportNoturna(EstadoSource[SelectedEstadoIndex].Nome, RegionalSource[SelectedRegionalIndex].Nome, RegiaoSource[SelectedRegiaoIndex].Nome, MunicipioSource[SelectedMunicipioIndex].Nome);

					if (_cancellationTokenSource.IsCancellationRequested || MediaPraga != null)
					{
						if (!_cancellationTokenSource.IsCancellationRequested)
							await Navigation.PushAsync(new NightAveragePage(MediaPraga, Location));
					}
					else
						await Application.Current.MainPage.DisplayAlert("Não foi possível obter os dados", "Por favor tente novamente", "OK");
				}

				// Reached only after the page push or the alert completes, since both are awaited.
				IsBusy = false;
			}
			else if (SelectedRegiaoIndex != -1)
			{
				string Location = string.Concat(EstadoSource[SelectedEstadoIndex].Nome, '/', RegionalSource[SelectedRegionalIndex].Nome, '/', RegiaoSource[SelectedRegiaoIndex].Nome);

				if (Type == ReportEnum.MENSAL)
				{
					IsLoading = true;

					SyncService syncService = new SyncService();
					List<MediaPraga> MediaPraga = await syncService.GetMediaMensal(RegiaoSource[SelectedRegiaoIndex], _cancellationTokenSource.Token);

					IsLoading = false;

					// The Município name is passed as string.Empty because no Município is
					// selected in this branch.
					DependencyService.Get<ITracker>().ReportMensal(EstadoSource[SelectedEstadoIndex].Nome, RegionalSource[SelectedRegionalIndex].Nome, RegiaoSource[SelectedRegiaoIndex].Nome, string.Empty);

					if (_cancellationTokenSource.IsCancellationRequested || MediaPraga != null)
					{
						if (!_cancellationTokenSource.IsCancellationRequested)
							await Navigation.PushAsync(new MonthlyAveragePage(MediaPraga, Location));
					}
					else
						await Application.Current.MainPage.DisplayAlert("Não foi possível obter os dados", "Por favor tente novamente", "OK");
				}
				else
				{
					IsLoading = true;

					SyncService syncService = new SyncService();
					List<MediaPraga> MediaPraga = await syncService.GetMediaNoturna(RegiaoSource[SelectedRegiaoIndex], _cancellationTokenSource.Token);

					IsLoading = false;

					DependencyService.Get<ITracker>().ReportNoturna(EstadoSource[SelectedEstadoIndex].Nome, RegionalSource[SelectedRegionalIndex].Nome, RegiaoSource[SelectedRegiaoIndex].Nome, string.Empty);

					if (_cancellationTokenSource.IsCancellationRequested || MediaPraga != null)
					{
						if (!_cancellationTokenSource.IsCancellationRequested)
							await Navigation.PushAsync(new NightAveragePage(MediaPraga, Location));
					}
					else
						await Application.Current.MainPage.DisplayAlert("Não foi possível obter os dados", "Por favor tente novamente", "OK");
				}

				IsBusy = false;
			}
			else if (SelectedRegionalIndex != -1)
			{
				string Location = string.Concat(EstadoSource[SelectedEstadoIndex].Nome, '/', RegionalSource[SelectedRegionalIndex].Nome);

				if (Type == ReportEnum.MENSAL)
				{
					IsLoading = true;

					SyncService syncService = new SyncService();
					List<MediaPraga> MediaPraga = await syncService.GetMediaMensal(RegionalSource[SelectedRegionalIndex], _cancellationTokenSource.Token);

					IsLoading = false;

					// Both Região and Município are passed as string.Empty here, because only
					// Estado and Regional are selected.
					DependencyService.Get<ITracker>().ReportMensal(EstadoSource[SelectedEstadoIndex].Nome, RegionalSource[SelectedRegionalIndex].Nome, string.Empty, string.Empty);

					if (_cancellationTokenSource.IsCancellationRequested || MediaPraga != null)
					{
						if (!_cancellationTokenSource.IsCancellationRequested)
							await Navigation.PushAsync(new MonthlyAveragePage(MediaPraga, Location));
					}
					else
						await Application.Current.MainPage.DisplayAlert("Não foi possível obter os dados", "Por favor tente novamente", "OK");
				}
				else
				{
					IsLoading = true;

					SyncService syncService = new SyncService();
					List<MediaPraga> MediaPraga = await syncService.GetMediaNoturna(RegionalSource[SelectedRegionalIndex], _cancellationTokenSource.Token);

					IsLoading = false;

					DependencyService.Get<ITracker>().ReportNoturna(EstadoSource[SelectedEstadoIndex].Nome, RegionalSource[SelectedRegionalIndex].Nome, string.Empty, string.Empty);

					if (_cancellationTokenSource.IsCancellationRequested || MediaPraga != null)
					{
						if (!_cancellationTokenSource.IsCancellationRequested)
							await Navigation.PushAsync(new NightAveragePage(MediaPraga, Location));
					}
					else
						await Application.Current.MainPage.DisplayAlert("Não foi possível obter os dados", "Por favor tente novamente", "OK");
				}

				IsBusy = false;
			}
			else if (SelectedEstadoIndex != -1)
			{
				// With only an Estado picked, Location is just its name, with no separator.
				string Location = EstadoSource[SelectedEstadoIndex].Nome;

				if (Type == ReportEnum.MENSAL)
				{
					IsLoading = true;

					SyncService syncService = new SyncService();
					List<MediaPraga> MediaPraga = await syncService.GetMediaMensal(EstadoSource[SelectedEstadoIndex], _cancellationTokenSource.Token);

					IsLoading = false;

					DependencyService.Get<ITracker>().ReportMensal(EstadoSource[SelectedEstadoIndex].Nome, string.Empty, string.Empty, string.Empty);

					if (_cancellationTokenSource.IsCancellationRequested || MediaPraga != null)
					{
						if (!_cancellationTokenSource.IsCancellationRequested)
							await Navigation.PushAsync(new MonthlyAveragePage(MediaPraga, Location));
					}
					else
						await Application.Current.MainPage.DisplayAlert("Não foi possível obter os dados", "Por favor tente novamente", "OK");
				}
				else
				{
					IsLoading = true;

					SyncService syncService = new SyncService();
					List<MediaPraga> MediaPraga = await syncService.GetMediaNoturna(EstadoSource[SelectedEstadoIndex], _cancellationTokenSource.Token);

					IsLoading = false;

					DependencyService.Get<ITracker>().ReportNoturna(EstadoSource[SelectedEstadoIndex].Nome, string.Empty, string.Empty, string.Empty);

					if (_cancellationTokenSource.IsCancellationRequested || MediaPraga != null)
					{
						if (!_cancellationTokenSource.IsCancellationRequested)
							await Navigation.PushAsync(new NightAveragePage(MediaPraga, Location));
					}
					else
						await Application.Current.MainPage.DisplayAlert("Não foi possível obter os dados", "Por favor tente novamente", "OK");
				}

				IsBusy = false;
			}
			else
			{
				// All four indices are -1, so there is nothing to fetch. This alert is awaited
				// before IsBusy is cleared.
				await Application.Current.MainPage.DisplayAlert("Estado não selecionado", "Por favor selecione um estado", "OK");
				IsBusy = false;
			}
		}
		#endregion
		#endregion

		/// <summary>
		/// Cancels the shared token first, so a SyncService call still running sees cancellation
		/// and its branch skips navigation. It then runs the base disposal.
		/// </summary>
		public override void Dispose()
		{
			_cancellationTokenSource.Cancel();

			base.Dispose();
		}
	}
}
