/*
 * Replaces the renderer for every TextCell. A row whose Text is null or empty is collapsed: it is
 * hidden, emptied of its children and given zero minimum height and padding. A row with text gets
 * a minimum height in pixels.
 */
using Android.Views;
using Lagartas.Mobile.Droid.Renderers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(TextCell), typeof(CustomTextCellRenderer))]
namespace Lagartas.Mobile.Droid.Renderers
{
    public class CustomTextCellRenderer : TextCellRenderer
    {
        protected override global::Android.Views.View GetCellCore(Cell item, global::Android.Views.View convertView, ViewGroup parent, global::Android.Content.Context context)
        {
            // A row collapsed for an empty cell has lost its children, so it is not reused.
            var view = base.GetCellCore(item, convertView?.Visibility == ViewStates.Gone ? null : convertView, parent, context) as ViewGroup;

            // Cells that are not TextCells are returned from the base unchanged.
            if(item is TextCell txtCell)
            {
                // Whitespace-only text is not empty here, so such a row still shows.
                if (string.IsNullOrEmpty(txtCell.Text))
                {
                    if (view != null)
                    {
                        view.Visibility = ViewStates.Gone;

                        // The children are removed one at a time from the front until none are
                        // left, which is why the reuse check above rejects such rows.
                        while (view.ChildCount > 0)
                        {
                            view.RemoveViewAt(0);
                        }

                        view.SetMinimumHeight(0);
                        view.SetPadding(0, 0, 0, 0);
                    }
                }
                else
                {
                    if (view != null)
                    {
                        // A row with text gets a minimum height of 40.
                        view.SetMinimumHeight(40);
                    }
                }
            }
            
            return view;
        }

    }
}
