/*
 * Readonly Guid identifiers for the ReadOnly and FullAccess permission types, compared by value.
 */
using System;

namespace Governance.Utilities.Constants
{
    public static class GaDocPermissionTypes
    {
        public static readonly Guid ReadOnly = new Guid("c0a67ba9-d474-4022-a072-312f2bde75a9");
        public static readonly Guid FullAccess = new Guid("ca2ca348-fd02-4bb5-90d7-5db890dcbde1");
    }
}
