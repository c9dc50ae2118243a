/*
 * Fixed Guid identifiers for external entity types, parsed once when the class is first used; Guid
 * parsing ignores letter case, so the uppercase MonarchWorkflow literal works.
 */
using System;

namespace Governance.Utilities.Constants
{
    public static class GaDocExternalEntityTypes
    {
        public static Guid MonarchEntityRecord = new Guid("eafde5eb-7ae0-4853-954b-b9ba428b749d");
        public static Guid MonarchRecord = new Guid("26f32574-f8e7-4eef-8947-26bbb7679dd3");
        /// <summary>
        /// This Guid is different from ExternalEntityType.ParnassusCentre, so the two constants
        /// cannot be swapped.
        /// </summary>
        public static Guid ParnassusCentre = new Guid("d471f90e-a839-4d48-97fc-9b81eb8ab264");
        public static Guid MonarchWorkflow = new Guid("84F6D4CC-976C-446C-80AB-1AE9BCECF9F5");
        public static Guid MonarchWorkflowTaskTemplate = new Guid("e876d08c-987d-4169-bf43-bbd140abfbe6");
    }
}
