/*
 * Replaces the renderer for every MasterDetailPage and only changes measuring. Both measure specs
 * are rebuilt with their given sizes in Exactly mode, so an AtMost 1920 height becomes exactly
 * 1920, and an Unspecified spec with size 0 becomes exactly 0.
 */
using Xamarin.Forms.Platform.Android;
using Lagartas.Mobile;
using Lagartas.Mobile.Droid;
using Xamarin.Forms;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Views.Animations;
using Lagartas.Mobile.Droid.Renderers;

[assembly: ExportRenderer(typeof(MasterDetailPage),typeof(CustomMasterDetailPageRenderer))]
namespace Lagartas.Mobile.Droid.Renderers
{
    public class CustomMasterDetailPageRenderer : MasterDetailRenderer
    {


        public CustomMasterDetailPageRenderer()
            : base()
        {
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // This is important because it prevent the size of MasterPage to exceed the current height after the master menu appears
            widthMeasureSpec = MeasureSpec.MakeMeasureSpec(MeasureSpec.GetSize(widthMeasureSpec), MeasureSpecMode.Exactly);
            heightMeasureSpec = MeasureSpec.MakeMeasureSpec(MeasureSpec.GetSize(heightMeasureSpec), MeasureSpecMode.Exactly);
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
        }

    }
}
