/*
 * Click handlers fade a button to 0.3 opacity and back, sharing _isBusy so clicks on either button
 * are ignored during a fade.
 */
using System;
using Xamarin.Forms;

namespace Lagartas.Mobile.Pages {
	public partial class BugsCollectPage : ContentPage {
		private async void OnAddButtonClick(object sender, EventArgs e) {
			if (_isBusy)
				return;
			_isBusy = true;

			await AddButton.FadeTo(0.3, 150);
			await AddButton.FadeTo(1, 250);
			// Cleared only after both fades, about 400 ms in all.
			_isBusy = false;
		}

		private async void OnSubButtonClick(object sender, EventArgs e) {
			if (_isBusy)
				return;
			_isBusy = true;

			await SubButton.FadeTo(0.3, 150);
			await SubButton.FadeTo(1, 250);
			_isBusy = false;
		}
	}
}
