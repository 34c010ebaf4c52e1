// Stand-in for FFImageLoading's CachedImage (FFImageLoading.Forms), which the registry does not
// serve. A Xamarin.Forms Image; the image loader itself is not rebuilt: whoever loads the image
// reports it through ReportSuccess, which raises Success.
using System;
using Xamarin.Forms;

namespace FFImageLoading.Forms
{
    public class ImageInformation
    {
        public int OriginalHeight { get; set; }
    }

    public static class CachedImageEvents
    {
        public class SuccessEventArgs : EventArgs
        {
            public SuccessEventArgs(ImageInformation imageInformation)
            {
                ImageInformation = imageInformation;
            }

            public ImageInformation ImageInformation { get; }
        }
    }

    public class CachedImage : Image
    {
        public event EventHandler<CachedImageEvents.SuccessEventArgs> Success;

        public bool FadeAnimationForCachedImages { get; set; }

        /// <summary>The loader has loaded the image described by imageInformation.</summary>
        public void ReportSuccess(ImageInformation imageInformation)
        {
            Success?.Invoke(this, new CachedImageEvents.SuccessEventArgs(imageInformation));
        }
    }
}
