/*
 * Renders a CustomMap on Google Maps. It keeps the element's CustomPins list and, once the
 * GoogleMap is ready, redraws one marker per pin with an icon that matches the pin's style. A
 * redraw happens when the pins change, and after a layout change on the next visible-region
 * update. The renderer also supplies the info window contents. A click on an info window is
 * matched back to its pin by position and reported to the map element through the pin's numeric
 * Id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;

using Lagartas.Mobile.Droid.Renderers;
using Xamarin.Forms.Maps.Android;

using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Lagartas.Mobile.CustomComponents;
using Xamarin.Forms.Maps;
using Lagartas.Mobile.Helpers;
using Android.Content;
using Android.Views;
using Android.App;
using Android.Widget;

[assembly: ExportRenderer(typeof(CustomMap), typeof(CustomMapRenderer))]
namespace Lagartas.Mobile.Droid.Renderers
{
    public class CustomMapRenderer : MapRenderer, GoogleMap.IInfoWindowAdapter
    {
        GoogleMap map;
        IList<CustomPin> customPins;
        /// <summary>
        /// Set after each Redraw and cleared when a layout pass changes size, so visible-region
        /// updates redraw only once per layout change.
        /// </summary>
        bool isDrawn;

        public CustomMapRenderer(Context context) : base(context)
        {
 
        }
        protected override void OnElementChanged(ElementChangedEventArgs<Map> e)
        {
            
            base.OnElementChanged(e);


                if (e.OldElement != null)
                {
                    // Detaches from the old element's map so clicks no longer reach this renderer.
                    map.InfoWindowClick -= OnInfoWindowClick;
                }

                if (e.NewElement != null)
                {
                    var formsMap = (CustomMap)e.NewElement;
                    customPins = formsMap.CustomPins;
                    // The base asks for the GoogleMap, which comes later through OnMapReady, so
                    // map stays null until then and Redraw does nothing before that.
                }

        }

        protected override void OnMapReady(GoogleMap googleMap)
        {
            base.OnMapReady(googleMap);
            map = googleMap;

            map.InfoWindowClick += OnInfoWindowClick;
            // Registering this renderer as the adapter routes info window requests to
            // GetInfoWindow and GetInfoContents.
            map.SetInfoWindowAdapter(this);
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            // Visible-region changes fire often, so this only redraws when no draw has happened
            // since the last layout change.
            if (e.PropertyName.Equals("VisibleRegion") && !isDrawn)
            {
                Redraw();
            }
            // A new pin list is always read from the element and drawn.
            if(e.PropertyName == CustomMap.CustomPinsProperty.PropertyName)
            {
                var formsMap = (CustomMap)Element;
                customPins = formsMap.CustomPins;
                Redraw();
            }

        }

        void Redraw()
        {
            if (map != null && customPins != null)
            {
                // Clearing first removes every marker, so a redraw never duplicates markers.
                map.Clear();
                foreach (var pin in customPins)
                {
                    var marker = new MarkerOptions();
                    marker.SetPosition(new LatLng(pin.Pin.Position.Latitude, pin.Pin.Position.Longitude));
                    marker.SetTitle(pin.Pin.Label);
                    marker.SetIcon(GetPinImage(pin.Style));
                    map.AddMarker(marker);

                }
            }
            // Set even when the map or the pins are not available yet.
            isDrawn = true;
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            base.OnLayout(changed, l, t, r, b);

            if (changed)
            {
                isDrawn = false;
            }
        }

        void OnInfoWindowClick(object sender, GoogleMap.InfoWindowClickEventArgs e)
        {

            // If no pin shares the marker's exact position, an exception is thrown.
            var pin = GetCustomPin(e.Marker);
            if (pin == null)
            {
                throw new Exception("Custom pin not found");
            }

            // Only pins with a non-blank Id report the click, and that Id must parse as a long,
            // otherwise long.Parse throws.
            if (!string.IsNullOrWhiteSpace(pin.Id))
            {

                e.Marker.HideInfoWindow();

                var customMap = Element as CustomMap;
                customMap.OnPinInfoClicked(long.Parse(pin.Id));

            }

        }

        /// <summary>
        /// Returning null lets the map draw its default contents, which happens for markers without
        /// a title or when no inflater is available. Otherwise the infowindow layout is inflated
        /// and the title is copied into it.
        /// </summary>
        public Android.Views.View GetInfoContents(Marker marker)
        {
            if(string.IsNullOrEmpty(marker.Title)) { 
                return null;
            }

            var inflater = Android.App.Application.Context.GetSystemService(Context.LayoutInflaterService) as Android.Views.LayoutInflater;
            if (inflater != null)
            {
                Android.Views.View view;

                var customPin = GetCustomPin(marker);
                if (customPin == null)
                {
                    throw new Exception("Custom pin not found");
                }

                view = inflater.Inflate(Resource.Layout.infowindow, null);

                var infoTitle = view.FindViewById<TextView>(Resource.Id.InfoWindowTitle);

                if (infoTitle != null)
                {
                    infoTitle.Text = marker.Title;
                }

                return view;
            }
            return null;
        }


        /// <summary>
        /// Returning null here makes the map supply the window frame and ask GetInfoContents for
        /// what goes inside it.
        /// </summary>
        public Android.Views.View GetInfoWindow(Marker marker)
        {
            return null;
        }

        /// <summary>
        /// Positions are compared by exact latitude and longitude. If several pins share a
        /// position, the first pin in the list wins, and null is returned when none match.
        /// </summary>
        CustomPin GetCustomPin(Marker annotation)
        {
            var position = new Xamarin.Forms.Maps.Position(annotation.Position.Latitude, annotation.Position.Longitude);
			foreach (var pin in customPins){
				if (pin.Pin.Position == position)
					return pin;
			}
            return null;
		}
		private BitmapDescriptor GetPinImage(Lagartas.Mobile.Helpers.PinStyle style)
		{
			// The default marker stays in place for any style other than the four handled below.
			BitmapDescriptor imagePin = BitmapDescriptorFactory.DefaultMarker();
			switch (style) {
			case PinStyle.AMARELO:
				imagePin = BitmapDescriptorFactory.FromResource (Resource.Drawable.mappinyellow);
				break;
			case PinStyle.CINZA:
				imagePin = BitmapDescriptorFactory.FromResource(Resource.Drawable.lagartaemoji);
				break;
			case PinStyle.VERMELHO:
				imagePin = BitmapDescriptorFactory.FromResource(Resource.Drawable.mappinredcomment);
				break;
			case PinStyle.AZUL:
				imagePin = BitmapDescriptorFactory.FromResource(Resource.Drawable.mappin);
				break;
			}
			return imagePin;
		}
    }
}
