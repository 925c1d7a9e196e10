namespace Lagartas.Mobile.ViewModels
{
    /// <summary>
    /// A count of one item of a collection, raised and lowered a unit at a time.
    /// </summary>
    public class ColetaItemViewModel : BaseViewModel
    {
        public const string QuantityPropertyName = "Quantity";
        private int quantity;
        public int Quantity
        {
            get { return quantity; }
            set
            {
                if (quantity != value)
                {
                    quantity = value;
                    OnPropertyChanged(QuantityPropertyName);
                }
            }
        }

        public void AddUnit()
        {
            Quantity++;
        }

        public void SubUnit()
        {
            Quantity--;
        }
    }
}
