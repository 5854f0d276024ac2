/*
 * Describes an app-store lookup reply. ItunesAppInfo holds a reported count and an array of Result
 * entries. Each Result carries one app's listing data, such as ids, names, version, genres,
 * pricing, ratings, release dates, and artwork and screenshot links.
 */
namespace Web.Rcl.Dto.Apple
{
    /// <summary>
    /// Property names keep the exact lowercase spelling of the JSON keys, so a case-sensitive
    /// deserializer binds them without any name mapping.
    /// </summary>
    public class ItunesAppInfo
    {
        /// <summary>
        /// Taken as reported; nothing here checks it against the length of results.
        /// </summary>
        public int resultCount { get; set; }
        public Result[] results { get; set; }
    }

    public class Result
    {
        public bool isGameCenterEnabled { get; set; }
        public string[] supportedDevices { get; set; }
        /// <summary>
        /// Features, advisories, the Apple TV and iPad screenshot lists and languageCodesISO2A are
        /// untyped object arrays, so readers must inspect the runtime type of each element.
        /// </summary>
        public object[] features { get; set; }
        public object[] advisories { get; set; }
        public string kind { get; set; }
        public object[] appletvScreenshotUrls { get; set; }
        public string[] screenshotUrls { get; set; }
        public object[] ipadScreenshotUrls { get; set; }
        public string artworkUrl60 { get; set; }
        public string artworkUrl512 { get; set; }
        public string artworkUrl100 { get; set; }
        public string artistViewUrl { get; set; }
        public long trackId { get; set; }
        public string trackName { get; set; }
        public string[] genreIds { get; set; }
        public string releaseNotes { get; set; }
        public int artistId { get; set; }
        public string artistName { get; set; }
        public string[] genres { get; set; }
        public float price { get; set; }
        public string description { get; set; }
        public string sellerName { get; set; }
        public string bundleId { get; set; }
        public DateTime releaseDate { get; set; }
        public string primaryGenreName { get; set; }
        public int primaryGenreId { get; set; }
        public DateTime currentVersionReleaseDate { get; set; }
        public bool isVppDeviceBasedLicensingEnabled { get; set; }
        public string version { get; set; }
        public string wrapperType { get; set; }
        public float averageUserRatingForCurrentVersion { get; set; }
        public string trackCensoredName { get; set; }
        public object[] languageCodesISO2A { get; set; }
        /// <summary>
        /// The byte size arrives as text, so callers must parse it before doing arithmetic with it.
        /// </summary>
        public string fileSizeBytes { get; set; }
        /// <summary>
        /// Display text for the price, alongside the numeric amount held in price.
        /// </summary>
        public string formattedPrice { get; set; }
        public int userRatingCountForCurrentVersion { get; set; }
        public float averageUserRating { get; set; }
        public string trackViewUrl { get; set; }
        public string trackContentRating { get; set; }
        public string minimumOsVersion { get; set; }
        public string contentAdvisoryRating { get; set; }
        public string currency { get; set; }
        public int userRatingCount { get; set; }
    }
}
