using Android.Graphics;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Lagartas.Mobile.Droid.Renderers;
using Lagartas.Mobile.CustomComponents;

[assembly: ExportRenderer(typeof(RoundedBoxView), typeof(RoundedBoxViewRenderer))]
namespace Lagartas.Mobile.Droid.Renderers
{
	public sealed class RoundedBoxViewRenderer : BoxRenderer
	{
		public RoundedBoxViewRenderer()
		{
			// BoxRenderer skips drawing by default, so Draw would never be called without this.
			SetWillNotDraw(false);
		}

		protected override void OnElementChanged(ElementChangedEventArgs<BoxView> e)
		{
			base.OnElementChanged(e);

			if (e.OldElement == null)
			{
				// Software layering is needed for SetShadowLayer to render on non-text drawing.
				SetLayerType(Android.Views.LayerType.Software, null);
			}
		}

		/// <summary>
		/// Implementation of custom drawing
		/// For reference to canvas draw http://developer.android.com/reference/android/graphics/Canvas.html#reference
		/// </summary>
		/// <param name="canvas"></param>
		public override void Draw(Canvas canvas)
		{
			RoundedBoxView view = (RoundedBoxView)this.Element;

			// Get drawing rectangle
			var drawingRect = new Rect();
			this.GetDrawingRect(drawingRect);

			// Because my drawing rectangle is going to be used for both the Stroke and Fill. 
			// The Stroke shape will be larger than the fill shape because "Stroke is drawn centered 
			// on the path" causing the fill to overlap it.  Use "Inset" to make the fill exactly overlap, 
			// rather than overlap the edges of the stroke
			var backRect = new Rect(drawingRect);
			// The extra 10 pixels on each side leave room for the shadow (blur 5, offset 3) inside
			// the view bounds.
			backRect.Inset(((int)view.StrokeThickness + 10), (int)view.StrokeThickness + 10);



		    var backPaint = new Paint()
			{
                Color = view.BackgroundColor.ToAndroid(),
				AntiAlias = true
			};

            // Add shadow.  
            //  1st param = blur amount.  If the shadow appears off to a side. 
            //      That's set by the next two params
            //  2nd param = offset along x-axis. left/right
            //  3rd param = offset along y-axis. up/down
            // 4th param = shadow color. For example you could do Android.Graphics.Color.Argb(127, 255, 0, 0)
            backPaint.SetShadowLayer(5, 3, 3, Xamarin.Forms.Color.FromHex("#80000000").ToAndroid());

            // Draw the fill:
            // Rounded rectangle
            canvas.DrawRoundRect(new RectF(backRect), view.CornerRadius * 2, view.CornerRadius * 2, backPaint);
		
            if(view.StrokeThickness > 0)
            {
                // Draw the Stroke
                Rect strokeRect = drawingRect;
                // Inset by only 10, so the stroke is centred outside the fill edge by
                // StrokeThickness.
                strokeRect.Inset(10, 10);
                backPaint.Color = view.StrokeColor.ToAndroid();
                backPaint.StrokeWidth = (float)view.StrokeThickness;
                backPaint.SetStyle(Paint.Style.Stroke);
                // Rounded rectangle
                canvas.DrawRoundRect(new RectF(strokeRect), view.CornerRadius, view.CornerRadius, backPaint);
            }
            
		}
	}
}
