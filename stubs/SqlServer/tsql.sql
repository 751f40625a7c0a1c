-- SQL Server stand-in (TDS listener over PostgreSQL): the T-SQL functions, operators and catalog
-- views that the program's SQL uses and PostgreSQL lacks. Run by the stand-in at start; every
-- statement can run again.

-- Case-insensitive text, as under SQL Server's default collation (columns declared citext).
CREATE EXTENSION IF NOT EXISTS citext;

-- 'a' + 'b' on strings.
CREATE OR REPLACE FUNCTION tsql_concat(text, text) RETURNS text
    LANGUAGE sql IMMUTABLE AS 'SELECT $1 || $2';
DO $$ BEGIN
    IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprname = '+'
                   AND oprleft = 'text'::regtype AND oprright = 'text'::regtype) THEN
        CREATE OPERATOR + (LEFTARG = text, RIGHTARG = text, FUNCTION = tsql_concat);
    END IF;
END $$;

CREATE OR REPLACE FUNCTION getdate() RETURNS timestamp
    LANGUAGE sql STABLE AS 'SELECT localtimestamp(3)';

CREATE OR REPLACE FUNCTION isnull(anycompatible, anycompatible) RETURNS anycompatible
    LANGUAGE sql IMMUTABLE AS 'SELECT coalesce($1, $2)';
-- Text first, so that isnull('a', 'b') and isnull(@p, 'b') pick this one.
CREATE OR REPLACE FUNCTION isnull(text, text) RETURNS text
    LANGUAGE sql IMMUTABLE AS 'SELECT coalesce($1, $2)';
-- isnull(datetime, 0): 0 stands for 1900-01-01 as in SQL Server, and compares equal to 0 again.
CREATE OR REPLACE FUNCTION isnull(timestamp, integer) RETURNS timestamp
    LANGUAGE sql IMMUTABLE AS 'SELECT coalesce($1, timestamp ''1900-01-01'' + $2 * interval ''1 day'')';
CREATE OR REPLACE FUNCTION tsql_ts_eq_int(timestamp, integer) RETURNS boolean
    LANGUAGE sql IMMUTABLE AS 'SELECT $1 = timestamp ''1900-01-01'' + $2 * interval ''1 day''';
DO $$ BEGIN
    IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprname = '='
                   AND oprleft = 'timestamp'::regtype AND oprright = 'integer'::regtype) THEN
        CREATE OPERATOR = (LEFTARG = timestamp, RIGHTARG = integer, FUNCTION = tsql_ts_eq_int);
    END IF;
END $$;

-- A bit column compared with 0 or 1 (callback.sys_enablereminder = 1).
CREATE OR REPLACE FUNCTION tsql_bit_eq_int(boolean, integer) RETURNS boolean
    LANGUAGE sql IMMUTABLE AS 'SELECT $1 = ($2 <> 0)';
DO $$ BEGIN
    IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprname = '='
                   AND oprleft = 'boolean'::regtype AND oprright = 'integer'::regtype) THEN
        CREATE OPERATOR = (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = tsql_bit_eq_int);
    END IF;
END $$;

CREATE OR REPLACE FUNCTION len(text) RETURNS integer
    LANGUAGE sql IMMUTABLE AS 'SELECT length(rtrim($1))';

-- Date parts as T-SQL names them (the stand-in quotes the unit: datediff(d, a, b) -> datediff('d', a, b)).
CREATE OR REPLACE FUNCTION tsql_unit(text) RETURNS text LANGUAGE sql IMMUTABLE AS $$
    SELECT CASE lower($1)
        WHEN 'yy' THEN 'year' WHEN 'yyyy' THEN 'year' WHEN 'year' THEN 'year'
        WHEN 'qq' THEN 'quarter' WHEN 'q' THEN 'quarter' WHEN 'quarter' THEN 'quarter'
        WHEN 'mm' THEN 'month' WHEN 'm' THEN 'month' WHEN 'month' THEN 'month'
        WHEN 'dy' THEN 'doy' WHEN 'y' THEN 'doy' WHEN 'dayofyear' THEN 'doy'
        WHEN 'dd' THEN 'day' WHEN 'd' THEN 'day' WHEN 'day' THEN 'day'
        WHEN 'wk' THEN 'week' WHEN 'ww' THEN 'week' WHEN 'week' THEN 'week'
        WHEN 'dw' THEN 'dow' WHEN 'weekday' THEN 'dow'
        WHEN 'hh' THEN 'hour' WHEN 'hour' THEN 'hour'
        WHEN 'mi' THEN 'minute' WHEN 'n' THEN 'minute' WHEN 'minute' THEN 'minute'
        WHEN 'ss' THEN 'second' WHEN 's' THEN 'second' WHEN 'second' THEN 'second'
        WHEN 'ms' THEN 'millisecond' WHEN 'millisecond' THEN 'millisecond'
        ELSE lower($1) END $$;

-- Number of unit boundaries crossed from a to b, as DATEDIFF counts them.
CREATE OR REPLACE FUNCTION datediff(text, timestamp, timestamp) RETURNS integer
LANGUAGE sql IMMUTABLE AS $$
    SELECT CASE tsql_unit($1)
        WHEN 'year' THEN date_part('year', $3) - date_part('year', $2)
        WHEN 'quarter' THEN (date_part('year', $3) - date_part('year', $2)) * 4
                            + date_part('quarter', $3) - date_part('quarter', $2)
        WHEN 'month' THEN (date_part('year', $3) - date_part('year', $2)) * 12
                          + date_part('month', $3) - date_part('month', $2)
        WHEN 'week' THEN (date_trunc('week', $3 + interval '1 day')::date
                          - date_trunc('week', $2 + interval '1 day')::date) / 7
        WHEN 'hour' THEN floor(extract(epoch FROM date_trunc('hour', $3) - date_trunc('hour', $2)) / 3600)
        WHEN 'minute' THEN floor(extract(epoch FROM date_trunc('minute', $3) - date_trunc('minute', $2)) / 60)
        WHEN 'second' THEN floor(extract(epoch FROM date_trunc('second', $3) - date_trunc('second', $2)))
        WHEN 'millisecond' THEN floor(extract(epoch FROM $3 - $2) * 1000)
        ELSE $3::date - $2::date END::integer $$;

CREATE OR REPLACE FUNCTION dateadd(text, double precision, timestamp) RETURNS timestamp
LANGUAGE sql IMMUTABLE AS $$
    SELECT CASE tsql_unit($1)
        WHEN 'year' THEN $3 + make_interval(years => trunc($2)::int)
        WHEN 'quarter' THEN $3 + make_interval(months => 3 * trunc($2)::int)
        WHEN 'month' THEN $3 + make_interval(months => trunc($2)::int)
        WHEN 'week' THEN $3 + make_interval(weeks => trunc($2)::int)
        WHEN 'hour' THEN $3 + trunc($2) * interval '1 hour'
        WHEN 'minute' THEN $3 + trunc($2) * interval '1 minute'
        WHEN 'second' THEN $3 + trunc($2) * interval '1 second'
        WHEN 'millisecond' THEN $3 + trunc($2) * interval '1 millisecond'
        ELSE $3 + trunc($2) * interval '1 day' END $$;

CREATE OR REPLACE FUNCTION datepart(text, timestamp) RETURNS integer
LANGUAGE sql IMMUTABLE AS $$
    SELECT CASE tsql_unit($1)
        WHEN 'dow' THEN date_part('dow', $2) + 1
        WHEN 'millisecond' THEN date_part('milliseconds', $2)::int % 1000
        ELSE date_part(tsql_unit($1), $2) END::integer $$;

-- SCOPE_IDENTITY() and @@IDENTITY: the last identity value made on this connection, or NULL.
CREATE OR REPLACE FUNCTION scope_identity() RETURNS numeric LANGUAGE plpgsql VOLATILE AS $$
BEGIN
    RETURN lastval();
EXCEPTION WHEN object_not_in_prerequisite_state THEN
    RETURN NULL;
END $$;

-- IDENT_CURRENT('table'): the last value of the table's identity (or serial) column's sequence.
CREATE OR REPLACE FUNCTION ident_current(tbl text) RETURNS numeric LANGUAGE plpgsql VOLATILE AS $$
DECLARE seq text; val numeric;
BEGIN
    SELECT pg_get_serial_sequence(a.attrelid::regclass::text, a.attname) INTO seq
      FROM pg_attribute a
     WHERE a.attrelid = lower(tbl)::regclass AND a.attnum > 0 AND NOT a.attisdropped
       AND pg_get_serial_sequence(a.attrelid::regclass::text, a.attname) IS NOT NULL
     ORDER BY a.attnum LIMIT 1;
    IF seq IS NULL THEN RETURN NULL; END IF;
    EXECUTE 'SELECT last_value FROM ' || seq INTO val;
    RETURN val;
END $$;

-- Catalog views under SQL Server's names: sysobjects (xtype 'U' for tables, 'V' for views),
-- syscolumns, sys.tables.
CREATE OR REPLACE VIEW sysobjects AS
    SELECT c.relname::citext AS name, c.oid::int AS id,
           (CASE c.relkind WHEN 'v' THEN 'V' ELSE 'U' END)::citext AS xtype,
           (CASE c.relkind WHEN 'v' THEN 'V' ELSE 'U' END)::citext AS type,
           0 AS uid, NULL::timestamp AS crdate
      FROM pg_class c JOIN pg_namespace n ON n.oid = c.relnamespace
     WHERE n.nspname = current_schema() AND c.relkind IN ('r', 'v', 'p');

CREATE OR REPLACE VIEW syscolumns AS
    SELECT a.attname::citext AS name, a.attrelid::int AS id, a.attnum::int AS colid,
           format_type(a.atttypid, a.atttypmod)::citext AS xtype,
           (CASE WHEN a.attlen > 0 THEN a.attlen WHEN a.atttypmod > 4 THEN a.atttypmod - 4 ELSE -1 END)::int AS length,
           (NOT a.attnotnull)::int AS isnullable
      FROM pg_attribute a JOIN pg_class c ON c.oid = a.attrelid JOIN pg_namespace n ON n.oid = c.relnamespace
     WHERE n.nspname = current_schema() AND c.relkind IN ('r', 'v', 'p') AND a.attnum > 0 AND NOT a.attisdropped;

CREATE SCHEMA IF NOT EXISTS sys;
CREATE OR REPLACE VIEW sys.tables AS
    SELECT name, id AS object_id, crdate AS create_date FROM sysobjects WHERE xtype = 'U';
