/*
 * Builds a page whose view model receives this page's Navigation and the given Cultura.
 */
using Xamarin.Forms;
using Lagartas.Mobile.ViewModels;

namespace Lagartas.Mobile.Pages
{
    public partial class LeafStageSelectionPage : ContentPage
    {
        public LeafStageSelectionPage(Models.Cultura cultura)
        {
            NavigationPage.SetBackButtonTitle(this, "Voltar");
            // Set before InitializeComponent, so the bindings the XAML creates already see this
            // view model.
            BindingContext = new LeafStageSelectionViewModel(Navigation, cultura);    
            InitializeComponent();            
        }
    }
}
