/*
 * Holds one row of the points list: the point's id and name, its coordinates, farm details,
 * distance and last collection, plus a checked state that raises change notifications.
 */
using Lagartas.Mobile.Messages;
using System;
using Xamarin.Forms;

namespace Lagartas.Mobile.ViewModels
{
    public class PontoView : BaseViewModel
    {
        public PontoView()
        { }

        public Int64 PontoId { get; set; }

        public string PontoNome { get; set; }

        public Double PontoLatitude { get; set; }

        public Double PontoLongitude { get; set; }

        public string FazendaNome { get; set; }

        public string FazendaProp { get; set; }

        public string Distancia { get; set; }

        public double DistanciaMetros { get; set; }

        public DateTimeOffset DataColeta { get; set; }

        public bool ShowIcon { get; set; }

        private string ultimaColeta;

        public string UltimaColeta 
        {
            get
            {
                return ultimaColeta;
            }
            // Any non-null value turns ShowIcon on, and nothing here turns it off again; neither
            // property raises a change notification.
            set
            {
                if (value != ultimaColeta)
                {
                    if (value != null)
                    {
                        ShowIcon = true;
                    }

                    ultimaColeta = value;
                }
            }
        }

        private bool isChecked;
        readonly string IsCheckedPropertyName = "IsChecked";

        public Boolean IsChecked 
        {
            get
            {
                return isChecked;
            }
            // Raises the notification on every assignment, even when the value is unchanged.
            set
            {
                isChecked = value;
                OnPropertyChanged(IsCheckedPropertyName);
            }
        }
    }
}
