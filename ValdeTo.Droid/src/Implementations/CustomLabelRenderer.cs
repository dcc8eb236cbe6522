/*
 * Makes Xamarin.Forms draw every Label with CustomLabelRenderer, through the assembly-level
 * ExportRenderer attribute. The class extends the fast LabelRenderer and adds only constructors,
 * so labels render as the base renderer does.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using ValdeTo.Droid.Implementations;
using Android.Graphics;
using Android.Content;
using Android.Content.PM;
using Mobile.Interfaces;
using AndroidX.Core.Content;
using AndroidX.Core.App;
using AndroidX.Core.Content.PM;
using Android;
using Environment = Android.OS.Environment;
using Java.IO;
using ValdeTo.Droid.CustomRenderers;
using File = Java.IO.File;
using Path = System.IO.Path;
using Uri = Android.Net.Uri;

[assembly: ExportRenderer(typeof(Label), typeof(CustomLabelRenderer))]

namespace ValdeTo.Droid.Implementations
{
    public class CustomLabelRenderer : Xamarin.Forms.Platform.Android.FastRenderers.LabelRenderer
    {
        /// <summary>
        /// Passes the Android context to the base renderer, which does all the drawing.
        /// </summary>
        public CustomLabelRenderer(Android.Content.Context context) : base(context)
        {
        }
        /// <summary>
        /// Matches the handle-and-ownership signature Xamarin.Android uses for managed peers of
        /// Java objects.
        /// </summary>
        [Obsolete]
        public CustomLabelRenderer(nint handle, Android.Runtime.JniHandleOwnership transfer)
        {
        }
    }
}
