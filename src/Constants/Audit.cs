using Ardalis.SmartEnum;

namespace Governance.Utilities.Constants
{
    /// <summary>
    /// Audit enums and the column names of each audit table, kept in one place so names used by
    /// reflection stay consistent.
    /// </summary>
    public static class Audit
    {
        /// <summary>
        /// Determines the changeType of the entity.
        /// </summary>
        public enum AuditChangeType
        {
            /// <summary>
            /// Numbering starts at 1, so Updated is 2 and Deleted is 3; a default 0 is not a valid
            /// change type.
            /// </summary>
            Created = 1,
            Updated,
            Deleted
        }

        /// <summary>
        /// Determines the type of the AuditArea
        /// </summary>
        public enum AuditAreaType
        {
            /// <summary>
            /// No explicit values, so Record is 0 and Entity is 1.
            /// </summary>
            Record,
            Entity
        }

        public enum AuditEntityType
        {
            /// <summary>
            /// Values are explicit, so the members can be reordered without changing stored
            /// numbers.
            /// </summary>
            Value = 1,
            EntityRecord = 2,
            Entity = 3,
        }

        /// <summary>
        /// Column names for the AttachmentNote audit table; they must match that table exactly.
        /// </summary>
        public static class AttachmentNote
        {
            public const string Column_Id = "AttachmentNoteAuditId";
            public const string Column_NoteId = "NoteId";
        }

        /// <summary>
        /// All the accepted columns for a Category Audit Object
        /// Mainly used via Reflection, this class acts as a way to enforce consistency in column names
        /// Names within this class must match those of the table you are using, note that if using a legacy table
        /// old dynamic SQL/Store Procedures will not always work and will need to be updated.
        /// </summary>
        public static class Category
        {
            public const string Column_Id = "CategoryAuditId";
            public const string Column_CategoryId = "CategoryId";
        }

        /// <summary>
        /// All the accepted columns for a CheckboxListValue Audit Object
        /// Mainly used via Reflection, this class acts as a way to enforce consistency in column names
        /// Names within this class must match those of the table you are using, note that if using a legacy table
        /// old dynamic SQL/Store Procedures will not always work and will need to be updated.
        /// </summary>
        public static class CheckboxListValue
        {
            public const string Column_Id = "CheckboxListValueAuditId";
            /// <summary>
            /// EntityId and Key share their names with DropDownValue, so code keyed on column name
            /// treats both tables alike.
            /// </summary>
            public const string Column_EntityId = "EntityId";
            public const string Column_CheckboxListId = "CheckboxListId";
            public const string Column_Key = "Key";
        }

        /// <summary>
        /// All the accepted columns for a DropDownValue Audit Object
        /// Mainly used via Reflection, this class acts as a way to enforce consistency in column names
        /// Names within this class must match those of the table you are using, note that if using a legacy table
        /// old dynamic SQL/Store Procedures will not always work and will need to be updated.
        /// </summary>
        public static class DropDownValue
        {
            public const string Column_Id = "DropDownValueAuditId";
            public const string Column_EntityId = "EntityId";
            public const string Column_DropDownId = "DropDownId";
            public const string Column_Key = "Key";
        }

        /// <summary>
        /// All the accepted columns for an Entity Audit Object
        /// Mainly used via Reflection, this class acts as a way to enforce consistency in column names
        /// Names within this class must match those of the table you are using, note that if using a legacy table
        /// old dynamic SQL/Store Procedures will not always work and will need to be updated.
        /// </summary>
        public static class Entity
        {
            public const string Column_Id = "EntityAuditId";
            public const string Column_EntityId = "EntityId";
        }

        /// <summary>
        /// All the accepted columns for an Entity Audit table
        /// Mainly used via Reflection, this class acts as a way to enforce consistency in column names
        /// Names within this class must match those of the table you are using, note that if using a legacy table
        /// old dynamic SQL/Store Procedures will not always work and will need to be updated.
        /// </summary>
        public static class EntityAuditTable
        {
            /// <summary>
            /// When advancing the Permission code to .NET 6, the "AuditDate" column is being forwardfilled
            /// Because of how the initial row creation works, if we don't specify an AuditDate it won't auto fill
            /// which causes issues. As such this constant can be used instead.
            /// </summary>
            public const string Column_AuditDate = "AuditDate";
            /// <summary>
            /// Shared audit columns such as created and updated stamps and the soft-delete flag;
            /// each name must match the table column.
            /// </summary>
            public const string Column_CreatedOn = "CreatedOn";
            public const string Column_CreatedBy = "CreatedBy";
            public const string Column_UpdatedBy = "UpdatedBy";
            public const string Column_UpdatedOn = "UpdatedOn";
            public const string Column_IsDeleted = "IsDeleted";
            public const string Column_DOB = "DOB";
        }

        /// <summary>
        /// All the accepted columns for an EntityRecord Audit Object
        /// Mainly used via Reflection, this class acts as a way to enforce consistency in column names
        /// Names within this class must match those of the table you are using, note that if using a legacy table
        /// old dynamic SQL/Store Procedures will not always work and will need to be updated.
        /// </summary>
        public static class EntityRecord
        {
            public const string Column_Id = "EntityRecordAuditId";
            /// <summary>
            /// The constant is named EntityRecordId but the column is "RecordId", while
            /// EntityRecordValue uses "EntityRecordId"; go by the string, not the constant name.
            /// </summary>
            public const string Column_EntityRecordId = "RecordId";
        }

        /// <summary>
        /// All the accepted columns for an EntityExternalLink Audit Object
        /// Mainly used via Reflection, this class acts as a way to enforce consistency in column names
        /// Names within this class must match those of the table you are using, note that if using a legacy table
        /// old dynamic SQL/Store Procedures will not always work and will need to be updated.
        /// </summary>
        public static class EntityRecordExternalLink
        {
            public const string Column_Id = "EntityRecordExternalLinkAuditId";
            /// <summary>
            /// Both link audit tables use the "ParentRecordId" name, so a lookup by this name hits
            /// either table.
            /// </summary>
            public const string Column_ParentRecordId = "ParentRecordId";
            public const string Column_EntityRecordExternalLinkId = "EntityRecordExternalLinkId";
        }

        /// <summary>
        /// All the accepted columns for an EntityInternalLink Audit Object
        /// Mainly used via Reflection, this class acts as a way to enforce consistency in column names
        /// Names within this class must match those of the table you are using, note that if using a legacy table
        /// old dynamic SQL/Store Procedures will not always work and will need to be updated.
        /// </summary>
        public static class EntityRecordInternallLink
        {
            /// <summary>
            /// The class name is spelled EntityRecordInternallLink while the column string uses the
            /// single-l spelling; code must refer to the class name as written.
            /// </summary>
            public const string Column_Id = "EntityRecordInternalLinkAuditId";
            public const string Column_ParentRecordId = "ParentRecordId";
            public const string Column_EntityRecordInternalLinkId = "EntityRecordInternalLinkId";
        }

        /// <summary>
        /// All the accepted columns for an EntityRecordValue Audit Object
        /// Mainly used via Reflection, this class acts as a way to enforce consistency in column names
        /// Names within this class must match those of the table you are using, note that if using a legacy table
        /// old dynamic SQL/Store Procedures will not always work and will need to be updated.
        /// </summary>
        public static class EntityRecordValue
        {
            public const string Column_Id = "EntityRecordValueAuditId";
            /// <summary>
            /// This table's record column is "EntityRecordId", not "RecordId" as in the
            /// EntityRecord audit table.
            /// </summary>
            public const string Column_EntityRecordId = "EntityRecordId";
            public const string Column_FieldId = "FieldId";
            public const string Column_Value = "Value";
            public const string Column_TextValue = "TextValue";
        }

        /// <summary>
        /// All the accepted columns for a Field Audit Object
        /// Mainly used via Reflection, this class acts as a way to enforce consistency in column names
        /// Names within this class must match those of the table you are using, note that if using a legacy table
        /// old dynamic SQL/Store Procedures will not always work and will need to be updated.
        /// </summary>
        public static class Field
        {
            public const string Column_Id = "FieldAuditId";
            public const string Column_FieldId = "FieldId";
            public const string Column_EntityId = "EntityId";
        }

        /// <summary>
        /// All the accepted columns for a Note Audit Object
        /// Mainly used via Reflection, this class acts as a way to enforce consistency in column names
        /// Names within this class must match those of the table you are using, note that if using a legacy table
        /// old dynamic SQL/Store Procedures will not always work and will need to be updated.
        /// </summary>
        public static class Note
        {
            public const string Column_Id = "NoteAuditId";
            public const string Column_NoteId = "NoteId";
        }

        /// <summary>
        /// All the accepted columns for a Permission Audit Object
        /// Mainly used via Reflection, this class acts as a way to enforce consistency in column names
        /// Names within this class must match those of the table you are using, note that if using a legacy table
        /// old dynamic SQL/Store Procedures will not always work and will need to be updated.
        /// </summary>
        public static class Permission
        {
            public const string Column_Id = "PermissionAuditId";
            /// <summary>
            /// RecordId, EntityId and RoleId together point at the row the permission applies to;
            /// every name must match the permission audit table.
            /// </summary>
            public const string Column_RecordId = "RecordId";
            public const string Column_EntityId = "EntityId";
            public const string Column_RoleId = "RoleId";
            public const string Column_PermissionId = "PermissionId";
        }
        /// <summary>
        /// Column names for the RichTextValue audit table; they must match that table exactly.
        /// </summary>
        public static class RichTextValue
        {
            public const string Column_Id = "RichTextValueAuditId";
            public const string Column_EntityId = "EntityId";
            public const string Column_FieldId = "FieldId";
        }
        /// <summary>
        /// Column names for the UniqueIdValue audit table; they share the EntityId and FieldId
        /// names with RichTextValue.
        /// </summary>
        public static class UniqueIdValue
        {
            public const string Column_Id = "UniqueIdValueAuditId";
            public const string Column_EntityId = "EntityId";
            public const string Column_FieldId = "FieldId";
        }
    }
}
