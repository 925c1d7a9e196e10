/*
 * Draws a CircleView as a rounded rectangle whose corner radius is half its shorter side. The fill
 * uses the view's Color, and the stroke is drawn on top in StrokeColor with StrokeThickness.
 */
using Android.Content;
using Android.Graphics;
using Lagartas.Mobile.CustomComponents;
using Lagartas.Mobile.Droid.Renderers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(CircleView), typeof(CircleViewRenderer))]
namespace Lagartas.Mobile.Droid.Renderers
{
	public class CircleViewRenderer : BoxRenderer {

		public CircleViewRenderer() {

		}
		protected override void OnElementChanged(ElementChangedEventArgs<BoxView> e) {
			base.OnElementChanged(e);
		}
		public override void Draw(Canvas canvas) {
			CircleView view = (CircleView)Element;
			Rect drawingRect = new Rect();
			GetDrawingRect(drawingRect);
			Rect borderDrawingRect = drawingRect;
			// The rectangle is shrunk by the stroke thickness on every side before the fill is
			// drawn.
			borderDrawingRect.Inset((int)view.StrokeThickness, (int)view.StrokeThickness);
			Paint backPaint = new Paint {
				Color = view.Color.ToAndroid(),
				AntiAlias = true
			};
			// With a 100 by 60 view, minSide is 60 and each corner radius is 30. A square view
			// therefore becomes a full circle, and a wider one becomes a pill shape.
			int minSide = System.Math.Min(this.Width, this.Height);
			canvas.DrawRoundRect(new RectF(borderDrawingRect), (minSide / 2), (minSide / 2), backPaint);

			backPaint.Color = view.StrokeColor.ToAndroid();
			backPaint.StrokeWidth = (float)view.StrokeThickness;
			// The paint is switched to stroke style after the fill, so the second call draws only
			// an outline over the fill's edge.
			backPaint.SetStyle(Paint.Style.Stroke);
			canvas.DrawRoundRect(new RectF(drawingRect), (minSide / 2), (minSide / 2), backPaint);
		}
	}
}
