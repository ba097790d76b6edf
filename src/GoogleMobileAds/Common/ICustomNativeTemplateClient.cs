using GoogleMobileAds.Api;
using System.Collections.Generic;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Internal interface that describes a client-side representation of the C#
    /// CustomNativeTemplateAd object.
    /// </summary>
    internal interface ICustomNativeTemplateClient
    {
        string GetTemplateId();

        /// <summary>
        /// Keys come from GetAvailableAssetNames. Images come back as raw bytes, text as strings.
        /// </summary>
        byte[] GetImageByteArray(string key);

        List<string> GetAvailableAssetNames();

        string GetText(string key);

        void PerformClick(string assetName);

        void RecordImpression();
    }
}
