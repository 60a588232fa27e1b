namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Each method raises one ad lifecycle event; only FireAdFailedToLoad carries a message.
    /// </summary>
    internal interface IAdListener
    {
        // Ad events of a Google mobile ad for Android/iOS.
        void FireAdLoaded();

        void FireAdFailedToLoad(string message);

        void FireAdOpened();

        void FireAdClosing();

        void FireAdClosed();

        void FireAdLeftApplication();
    }
}
