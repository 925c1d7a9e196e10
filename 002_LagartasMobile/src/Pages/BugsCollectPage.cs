/*
 * Page that builds a BugsCollectViewModel from the given Coleta, changes an item's quantity on
 * plus or minus taps and then pops navigation, and reports which screen is shown to the ITracker
 * service each time it appears.
 */
using System;
using Lagartas.Mobile.Models;
using Xamarin.Forms;
using Lagartas.Mobile.CustomComponents;
using Lagartas.Mobile.Interfaces;
using Lagartas.Mobile.ViewModels;

namespace Lagartas.Mobile.Pages
{
    public partial class BugsCollectPage : ContentPage
    {
        /// <summary>
        /// Shared by both tap handlers, so a tap that arrives while an earlier one is still
        /// awaiting PopAsync is ignored.
        /// </summary>
        bool _isBusy;

        public BugsCollectPage(Coleta coleta)
        {
            InitializeComponent();
            BindingContext = new BugsCollectViewModel(Navigation, coleta);
        }

        async void AddButtonTapped(object sender, EventArgs e)
        {
            if (!_isBusy)
            {
                _isBusy = true;
                // The item view model is the BindingContext of the tapped CircleView's third
                // ancestor, cast to ContentPage; at 999 the add and pop are skipped.
                if (((ColetaItemViewModel)((ContentPage)((CircleView)sender).Parent.Parent.Parent).BindingContext).Quantity < 999)
                {
                    ((ColetaItemViewModel)((ContentPage)((CircleView)sender).Parent.Parent.Parent).BindingContext).AddUnit();
                    await Navigation.PopAsync();
                }
                _isBusy = false;
            }
        }

        async void SubButtonTapped(object sender, EventArgs e)
        {
            if (!_isBusy)
            {
                _isBusy = true;
                // At zero the decrement and pop are skipped, so this handler never takes the
                // quantity below 0.
                if (((ColetaItemViewModel)((ContentPage)((CircleView)sender).Parent.Parent.Parent).BindingContext).Quantity > 0)
                {
                    ((ColetaItemViewModel)((ContentPage)((CircleView)sender).Parent.Parent.Parent).BindingContext).SubUnit();
                    await Navigation.PopAsync();
                }
                _isBusy = false;
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // IsUpdate picks the tracked screen: viewing an existing collection, or the
            // pest-selection step of a new one.
            if (((BugsCollectViewModel)BindingContext).IsUpdate)
            {
                DependencyService.Get<ITracker>().EnterScreen("Visualização da Coleta");

            }
            else
            {
                DependencyService.Get<ITracker>().EnterScreen("Nova Coleta", "Seleção de Pragas");
            }
        }
    }
}
