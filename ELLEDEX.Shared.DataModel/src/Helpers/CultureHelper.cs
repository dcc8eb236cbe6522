/*
 * Derives a language tag for a request from its Accept-Language header and holds the list of
 * supported cultures. Both GetIetfLanguageTag overloads end in the NameValueCollection version,
 * which falls back to en-US when no usable header value exists. GetCultureInfo turns the resulting
 * tag into a CultureInfo. There are two parsing paths: one ordered by quality weight, and a
 * default one that takes the first listed tag and widens a bare two-letter language to a
 * region-specific tag.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http.Headers;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Models;

namespace ELLEDEX.Shared.DataModel.Helpers
{
    public static class CultureHelper
    {
        /// <summary>
        /// Only IsSupported reads this list. It can refer to ValdeToDefaultCulture, declared below,
        /// because a const is a compile-time value and does not depend on static initialization
        /// order.
        /// </summary>
        private static readonly List<CultureInfo> _supportedCultures = new List<CultureInfo>
        {
            new CultureInfo(ValdeToDefaultCulture),
            new CultureInfo("es-US"),
            new CultureInfo("fr-US"),

            new CultureInfo("en-CA"),
            new CultureInfo("es-CA"),
            new CultureInfo("fr-CA")
        };

        public const string ValdeToDefaultCulture = "en-US";

        public static CultureInfo GetCultureInfo(AppRequestContext appRequestContext)
        {
            // The tag is not checked against the supported list. Callers can pass the result to
            // IsSupported for that check.
            return new CultureInfo(GetIetfLanguageTag(appRequestContext));
        }

        public static string GetIetfLanguageTag(AppRequestContext appRequestContext, bool useStringWithQualityHeaderValue = false)
        {
            return GetIetfLanguageTag(appRequestContext?.RequestHeaders, useStringWithQualityHeaderValue);
        }

        public static string GetIetfLanguageTag(System.Collections.Specialized.NameValueCollection headers, bool useStringWithQualityHeaderValue=false)
        {
            var languageTag = ValdeToDefaultCulture;

            if (useStringWithQualityHeaderValue)
            {
                // Each comma-separated entry is parsed with its q weight, and an entry without q
                // counts as 1. The highest weight wins, so "fr;q=0.5,de" yields "de".
                // OrderByDescending is stable, so ties keep header order. This path returns the
                // tag unchanged, without two-letter widening.
                var orderedLanguages = 
                    headers?["Accept-Language"]?.Split(',').Select(StringWithQualityHeaderValue.Parse).OrderByDescending(s => s.Quality ?? 1);
                var languages = 
                    orderedLanguages?.ToList();

                if (languages != null && languages.Any())
                {
                    languageTag = languages.First().Value;
                }
            }
            else
            {
                // The header name is read from the HttpHeaderKeyAttribute on
                // HttpHeaderKey.AcceptLanguage rather than written as a literal.
                var string_from_headers = 
                    headers?[
                        EnumExtensions.GetAttribute<HttpHeaderKeyAttribute>(HttpHeaderKey.AcceptLanguage)
                            .KeyName];

                var list_of_language_tags_from_headers = new List<string>();
                var string_header_parts = string_from_headers?.Split(
                    new[] { ',' },
                    System.StringSplitOptions.RemoveEmptyEntries) ?? new string[0];
                
                foreach (var _header_part in string_header_parts)
                {
                    // Everything from the first semicolon onward, including any q weight, is
                    // discarded. On this path only header order counts.
                    var _header_quality_parts = _header_part.Split(
                        new[] {';'},
                        System.StringSplitOptions.RemoveEmptyEntries);

                    var language_tag = _header_quality_parts.Length > 0
                        ? _header_quality_parts[0]
                        : null;

                    list_of_language_tags_from_headers.Add(language_tag?.Trim());
                }

                var first_from_headers = list_of_language_tags_from_headers.Count > 0
                    ? list_of_language_tags_from_headers[0]
                    : null;
                // Null here means there was no header, no entries, or a first entry made only of
                // semicolons; each of these yields the default culture.
                if (first_from_headers is null)
                {
                    languageTag = ValdeToDefaultCulture;
                }
                else if (first_from_headers?.Length == 2)
                {
                    // The "en" check ignores case, but the original casing is kept, so "EN" gives
                    // "EN-US". Any other two-letter code gets its region from ToSpecificTag, not
                    // from the supported list.
                    languageTag = first_from_headers.ToLower() == "en" ? first_from_headers + "-US" : ToSpecificTag(first_from_headers);
                }
                else
                {
                    // Longer tags such as "fr-CA" are returned unchanged and are not validated.
                    languageTag = first_from_headers;
                }
            }
            
            return languageTag;
        }

        public static bool IsSupported(CultureInfo cultureInfo)
        {
            // Contains uses CultureInfo equality rather than reference identity, so a separately
            // created en-CA instance still matches.
            return _supportedCultures.Contains(cultureInfo);
        }

        private static string ToSpecificTag(string twoLetterTag)
        {
            try
            {
                // CreateSpecificCulture picks the framework's default region for a neutral
                // language. If it throws CultureNotFoundException, the fallback repeats the code
                // in upper case as the region, so "xx" gives "xx-XX".
                return CultureInfo.CreateSpecificCulture(twoLetterTag).Name;
            }
            catch (CultureNotFoundException)
            {
                return twoLetterTag + "-" + twoLetterTag.ToUpper();
            }
        }
    }
}
