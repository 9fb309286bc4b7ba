/*
 * Defines numbered result codes: zero means success, and each value from 1 to 27 names one
 * distinct failure, from system faults through invalid or missing inputs to lookup and stage-group
 * outcomes.
 */
namespace TNM8_Staging
{
    public enum ErrorCode
    {
        /// <summary>
        /// Every member has an explicit value, so reordering or inserting members does not change
        /// existing numbers.
        /// </summary>
        OK=0,
        SYSTEM_ERROR_INIT = 1,
        SYSTEM_ERROR = 2,
        SYSTEM_EXCEPTION = 3,
        INVALID_ALGORITHM = 4,
        INVALID_INDEX = 5,
        INVALID_SCHEMA_ID = 6,
        INVALID_SITE = 7,
        INVALID_HIST = 8,
        INVALID_BEHAVIOR = 9,
        INVALID_SEX = 10,
        INVALID_AGE = 11,
        INVALID_SCHEMA_DISCRIMINATOR1 = 12,
        INVALID_SCHEMA_DISCRIMINATOR2 = 13,
        INVALID_SCHEMA_INDEX = 14,
        INVALID_TABLE_INDEX = 15,
        SCHEMA_NOT_APPLICABLE = 16,
        SCHEMA_ID_NOT_FOUND = 17,
        BEHAVIOR_REQUIRED = 18,
        SEX_REQUIRED = 19,
        SCHEMA_DISCRIMINATOR1_REQUIRED = 20,
        SCHEMA_DISCRIMINATOR2_REQUIRED = 21,
        TABLE_NOT_FOUND = 22,
        STAGE_GROUP_NOT_DEFINED = 23,
        STAGE_GROUP_YP_NOT_REPORTABLE = 24,
        STAGE_GROUP_IS_ERROR = 25,
        STAGE_GROUP_NOT_FOUND = 26,
        STAGING_ELEMENT_MISSING = 27
    }
}
