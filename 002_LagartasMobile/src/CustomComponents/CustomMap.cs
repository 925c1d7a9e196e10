/*
 * Gives a Forms map bindable pins, centre, radius and pin-tap command. Changing MapPosition or
 * MapRadiusKm moves the map to a span around the centre; OnPinInfoClicked passes a pin id on to
 * PinClickedCommand. CustomPin pairs a Forms Pin with an id and a PinStyle.
 */
using System.Collections.Generic;
using System.Windows.Input;
using Lagartas.Mobile.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Maps;

namespace Lagartas.Mobile.CustomComponents
{
    /// <summary>
    /// A pin drawn by the platform renderer with the icon of its style.
    /// </summary>
    public class CustomPin
    {
        public string Id { get; set; }

        public PinStyle Style { get; set; }

        public Pin Pin { get; set; }
    }

    /// <summary>
    /// A Map with bindable pins, centre and radius; a tap on a pin's info window runs
    /// PinClickedCommand with the pin's id.
    /// </summary>
    public class CustomMap : Map
    {
        /// <summary>
        /// The list is kept as given, so adding to the same list raises no property change; only
        /// setting a new list does.
        /// </summary>
        public static readonly BindableProperty CustomPinsProperty = BindableProperty.Create(nameof(CustomPins), typeof(List<CustomPin>), typeof(CustomMap));

        /// <summary>
        /// Position and radius share OnRegionChanged, which reads both current values; setting both
        /// moves the map twice.
        /// </summary>
        public static readonly BindableProperty MapPositionProperty = BindableProperty.Create(nameof(MapPosition), typeof(Position), typeof(CustomMap), default(Position), propertyChanged: OnRegionChanged);

        public static readonly BindableProperty MapRadiusKmProperty = BindableProperty.Create(nameof(MapRadiusKm), typeof(double), typeof(CustomMap), 0d, propertyChanged: OnRegionChanged);

        public static readonly BindableProperty PinClickedCommandProperty = BindableProperty.Create(nameof(PinClickedCommand), typeof(ICommand), typeof(CustomMap));

        public List<CustomPin> CustomPins
        {
            get { return (List<CustomPin>)GetValue(CustomPinsProperty); }
            set { SetValue(CustomPinsProperty, value); }
        }

        public Position MapPosition
        {
            get { return (Position)GetValue(MapPositionProperty); }
            set { SetValue(MapPositionProperty, value); }
        }

        public double MapRadiusKm
        {
            get { return (double)GetValue(MapRadiusKmProperty); }
            set { SetValue(MapRadiusKmProperty, value); }
        }

        public ICommand PinClickedCommand
        {
            get { return (ICommand)GetValue(PinClickedCommandProperty); }
            set { SetValue(PinClickedCommandProperty, value); }
        }

        public void OnPinInfoClicked(long pontoId)
        {
            // Nothing happens when no command is bound; the id is passed boxed as a long.
            PinClickedCommand?.Execute(pontoId);
        }

        static void OnRegionChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var map = (CustomMap)bindable;
            // For a centre at (-23.5, -46.6) and MapRadiusKm 2, the map shows a span around that
            // point reaching 2 km from it.
            map.MoveToRegion(MapSpan.FromCenterAndRadius(map.MapPosition, Distance.FromKilometers(map.MapRadiusKm)));
        }
    }
}
