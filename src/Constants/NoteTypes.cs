/*
 * Holds one fixed Guid for the General note type.
 */
using System;

namespace Governance.Utilities.Constants
{
    public static class NoteTypes
    {
        public static Guid General = new("308C170E-1F44-46BD-A272-C50AF956F265");
    }
}
