/*
 * Fills the picker's rows with the ToString text of each item in a bound collection and keeps a
 * bindable SelectedItem in step with the chosen row both ways. Choosing a row raises
 * SelectedIndexChanged, which stores that row's text as SelectedItem; the property setter then
 * runs ItemSelectedCommand with it. Setting SelectedItem from outside looks up the matching text
 * and moves the index there. Matching always goes by text, so SelectedItem ends up a string, not
 * the source object.
 */
namespace Lagartas.Mobile.CustomComponents
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Windows.Input;

	using Xamarin.Forms;

	public class BindablePicker : Picker
	{
		public static BindableProperty ItemsSourceProperty = BindableProperty.Create<BindablePicker, IEnumerable>(x => x.ItemsSource, null, BindingMode.OneWay, null, OnItemsSourceChanged);

		public static BindableProperty SelectedItemProperty = BindableProperty.Create<BindablePicker, object>(x => x.SelectedItem, null, BindingMode.OneWay, null, OnSelectedItemChanged);

		public static BindableProperty ItemSelectedCommandProperty = BindableProperty.Create<BindablePicker, ICommand>(x => x.ItemSelectedCommand, null, BindingMode.OneWay);

		public BindablePicker()
		{
			this.SelectedIndexChanged += this.OnSelectedIndexChanged;
		}

		public ICommand ItemSelectedCommand
		{
			get
			{
				return (ICommand)GetValue(ItemSelectedCommandProperty);
			}

			set
			{
				SetValue(ItemSelectedCommandProperty, value);
			}
		}

		public IEnumerable ItemsSource
		{
			get
			{
				return (IEnumerable)GetValue(ItemsSourceProperty);
			}

			set
			{
				SetValue(ItemsSourceProperty, value);
			}
		}

		public object SelectedItem
		{
			get
			{
				return GetValue(SelectedItemProperty);
			}

			set
			{
				SetValue(SelectedItemProperty, value);
				if (this.ItemSelectedCommand != null && this.ItemSelectedCommand.CanExecute(null))
				{
					this.ItemSelectedCommand.Execute(value);
				}
			}
		}

		private static void OnItemsSourceChanged(BindableObject bindable, IEnumerable oldvalue, IEnumerable newvalue)
		{
			var control = bindable as BindablePicker;
			// Rows are rebuilt from scratch on every new source; a null source leaves the list
			// empty.
			control.Items.Clear();
			if (newvalue != null)
			{
				foreach (var item in newvalue)
				{
					control.Items.Add(item.ToString());
				}
			}
		}

		private void OnSelectedIndexChanged(object sender, EventArgs eventArgs)
		{
			// Any index outside 0..Count-1, such as -1 for no choice, clears SelectedItem instead
			// of reading Items.
			if (this.SelectedIndex < 0 || this.SelectedIndex > this.Items.Count - 1)
			{
				this.SelectedItem = null;
			}
			else
			{
				this.SelectedItem = this.Items[this.SelectedIndex];
			}
		}

		private static void OnSelectedItemChanged(BindableObject bindable, object oldvalue, object newvalue)
		{
			var picker = bindable as BindablePicker;

			if (newvalue != null)
			{
				// IndexOf returns the first match, so with rows "A","B","A" a value of "A" selects
				// index 0. Text not found gives -1, and a null value leaves the index unchanged.
				picker.SelectedIndex = picker.Items.IndexOf(newvalue.ToString());
			}
		}
	}
}
