/*
 * Draws a TriangleMarkerView as a right triangle in its background colour, with the right angle at
 * the bottom-right. The triangle is filled with corners rounded by CornerRadius, and a second
 * sharp-edged fill is drawn over it, so only the bottom-right corner shows the rounding.
 */
using System;
using Android.Graphics;
using Lagartas.Mobile.CustomComponents;
using Lagartas.Mobile.Droid.Renderers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(TriangleMarkerView), typeof(TriangleMarkerRenderer))]
namespace Lagartas.Mobile.Droid.Renderers
{
    public class TriangleMarkerRenderer : BoxRenderer
    {
        public TriangleMarkerRenderer()
        {

        }

        protected override void OnElementChanged(ElementChangedEventArgs<BoxView> e)
        {
            base.OnElementChanged(e);

            if (e.OldElement == null)
            {
                // Before JellyBeanMr2, hardware-accelerated canvases do not support ClipPath, so
                // those versions draw in software.
                if (Android.OS.Build.VERSION.SdkInt < Android.OS.BuildVersionCodes.JellyBeanMr2)
                {
                    SetLayerType(Android.Views.LayerType.Software, null);
                }
            }
        }

        public override void Draw(Canvas canvas)
        {
            BoxView view = (BoxView)Element;
            try
            {
                // Use this Path to calculate the triangle portion.
                var trianglePath = new Path();
                // For a 40 by 20 view, the path runs through (40,0), (40,20) and (0,20) and then
                // returns to (40,0).
                trianglePath.MoveTo(Width, 0);
                trianglePath.LineTo(Width, Height);
                trianglePath.LineTo(0, Height);
                trianglePath.LineTo(Width, 0);
    
                // Draw the triangle portion. 
                var trianglePaint = new Paint();
                trianglePaint.AntiAlias = true;
                trianglePaint.SetStyle(Paint.Style.Fill);
                trianglePaint.Color = view.BackgroundColor.ToAndroid();
                trianglePaint.SetPathEffect(new CornerPathEffect(((TriangleMarkerView)Element).CornerRadius));
    
                // Use this Path to calculate the other half(a rectangular path).
                var rectPath = new Path();
                // The path is left open, and filling closes it back to (Width,0). For 40 by 20 it
                // covers (40,0), (40,10), (20,20) and (0,20), which restores the sharp top and
                // left tips and leaves the rounded corner at the bottom-right. Height / 2 is
                // integer division, so a height of 21 gives 10.
                rectPath.MoveTo(Width, 0);
                rectPath.LineTo(Width, Height / 2);
                rectPath.LineTo(Width / 2, Height);
                rectPath.LineTo(0, Height);
    
                // Draw the other half.
                var rectPaint = new Paint();
                rectPaint.AntiAlias = true;
                rectPaint.SetStyle(Paint.Style.Fill);
                rectPaint.Color = view.BackgroundColor.ToAndroid();
    
                canvas.DrawPath(trianglePath, trianglePaint);
                canvas.DrawPath(rectPath, rectPaint);
    
                canvas.Save();
                canvas.ClipPath(trianglePath);
                canvas.Restore();

                // The paints and paths wrap native objects, so they are disposed explicitly after
                // each draw.
                trianglePaint.Dispose();
                trianglePath.Dispose();

                rectPaint.Dispose();
                rectPath.Dispose();

            }
            catch (Exception)
            {

            }

        }

    }
}
