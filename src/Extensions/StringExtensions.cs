/*
 * Builds query strings and renames fields inside textual where filters. Null or blank values are
 * skipped, so optional filters drop out of the URI instead of appearing empty.
 */
using Microsoft.AspNetCore.WebUtilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Governance.Utilities.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// Appends where, orderBy, skip and take in that order. A null skip or take turns into an
        /// empty string through ToString and so is left out.
        /// </summary>
        public static string WithWOSTQueryParameters(this string requestUri, string where, string orderBy, int? skip, int? take) 
        {
            return requestUri.WithQueryParameter("where", where).
                WithQueryParameter("orderBy", orderBy).
                WithQueryParameter("skip", skip.ToString()).
                WithQueryParameter("take", take.ToString());
        }
        /// <summary>
        /// Conditional request with optional parameter.
        /// If value is null - don't add parameter
        /// </summary>
        public static string WithQueryParameter(this string requestUri, string name, string value)
            => string.IsNullOrWhiteSpace(value) ? requestUri : QueryHelpers.AddQueryString(requestUri, name, value);

        /// <summary>
        /// Renames fields only in two filter shapes: the null-safe, case-insensitive Contains form
        /// and a Guid equality. For example, with Name mapped to FullName, (Name == null ? "" :
        /// Name).ToLower().Contains("x".ToLower()) gets FullName in both places. Keys enter the
        /// pattern unescaped.
        /// </summary>
        public static string ConvertWhereFilters(this string originalWhere, Dictionary<string, string> fieldNameChanges)
        {
            if (string.IsNullOrWhiteSpace(originalWhere))
                return string.Empty;

            var newWhere = originalWhere;

            //for 'string' fields
            newWhere = fieldNameChanges.Aggregate(newWhere, (current, fieldNameChange) =>
                Regex.Replace(current, $"(\\(){fieldNameChange.Key}( == null \\? \"\" : ){fieldNameChange.Key}(\\).ToLower\\(\\).Contains\\(\".*?\".ToLower\\(\\))",
                    $"$1{fieldNameChange.Value}$2{fieldNameChange.Value}$3"));

            //uuid
            newWhere = fieldNameChanges.Aggregate(newWhere, (current, fieldNameChange) =>
                Regex.Replace(current, "\\b" + fieldNameChange.Key + "( = Guid\\(\".*?\"\\))", fieldNameChange.Value + "$1"));

            return newWhere;
        }
    }
}
