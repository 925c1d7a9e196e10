/*
 * Gives a text entry three bindable properties that hide the inherited members of the same names:
 * alignment as text defaulting to "Start", size defaulting to 16, and colour defaulting to black.
 * The class itself only stores these values through its bindable properties.
 */
namespace Lagartas.Mobile.CustomComponents
{
	using Xamarin.Forms;

	public class NoBordsEntry : Entry
	{
		public static readonly BindableProperty TextAlignmentProperty = BindableProperty.Create<NoBordsEntry, string>(p => p.TextAlignment, "Start");

		public static readonly BindableProperty TextSizeProperty = BindableProperty.Create<NoBordsEntry, double>(p => p.TextSize, 16);

		public static readonly BindableProperty TextColorProperty = BindableProperty.Create<NoBordsEntry, Color>(p => p.TextColor, Color.Black);

		public NoBordsEntry()
		{
		}

		public new string TextAlignment
		{
			get { return (string)GetValue(TextAlignmentProperty); }
			set { this.SetValue(TextAlignmentProperty, value); }
		}

		public new double TextSize
		{
			get { return (double)GetValue(TextSizeProperty); }
			set { this.SetValue(TextSizeProperty, value); }
		}

		public new Color TextColor
		{
			get { return (Color)GetValue(TextColorProperty); }
			set { this.SetValue(TextColorProperty, value); }
		}
	}
}
