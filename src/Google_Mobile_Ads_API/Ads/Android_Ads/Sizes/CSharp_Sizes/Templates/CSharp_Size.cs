/*
 * Stores an immutable pair of width and height values for a custom ad size.
 */
namespace Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Sizes.CSharp_Sizes.Templates
{
    class CSharp_Size
    {
        internal CSharp_Size(int Width, int Height)
        {
            this.Width = Width;

            this.Height = Height;
        }

        internal int Width
        {
            get; private set;
        }

        internal int Height
        {
            get; private set;
        }
    }
}
