// Stand-in for Xamarin.Essentials.DeviceDisplay (Xamarin.Essentials): the main display of a
// common phone, 1080 pixels wide at density 3 (360 units).
namespace Xamarin.Essentials
{
    public static class DeviceDisplay
    {
        public static DisplayInfo MainDisplayInfo => new DisplayInfo(1080, 3);
    }

    public readonly struct DisplayInfo
    {
        public DisplayInfo(double width, double density)
        {
            Width = width;
            Density = density;
        }

        public double Width { get; }

        public double Density { get; }
    }
}
