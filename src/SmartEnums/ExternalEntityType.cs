/*
 * Guid-valued SmartEnum of external entity types. SmartEnum finds its public static fields by
 * reflection, so adding a field here adds a member. FromValue throws for an unknown Guid, while
 * TryFromValue returns false.
 */
using System;
using Ardalis.SmartEnum;

namespace Governance.Utilities.SmartEnums
{
    public class ExternalEntityType : SmartEnum<ExternalEntityType, Guid>
    {
        public ExternalEntityType(string name, Guid value) : base(name, value)
        {
        }
        
        
        /// <summary>
        /// This Guid is different from GaDocExternalEntityTypes.ParnassusCentre, so the two
        /// constants cannot be swapped. Guid parsing ignores letter case, so the mixed-case
        /// literals here are fine.
        /// </summary>
        public static readonly ExternalEntityType ParnassusCentre = new ExternalEntityType(nameof(ParnassusCentre), new Guid("1E028388-7095-4F02-9BB7-1BAF665C9A12"));
        
        public static readonly ExternalEntityType ParnassusLearner = new ExternalEntityType(nameof(ParnassusLearner), new Guid("18D2BDCA-060D-4F8A-ADA2-338AC1C28E69"));
        
        public static readonly ExternalEntityType ParnassusQualification = new ExternalEntityType(nameof(ParnassusQualification), new Guid("ED3BEA91-3C00-4862-A03E-BBEF166AEBAE"));
        
        public static readonly ExternalEntityType User = new ExternalEntityType(nameof(User), new Guid("f6b422a1-88a3-46d8-9101-5461f0ac960d"));
        
        public static readonly ExternalEntityType ParnassusCentreContact = new ExternalEntityType(nameof(ParnassusCentreContact), new Guid("E4773D2E-7D3A-4ADA-A4FA-77B0FAA9D821"));
        
        public static readonly ExternalEntityType ParnassusSite = new ExternalEntityType(nameof(ParnassusSite), new Guid("ed86d77a-ec8c-4c26-9d54-5677378674d1"));

        public static readonly ExternalEntityType ParnassusEventDetail = new ExternalEntityType(nameof(ParnassusEventDetail), new Guid("6E2DDAE9-8199-42E5-B70B-EBBCB61BA91D"));
    }
}
