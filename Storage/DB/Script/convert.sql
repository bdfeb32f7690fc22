/* Turns a copy of a mod into official content: official content has no MOD row, keeps no
   deletion records, has no new or changed objects and stamps MAX_ID from the generator. */
DELETE FROM MOD;
DELETE FROM MOD_DELETED_ENTITY;
UPDATE PERSIST_ENTITY SET IS_NEW = 0, IS_CHANGED = 0;
UPDATE OFFICIAL_CONTENT SET MAX_ID = GEN_ID(uid_sequence, 0), DATE_CREATION = CURRENT_TIMESTAMP, DATE_MODIFICATION = CURRENT_TIMESTAMP;
