/*
 * Checks the query-string helpers, which append only non-blank values and percent-encode them.
 * Also checks ConvertWhereFilters, which renames fields only inside the two filter shapes it
 * recognises.
 */
using System.Collections.Generic;
using Governance.Utilities.Extensions;
using Xunit;

namespace Governance.Utilities.Tests
{
    public class StringExtensionsTests
    {
        [Fact]
        public void QueryLeavesOutBlankValuesAndEncodesTheRest()
        {
            // The whitespace-only sort and the null skip are left out. The where value is encoded,
            // with spaces as %20, quotes as %22 and the ampersand as %26, so the inner & cannot
            // split the query.
            Assert.Equal("api/items?where=Name%20%3D%3D%20%22A%26B%22&take=20",
                "api/items".WithWOSTQueryParameters("Name == \"A&B\"", " ", null, 20));
            // A parameter is joined with & when a query already exists, and a null value is
            // dropped entirely.
            Assert.Equal("api/items?a=1&b=x%2Fy", "api/items?a=1".WithQueryParameter("c", null).WithQueryParameter("b", "x/y"));
        }

        [Fact]
        public void WhereFiltersRenameOnlyTheGeneratedPatterns()
        {
            var changes = new Dictionary<string, string> { ["Name"] = "CentreName", ["Id"] = "CentreId" };

            Assert.Equal("(CentreName == null ? \"\" : CentreName).ToLower().Contains(\"ab\".ToLower())",
                "(Name == null ? \"\" : Name).ToLower().Contains(\"ab\".ToLower())".ConvertWhereFilters(changes));
            Assert.Equal("CentreId = Guid(\"1e028388-7095-4f02-9bb7-1baf665c9a12\")",
                "Id = Guid(\"1e028388-7095-4f02-9bb7-1baf665c9a12\")".ConvertWhereFilters(changes));
            // Plain comparisons are not one of the recognised shapes, so the fields in them keep
            // their names.
            Assert.Equal("Name == \"ab\" && Id > 3", "Name == \"ab\" && Id > 3".ConvertWhereFilters(changes));
            Assert.Equal("(CentreName == null ? \"\" : CentreName).ToLower().Contains(\"a\".ToLower()) && (CentreName == null ? \"\" : CentreName).ToLower().Contains(\"b\".ToLower())",
                "(Name == null ? \"\" : Name).ToLower().Contains(\"a\".ToLower()) && (Name == null ? \"\" : Name).ToLower().Contains(\"b\".ToLower())".ConvertWhereFilters(changes));
            // Only Id inside a Guid comparison is renamed, and every occurrence is replaced;
            // ParentId is left alone even though it ends in Id.
            Assert.Equal("ParentId = Guid(\"a\") || CentreId = Guid(\"b\") || CentreId = Guid(\"c\")",
                "ParentId = Guid(\"a\") || Id = Guid(\"b\") || Id = Guid(\"c\")".ConvertWhereFilters(changes));
            // Null or whitespace input yields an empty string rather than null.
            Assert.Equal(string.Empty, ((string)null).ConvertWhereFilters(changes));
            Assert.Equal(string.Empty, "  ".ConvertWhereFilters(changes));
        }
    }
}
